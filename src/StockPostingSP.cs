/*
 * Wraps the stored procedures behind stock postings: it inserts, edits and deletes postings, reads
 * them back as tables or as one StockPostingInfo, totals inward quantities, and builds
 * stock-and-sales reports over a date range filtered by group, brand-or-sp id or product. Each
 * method creates its own command or adapter on the sqlcon inherited from DBConnection, binds its
 * arguments as named parameters and runs one procedure. That connection is the only state the
 * methods share. Because each method opens it when closed and closes it when done, they need no
 * calling order and can be called in any sequence.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

namespace RenriTec
{
    /// <summary>
    /// Every method opens the shared sqlcon only if it is closed and always closes it in finally. A
    /// connection opened by a caller is therefore closed when the method returns. Errors other
    /// than those of StockPostingAdd and the three deletes never reach the caller: each is shown in
    /// a message box and swallowed. A caller gets an empty table, 0, or a default object and cannot
    /// tell failure from no data.
    /// </summary>
    class StockPostingSP : DBConnection
    {
        /// <summary>
        /// Inserts one stock posting. The parameter names and order must match the StockPostingAdd
        /// procedure. On failure nothing is inserted; the error is shown in a message box and then
        /// passed on to the caller.
        /// </summary>
        public void StockPostingAdd(StockPostingInfo stockpostinginfo)
        {
            try
            {
                // Open is called only for the Closed state, so an already open connection is
                // reused as it is.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The command text is a procedure name; CommandType.StoredProcedure below is what
                // makes SqlClient call it instead of running the text as a SQL batch.
                SqlCommand sqlcmd = new SqlCommand("StockPostingAdd",sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                // Each Add returns the new parameter, so param is reassigned to it before its
                // Value is set; the eight names must match the procedure's declared parameters.
                param = sqlcmd.Parameters.Add("@serialNo",SqlDbType.VarChar);
                param.Value = stockpostinginfo.SerialNo;
                param = sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar);
                param.Value = stockpostinginfo.ProductId;
                param = sqlcmd.Parameters.Add("@voucherNo", SqlDbType.VarChar);
                param.Value = stockpostinginfo.VoucherNo;
                // Date goes as SqlDbType.DateTime, so the value must fall within the SQL Server
                // datetime range or the call fails.
                param = sqlcmd.Parameters.Add("@date", SqlDbType.DateTime);
                param.Value = stockpostinginfo.Date;
                param = sqlcmd.Parameters.Add("@voucherType", SqlDbType.VarChar);
                param.Value = stockpostinginfo.VoucherType;
                param = sqlcmd.Parameters.Add("@inwardQuantity", SqlDbType.Int  );
                param.Value = stockpostinginfo.InwardQuantity ;
                param = sqlcmd.Parameters.Add("@outwardQuantity", SqlDbType.Int  );
                param.Value = stockpostinginfo.OutwardQuantity;
                param = sqlcmd.Parameters.Add("@rate", SqlDbType.Decimal);
                param.Value = stockpostinginfo.Rate;
                // The affected-row count is ignored, so a procedure that inserts nothing still
                // returns normally here.
                sqlcmd.ExecuteNonQuery();
            }
            catch(Exception EX)
            {
                MessageBox.Show(EX.Message);
                // A bare throw rethrows the same exception with its original stack; the finally
                // block still runs before it reaches the caller.
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Sends the same eight values under the same names as StockPostingAdd; which row is
        /// changed is decided by the procedure. Unlike Add, an error is shown and not rethrown, so
        /// the caller cannot tell a failed edit from a successful one.
        /// </summary>
        public void StockPostingEdit(StockPostingInfo stockpostinginfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("StockPostingEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlcmd.Parameters.Add("@serialNo", SqlDbType.VarChar);
                param.Value = stockpostinginfo.SerialNo;
                param = sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar);
                param.Value = stockpostinginfo.ProductId;
                param = sqlcmd.Parameters.Add("@voucherNo", SqlDbType.VarChar);
                param.Value = stockpostinginfo.VoucherNo;
                param = sqlcmd.Parameters.Add("@date", SqlDbType.DateTime);
                param.Value = stockpostinginfo.Date;
                param = sqlcmd.Parameters.Add("@voucherType", SqlDbType.VarChar);
                param.Value = stockpostinginfo.VoucherType;
                param = sqlcmd.Parameters.Add("@inwardQuantity", SqlDbType.Int);
                param.Value = stockpostinginfo.InwardQuantity;
                param = sqlcmd.Parameters.Add("@outwardQuantity", SqlDbType.Int);
                param.Value = stockpostinginfo.OutwardQuantity;
                param = sqlcmd.Parameters.Add("@rate", SqlDbType.Decimal);
                param.Value = stockpostinginfo.Rate;
                // As in Add, the affected-row count is not read, so an edit that matches no row
                // looks the same as one that does.
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Returns every row the procedure yields, with the columns the procedure chooses; on error
        /// the table is empty and has no columns.
        /// </summary>
        public DataTable StockPostingViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqladap = new SqlDataAdapter("StockPostingViewAll", sqlcon);
                sqladap.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill opens and closes a closed connection by itself, but here the connection is
                // already open, so closing is left to the finally block.
                sqladap.Fill(dt);
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Returns the procedure's rows for one product id, or an empty table if the call fails.
        /// </summary>
        public DataTable StockPostingInmwdOutward(string pProductId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqladap = new SqlDataAdapter("StockPostingInmwdOutward", sqlcon);
                sqladap.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Parameters.Add returns the parameter, so Value is set on it in the same
                // statement.
                sqladap.SelectCommand.Parameters.Add("@productId", SqlDbType.VarChar).Value = pProductId;
                sqladap.Fill(dt);
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Reduces the procedure's result to one int taken from the first column of the first row;
        /// 0 means no row, a null total or a failure.
        /// </summary>
        public int StockPostingTotalInward(string pProductId)
        {
            DataTable dt = new DataTable();
            int i=0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqladap = new SqlDataAdapter("StockPostingTotalInward", sqlcon);
                sqladap.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqladap.SelectCommand.Parameters.Add("@productId", SqlDbType.VarChar).Value = pProductId;
                sqladap.Fill(dt);
                // With no rows returned, i keeps its starting value of 0.
                if(dt.Rows.Count >0)
                {
                    // The cell goes through its string form, e.g. 40 becomes "40" and then 40; a
                    // DBNull cell gives "", int.Parse throws FormatException, the message box
                    // shows it and 0 is returned.
                    i = int.Parse(dt.Rows[0][0].ToString());
                }
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return i;
        }

        /// <summary>
        /// Returns one int from the procedure for a product id and a voucher number, with 0 when
        /// the result is DBNull or any step fails.
        /// </summary>
        public int StockPostingInmwdByPrdButNotVouhr(string pPrdId,string pVouchrId)
        {
            int i = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("StockPostingInmwdByPrdButNotVouhr", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar);
                param.Value = pPrdId;
                param = sqlcmd.Parameters.Add("@voucherNo", SqlDbType.VarChar);
                param.Value = pVouchrId;
               // The procedure is run once here only to test its first column for DBNull; the
               // value used below comes from a second run.
               if(sqlcmd.ExecuteScalar() != DBNull.Value)
               {
                   // If the procedure returns no row, ExecuteScalar gives null, which passes the
                   // DBNull test, and ToString then throws; the error is shown and 0 is returned.
                   i = int.Parse(sqlcmd.ExecuteScalar().ToString());
               }
               sqlcmd.ExecuteNonQuery();
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            // i stays 0 whenever the scalar was DBNull or an exception was caught.
            return i;
        }
        
        /// <summary>
        /// Returns the rows the procedure gives for one voucher number and voucher type; both
        /// values are passed as VarChar.
        /// </summary>
        public DataTable StockPostingViewAllByVoucherAndType(string voucherNo,string voucherType)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqladap = new SqlDataAdapter("StockPostingViewAllByVoucherAndType", sqlcon);
                sqladap.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqladap.SelectCommand.Parameters.Add("@voucherNo",SqlDbType.VarChar).Value = voucherNo;
                sqladap.SelectCommand.Parameters.Add("@voucherType", SqlDbType.VarChar).Value = voucherType;
                sqladap.Fill(dt);
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Passes a product id and a date to the procedure and returns its result as a table, not
        /// as a number; how the date limits the rows is set by the procedure.
        /// </summary>
        public DataTable StockPostingTotalQtyByProductAndUpDate(string pPrdID,DateTime pDate)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqladap = new SqlDataAdapter("StockPostingTotalQtyByProductAndUpDate", sqlcon);
                sqladap.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqladap.SelectCommand.Parameters.Add("@productId", SqlDbType.VarChar).Value = pPrdID;
                sqladap.SelectCommand.Parameters.Add("@date", SqlDbType.DateTime).Value = pDate;
                sqladap.Fill(dt);
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Fills a StockPostingInfo from the row the procedure returns for one serial number; with
        /// no row the caller gets a default-constructed object.
        /// </summary>
        public StockPostingInfo StockPostingView(string serialNo)
        {
            StockPostingInfo stockpostinginfo = new StockPostingInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("StockPostingView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlcmd.Parameters.Add("@serialNo", SqlDbType.VarChar);
                param.Value = serialNo;
                SqlDataReader dr = sqlcmd.ExecuteReader();
                // Each row overwrites the same object, so if several rows come back only the last
                // one's values are kept.
                while (dr.Read())
                {
                    // Columns are read by position 0 to 7, so the procedure's column order must
                    // match these assignments.
                    stockpostinginfo.SerialNo = dr[0].ToString();
                    stockpostinginfo.ProductId = dr[1].ToString();
                    stockpostinginfo.VoucherNo = dr[2].ToString();
                    // The date goes through ToString and DateTime.Parse, both using the current
                    // culture, so the round trip depends on one culture for both steps.
                    stockpostinginfo.Date = DateTime.Parse(dr[3].ToString());
                    stockpostinginfo.VoucherType = dr[4].ToString();
                    // A DBNull quantity becomes "" and int.Parse throws, leaving the object partly
                    // filled with the fields assigned before it; that object is still returned.
                    stockpostinginfo.InwardQuantity = int.Parse(dr[5].ToString());
                    stockpostinginfo.OutwardQuantity  = int.Parse(dr[6].ToString());
                    stockpostinginfo.Rate  = decimal.Parse(dr[7].ToString());
                }
                // The reader is closed only on success; on an exception the connection is closed
                // in finally without closing the reader first.
                dr.Close();
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return stockpostinginfo;
        }

        /// <summary>
        /// Deletes by product id, voucher number and voucher type together; errors are shown and
        /// rethrown so the caller can stop on a failed delete.
        /// </summary>
        public void StockPostingDeletebyPdtVchrType(string ProductId,string VoucherNo,string voucherType)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("StockPostingDeletebyPdtVchrType",sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                // These parameter names must match this procedure's declared parameters.
                param = sqlcmd.Parameters.Add("@ProductId", SqlDbType.VarChar);
                param.Value = ProductId ;
                param = sqlcmd.Parameters.Add("@VoucherNo", SqlDbType.VarChar);
                param.Value = VoucherNo ;
                param = sqlcmd.Parameters.Add("@voucherType", SqlDbType.VarChar);
                param.Value = voucherType ;
                sqlcmd.ExecuteNonQuery();            
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message);
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Deletes by voucher number and voucher type with no product filter, so it removes the
        /// postings of every product that match the two values.
        /// </summary>
        public void StockPostingDeletebyVchrAndVchrType(string VoucherNo, string voucherType)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("StockPostingDeletebyVchrAndVchrType", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlcmd.Parameters.Add("@VoucherNo", SqlDbType.VarChar);
                param.Value = VoucherNo;
                param = sqlcmd.Parameters.Add("@voucherType", SqlDbType.VarChar);
                param.Value = voucherType;
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message);
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Deletes by serial number only; errors are shown and then rethrown, as in the other
        /// deletes.
        /// </summary>
        public void StockPostingDelete(string SerialNo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("StockPostingDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqlcmd.Parameters.Add("@serialNo", SqlDbType.VarChar);
                param.Value = SerialNo;
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message);
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Returns the procedure's single scalar as a decimal; 0 means either a zero result or a
        /// failure.
        /// </summary>
        public decimal StockPostingCount()
        {
            decimal rowCount =0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("StockPostingCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // The scalar goes through its string form, e.g. 17 becomes "17" and then 17m; a
                // null or DBNull scalar makes this line throw, so rowCount stays 0.
                rowCount = decimal.Parse (sqlcmd.ExecuteScalar().ToString());              
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return rowCount;
        }

        /// <summary>
        /// Returns the report rows for a date range; both dates are sent as DateTime, and whether
        /// the end date is inclusive is decided by the procedure.
        /// </summary>
        public DataTable StockAndSalesReportAll(DateTime dtStrartDate, DateTime dtEndDate)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqladtp = new SqlDataAdapter("StockAndSalesReportAll", sqlcon);
                sqladtp.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                // The report procedures in this class are called with "@SartDate" and "@EndDate",
                // so these names must match what each procedure declares.
                param = sqladtp.SelectCommand.Parameters.Add("@SartDate", SqlDbType.DateTime);
                param.Value =dtStrartDate;
                param = sqladtp.SelectCommand.Parameters.Add("@EndDate", SqlDbType.DateTime);
                param.Value = dtEndDate;
                sqladtp.Fill(dt);
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Takes the same two dates and parameter names as StockAndSalesReportAll but calls a
        /// different procedure, whose own columns are returned.
        /// </summary>
        public DataTable StockAndSalesReportAllWithValue(DateTime dtStrartDate, DateTime dtEndDate)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqladtp = new SqlDataAdapter("StockAndSalesReportAllWithValue", sqlcon);
                sqladtp.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqladtp.SelectCommand.Parameters.Add("@SartDate", SqlDbType.DateTime);
                param.Value = dtStrartDate;
                param = sqladtp.SelectCommand.Parameters.Add("@EndDate", SqlDbType.DateTime);
                param.Value = dtEndDate;
                sqladtp.Fill(dt);
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        public DataTable StockAndSalesReportByGroupId(DateTime dtStrartDate, DateTime dtEndDate,string strGId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqladtp = new SqlDataAdapter("StockAndSalesReportByGroupId", sqlcon);
                sqladtp.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqladtp.SelectCommand.Parameters.Add("@SartDate", SqlDbType.DateTime);
                param.Value = dtStrartDate;
                param = sqladtp.SelectCommand.Parameters.Add("@EndDate", SqlDbType.DateTime);
                param.Value = dtEndDate;
                param = sqladtp.SelectCommand.Parameters.Add("@productGroupId", SqlDbType.VarChar);
                param.Value = strGId;
                sqladtp.Fill(dt);
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Same parameters as StockAndSalesReportByGroupId sent to the value-reporting procedure;
        /// the table on failure is empty.
        /// </summary>
        public DataTable StockAndSalesReportByGroupIdWithValue(DateTime dtStrartDate, DateTime dtEndDate, string strGId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqladtp = new SqlDataAdapter("StockAndSalesReportByGroupIdWithValue", sqlcon);
                sqladtp.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqladtp.SelectCommand.Parameters.Add("@SartDate", SqlDbType.DateTime);
                param.Value = dtStrartDate;
                param = sqladtp.SelectCommand.Parameters.Add("@EndDate", SqlDbType.DateTime);
                param.Value = dtEndDate;
                param = sqladtp.SelectCommand.Parameters.Add("@productGroupId", SqlDbType.VarChar);
                param.Value = strGId;
                sqladtp.Fill(dt);
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        public DataTable StockAndSalesReportByGroupIdAndBrandOrSpWithValue(DateTime dtStrartDate, DateTime dtEndDate, string strGId, string strBOrSPId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqladtp = new SqlDataAdapter("StockAndSalesReportByGroupIdAndBrandOrSpWithValue", sqlcon);
                sqladtp.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqladtp.SelectCommand.Parameters.Add("@SartDate", SqlDbType.DateTime);
                param.Value = dtStrartDate;
                param = sqladtp.SelectCommand.Parameters.Add("@EndDate", SqlDbType.DateTime);
                param.Value = dtEndDate;
                param = sqladtp.SelectCommand.Parameters.Add("@productGroupId", SqlDbType.VarChar);
                param.Value = strGId;
                param = sqladtp.SelectCommand.Parameters.Add("@brandOrSpId", SqlDbType.VarChar);
                param.Value = strBOrSPId;
                sqladtp.Fill(dt);
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        public DataTable StockAndSalesReportByProductIdWithValue(DateTime dtStrartDate, DateTime dtEndDate, string strPrdId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqladtp = new SqlDataAdapter("StockAndSalesReportByProductIdWithValue", sqlcon);
                sqladtp.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = sqladtp.SelectCommand.Parameters.Add("@SartDate", SqlDbType.DateTime);
                param.Value = dtStrartDate;
                param = sqladtp.SelectCommand.Parameters.Add("@EndDate", SqlDbType.DateTime);
                param.Value = dtEndDate;
                param = sqladtp.SelectCommand.Parameters.Add("@productId", SqlDbType.VarChar);
                param.Value = strPrdId;
                sqladtp.Fill(dt);
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            // The caller receives the same empty DataTable whether the query found no rows or an
            // exception was caught.
            return dt;
        }
    }
}
