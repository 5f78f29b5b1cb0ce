/*
 * Calls the account ledger stored procedures through the sqlcon connection inherited from
 * DBConnection, moving rows between AccountLedgerInfo objects, DataTables and the database. Each
 * method follows the same steps: open sqlcon if it is closed, build a stored-procedure command
 * with typed parameters, run it, then close the connection in finally. Failures are shown in a
 * message box. Only AccountLedgerAdd passes them on; the other methods return a fallback value:
 * nothing, an empty table, an unfilled object, an empty string, false or true. A call's finally
 * closes the connection another call may still be using, so calls on one instance have to run one
 * after another.
 */
using System;

using System.Data;

using System.Data.SqlClient;

using System.Windows.Forms;



namespace RenriTec

{

    class AccountLedgerSP:DBConnection

    {

        /// <summary>
        /// Sends one AccountLedgerInfo to the AccountLedgerAdd procedure as eight parameters, one
        /// per property, and runs it with ExecuteNonQuery. The id comes from the object and is not
        /// generated here, and nothing is read back.
        /// </summary>
        public void AccountLedgerAdd(AccountLedgerInfo accountledgerinfo)

        {

            // Errors are shown in a message box and then passed on, so callers can stop when the
            // insert fails.
            try

            {

                // Opening only when the state is Closed lets the method reuse a connection that is
                // already open. The finally block closes it in either case.
                if (sqlcon.State == ConnectionState.Closed)

                {

                    sqlcon.Open();

                }

                SqlCommand sqlcom = new SqlCommand("AccountLedgerAdd", sqlcon);

                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparam = new SqlParameter();

                // Each name has to match a parameter of the stored procedure, since a
                // stored-procedure command passes its parameters by name.
                sqlparam = sqlcom.Parameters.Add("@accountLedgerId",SqlDbType.VarChar);

                sqlparam.Value = accountledgerinfo.AccountLedgerId;

                sqlparam = sqlcom.Parameters.Add("@accountGroupId", SqlDbType.VarChar);

                sqlparam.Value = accountledgerinfo.AccountGroupId;

                sqlparam = sqlcom.Parameters.Add("@accountLedgerName", SqlDbType.VarChar);

                sqlparam.Value = accountledgerinfo.AccountLedgerName;

                sqlparam = sqlcom.Parameters.Add("@openingBalance", SqlDbType.Decimal);

                sqlparam.Value = accountledgerinfo.OpeningBalance;

                sqlparam = sqlcom.Parameters.Add("@creditOrDebit", SqlDbType.VarChar);

                sqlparam.Value = accountledgerinfo.CreditOrDebit;

                // EditableOrNot goes as Bit, so true is sent as 1 and false as 0.
                sqlparam = sqlcom.Parameters.Add("@editableOrNot", SqlDbType.Bit);

                sqlparam.Value = accountledgerinfo.EditableOrNot;

                sqlparam = sqlcom.Parameters.Add("@description", SqlDbType.VarChar);

                sqlparam.Value = accountledgerinfo.Description;

                sqlparam = sqlcom.Parameters.Add("@type", SqlDbType.VarChar);

                sqlparam.Value = accountledgerinfo.Type;

             

                sqlcom.ExecuteNonQuery();

            }

            catch (Exception ex)

            {

                MessageBox.Show(ex.Message);
                // A bare throw passes on the same exception with its stack trace. The finally
                // block still closes the connection before the caller sees the exception.
                throw;

            }

            finally

            {

                sqlcon.Close();

            }

        }

        /// <summary>
        /// Sends the same eight parameters as AccountLedgerAdd, including the id, to the
        /// AccountLedgerEdit procedure.
        /// </summary>
        public void AccountLedgerEdit(AccountLedgerInfo accountledgerinfo)

