/*
 * Wraps the sales-return stored procedures in calls that pass typed parameters over the inherited
 * sqlcon connection and hand the results back as a DataTable, a SalesReturnMasterInfo or a
 * decimal. Each method follows the same path: it opens the connection if it is Closed, builds a
 * command or adapter with CommandType.StoredProcedure, runs it, and closes the connection in
 * finally. Errors never reach the caller. They are shown in a message box and the method returns
 * its default result, so callers need no connection setup or call order of their own.
 */
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace RenriTec
{
    /// <summary>
    /// The connection is closed in every finally block, so one it found already open (for example,
    /// opened by the caller) is still left Closed when any method returns.
    /// </summary>
    class SalesReturnMasterSP : DBConnection
    {
        /// <summary>
        /// Sends all five master fields, including the id, which the caller must supply because
        /// nothing here generates it. The method returns void and swallows errors, so a failed
        /// insert looks the same to the caller as a successful one.
        /// </summary>
        public void SalesReturnMasterAdd(SalesReturnMasterInfo salesreturnmasterinfo)
        {
            try
            {

                /*-----------Check connection is open or not-----------*/
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // With CommandType.StoredProcedure, SQL Server binds parameters by name, so each
                // name added below, including the mixed-case @SalesInvoiceNo, must match the
                // procedure's declared parameter names.
                SqlCommand cmd = new SqlCommand("SalesReturnMasterAdd", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter para = new SqlParameter();
                para = cmd.Parameters.Add("@salesReturnMasterId", SqlDbType.VarChar);
                para.Value = salesreturnmasterinfo.SalesReturnMasterId;
                para = cmd.Parameters.Add("@accountLedgerId", SqlDbType.VarChar);
                para.Value = salesreturnmasterinfo.AccountLedgerId;
                para = cmd.Parameters.Add("@date", SqlDbType.DateTime);
                para.Value = salesreturnmasterinfo.Date;
                para = cmd.Parameters.Add("@SalesInvoiceNo", SqlDbType.VarChar);
                para.Value = salesreturnmasterinfo.SalesInvoiceNo;
                para = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                para.Value = salesreturnmasterinfo.Description;
                // The rows-affected count returned here is discarded.
                cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                // Shows the error and lets the method return normally. Any exception from Open,
                // parameter binding or the procedure ends up here.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                /*-----------------Close connection------------*/
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Passes the same five parameters as SalesReturnMasterAdd, with the id alongside the other
        /// fields. How the procedure uses them to pick the row is decided in the database.
        /// </summary>
        public void SalesReturnMasterEdit(SalesReturnMasterInfo salesreturnmasterinfo)
        {
            try
            {

                /*-----------Check connection is open or not-----------*/
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SalesReturnMasterEdit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter para = new SqlParameter();
                para = cmd.Parameters.Add("@salesReturnMasterId", SqlDbType.VarChar);
                para.Value = salesreturnmasterinfo.SalesReturnMasterId;
                para = cmd.Parameters.Add("@accountLedgerId", SqlDbType.VarChar);
                para.Value = salesreturnmasterinfo.AccountLedgerId;
                para = cmd.Parameters.Add("@date", SqlDbType.DateTime);
                para.Value = salesreturnmasterinfo.Date;
                para = cmd.Parameters.Add("@SalesInvoiceNo", SqlDbType.VarChar);
                para.Value = salesreturnmasterinfo.SalesInvoiceNo;
                para = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                para.Value = salesreturnmasterinfo.Description;
                // The rows-affected count is ignored, so an id that matches no row finishes
                // silently, just like a successful update.
                cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                /*-----------------Close connection------------*/
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Returns the table that was created before the try block. If the call fails, the caller
        /// gets back an empty table or whatever Fill had loaded before the error, never null.
        /// </summary>
        public DataTable SalesReturnMasterViewAll()
        {
            /*---------Created table for save value------------*/
            DataTable dt = new DataTable();
            try
            {
                /*-----------Check connection is open or not-----------*/

                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The connection is already open at this point, so Fill leaves it open, and the
                // finally block is what closes it.
                SqlDataAdapter cmd = new SqlDataAdapter("SalesReturnMasterViewAll", sqlcon);
                /*--------Select all data in table----------*/
                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                /*--------Fill value ina data table------*/
                cmd.Fill(dt);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                /*-----------------Close connection------------*/
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Loads the detail rows that belong to one sales-return master, keyed by pMasterId. If no
        /// rows match, or the call fails, the result is an empty table.
        /// </summary>
        public DataTable SalesReturnDetailsViewPrdtByMasterIdForEdit(string pMasterId)
        {
            /*---------Created table for save value------------*/
            DataTable dt = new DataTable();
            try
            {
                /*-----------Check connection is open or not-----------*/

                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter cmd = new SqlDataAdapter("SalesReturnDetailsViewPrdtByMasterIdForEdit", sqlcon);
                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                cmd.SelectCommand.Parameters.Add("@salesReturnMasterId", SqlDbType.VarChar).Value = pMasterId;
                /*--------Fill value ina data table------*/
                cmd.Fill(dt);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                /*-----------------Close connection------------*/
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Both dates are passed to the procedure unchanged, with any time-of-day part included.
        /// Whether each end of the range is inclusive is decided inside the procedure.
        /// </summary>
        public DataTable SalesReturnViewAllForRegister(System.DateTime fromdate, System.DateTime todate)
        {
            /*---------Created table for save value------------*/
            DataTable dt = new DataTable();
            try
            {
                /*-----------Check connection is open or not-----------*/

                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter cmd = new SqlDataAdapter("SalesReturnViewAllForRegister", sqlcon);
                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                cmd.SelectCommand.Parameters.Add("@fromdate", SqlDbType.DateTime).Value = fromdate;
                cmd.SelectCommand.Parameters.Add("@todate", SqlDbType.DateTime).Value = todate;
                /*--------Fill value ina data table------*/
                cmd.Fill(dt);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                /*-----------------Close connection------------*/
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Takes the same two date parameters as SalesReturnViewAllForRegister but calls a separate
        /// procedure, so the rows and columns returned can differ.
        /// </summary>
        public DataTable SalesReturnViewAllBetweenDates(System.DateTime fromdate, System.DateTime todate)
        {
            /*---------Created table for save value------------*/
            DataTable dt = new DataTable();
            try
            {
                /*-----------Check connection is open or not-----------*/

                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter cmd = new SqlDataAdapter("SalesReturnViewAllBetweenDates", sqlcon);
                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                cmd.SelectCommand.Parameters.Add("@fromdate", SqlDbType.DateTime).Value = fromdate;
                cmd.SelectCommand.Parameters.Add("@todate", SqlDbType.DateTime).Value = todate;
                /*--------Fill value ina data table------*/
                cmd.Fill(dt);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                /*-----------------Close connection------------*/
                sqlcon.Close();
            }
            return dt;
        }
        public DataTable SalesReturnViewAllBetweenDatesAndParty(System.DateTime fromdate, System.DateTime todate, string accountLedgerId)
        {
            /*---------Created table for save value------------*/
            DataTable dt = new DataTable();
            try
            {
                /*-----------Check connection is open or not-----------*/

                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter cmd = new SqlDataAdapter("SalesReturnViewAllBetweenDatesAndParty", sqlcon);
                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                cmd.SelectCommand.Parameters.Add("@fromdate", SqlDbType.DateTime).Value = fromdate;
                cmd.SelectCommand.Parameters.Add("@todate", SqlDbType.DateTime).Value = todate;
                cmd.SelectCommand.Parameters.Add("@accountLedgerId", SqlDbType.VarChar).Value = accountLedgerId;
                /*--------Fill value ina data table------*/
                cmd.Fill(dt);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                /*-----------------Close connection------------*/
                sqlcon.Close();
            }
            return dt;
        }
        public DataTable SalesReturnViewAllBetweenDatesAndPartyProduct(System.DateTime fromdate, System.DateTime todate, string accountLedgerId, string product)
        {
            /*---------Created table for save value------------*/
            DataTable dt = new DataTable();
            try
            {
                /*-----------Check connection is open or not-----------*/

                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter cmd = new SqlDataAdapter("SalesReturnViewAllBetweenDatesAndPartyProduct", sqlcon);
                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                cmd.SelectCommand.Parameters.Add("@fromdate", SqlDbType.DateTime).Value = fromdate;
                cmd.SelectCommand.Parameters.Add("@todate", SqlDbType.DateTime).Value = todate;
                cmd.SelectCommand.Parameters.Add("@accountLedgerId", SqlDbType.VarChar).Value = accountLedgerId;
                cmd.SelectCommand.Parameters.Add("@product", SqlDbType.VarChar).Value = product;
                /*--------Fill value ina data table------*/
                cmd.Fill(dt);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                /*-----------------Close connection------------*/
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Takes the same four parameters as SalesReturnViewAllBetweenDatesAndPartyProduct but
        /// calls the procedure whose name is written out below, so both results depend on their own
        /// procedures.
        /// </summary>
        public DataTable SalesReturnVIewBetweenDatesByPartyAndProductMobile(System.DateTime fromdate, System.DateTime todate, string accountLedgerId, string product)
        {
            /*---------Created table for save value------------*/
            DataTable dt = new DataTable();
            try
            {
                /*-----------Check connection is open or not-----------*/

                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter cmd = new SqlDataAdapter("SalesReturnVIewBetweenDatesByPartyAndProductMobile", sqlcon);
                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                cmd.SelectCommand.Parameters.Add("@fromdate", SqlDbType.DateTime).Value = fromdate;
                cmd.SelectCommand.Parameters.Add("@todate", SqlDbType.DateTime).Value = todate;
                cmd.SelectCommand.Parameters.Add("@accountLedgerId", SqlDbType.VarChar).Value = accountLedgerId;
                cmd.SelectCommand.Parameters.Add("@product", SqlDbType.VarChar).Value = product;
                /*--------Fill value ina data table------*/
                cmd.Fill(dt);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                /*-----------------Close connection------------*/
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Filters on the party id alone, with no date range.
        /// </summary>
        public DataTable SalesReturnViewAllProductsByparty(string accountLedgerId)
        {
            /*---------Created table for save value------------*/
            DataTable dt = new DataTable();
            try
            {
                /*-----------Check connection is open or not-----------*/

                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter cmd = new SqlDataAdapter("SalesReturnViewAllProductsByparty", sqlcon);
                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                cmd.SelectCommand.Parameters.Add("@accountLedgerId", SqlDbType.VarChar).Value = accountLedgerId;
                /*--------Fill value ina data table------*/
                cmd.Fill(dt);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                /*-----------------Close connection------------*/
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Returns a new SalesReturnMasterInfo even when the id matches no row. In that case every
        /// property keeps its default value, so the caller cannot tell "not found" apart from a
        /// failed read.
        /// </summary>
        public SalesReturnMasterInfo SalesReturnMasterView(string salesReturnMasterId)
        {
            SalesReturnMasterInfo salesreturnmasterinfo = new SalesReturnMasterInfo();
            try
            {
               
                /*-----------Check connection is open or not-----------*/
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SalesReturnMasterView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                /*------------Get particular value--------*/
                SqlParameter para = new SqlParameter();
                para = cmd.Parameters.Add("@salesReturnMasterId", SqlDbType.VarChar);
                para.Value = salesReturnMasterId;
                // Columns are read by position, not by name, so the procedure's select list must
                // keep this order: 0 id, 1 ledger, 2 invoice number, 3 date, 4 description.
                SqlDataReader reader = cmd.ExecuteReader();
                /*-------Assing it in SqlDataReaser-----------*/
                while (reader.Read())
                {
                    // Each row read overwrites the previous values, so if the procedure returns
                    // more than one row, the last one wins.
                    salesreturnmasterinfo.SalesReturnMasterId = reader[0].ToString();
                    salesreturnmasterinfo.AccountLedgerId = reader[1].ToString();
                    // The date is taken from column 3 and the invoice number from column 2, which
                    // is the reverse of the order the properties are assigned. The value goes
                    // through text and DateTime.Parse under the current culture. A NULL gives an
                    // empty string, Parse throws, and the catch below returns an object whose id
                    // and ledger are already set but whose other fields are default.
                    salesreturnmasterinfo.Date = System.DateTime.Parse(reader[3].ToString());
                    salesreturnmasterinfo.SalesInvoiceNo = reader[2].ToString();
                    salesreturnmasterinfo.Description = reader[4].ToString();
                }
                reader.Close();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                /*-----------------Close connection------------*/
                sqlcon.Close();
            }
            // Returned on every path, including after an error, in whatever state it had been
            // filled to.
            return salesreturnmasterinfo;
        }
        /// <summary>
        /// Sends only the id. The rows-affected count is ignored, so deleting a missing id produces
        /// no message.
        /// </summary>
        public void SalesReturnMasterDelete(string SalesReturnMasterId)
        {
            try
            {
               
                /*-----------Check connection is open or not-----------*/
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SalesReturnMasterDelete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                /*-------Delete particular value-------------*/
                SqlParameter para = new SqlParameter();
                para = cmd.Parameters.Add("@salesReturnMasterId", SqlDbType.VarChar);
                para.Value = SalesReturnMasterId;
                cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                /*-----------------Close connection------------*/
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Returns 0 whenever the call fails, which looks the same as a real count of zero.
        /// </summary>
        public decimal SalesReturnMasterCount()
        {
            /*--------Define a variable for get count----*/
            decimal cnt = 0;
            try
            {
                
                /*-----------Check connection is open or not-----------*/
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SalesReturnMasterCount", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                /*---------------Count all*------------------------*/
                cnt = decimal.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                /*-----------------Close connection------------*/
                sqlcon.Close();
            }
            return cnt;
        }
    }
}
