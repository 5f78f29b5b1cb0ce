using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Data access for ledger postings through stored procedures. Every method opens the shared
    /// connection from DBConnection, closes it in finally, and reports any failure in a message box.
    /// Only the add then passes the failure on; the other methods' callers cannot tell a failed call
    /// from one that did nothing.
    /// </summary>
    class LedgerPostingSP : DBConnection
    {
        //Function to Add To LedgerPosting
        public void LedgerPostingAdd(LedgerPostingInfo ledgerpostinginfo)
        {
            // Add sends all seven fields, serial number included, so the caller must supply the
            // serial number rather than have the database create it.
            try
            {
                // The connection is shared, so it is opened only when closed; the finally block
                // closes it even if a caller had left it open.
                if (sqlcon.State == ConnectionState.Closed)//Check connection is closed
                {
                    sqlcon.Open();//Open connection
                }
                //Create a SqlCommand and assign stored procedure to it
                SqlCommand cmd = new SqlCommand("LedgerPostingAdd", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();//Create a parameter object
                //Dynamically add parameter to cmd ie. to stored procedure
                sqlpara = cmd.Parameters.Add("@serialNo", SqlDbType.VarChar);
                sqlpara.Value = ledgerpostinginfo.SerialNo;

                sqlpara = cmd.Parameters.Add("@accountledgerId", SqlDbType.VarChar);
                sqlpara.Value = ledgerpostinginfo.AccountledgerId;

                sqlpara = cmd.Parameters.Add("@voucherNo", SqlDbType.VarChar);
                sqlpara.Value = ledgerpostinginfo.VoucherNo;

                sqlpara = cmd.Parameters.Add("@postingDate", SqlDbType.DateTime);
                sqlpara.Value = ledgerpostinginfo.PostingDate;

                sqlpara = cmd.Parameters.Add("@voucherType", SqlDbType.VarChar);
                sqlpara.Value = ledgerpostinginfo.VoucherType;

                sqlpara = cmd.Parameters.Add("@debit", SqlDbType.Decimal);
                sqlpara.Value = ledgerpostinginfo.Debit;

                sqlpara = cmd.Parameters.Add("@credit", SqlDbType.Decimal);
                sqlpara.Value = ledgerpostinginfo.Credit;

                cmd.ExecuteNonQuery();//Execute command
            }
            catch (System.Exception ex)
            {
                // The error is shown and passed on, so the caller stops when the insert failed.
                MessageBox.Show(ex.Message);
                throw;
            }
            finally
            {
                sqlcon.Close();//Close connection
            }
        }

        //Function to Edit To LedgerPosting
        public void LedgerPostingEdit(LedgerPostingInfo ledgerpostinginfo)
        {
            // Edit sends the same seven parameters as add, so both must stay in step with the
            // stored procedure signatures when a column changes.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)//Check connection is closed
                {
                    sqlcon.Open();//Open connection
                }
                //Create a SqlCommand and assign stored procedure to it
                SqlCommand cmd = new SqlCommand("LedgerPostingEdit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();//Create a parameter object
                //Dynamically add parameter to cmd ie. to stored procedure
                sqlpara = cmd.Parameters.Add("@serialNo", SqlDbType.VarChar);
                sqlpara.Value = ledgerpostinginfo.SerialNo;

                sqlpara = cmd.Parameters.Add("@accountledgerId", SqlDbType.VarChar);
                sqlpara.Value = ledgerpostinginfo.AccountledgerId;

                sqlpara = cmd.Parameters.Add("@voucherNo", SqlDbType.VarChar);
                sqlpara.Value = ledgerpostinginfo.VoucherNo;

                sqlpara = cmd.Parameters.Add("@postingDate", SqlDbType.DateTime);
                sqlpara.Value = ledgerpostinginfo.PostingDate;

                sqlpara = cmd.Parameters.Add("@voucherType", SqlDbType.VarChar);
                sqlpara.Value = ledgerpostinginfo.VoucherType;

                sqlpara = cmd.Parameters.Add("@debit", SqlDbType.Decimal);
                sqlpara.Value = ledgerpostinginfo.Debit;

                sqlpara = cmd.Parameters.Add("@credit", SqlDbType.Decimal);
                sqlpara.Value = ledgerpostinginfo.Credit;

                cmd.ExecuteNonQuery();//Execute command
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();//Close connection
            }
        }

        //Function to view Ledger Posting by voucher number and type
        public DataTable LedgerPostingViewbytype(string pvoucherno, string pvoucherType)
        {
            // On failure the empty table is still returned, so callers see no rows rather than an
            // error.
            DataTable DT = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)//Check connection is closed
                {
                    sqlcon.Open();//Open connection
                }
                // This calls the same procedure as the two methods below and takes the same
                // arguments, so all three return the same result.
                SqlCommand cmd = new SqlCommand("LedgerPostingViewbyVoucherAndType", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();//Create a parameter object
                sqlpara = cmd.Parameters.Add("@voucherNo", SqlDbType.VarChar);
                sqlpara.Value = pvoucherno;
                sqlpara = cmd.Parameters.Add("@voucherType", SqlDbType.VarChar);
                sqlpara.Value = pvoucherType;
                SqlDataAdapter adapt = new SqlDataAdapter(cmd);//Create a SqlDataAdapter and assign SqlCommand to it 
                adapt.Fill(DT);//Fill DataTable with SqlDataAdapter             
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();//Close connection
            }
            return DT;

        }

        //Function to view Ledger Posting by voucher number and type
        public DataTable LedgerPostingViewbyvoucherno(string pvoucherno,string pVoucherType)
        {
            // The same procedure and parameters as LedgerPostingViewbytype; the second argument is
            // the voucher type, not ignored.
            DataTable DT = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)//Check connection is closed
                {
                    sqlcon.Open();//Open connection
                }
                SqlCommand cmd = new SqlCommand("LedgerPostingViewbyVoucherAndType", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();//Create a parameter object
                sqlpara = cmd.Parameters.Add("@voucherNo", SqlDbType.VarChar);
                sqlpara.Value = pvoucherno;
                sqlpara = cmd.Parameters.Add("@voucherType", SqlDbType.VarChar);
                sqlpara.Value = pVoucherType;
                SqlDataAdapter adapt = new SqlDataAdapter(cmd);//Create a SqlDataAdapter and assign SqlCommand to it 
                adapt.Fill(DT);//Fill DataTable with SqlDataAdapter  
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();//Close connection
            }
            return DT;

        }

        //Function to view Ledger Posting by vouchernumber and type
        public DataTable LedgerPostingViewbyVoucherAndType(string pVoucherno,string pType)
        {
            // The same procedure and parameters as the two methods above.
            DataTable DT = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)//Check connection is closed
                {
                    sqlcon.Open();//Open connection
                }
                SqlCommand cmd = new SqlCommand("LedgerPostingViewbyVoucherAndType", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();//Create a parameter object
                sqlpara = cmd.Parameters.Add("@voucherNo", SqlDbType.VarChar);
                sqlpara.Value = pVoucherno;
                sqlpara = cmd.Parameters.Add("@voucherType", SqlDbType.VarChar);
                sqlpara.Value = pType;
                SqlDataAdapter adapt = new SqlDataAdapter(cmd);//Create a SqlDataAdapter and assign SqlCommand to it 
                adapt.Fill(DT);//Fill DataTable with SqlDataAdapter                
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();//Close connection
            }
            return DT;

        }

        //Function to View All Ledger Postings
        public DataTable LedgerPostingViewAll()
        {
            DataTable DT = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)//Check connection is closed
                {
                    sqlcon.Open();//Open connection
                }
                // With no parameters this returns every posting, so its size grows with the whole
                // ledger.
                SqlDataAdapter adapt = new SqlDataAdapter("LedgerPostingViewAll", sqlcon);//Create a SqlDataAdapter and assign stored procedure to it
                adapt.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapt.Fill(DT);//Fill DataTable with SqlDataAdapter
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();//Close connection
            }
            return DT;//return DataTable object
        }

        //Function to view Ledger Posting by ledger ID
        public DataTable LedgerPostingViewByLedger(string ledger)
        {
            DataTable DT = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)//Check connection is closed
                {
                    sqlcon.Open();//Open connection
                }
                // The ledger id is sent as text, matching the string type of AccountledgerId.
                SqlDataAdapter adapt = new SqlDataAdapter("LedgerPostingViewByLedger", sqlcon);//Create a SqlDataAdapter and assign stored procedure to it
                adapt.SelectCommand.CommandType = CommandType.StoredProcedure;
                //Dynamically add parameter to SqlDataAdapter ie. to stored procedure
                adapt.SelectCommand.Parameters.Add("@accountledgerId", SqlDbType.VarChar).Value = ledger;
                adapt.Fill(DT);//Fill DataTable with SqlDataAdapter
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();//Close connection
            }
            return DT;
        }

        //Function to View Ledger Posting 
        public LedgerPostingInfo LedgerPostingView(string serialNo)
        {
            // If no row matches, or a read fails, the returned object still holds default values
            // rather than null, so callers cannot tell a miss from a hit by null.
            LedgerPostingInfo LedgerPostingInfo = new LedgerPostingInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)//Check connection is closed
                {
                    sqlcon.Open();//Open connection
                }
                //Create a SqlCommand and assign stored procedure to it
                SqlCommand cmd = new SqlCommand("LedgerPostingView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();//Create a parameter object
                //Dynamically add parameter to cmd ie. to stored procedure
                sqlpara = cmd.Parameters.Add("@serialNo", SqlDbType.VarChar);
                sqlpara.Value = serialNo;
                // With more than one matching row the loop overwrites the fields, so the last row
                // read wins.
                SqlDataReader dr = cmd.ExecuteReader();//Create a SqlDataReader
                //Read from SqlDataReader
                while (dr.Read())
                {
                    LedgerPostingInfo.SerialNo = dr[0].ToString();
                    LedgerPostingInfo.AccountledgerId = dr[1].ToString();
                    LedgerPostingInfo.VoucherNo = dr[2].ToString();
                    // Going through ToString and Parse makes the result depend on the current
                    // culture's date and number formats, and a null column parses as an empty
                    // string and throws into the catch.
                    LedgerPostingInfo.PostingDate = System.DateTime.Parse(dr[3].ToString());
                    LedgerPostingInfo.VoucherType = dr[4].ToString();
                    LedgerPostingInfo.Debit = decimal.Parse(dr[5].ToString());
                    LedgerPostingInfo.Credit = decimal.Parse(dr[6].ToString());
                }
                // The reader is closed here only on success; if an exception is thrown, only the
                // connection close in finally runs.
                dr.Close();//Close SqlDataReader
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();//Close connection
            }
            return LedgerPostingInfo;//return LedgerPostingInfo object

        }

        //Function to Delete Ledger Posting
        public void LedgerPostingDelete(string SerialNo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)//Check connection is closed
                {
                    sqlcon.Open();//Open connection
                }
                //Create a SqlCommand and assign stored procedure to it
                SqlCommand cmd = new SqlCommand("LedgerPostingDelete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();//Create a parameter object
                //Dynamically add parameter to cmd ie. to stored procedure
                sqlpara = cmd.Parameters.Add("@voucherNo", SqlDbType.VarChar);
                sqlpara.Value = SerialNo;
                cmd.ExecuteNonQuery();//Execute command
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();//Close connection
            }
        }

        //Function to Delete Ledger Posting by voucher and type
        public void LedgerPostingDeleteByVoucherAndType(string pVouchrNo,string pVouchrType)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)//Check connection is closed
                {
                    sqlcon.Open();//Open connection
                }
                //Create a SqlCommand and assign stored procedure to it
                SqlCommand cmd = new SqlCommand("LedgerPostingDeleteByVoucherAndType", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();//Create a parameter object
                //Dynamically add parameter to cmd ie. to stored procedure
                sqlpara = cmd.Parameters.Add("@voucherNo", SqlDbType.VarChar);
                sqlpara.Value = pVouchrNo;
                sqlpara = cmd.Parameters.Add("@voucherType", SqlDbType.VarChar);
                sqlpara.Value = pVouchrType;
                // Every posting with this voucher number and type is removed, which can be several
                // rows, for example both the debit and the credit side of one voucher.
                cmd.ExecuteNonQuery();//Execute command
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();//Close connection
            }
        }

        //Function to find Ledger Posting Count
        public string LedgerPostingCount()
        {
            // Stays empty when the call fails, so callers parsing the result as a number must
            // handle the empty string.
            string LedgerPostingCount = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand oCmd = new SqlCommand("LedgerPostingCount", sqlcon);
                oCmd.CommandType = CommandType.StoredProcedure;
                // ExecuteScalar returns the first column of the first row; with no row it returns
                // null, and the ToString call then throws and lands in the catch.
                LedgerPostingCount = oCmd.ExecuteScalar().ToString();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return LedgerPostingCount;
        }

        //Function for report
        public DataTable LedgerPostingByLedgerId(string strLId, System.DateTime dtFrom, System.DateTime dtTo)
        {
            DataTable DT = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)//Check connection is closed
                {
                    sqlcon.Open();//Open connection
                }
                // Filters one ledger by posting date between the two given times; both bounds are
                // passed as full date-times, so a time part on the upper bound can cut off later
                // postings that day.
                SqlDataAdapter adapt = new SqlDataAdapter("LedgerPostingByLedgerId", sqlcon);
                adapt.SelectCommand.CommandType = CommandType.StoredProcedure;
                //Dynamically add parameter to SqlDataAdapter ie. to stored procedure
                adapt.SelectCommand.Parameters.Add("@accountledgerId", SqlDbType.VarChar).Value = strLId;
                adapt.SelectCommand.Parameters.Add("@from", SqlDbType.DateTime).Value = dtFrom;
                adapt.SelectCommand.Parameters.Add("@to", SqlDbType.DateTime).Value = dtTo;
                adapt.Fill(DT);//Fill DataTable with SqlDataAdapter
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();//Close connection
            }
            return DT;
        }

        //Function for report
        public DataTable LedgerpostingByLedger(string strLId, System.DateTime dtFrom, System.DateTime dtTo)
        {
            DataTable DT = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)//Check connection is closed
                {
                    sqlcon.Open();//Open connection
                }
                // Unlike LedgerPostingByLedgerId, the ledger id argument is never sent, so only
                // the date range filters the rows.
                SqlDataAdapter adapt = new SqlDataAdapter("LedgerpostingByLedger", sqlcon);
                adapt.SelectCommand.CommandType = CommandType.StoredProcedure;
                //Dynamically add parameter to SqlDataAdapter ie. to stored procedure
                adapt.SelectCommand.Parameters.Add("@from", SqlDbType.DateTime).Value = dtFrom;
                adapt.SelectCommand.Parameters.Add("@to", SqlDbType.DateTime).Value = dtTo;
                adapt.Fill(DT);//Fill DataTable with SqlDataAdapter
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();//Close connection
            }
            return DT;
        }

        //Function to Delete Ledger Posting By Serial no
        public void LedgerPostingDeleteBySerialNo(string SerialNo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)//Check connection is closed
                {
                    sqlcon.Open();//Open connection
                }
                //Create a SqlCommand and assign stored procedure to it
                SqlCommand cmd = new SqlCommand("LedgerPostingDeleteBySerialNo", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();//Create a parameter object
                //Dynamically add parameter to cmd ie. to stored procedure
                sqlpara = cmd.Parameters.Add("@serialNo", SqlDbType.VarChar);
                sqlpara.Value = SerialNo;
                cmd.ExecuteNonQuery();//Execute command
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();//Close connection
            }
        }
    }
}