        {

            try

            {

                if (sqlcon.State == ConnectionState.Closed)

                {

                    sqlcon.Open();

                }

                SqlCommand sqlcom = new SqlCommand("AccountLedgerEdit", sqlcon);

                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparam = new SqlParameter();

                sqlparam = sqlcom.Parameters.Add("@accountLedgerId", SqlDbType.VarChar);

                sqlparam.Value = accountledgerinfo.AccountLedgerId;

                sqlparam = sqlcom.Parameters.Add("@accountGroupId", SqlDbType.VarChar);

                sqlparam.Value = accountledgerinfo.AccountGroupId;

                sqlparam = sqlcom.Parameters.Add("@accountLedgerName", SqlDbType.VarChar);

                sqlparam.Value = accountledgerinfo.AccountLedgerName;

                sqlparam = sqlcom.Parameters.Add("@openingBalance", SqlDbType.Decimal);

                sqlparam.Value = accountledgerinfo.OpeningBalance;

                sqlparam = sqlcom.Parameters.Add("@creditOrDebit", SqlDbType.VarChar);

                sqlparam.Value = accountledgerinfo.CreditOrDebit;

                sqlparam = sqlcom.Parameters.Add("@editableOrNot", SqlDbType.Bit);

                sqlparam.Value = accountledgerinfo.EditableOrNot;

                sqlparam = sqlcom.Parameters.Add("@description", SqlDbType.VarChar);

                sqlparam.Value = accountledgerinfo.Description;

                sqlparam = sqlcom.Parameters.Add("@type", SqlDbType.VarChar);

                sqlparam.Value = accountledgerinfo.Type;

                sqlcom.ExecuteNonQuery();

            }

            catch (Exception ex)

            {

                // The exception ends here, so apart from the message box the caller gets no sign
                // that the update failed.
                MessageBox.Show(ex.Message);

            }

            finally

            {

                sqlcon.Close();

            }

        }

        /// <summary>
        /// Fills a new DataTable from AccountLedgerViewAll. The adapter builds the columns from the
        /// result set, so the column names come from the procedure.
        /// </summary>
        public DataTable AccountLedgerViewAll()

        {

            DataTable dt = new DataTable();

            try

            {

                if (sqlcon.State == ConnectionState.Closed)

                {

                    sqlcon.Open();

                }

                SqlDataAdapter da = new SqlDataAdapter("AccountLedgerViewAll", sqlcon);

                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                da.Fill(dt);



            }

            catch (Exception ex)

            {

                // The table is still returned. It may be empty or only as full as Fill got before
                // the error.
                MessageBox.Show(ex.Message);

            }

            finally

            {

                sqlcon.Close();

            }

            return dt;

        }

        /// <summary>
        /// Follows the same steps as AccountLedgerViewAll, using the
        /// AccountLedgerViewAllBySundryDebtor procedure.
        /// </summary>
        public DataTable AccountLedgerViewAllBySundryDebtor()

        {

            DataTable dt = new DataTable();

            try

            {

                if (sqlcon.State == ConnectionState.Closed)

                {

                    sqlcon.Open();

                }

                SqlDataAdapter da = new SqlDataAdapter("AccountLedgerViewAllBySundryDebtor", sqlcon);

                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                da.Fill(dt);



            }

            catch (Exception ex)

            {

                MessageBox.Show(ex.Message);

            }

            finally

            {

                sqlcon.Close();

            }

            return dt;

        }

        /// <summary>
        /// Follows the same steps as AccountLedgerViewAll, using the procedure named on the adapter
        /// below.
        /// </summary>
        public DataTable AccountLedgerViewAllBySundryCreditors()

        {

            DataTable dt = new DataTable();

            try

            {

                if (sqlcon.State == ConnectionState.Closed)

                {

                    sqlcon.Open();

                }

                SqlDataAdapter da = new SqlDataAdapter("AccountLedgerViewAllBySundrycreditor", sqlcon);

                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                da.Fill(dt);



            }

            catch (Exception ex)

            {

                MessageBox.Show(ex.Message);

            }

            finally

            {

                sqlcon.Close();

            }

            return dt;

        }

