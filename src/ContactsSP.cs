/*
 * Wraps SQL Server stored procedures for contact records, with one method per procedure, and runs
 * them all on the static connection DBConnection.sqlcon. Each method opens that shared connection
 * only when it is Closed, builds a SqlCommand or SqlDataAdapter that names the procedure, binds
 * its parameters, and runs it. Most methods then close the connection in a finally block. Writes
 * take a ContactsInfo, single-record reads fill a ContactsInfo by column position, and list reads
 * return a DataTable shaped by whatever the procedure selects. Errors are shown in a message box,
 * and only ContactsAdd rethrows, so every other method returns its default result after a failure.
 */
using System;

using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
     /// <summary>
     /// Holds no fields of its own. Every method goes through the static DBConnection.sqlcon, so
     /// all instances share one connection, and each call closes it when it finishes. Calls that
     /// overlap in time would therefore open and close that connection under each other.
     /// </summary>
     class ContactsSP : DBConnection
    {
        #region member methods

         /// <summary>
         /// insert the contacts Info to the database
         /// </summary>
         /// <param name="contactsinfo">
         /// objcts of ContactsInfo class 
         /// object have the contact details</param>
        public void ContactsAdd(ContactsInfo contactsinfo)
        {
            // Sends the fifteen ContactsInfo fields to the ContactsAdd procedure. Unlike every
            // other method here, a failure is both shown and rethrown, so the caller sees the
            // exception.
            try
            {
                // Only the Closed state triggers Open, and an already open connection is used as
                // is. The finally block still closes it, so a caller that opened sqlcon beforehand
                // finds it closed after this call returns. Every method below repeats this check.
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                // The procedure name is the command text, and CommandType.StoredProcedure makes
                // ADO.NET call it by name. Each parameter name bound below must match a parameter
                // the procedure declares, or SQL Server rejects the call.
                SqlCommand sqlcmd = new SqlCommand("ContactsAdd", DBConnection.sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter paracontactId = new SqlParameter();
                // Parameters.Add returns the parameter it attached to the command, and that
                // returned object is the one whose Value is set. No size is given for VarChar, so
                // the size is inferred from each value when the command runs.
                paracontactId = sqlcmd.Parameters.Add("@contactId", SqlDbType.VarChar);
                paracontactId.Value = contactsinfo.ContactId;
                SqlParameter parared_accountledgerId = new SqlParameter();
                parared_accountledgerId = sqlcmd.Parameters.Add("@accountLedgerId", SqlDbType.VarChar);
                parared_accountledgerId.Value = contactsinfo.AccountLedgerId;
                SqlParameter paraname = new SqlParameter();
                paraname = sqlcmd.Parameters.Add("@name", SqlDbType.VarChar);
                paraname.Value = contactsinfo.Name;
                SqlParameter paraaddress = new SqlParameter();
                paraaddress = sqlcmd.Parameters.Add("@address", SqlDbType.VarChar);
                paraaddress.Value = contactsinfo.Address;
                SqlParameter paracity = new SqlParameter();
                paracity = sqlcmd.Parameters.Add("@city", SqlDbType.VarChar);
                paracity.Value = contactsinfo.City;
                SqlParameter parastate = new SqlParameter();
                parastate = sqlcmd.Parameters.Add("@state", SqlDbType.VarChar);
                parastate.Value = contactsinfo.State;
                SqlParameter paracountry = new SqlParameter();
                paracountry = sqlcmd.Parameters.Add("@country", SqlDbType.VarChar);
                paracountry.Value = contactsinfo.Country;
                SqlParameter paraphone = new SqlParameter();
                paraphone = sqlcmd.Parameters.Add("@phone", SqlDbType.VarChar);
                paraphone.Value = contactsinfo.Phone;
                SqlParameter paramobile = new SqlParameter();
                paramobile = sqlcmd.Parameters.Add("@mobile", SqlDbType.VarChar);
                paramobile.Value = contactsinfo.Mobile;
                SqlParameter parafax = new SqlParameter();
                parafax = sqlcmd.Parameters.Add("@fax", SqlDbType.VarChar);
                parafax.Value = contactsinfo.Fax;
                SqlParameter paraemail = new SqlParameter();
                paraemail = sqlcmd.Parameters.Add("@emailId", SqlDbType.VarChar);
                paraemail.Value = contactsinfo.EmailId;
                SqlParameter parawebaddress = new SqlParameter();
                parawebaddress = sqlcmd.Parameters.Add("@webAddress", SqlDbType.VarChar);
                parawebaddress.Value = contactsinfo.WebAddress;
                SqlParameter paratype = new SqlParameter();
                paratype = sqlcmd.Parameters.Add("@type", SqlDbType.VarChar);
                paratype.Value = contactsinfo.Type;
                SqlParameter paraactive = new SqlParameter();
                // activeOrNot is the one parameter not sent as text. As a Bit, the bool
                // ActiveOrNot goes to the procedure as 1 or 0.
                paraactive = sqlcmd.Parameters.Add("@activeOrNot", SqlDbType.Bit);
                paraactive.Value = contactsinfo.ActiveOrNot;
                SqlParameter paradescription = new SqlParameter();
                paradescription = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                paradescription.Value = contactsinfo.Description;

                // The affected-row count from ExecuteNonQuery is ignored, so a procedure that
                // inserts nothing still returns normally here.
                sqlcmd.ExecuteNonQuery();
 
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                // throw; keeps the original exception and stack trace, so the caller gets the real
                // SQL error after the user has already seen its message.
                throw;
            }
            finally
            {
                // Runs on success and after the rethrow alike, so the shared connection is closed
                // before control returns or the exception leaves the method.
                DBConnection.sqlcon.Close();
            }
        }
        /// <summary>
        /// update contacts Info to the data base 
        /// </summary>
        /// <param name="contactsinfo">
        /// objcts of ContactsInfo class 
        /// object have the contact details</param>
        public void ContactsEdit(ContactsInfo contactsinfo)
        {
            
            // Binds the same fifteen parameters, with the same names and types, as ContactsAdd, so
            // the ContactsEdit procedure receives every field of the record. A change to the
            // parameter list has to be made in both methods.
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ContactsEdit", DBConnection.sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter paracontactId = new SqlParameter();
                paracontactId = sqlcmd.Parameters.Add("@contactId", SqlDbType.VarChar);
                paracontactId.Value = contactsinfo.ContactId;
                SqlParameter parared_accountledgerId = new SqlParameter();
                parared_accountledgerId = sqlcmd.Parameters.Add("@accountLedgerId", SqlDbType.VarChar);
                parared_accountledgerId.Value = contactsinfo.AccountLedgerId;
                SqlParameter paraname = new SqlParameter();
                paraname = sqlcmd.Parameters.Add("@name", SqlDbType.VarChar);
                paraname.Value = contactsinfo.Name;
                SqlParameter paraaddress = new SqlParameter();
                paraaddress = sqlcmd.Parameters.Add("@address", SqlDbType.VarChar);
                paraaddress.Value = contactsinfo.Address;
                SqlParameter paracity = new SqlParameter();
                paracity = sqlcmd.Parameters.Add("@city", SqlDbType.VarChar);
                paracity.Value = contactsinfo.City;
                SqlParameter parastate = new SqlParameter();
                parastate = sqlcmd.Parameters.Add("@state", SqlDbType.VarChar);
                parastate.Value = contactsinfo.State;
                SqlParameter paracountry = new SqlParameter();
                paracountry = sqlcmd.Parameters.Add("@country", SqlDbType.VarChar);
                paracountry.Value = contactsinfo.Country;
                SqlParameter paraphone = new SqlParameter();
                paraphone = sqlcmd.Parameters.Add("@phone", SqlDbType.VarChar);
                paraphone.Value = contactsinfo.Phone;
                SqlParameter paramobile = new SqlParameter();
                paramobile = sqlcmd.Parameters.Add("@mobile", SqlDbType.VarChar);
                paramobile.Value = contactsinfo.Mobile;
                SqlParameter parafax = new SqlParameter();
                parafax = sqlcmd.Parameters.Add("@fax", SqlDbType.VarChar);
                parafax.Value = contactsinfo.Fax;
                SqlParameter paraemail = new SqlParameter();
                paraemail = sqlcmd.Parameters.Add("@emailId", SqlDbType.VarChar);
                paraemail.Value = contactsinfo.EmailId;
                SqlParameter parawebaddress = new SqlParameter();
                parawebaddress = sqlcmd.Parameters.Add("@webAddress", SqlDbType.VarChar);
                parawebaddress.Value = contactsinfo.WebAddress;
                SqlParameter paratype = new SqlParameter();
                paratype = sqlcmd.Parameters.Add("@type", SqlDbType.VarChar);
                paratype.Value = contactsinfo.Type;
                SqlParameter paraactive = new SqlParameter();
                paraactive = sqlcmd.Parameters.Add("@activeOrNot", SqlDbType.Bit);
                paraactive.Value = contactsinfo.ActiveOrNot;
                SqlParameter paradescription = new SqlParameter();
                paradescription = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                paradescription.Value = contactsinfo.Description;


                // Unlike ContactsAdd, errors here are only shown and the method returns normally,
                // so the caller cannot tell a failed update from a successful one.
                sqlcmd.ExecuteNonQuery();
 
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }

            finally
            {
                // Closes the shared connection whether the update ran or failed.
                DBConnection.sqlcon.Close();
            }
            
        }

        /// <summary>
        /// returns the contacts details to DataTable
        /// </summary>
        ///<returns>
        ///datatable have the contacts details
        /// </returns>
        public DataTable ContactsViewAll()
        {
            // The table is created before the try, so on any error the caller still gets a
            // DataTable and never null. It is empty, or holds whatever Fill loaded before the
            // failure.
            DataTable dt = new DataTable();
            try
            {
                if(DBConnection.sqlcon.State==ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                // The adapter wraps its own SelectCommand, and setting that command's CommandType
                // makes it call the procedure by name. Fill leaves an already open connection
                // open, which is why the finally block closes it explicitly.
                SqlDataAdapter sqldata = new SqlDataAdapter("ContactsViewAll", DBConnection.sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill creates the columns from the procedure's result set, so column names and
                // order come from the procedure and not from this code.
                sqldata.Fill(dt);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);

            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            // Returned after finally on every path, including a failed Fill, so the connection is
            // already closed when the caller reads the table.
            return dt;
        }

        /// <summary>
        /// use to view the contact details
        /// </summary>
        /// <param name="contactId">
        /// contact Id of the contacts
        /// use for identifing the perticular contacts
        /// </param>
        /// <returns>
        /// ContactsInfo class ,return ContactsInfo class objet
        /// # object have the contact details of the perticular conatact
        /// </returns>
        public ContactsInfo ContactsView(string contactId)
        {
            // A fresh ContactsInfo is returned even when no row matches or an error occurs. Its
            // fields then keep the values a new ContactsInfo starts with, so the return value
            // alone does not reveal a missing contact.
            ContactsInfo contactsinfo = new ContactsInfo();
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                 SqlCommand sqlcmd = new SqlCommand("ContactsView", DBConnection.sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter paraId = new SqlParameter();

                 // The id is bound as VarChar, so any string id the caller holds is passed through
                 // unchanged.
                 paraId = sqlcmd.Parameters.Add("@contactId", SqlDbType.VarChar);
                paraId.Value = contactId;

              


                // Without multiple active result sets, the open reader holds sqlcon, so no other
                // command can run on the connection until dr is closed.
                SqlDataReader dr= sqlcmd.ExecuteReader();

                
                // Each row read overwrites every field, so with several matching rows the last one
                // wins. With none, the loop body never runs.
                while (dr.Read())
                {
                    // Columns are read by position 0 through 14, so the procedure must return them
                    // in exactly this order. For the text fields, ToString turns a SQL NULL
                    // (DBNull) into an empty string.
                    contactsinfo.ContactId = dr[0].ToString();

                    contactsinfo.AccountLedgerId = dr[1].ToString();
                    contactsinfo.Name = dr[2].ToString();
                    contactsinfo.Address = dr[3].ToString();
                    contactsinfo.City= dr[4].ToString();
                    contactsinfo.State = dr[5].ToString();
                    contactsinfo.Country = dr[6].ToString();
                    contactsinfo.Phone= dr[7].ToString();
                    contactsinfo.Mobile = dr[8].ToString();
                    contactsinfo.Fax = dr[9].ToString();
                    contactsinfo.EmailId = dr[10].ToString();
                    contactsinfo.WebAddress = dr[11].ToString();
                    contactsinfo.Type = dr[12].ToString();
                    // A bit column reads back as a bool whose ToString is True or False, which
                    // bool.Parse accepts. A NULL becomes an empty string and makes bool.Parse
                    // throw a FormatException. That exception is caught below, and the object
                    // comes back with positions 0 to 12 set and ActiveOrNot and Description left
                    // as they were.
                    contactsinfo.ActiveOrNot =  bool.Parse(dr[13].ToString());
                    contactsinfo.Description= dr[14].ToString();
                    

                }
                // Closing the reader frees the connection for other commands. The finally block
                // then closes the connection itself.
                dr.Close();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
               
            }
            finally
            {
                DBConnection.sqlcon.Close();
            }

            // Returned after finally, so the connection is already closed when the caller inspects
            // the object.
            return contactsinfo;

        }

        /// <summary>
        /// use to view the contact details
        /// </summary>
        /// <param name="LedgerId">
        /// ledger Id of the contacts
        /// use for identifing the perticular contacts
        /// </param>
        /// <returns>
        /// ContactsInfo class ,return ContactsInfo class objet
        /// # object have the contact details of the perticular conatact
        /// </returns>
        public ContactsInfo ContactsViewByLedger(string LedgerId)
        {
            // Reads rows the same way as ContactsView, but the procedure is keyed by
            // @accountLedgerId. If several contacts share one ledger id, the loop leaves the last
            // row's values in the result.
            ContactsInfo contactsinfo = new ContactsInfo();
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ContactsViewByLedger", DBConnection.sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter paraId = new SqlParameter();

                paraId = sqlcmd.Parameters.Add("@accountLedgerId", SqlDbType.VarChar);
                paraId.Value = LedgerId;




                // The column positions below duplicate the mapping in ContactsView, so a change to
                // the procedure's column order has to be made in both methods.
                SqlDataReader dr = sqlcmd.ExecuteReader();


                while (dr.Read())
                {
                    contactsinfo.ContactId = dr[0].ToString();

                    contactsinfo.AccountLedgerId = dr[1].ToString();
                    contactsinfo.Name = dr[2].ToString();
                    contactsinfo.Address = dr[3].ToString();
                    contactsinfo.City = dr[4].ToString();
                    contactsinfo.State = dr[5].ToString();
                    contactsinfo.Country = dr[6].ToString();
                    contactsinfo.Phone = dr[7].ToString();
                    contactsinfo.Mobile = dr[8].ToString();
                    contactsinfo.Fax = dr[9].ToString();
                    contactsinfo.EmailId = dr[10].ToString();
                    contactsinfo.WebAddress = dr[11].ToString();
                    contactsinfo.Type = dr[12].ToString();
                    // Same parse rule as in ContactsView: a NULL in column 13 throws, is caught,
                    // and leaves ActiveOrNot and Description unset.
                    contactsinfo.ActiveOrNot = bool.Parse(dr[13].ToString());
                    contactsinfo.Description = dr[14].ToString();


                }
                dr.Close();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);

            }
            finally
            {
                DBConnection.sqlcon.Close();
            }

            return contactsinfo;

        }

        /// <summary>
        /// use to delete the perticular details  from the data base
        /// </summary>
        /// <param name="ContactId">
        /// contact Id of the contact
        /// ewhich need to delete
        /// </param>
        public void ContactsDelete(string ContactId)
        {
            // Passes one id to the ContactsDelete procedure. The affected-row count is discarded
            // and errors are only shown, so the caller gets no signal of whether anything was
            // deleted.
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ContactsDelete", DBConnection.sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter paraId = new SqlParameter();

                paraId = sqlcmd.Parameters.Add("@contactId", SqlDbType.VarChar);
                paraId.Value = ContactId;
                
                sqlcmd.ExecuteNonQuery();

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);

            }
            finally
            {
                DBConnection.sqlcon.Close();
            }

        }

        /// <summary>
        /// return the count of the contacts
        /// </summary>
        /// <returns>
        /// return contact count to decimal
        /// </returns>
        public decimal ContactsCount()
        {
            // count starts at 0, so a failure returns 0, which looks the same as an empty table.
            decimal count = 0;
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ContactsCount", DBConnection.sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // ExecuteScalar gives the first column of the first row, and its text form is
                // parsed back into a decimal, so 42 becomes the string 42 and then 42m. An empty
                // result set yields null, so ToString throws, and the catch leaves count at 0.
                count =decimal.Parse(sqlcmd.ExecuteScalar().ToString());

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);

            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            return count;

        }

        /// <summary>
        /// use to check the duplicate name in thedatabase
        /// </summary>
        /// <param name="strName">
        /// string name 
        /// the which action perform according to the present value
        /// </param>
        public bool ContactsDuplicateName(string strName)
        {
            // The result is true whenever the procedure returns any first value at all, whatever
            // that value is.
            bool intvalue = false;
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ContactsDuplicateName", DBConnection.sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter paraname = new SqlParameter();
                paraname = sqlcmd.Parameters.Add("@name",SqlDbType.VarChar);
                paraname.Value = strName;
                // ExecuteScalar returns null only when the result set has no rows. A row whose
                // first column is NULL comes back as DBNull.Value, which is not null, so that also
                // reports true. Likewise, a procedure that returned 0 for no match would still
                // make this method return true.
                object obj = sqlcmd.ExecuteScalar();
                if (obj == null)
                    intvalue = false;
                else
                    intvalue = true;

            }
            catch (Exception eStudent)
            {
                // Unlike the other methods, this shows the full exception text from ToString,
                // including the stack trace. The method then returns false, because intvalue is
                // only set after ExecuteScalar succeeds.
                MessageBox.Show(eStudent.ToString());

            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            // Returned after the connection is closed. False covers both the case where no row was
            // found and the case where the call failed.
            return intvalue;

        }

        /// <summary>
        /// use to delete the perticular details  from the data base
        /// </summary>
        /// <param name="ContactId">
        /// contact Id of the contact
        /// ewhich need to delete
        /// </param>
        public void ContactsAllDelete(string ContactId)
        {
            // Same shape as ContactsDelete but calls the ContactsAllDelete procedure with the id.
            // What that procedure removes is decided in the database, not here, and the caller
            // again gets no result or error back.
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ContactsAllDelete", DBConnection.sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter paraId = new SqlParameter();

                paraId = sqlcmd.Parameters.Add("@contactId", SqlDbType.VarChar);
                paraId.Value = ContactId;

                sqlcmd.ExecuteNonQuery();

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);

            }
            finally
            {
                DBConnection.sqlcon.Close();
            }

        }

        /// <summary>
        /// Contacts view by vendor
        /// </summary>
        public DataTable ContactsViewByVendor()
        {
            // Parameterless list read with the same shape as ContactsViewAll. Only the procedure
            // name differs, and an error leaves the caller with an empty table.
            DataTable dt = new DataTable();
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlDataAdapter sqldata = new SqlDataAdapter("ContactsViewByVendor", DBConnection.sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqldata.Fill(dt);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);

            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Contacts view Active Vendor
        /// </summary>
        public DataTable ContactsViewActiveVendor()
        {
            // Parameterless list read from ContactsViewActiveVendor. Any filtering on active
            // contacts happens inside the procedure, since nothing is passed to it.
            DataTable dt = new DataTable();
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlDataAdapter sqldata = new SqlDataAdapter("ContactsViewActiveVendor", DBConnection.sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqldata.Fill(dt);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);

            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// returns the contacts details to DataTable
        /// </summary>
        ///<returns>
        ///datatable have the  customer contacts details
        /// </returns>
        public DataTable ContactsViewByCustomer()
        {
            
            // Parameterless list read from ContactsViewByCustomer, which is a different procedure
            // from ContactsByCustomer further down.
            DataTable dt = new DataTable();
            try 
            {
                if(DBConnection.sqlcon.State==ConnectionState.Closed)
                    {
                        DBConnection.sqlcon.Open();
                    }
                SqlDataAdapter sqldata = new SqlDataAdapter("ContactsViewByCustomer", DBConnection.sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqldata.Fill(dt);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);

            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            return dt;
        }
        public DataTable ContactsViewByActiveOther(string pActive)
        {
            DataTable dt = new DataTable();
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlDataAdapter sqldata = new SqlDataAdapter("ContactsViewByActiveOther", DBConnection.sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter paraId = new SqlParameter();

                // The parameter goes on the adapter's SelectCommand, because that is the command
                // Fill runs.
                paraId = sqldata.SelectCommand.Parameters.Add("@activeOrNot", SqlDbType.VarChar);
                paraId.Value = pActive;
                sqldata.Fill(dt);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);

            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Contacts view Active ornot  vendor
        /// </summary>
        public DataTable ContactsViewActiveornotvendor(string pActive)
        {
            // Same filtered read as ContactsViewByActiveOther, aimed at the
            // ContactsViewActiveornotvendor procedure, with the flag again sent as a string.
            DataTable dt = new DataTable();
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlDataAdapter sqldata = new SqlDataAdapter("ContactsViewActiveornotvendor", DBConnection.sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter paraId = new SqlParameter();

                paraId = sqldata.SelectCommand.Parameters.Add("@activeOrNot", SqlDbType.VarChar);
                paraId.Value = pActive;
                sqldata.Fill(dt);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);

            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Contacts view Active ornot  ornotexecutive
        /// </summary>
        public DataTable ContactsViewActiveornotexecutive(string pActive)
        {
            // The method and procedure names differ: this calls ContactsViewByactiveExicutive, so
            // a search for the method name will not find the procedure it runs.
            DataTable dt = new DataTable();
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlDataAdapter sqldata = new SqlDataAdapter("ContactsViewByactiveExicutive", DBConnection.sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter paraId = new SqlParameter();

                paraId = sqldata.SelectCommand.Parameters.Add("@activeOrNot", SqlDbType.VarChar);
                paraId.Value = pActive;
                sqldata.Fill(dt);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);

            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Contacts view by whole sale
        /// </summary>
        public DataTable ContactsViewbywholesale(string pActive)
        {
            // Filtered read from ContactsViewbywholesale. Only @activeOrNot is passed, so
            // everything else that limits the rows is in the procedure.
            DataTable dt = new DataTable();
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlDataAdapter sqldata = new SqlDataAdapter("ContactsViewbywholesale", DBConnection.sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter paraId = new SqlParameter();

                paraId = sqldata.SelectCommand.Parameters.Add("@activeOrNot", SqlDbType.VarChar);
                paraId.Value = pActive;
                sqldata.Fill(dt);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);

            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            return dt;
        }

      /// <summary>
        /// Contats view alll by active
      /// </summary>
        public DataTable ContactsViewAllbyActive(string pActive)
        {
            // Filtered read from ContactsViewAllbyActive using the caller's @activeOrNot string,
            // returning an empty table on error.
            DataTable dt = new DataTable();
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlDataAdapter sqldata = new SqlDataAdapter("ContactsViewAllbyActive", DBConnection.sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter paraId = new SqlParameter();

                paraId = sqldata.SelectCommand.Parameters.Add("@activeOrNot", SqlDbType.VarChar);
                paraId.Value = pActive;
                sqldata.Fill(dt);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);

            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Contacts view by customer active or not
        /// </summary>
        public DataTable ContactsViewAllbyconsumerActiveornot(string pActive)
        {
            // The method is named for consumers, but it runs the ContactsViewByCustomeractiveornot
            // procedure, so keep that in mind when matching methods to procedures.
            DataTable dt = new DataTable();
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlDataAdapter sqldata = new SqlDataAdapter("ContactsViewByCustomeractiveornot", DBConnection.sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter paraId = new SqlParameter();

                paraId = sqldata.SelectCommand.Parameters.Add("@activeOrNot", SqlDbType.VarChar);
                paraId.Value = pActive;
                sqldata.Fill(dt);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);

            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// COntacts view by retailer
        /// </summary>
        public DataTable ContactsViewbyretailer(string pActive)
        {
            // Fills from ContactsViewbyretailer with the @activeOrNot filter and returns the
            // table, which is empty if the call failed.
            DataTable dt = new DataTable();
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlDataAdapter sqldata = new SqlDataAdapter("ContactsViewbyretailer", DBConnection.sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter paraId = new SqlParameter();

                paraId = sqldata.SelectCommand.Parameters.Add("@activeOrNot", SqlDbType.VarChar);
                paraId.Value = pActive;
                sqldata.Fill(dt);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);

            }
            return dt;
        }

        /// <summary>
        /// Contacts view by customer
        /// </summary>
        public DataTable ContactsViewbyconsumer(string pActive)
        {
            // Filtered read from ContactsViewbyconsumer, a separate procedure from the customer
            // one that ContactsViewAllbyconsumerActiveornot runs.
            DataTable dt = new DataTable();
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlDataAdapter sqldata = new SqlDataAdapter("ContactsViewbyconsumer", DBConnection.sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter paraId = new SqlParameter();

                paraId = sqldata.SelectCommand.Parameters.Add("@activeOrNot", SqlDbType.VarChar);
                paraId.Value = pActive;
                sqldata.Fill(dt);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);

            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Contacts view By executive 
        /// </summary>
        public DataTable ContactsViewByExicutive(string pActive)
        {
            // This overload and the parameterless one below both call ContactsViewByExicutive, and
            // this one adds @activeOrNot. The parameterless call succeeds only if the procedure
            // does not require that parameter.
            DataTable dt = new DataTable();
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlDataAdapter sqldata = new SqlDataAdapter("ContactsViewByExicutive", DBConnection.sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter paraId = new SqlParameter();

                paraId = sqldata.SelectCommand.Parameters.Add("@activeOrNot", SqlDbType.VarChar);
                paraId.Value = pActive;
                sqldata.Fill(dt);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);

            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Contacts view by Exicutive
        /// </summary>
        public DataTable ContactsViewByExicutive()
        {
            // Calls ContactsViewByExicutive with no parameters, so the procedure decides by itself
            // which rows to return.
            DataTable dt = new DataTable();
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlDataAdapter sqldata = new SqlDataAdapter("ContactsViewByExicutive", DBConnection.sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqldata.Fill(dt);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);

            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Parameterless list read from the ContactsViewByOther procedure, following the same open,
        /// fill and close steps as the other list methods.
        /// </summary>
        public DataTable ContactsViewByOther()
        {
            DataTable dt = new DataTable();
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlDataAdapter sqldata = new SqlDataAdapter("ContactsViewByOther", DBConnection.sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqldata.Fill(dt);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);

            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Parameterless list read from the ContactsViewByAgency procedure. Errors are shown and an
        /// empty table is returned.
        /// </summary>
        public DataTable ContactsViewByAgency()
        {
            DataTable dt = new DataTable();
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlDataAdapter sqldata = new SqlDataAdapter("ContactsViewByAgency", DBConnection.sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqldata.Fill(dt);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);

            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Contact by customer
        /// </summary>
        public DataTable ContactsByCustomer()
        {
            // Calls ContactsByCustomer, not ContactsViewByCustomer, so the two customer lists can
            // differ in rows and columns.
            DataTable dt = new DataTable();
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlDataAdapter sqldata = new SqlDataAdapter("ContactsByCustomer", DBConnection.sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqldata.Fill(dt);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);

            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Contacts cutomer details by id
        /// </summary>
        public DataTable ContactsCustomerDetailsById(string contactId)
        {
            // Returns a DataTable rather than a ContactsInfo, so the columns are whatever the
            // procedure selects, and a table with no rows means nothing came back for that id.
            DataTable dt = new DataTable();
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlDataAdapter sqldata = new SqlDataAdapter("ContactsCustomerDetailsById", DBConnection.sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter paraId = new SqlParameter();
                paraId = sqldata.SelectCommand.Parameters.Add("@contactId", SqlDbType.VarChar);
                paraId.Value = contactId;


                sqldata.Fill(dt);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);

            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Contacts get id by name
        /// </summary>
        public DataTable ContactsGetIdByName(string contactId)
        {
            // Despite the parameter name contactId, the value is bound to @name, so callers pass
            // the name to look up.
            DataTable dt = new DataTable();
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlDataAdapter sqldata = new SqlDataAdapter("ContactsGetIdByName", DBConnection.sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter paraId = new SqlParameter();
                paraId = sqldata.SelectCommand.Parameters.Add("@name", SqlDbType.VarChar);
                paraId.Value = contactId;


                sqldata.Fill(dt);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);

            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            return dt;
        }

        #endregion

        public DataTable ContactsViewByExicutiveForSP(string pSpId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlDataAdapter sqldata = new SqlDataAdapter("ContactsViewByExicutiveForSP", DBConnection.sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter paraId = new SqlParameter();

                // The id is sent as VarChar, so the caller's string reaches the procedure
                // unchanged.
                paraId = sqldata.SelectCommand.Parameters.Add("@brandOrSpId", SqlDbType.VarChar);
                paraId.Value = pSpId;
                sqldata.Fill(dt);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);

            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            return dt;
        }
    }
}
