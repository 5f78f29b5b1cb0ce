/*
 * Wraps a set of stored procedures on purchase records in methods the forms can call: insert and
 * update of a purchase header, single and list reads, deletes, a count, a duplicate invoice check,
 * date, product, brand and group report queries, and invoice printing data. Every method works
 * through the one static connection DBConnection.sqlcon, opening it only when its state is Closed
 * and closing it in finally, so a caller that opened that connection beforehand finds it closed
 * afterwards, and calls must not overlap on it. Values go from a PurchaseMasterInfo or plain
 * arguments into typed SqlParameters, and come back as a DataTable, a DataSet, a filled
 * PurchaseMasterInfo, a decimal or a bool. Apart from PurchaseMasterAdd, which rethrows, a failure
 * is only shown in a message box and the method returns its starting value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    // this is the calss for Purchase Master
   internal class PurchaseMasterSP : DBConnection
    {
        // this method is for PurchaseMasterAdd        
        public void PurchaseMasterAdd(PurchaseMasterInfo purchasemasterinfo)
        {
            try
            {
                //if its closed,open first
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    // Only the Closed state leads to Open here; whatever happens next, the finally
                    // block closes the shared connection again.
                    DBConnection.sqlcon.Open();
                }


                //passing the procedure name and authentication
                //procedure for save
                SqlCommand sqlcom = new SqlCommand("PurchaseMasterAdd", DBConnection.sqlcon);
                // StoredProcedure makes SqlClient call the named procedure and bind the added
                // parameters by name; with the default Text type the string would be sent as plain
                // SQL text.
                sqlcom.CommandType = CommandType.StoredProcedure;
                //getting PurchaseMasterId from the PurchaseMasterInfo class
                SqlParameter paramPurchaseMasterId = new SqlParameter();
                // Each parameter name must match the name the procedure declares, because binding
                // is by name and not by the order of these Add calls.
                paramPurchaseMasterId = sqlcom.Parameters.Add("@purchaseMasterId", SqlDbType.VarChar);
                paramPurchaseMasterId.Value = purchasemasterinfo.PurchaseMasterId;
                //getting AccountLedgerId from the PurchaseMasterInfo class
                SqlParameter paramAccountLedgerId = new SqlParameter();
                paramAccountLedgerId = sqlcom.Parameters.Add("@accountLedgerId", SqlDbType.VarChar);
                paramAccountLedgerId.Value = purchasemasterinfo.AccountLedgerId;
                //getting PurchaseDate from the PurchaseMasterInfo class
                SqlParameter paramPurchaseDate = new SqlParameter();
                // A DateTime is sent as SQL datetime, whose range starts in the year 1753, so a
                // default DateTime (year 1) makes the call fail and end in the catch block.
                paramPurchaseDate = sqlcom.Parameters.Add("@purchaseDate", SqlDbType.DateTime);
                paramPurchaseDate.Value = purchasemasterinfo.PurchaseDate;
                //getting InvoiceNo from the PurchaseMasterInfo class
                SqlParameter paramInvoiceNo = new SqlParameter();
                paramInvoiceNo = sqlcom.Parameters.Add("@invoiceNo", SqlDbType.VarChar);
                paramInvoiceNo.Value = purchasemasterinfo.InvoiceNo;
                //getting InvoiceDate from the PurchaseMasterInfo class
                SqlParameter paramInvoiceDate = new SqlParameter();
                paramInvoiceDate = sqlcom.Parameters.Add("@invoiceDate", SqlDbType.DateTime);
                paramInvoiceDate.Value = purchasemasterinfo.InvoiceDate;
                //getting PaidOrNot from the PurchaseMasterInfo class
                SqlParameter paramPaidOrNot = new SqlParameter();
                // PaidOrNot goes as a Bit, so true is stored as 1 and false as 0.
                paramPaidOrNot = sqlcom.Parameters.Add("@paidOrNot", SqlDbType.Bit);
                paramPaidOrNot.Value = purchasemasterinfo.PaidOrNot;
                //getting Description from the PurchaseMasterInfo class
                SqlParameter paramDescription = new SqlParameter();
                paramDescription = sqlcom.Parameters.Add("@description", SqlDbType.VarChar);
                paramDescription.Value = purchasemasterinfo.Description;
                // The count of affected rows from ExecuteNonQuery is not read, so the method gives
                // the caller no sign of how many rows the procedure touched.
                sqlcom.ExecuteNonQuery();
            }

            catch (Exception exp)
            {
                // A message box is shown and the error is then passed on to the caller, so the
                // caller can tell that the insert did not happen.
                MessageBox.Show(exp.Message);
                throw;
            }
            finally
            {
                // Closing in finally runs on success and after the rethrow, so the shared
                // connection is closed before the exception reaches the caller.
                DBConnection.sqlcon.Close();
            }
        }

        //This method is for Purchase Master edit
        public void PurchaseMasterEdit(PurchaseMasterInfo purchasemasterinfo)
        {
            try
            {
                //if its closed,open first
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }


                //passing the procedure name and authentication
                //procedure for edit
                SqlCommand sqlcom = new SqlCommand("PurchaseMasterEdit", DBConnection.sqlcon);
                // The same seven parameters as in PurchaseMasterAdd are sent, PurchaseMasterId
                // among them; when a field is added or renamed, both parameter lists and both
                // procedures have to change together.
                sqlcom.CommandType = CommandType.StoredProcedure;
                //getting PurchaseMasterId from the PurchaseMasterInfo class
                SqlParameter paramPurchaseMasterId = new SqlParameter();
                paramPurchaseMasterId = sqlcom.Parameters.Add("@purchaseMasterId", SqlDbType.VarChar);
                paramPurchaseMasterId.Value = purchasemasterinfo.PurchaseMasterId;
                //getting AccountLedgerId from the PurchaseMasterInfo class
                SqlParameter paramAccountLedgerId = new SqlParameter();
                paramAccountLedgerId = sqlcom.Parameters.Add("@accountLedgerId", SqlDbType.VarChar);
                paramAccountLedgerId.Value = purchasemasterinfo.AccountLedgerId;
                //getting PurchaseDate from the PurchaseMasterInfo class
                SqlParameter paramPurchaseDate = new SqlParameter();
                paramPurchaseDate = sqlcom.Parameters.Add("@purchaseDate", SqlDbType.DateTime);
                paramPurchaseDate.Value = purchasemasterinfo.PurchaseDate;
                //getting InvoiceNo from the PurchaseMasterInfo class
                SqlParameter paramInvoiceNo = new SqlParameter();
                paramInvoiceNo = sqlcom.Parameters.Add("@invoiceNo", SqlDbType.VarChar);
                paramInvoiceNo.Value = purchasemasterinfo.InvoiceNo;
                //getting InvoiceDate from the PurchaseMasterInfo class
                SqlParameter paramInvoiceDate = new SqlParameter();
                paramInvoiceDate = sqlcom.Parameters.Add("@invoiceDate", SqlDbType.DateTime);
                paramInvoiceDate.Value = purchasemasterinfo.InvoiceDate;
                //getting PaidOrNot from the PurchaseMasterInfo class
                SqlParameter paramPaidOrNot = new SqlParameter();
                paramPaidOrNot = sqlcom.Parameters.Add("@paidOrNot", SqlDbType.Bit);
                paramPaidOrNot.Value = purchasemasterinfo.PaidOrNot;
                //getting Description from the PurchaseMasterInfo class
                SqlParameter paramDescription = new SqlParameter();
                paramDescription = sqlcom.Parameters.Add("@description", SqlDbType.VarChar);
                paramDescription.Value = purchasemasterinfo.Description;

                // An update that matches no row still returns normally, since the affected row
                // count is not checked.
                sqlcom.ExecuteNonQuery();
            }

            catch (Exception exp)
            {
                // The exception is not rethrown here, so after the message box the caller goes on
                // exactly as after a successful update.
                MessageBox.Show(exp.Message);
            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
        }

        //This method is for Purchase Master View All
        public DataTable PurchaseMasterViewAll()
        {
            //here creating instance for DataTable
            DataTable purchasemasterTable = new DataTable();
            try
            {
                //if its closed,open first
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                //passing the procedure name and authentication
                //procedure for PurchaseMasterViewAll
                SqlDataAdapter sqlDA = new SqlDataAdapter("PurchaseMasterViewAll", DBConnection.sqlcon);
                sqlDA.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill reads every row the procedure returns into the table, taking the column
                // names and types from its result; the connection is already open, so Fill leaves
                // it open for the finally block to close.
                sqlDA.Fill(purchasemasterTable);
            }

            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            // After a failure the table is returned as it stood, which is empty or only partly
            // filled, so callers cannot tell an error from a query with no rows.
            return purchasemasterTable;
        }
        //This method is for Purchase Master view by account ledger
        public DataTable PurchaseMasterViewByAccountLedger(string purchaseMasterId)
        {
            DataTable dt = new DataTable();
            try
            {
                //if its closed,open first
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                              
                //procedure for view by account ledger
                SqlDataAdapter sqlDA = new SqlDataAdapter("PurchaseMasterViewByAccountLedger", DBConnection.sqlcon);
                sqlDA.SelectCommand.CommandType = CommandType.StoredProcedure;
                // The argument is sent as @accountLedgerId, so the value passed in is matched
                // against the ledger and not against a master id.
                sqlDA.SelectCommand.Parameters.Add("@accountLedgerId", SqlDbType.VarChar).Value = purchaseMasterId;
                sqlDA.Fill(dt);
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


        //This method is for Purchase Master view
        public PurchaseMasterInfo PurchaseMasterView(string purchaseMasterId)
        {

            //here creating instance for Purchase Master info
            PurchaseMasterInfo purchasemasterinfo = new PurchaseMasterInfo();
            try
            {
                //if its closed,open first
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("PurchaseMasterView", DBConnection.sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlcom.Parameters.Add("@purchaseMasterId", SqlDbType.VarChar);
                param.Value = purchaseMasterId;
                // Each row read overwrites the same object, so when the procedure returns several
                // rows the last one wins, and when it returns none the caller gets a
                // PurchaseMasterInfo holding only its default values.
                SqlDataReader sqlDR = sqlcom.ExecuteReader();
                while (sqlDR.Read())
                {
                    
                    // Columns are read by position 0 to 6, so the procedure's select list must
                    // keep this order: id, ledger, purchase date, invoice number, invoice date,
                    // paid flag, description.
                    purchasemasterinfo.PurchaseMasterId = sqlDR[0].ToString();
                    purchasemasterinfo.AccountLedgerId = sqlDR[1].ToString();
                    // The date is turned into text and parsed back with the current culture; a
                    // NULL column gives an empty string, DateTime.Parse throws FormatException,
                    // and the caller receives the object filled only up to the field before.
                    purchasemasterinfo.PurchaseDate = DateTime.Parse(sqlDR[2].ToString());
                    purchasemasterinfo.InvoiceNo = sqlDR[3].ToString();
                    purchasemasterinfo.InvoiceDate = DateTime.Parse(sqlDR[4].ToString());
                    // A bit column comes back as a bool whose text is "True" or "False", which
                    // Boolean.Parse accepts; a NULL gives an empty string and throws
                    // FormatException like the date fields.
                    purchasemasterinfo.PaidOrNot = Boolean.Parse(sqlDR[5].ToString());
                    purchasemasterinfo.Description = sqlDR[6].ToString();
                    

                }
                // The reader is closed here on the normal path, before the finally block closes
                // the connection.
                sqlDR.Close();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            // On any failure the partly filled or empty object is still returned, so a blank
            // PurchaseMasterId is the only sign that nothing was found.
            return purchasemasterinfo;
        }

        //This method is for Purchase Mater DeleteField
        public void PurchaseMasterDelete(string PurchaseMasterId)
        {
            try
            {
                

                //if its closed,open first
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("PurchaseMasterDelete", DBConnection.sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlcom.Parameters.Add("@purchaseMasterId", SqlDbType.VarChar);
                param.Value = PurchaseMasterId;
                // Only the @purchaseMasterId value is sent; what rows the procedure removes is
                // decided in the procedure, and the row count is not checked.
                sqlcom.ExecuteNonQuery();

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

        //This method is for Purchase delete master and details one by master id
        public void PurchaseDeleteMasterAndDetalsOneByMasterId(string PurchaseMasterId)
        {
            try
            {
                //if its closed,open first
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }

                // Same single parameter as PurchaseMasterDelete but a different procedure, whose
                // name says it also removes the detail rows of that master id.
                SqlCommand sqlcom = new SqlCommand("PurchaseDeleteMasterAndDetalsOneByMasterId", DBConnection.sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlcom.Parameters.Add("@purchaseMasterId", SqlDbType.VarChar);
                param.Value = PurchaseMasterId;
                sqlcom.ExecuteNonQuery();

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

        //This method is for Purchase master count
        public decimal PurchaseMasterCount()
        {
            decimal count=0;
            try
            {
                //if its closed,open first
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }


                //passing the procedure name and authentication
                //procedure for count
                SqlCommand sqlcom = new SqlCommand("PurchaseMasterCount", DBConnection.sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                // ExecuteScalar returns the first column of the first row; for a result of 42 the
                // text "42" parses to 42m, while no rows gives null, ToString throws
                // NullReferenceException, and the method returns 0 after the message box.
                count = decimal.Parse(sqlcom.ExecuteScalar().ToString());
            }

            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            // A return of 0 can mean an empty table or a failed query, since both leave count at
            // its starting value.
            return count;
        }

        //This method is for Check duplicate invoice no.
        public bool CheckDuplicateInvoiceNo(string pInvoiceNo,string pAccountLedgrId)
        {
            bool exe = false;
            try
            {
                //if its closed,open first
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("PurchaseMasterCheckDuplicateInvoiceNo", DBConnection.sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                //passing Invoice no.
                SqlParameter param = new SqlParameter();
                // The same local variable is reused for the second parameter; both stay in the
                // command's collection, so this only saves a declaration.
                param = sqlcom.Parameters.Add("@invoiceNo", SqlDbType.VarChar);
                param.Value = pInvoiceNo;
                //passing AccountLedgerId
                param = sqlcom.Parameters.Add("@accountLedgerId", SqlDbType.VarChar);
                // ExecuteScalar gives null only when the procedure returns no row; any row at all,
                // even one whose first column is NULL and so comes back as DBNull, sets the result
                // to true.
                param.Value = pAccountLedgrId;
                //avariable object for execute scilar
                object obj = sqlcom.ExecuteScalar();
                //if the invoice has match then its not a vey valid invoice no
                if (obj == null)
                    exe = false;
                else
                    exe = true;
                
            }

            catch (Exception exp)
            {
                // Unlike the other methods this shows the full exception text, including the stack
                // trace, and then the method returns false, which reads the same as no duplicate
                // found.
                MessageBox.Show(exp.ToString());
            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            // True means the procedure returned a row for this invoice number and ledger pair; for
            // example invoice number 100 already saved for the same ledger gives true, and the
            // same number under another ledger depends on the procedure's filter.
            return exe;
        }

        //This method is for Purchase master view by date
        public DataTable PurchaseMasterViewByDate(DateTime pFromDate,DateTime pToDate)
        {
            DataTable dt = new DataTable();
            try
            {
                //if its closed,open first
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }

                SqlDataAdapter sqlDA = new SqlDataAdapter("PurchaseMasterViewByDate", DBConnection.sqlcon);
                sqlDA.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Both dates are sent with their time parts unchanged, so a to date taken from a
                // date picker may carry the current time of day into the procedure's filter.
                sqlDA.SelectCommand.Parameters.Add("@fromdate", SqlDbType.DateTime).Value = pFromDate;
                sqlDA.SelectCommand.Parameters.Add("@todate", SqlDbType.DateTime).Value = pToDate;
                // Rows come back in whatever order the procedure sorts them; the table is empty
                // after a failure.
                sqlDA.Fill(dt);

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

        //This method is for Purchase Master by product report
        public DataTable PurchaseMasterByProduct_Rpt(string pPrdID, DateTime pDate1, DateTime pDate2)
        {
            DataTable dt = new DataTable();
            try
            {
                //if its closed,open first
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                // The product id and both dates are passed straight through; which of the two
                // dates is the start is decided by the procedure from the @date1 and @date2 names.
                SqlDataAdapter sqlDA = new SqlDataAdapter("PurchaseMasterByProduct_Rpt", DBConnection.sqlcon);
                sqlDA.SelectCommand.CommandType = CommandType.StoredProcedure;
                //passing ProductId
                sqlDA.SelectCommand.Parameters.Add("@productId", SqlDbType.VarChar).Value = pPrdID;
                //passing Date1
                sqlDA.SelectCommand.Parameters.Add("@date1", SqlDbType.DateTime).Value = pDate1;
                //passing Date2
                sqlDA.SelectCommand.Parameters.Add("@date2", SqlDbType.DateTime).Value = pDate2;
                // On failure the empty table is returned, so a report shows no rows instead of an
                // error.
                sqlDA.Fill(dt);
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

        //This method is for Purchase Master by Brand And Main Group report
        public DataTable PurchaseMasterByBrandAndGroup_Rpt(string pBrandId,string pGroupId, DateTime pDate1, DateTime pDate2)
        {
            DataTable dt = new DataTable();
            try
            {
                //if its closed,open first
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                // Brand id, group id and the two dates are sent under the parameter names the
                // procedure declares; the group id goes as @productGroupId.
                SqlDataAdapter sqlDA = new SqlDataAdapter("PurchaseMasterByBrandAndGroup_Rpt", DBConnection.sqlcon);
                sqlDA.SelectCommand.CommandType = CommandType.StoredProcedure;

                //passing BrandId
                sqlDA.SelectCommand.Parameters.Add("@brandId", SqlDbType.VarChar).Value = pBrandId;

                 //passing GroupId
                sqlDA.SelectCommand.Parameters.Add("@productGroupId", SqlDbType.VarChar).Value = pGroupId;

                //passing Date1
                sqlDA.SelectCommand.Parameters.Add("@date1", SqlDbType.DateTime).Value = pDate1;

                //passing Date2
                sqlDA.SelectCommand.Parameters.Add("@date2", SqlDbType.DateTime).Value = pDate2;

                // As in the other reports, the table from Fill is returned even when it is empty
                // after an error.
                sqlDA.Fill(dt);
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

        //This method is for Purchase Master by group report
        public DataTable PurchaseMasterByGroup_Rpt(string pGroupId, DateTime pDate1, DateTime pDate2)
        {
            DataTable dt = new DataTable();
            try
            {
                //if its closed,open first
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }

                //procedure for Purchase By master group report
                SqlDataAdapter sqlDA = new SqlDataAdapter("PurchaseMasterByGroup_Rpt", DBConnection.sqlcon);
                // Only the group id and the date pair are sent here, so this report is the brand
                // and group report without the brand filter.
                sqlDA.SelectCommand.CommandType = CommandType.StoredProcedure;

                //passing GroupId
                sqlDA.SelectCommand.Parameters.Add("@productGroupId", SqlDbType.VarChar).Value = pGroupId;

                //passing Date1
                sqlDA.SelectCommand.Parameters.Add("@date1", SqlDbType.DateTime).Value = pDate1;

                //passing Date2
                sqlDA.SelectCommand.Parameters.Add("@date2", SqlDbType.DateTime).Value = pDate2;

                // Rows and columns come entirely from the procedure; an error leaves the table
                // empty.
                sqlDA.Fill(dt);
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

        //This method is for Purchase Master report
        public DataTable PurchaseMasterAll_Rpt(DateTime pDate1, DateTime pDate2)
        {
           
         DataTable dt = new DataTable();
            try
            {
                //if its closed,open first
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }

                // Only the two dates are sent, so this report covers every purchase the procedure
                // selects in that range.
                SqlDataAdapter sqlDA = new SqlDataAdapter("PurchaseMasterAll_Rpt", DBConnection.sqlcon);
                sqlDA.SelectCommand.CommandType = CommandType.StoredProcedure;

                //passing Date1
                sqlDA.SelectCommand.Parameters.Add("@date1", SqlDbType.DateTime).Value = pDate1;

                //passing Date2
                sqlDA.SelectCommand.Parameters.Add("@date2", SqlDbType.DateTime).Value = pDate2;

                // Fill adds the rows to the new table; an error is shown and the empty table
                // returned.
                sqlDA.Fill(dt);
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

        //This method is for Purchase Invoice Printing
        public DataSet PurchaseInvoicePrinting(string strPINumber)
        {
            DataSet objDataTable = new DataSet();

            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                // The procedure name here begins with a Z, unlike the others, and it must be kept
                // exactly as it is for the call to find it.
                SqlDataAdapter sqlDA = new SqlDataAdapter("ZPurchaseInvoicePrinting", DBConnection.sqlcon);
                sqlDA.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlDA.SelectCommand.Parameters.Add("@purchaseMasterId", SqlDbType.VarChar).Value = strPINumber;
                // Filling a DataSet turns each result set the procedure returns into its own
                // table, named Table, Table1 and so on in order, so a printing layout can read
                // header and lines from separate tables.
                sqlDA.Fill(objDataTable);

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            // After a failure the DataSet may hold no tables at all, so code that reads Tables[0]
            // must check the count first.
            return objDataTable;
        }

        //This method is for Purchase Master view by slno and ledger id
        public DataTable PurchaseMasterViewIDBySlnoAndVender(string VoucherNo,string VenderID)
        {
            DataTable dt = new DataTable();
            try
            {
                //if its closed,open first
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }

                //campareing the  account ledger table
               //account ledger id
                SqlDataAdapter sqlDA = new SqlDataAdapter("PurchaseMasterViewIDBySlnoAndVender", DBConnection.sqlcon);
                sqlDA.SelectCommand.CommandType = CommandType.StoredProcedure;
                // VoucherNo is sent as @purchaseSerialNo and VenderID as @accountLedgerId, so the
                // lookup needs both the serial number and the ledger to match.
                sqlDA.SelectCommand.Parameters.Add("@purchaseSerialNo", SqlDbType.VarChar).Value = VoucherNo;
                sqlDA.SelectCommand.Parameters.Add("@accountLedgerId", SqlDbType.VarChar).Value = VenderID;
                sqlDA.Fill(dt);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            // The table holds whatever the procedure returns for that pair; an empty table means
            // no match or a failed query.
            return dt;
        }
    }
}