        /// <summary>
        /// Runs AccountledgerIdbyGroupId for one group and keeps only the Account Ledger Id column.
        /// Each row read overwrites it, so with three rows the object holds the third row's id.
        /// With no rows, the object stays as new AccountLedgerInfo() left it.
        /// </summary>
        public AccountLedgerInfo AccountLedgerIdViewbygroupId(string paccountGroupId)

        {

            AccountLedgerInfo accountledgerinfo = new AccountLedgerInfo();

            try

            {

                if (sqlcon.State == ConnectionState.Closed)

                {

                    sqlcon.Open();

                }

                SqlCommand sqlcom = new SqlCommand("AccountledgerIdbyGroupId", sqlcon);

                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparam = new SqlParameter();

                sqlparam = sqlcom.Parameters.Add("@accountGroupId", SqlDbType.VarChar);

                sqlparam.Value = paccountGroupId;

                SqlDataReader dr = sqlcom.ExecuteReader();



                while(dr.Read())

                {

                    // Column names contain spaces and must match the result set exactly. A missing
                    // column throws IndexOutOfRangeException, which the catch shows as a message.
                    accountledgerinfo.AccountLedgerId = dr["Account Ledger Id"].ToString();



                }

                dr.Close();



            }

            catch (Exception ex)

            {

                MessageBox.Show(ex.Message);



            }

            finally

            {

                sqlcon.Close();

            }

            return accountledgerinfo;

        }

        /// <summary>
        /// Sends only the id to AccountLedgerDelete. No check is made here;
        /// AccountLedgerCheckForDelete is a separate call.
        /// </summary>
        public void AccountLedgerDelete(string AccountLedgerId)

        {

            try

            {

                if (sqlcon.State == ConnectionState.Closed)

                {

                    sqlcon.Open();

                }

                SqlCommand sqlcom = new SqlCommand("AccountLedgerDelete", sqlcon);

                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparam = new SqlParameter();

                sqlparam = sqlcom.Parameters.Add("@accountLedgerId", SqlDbType.VarChar);

                sqlparam.Value = AccountLedgerId;

                sqlcom.ExecuteNonQuery();

            }

            catch (Exception ex)

            {

                MessageBox.Show(ex.Message);

            }

            finally

            {

                sqlcon.Close();

            }

        }

        /// <summary>
        /// Returns the procedure's first value as text, so 42 comes back as "42". On any error it
        /// returns "". This includes no row at all: ExecuteScalar then gives null, and calling
        /// ToString on it throws.
        /// </summary>
        public string AccountLedgerCount()

        {

            string count = "";

            try

            {

                if (sqlcon.State == ConnectionState.Closed)

                {

                    sqlcon.Open();

                }

                SqlCommand sqlcom = new SqlCommand("AccountLedgerCount", sqlcon);

                sqlcom.CommandType = CommandType.StoredProcedure;

                count = sqlcom.ExecuteScalar().ToString();



            }

            catch (Exception ex)

            {

                MessageBox.Show(ex.Message);

            }

            finally

            {

                sqlcon.Close();

            }

            return count;

        }

        /// <summary>
        /// Reads one ledger by id into a fresh AccountLedgerInfo. If several rows come back, the
        /// last one wins. If none come back, the object is returned unfilled.
        /// </summary>
        public AccountLedgerInfo AccountLedgerView(string accountLedgerId)
        {
            AccountLedgerInfo accountledgerinfo = new AccountLedgerInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("AccountLedgerView", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcom.Parameters.Add("@accountLedgerId", SqlDbType.VarChar);
                sqlparam.Value = accountLedgerId;
                SqlDataReader dr = sqlcom.ExecuteReader();

                while (dr.Read())
                {
                    // All eight properties are set from columns whose names contain spaces.
                    accountledgerinfo.AccountLedgerId = dr["Account Ledger Id"].ToString();
                    accountledgerinfo.AccountGroupId = dr["Account Group Id"].ToString();
                    accountledgerinfo.AccountLedgerName = dr["Account Ledger Name"].ToString();
                    // The value is parsed from its text form. A NULL opening balance prints as "",
                    // which makes Decimal.Parse throw FormatException; the properties after this
                    // line then stay unset, yet the object is still returned.
                    accountledgerinfo.OpeningBalance = Decimal.Parse(dr["Opening Balance"].ToString());
                    accountledgerinfo.CreditOrDebit = dr["Credit Or Debit"].ToString();
                    // A bit column prints as "True" or "False", and Boolean.Parse accepts both.
                    accountledgerinfo.EditableOrNot = Boolean.Parse(dr["Editable Or Not"].ToString());
                    accountledgerinfo.Description = (dr["Description"].ToString());
                    accountledgerinfo.Type = dr["Type"].ToString();


                }



            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }
            
            finally
            {
                sqlcon.Close();
            }
            return accountledgerinfo;
        }


        /// <summary>
        /// Returns true when AccountLedgerDuplicateName returns a row for the name, and false when
        /// it returns none or an error occurs.
        /// </summary>
        public bool AccountLedgerDuplicateName(string strLedgerName)

        {

            bool temp = false;

            try

            {

                if (sqlcon.State == ConnectionState.Closed)

                {

                    sqlcon.Open();



                }

                SqlCommand sqlcom = new SqlCommand("AccountLedgerDuplicateName", sqlcon);

                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparam = new SqlParameter();

                sqlparam = sqlcom.Parameters.Add("@accountLedgerName", SqlDbType.VarChar);

                sqlparam.Value = strLedgerName;

                Object retval = sqlcom.ExecuteScalar();

                // ExecuteScalar gives null only when there is no row. A row whose first value is
                // NULL gives DBNull.Value, which still counts as a duplicate here.
                if (retval == null)

                    temp = false;

                else

                    temp = true;

            }

            catch (Exception ex)
            {
                // ex.ToString() shows the exception type and stack trace as well as the message.
                MessageBox.Show(ex.ToString());

            }
            finally
            {

                sqlcon.Close();

            }

            return temp;

        }

        public DataTable AccountLedgerViewByGroupId(string pGId)

        {

            DataTable dattab1 = new DataTable();

            try

            {

                if (sqlcon.State == ConnectionState.Closed)

                {

                    sqlcon.Open();

                }

                SqlDataAdapter sqlda = new SqlDataAdapter("AccountLedgerViewByGroupId", sqlcon);

                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparam = new SqlParameter();

                sqlparam = sqlda.SelectCommand.Parameters.Add("@accountGroupId", SqlDbType.VarChar);

                sqlparam.Value = pGId;

                sqlda.Fill(dattab1);



            }

            catch (Exception ex)

            {

                MessageBox.Show(ex.Message);

            }

            finally

            {

                sqlcon.Close();

            }

            return dattab1;

        }

        public bool AccountLedgerCheckForDelete(string pAccountLedgerId)

        {

            // temp starts as true and is replaced only when parsing succeeds, so any failure makes
            // the method return true.
            bool temp = true;

            try

            {

                if (sqlcon.State == ConnectionState.Closed)

                {

                    sqlcon.Open();



                }

                SqlCommand sqlcom = new SqlCommand("AccountLedgerCheckForDelete", sqlcon);

                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparam = new SqlParameter();

                sqlparam = sqlcom.Parameters.Add("@accountLedgerId", SqlDbType.VarChar);

                sqlparam.Value = pAccountLedgerId;

                // A bit result prints as "True" or "False" and parses, so 0 gives false. An int 1
                // prints as "1", which Boolean.Parse rejects. A missing row makes ExecuteScalar
                // return null, so ToString throws. Both of these cases leave temp as true.
                temp = Boolean.Parse(sqlcom.ExecuteScalar().ToString());

            }

            catch (Exception ex)

            {

                MessageBox.Show(ex.ToString());

            }

            finally

            {

                sqlcon.Close();

            }

            return temp;

        }
        /// <summary>
        /// Follows the same steps as AccountLedgerViewAll, using AccountLedgerViewAllForReport, and
        /// returns the table even after an error.
        /// </summary>
        public DataTable AccountLedgerViewAllForReport()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("AccountLedgerViewAllForReport", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
    }

}
