/*
 * Wraps the stored procedures for purchase detail lines, each tied to a purchase master id and a
 * product, so forms can save, edit, list, look up, delete and count them. Every method opens the
 * inherited sqlcon connection if it is closed, runs one stored procedure with parameters bound by
 * name, and closes the connection in finally. Write methods send twelve PurchaseDetailsOneInfo
 * fields. Single-row reads map result columns 0 to 11 back into the same fields by position, so
 * each procedure's column order must match. List methods return a DataTable filled by
 * SqlDataAdapter, and every error is shown in a MessageBox and swallowed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Inherits sqlcon from DBConnection and keeps no other state.
    /// </summary>
    class PurchaseDetailsOneSP : DBConnection
    {
        //Add Function  
        public void PurchaseDetailsOneAdd(PurchaseDetailsOneInfo purchasedetailsoneinfo)
        {
            // Inserts one detail line through PurchaseDetailsOneAdd. TaxAmount and Total are sent
            // exactly as stored on the object; nothing here derives them from UnitPrice, Quantity,
            // Discount or RateOfTax.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PurchaseDetailsOneAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter pr = new SqlParameter();
                pr = sqlcmd.Parameters.Add("@purchaseDetailsOneId", SqlDbType.VarChar);
                pr.Value = purchasedetailsoneinfo.PurchaseDetailsOneId;
                pr = sqlcmd.Parameters.Add("@purchaseMasterId", SqlDbType.VarChar);
                pr.Value = purchasedetailsoneinfo.PurchaseMasterId;
                pr = sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar);
                pr.Value = purchasedetailsoneinfo.ProductId;
                pr = sqlcmd.Parameters.Add("@category", SqlDbType.VarChar);
                pr.Value = purchasedetailsoneinfo.Category;
                // Decimal parameters are added without a precision or scale, so SqlClient takes
                // these from each value sent.
                pr = sqlcmd.Parameters.Add("@unitPrice", SqlDbType.Decimal);
                pr.Value = purchasedetailsoneinfo.UnitPrice;
                pr = sqlcmd.Parameters.Add("@rateOfTax", SqlDbType.Decimal);
                pr.Value = purchasedetailsoneinfo.RateOfTax;
                // IncludedOrExcluded is passed as free text, and nothing here checks it against a
                // fixed set of values.
                pr = sqlcmd.Parameters.Add("@includedOrExcluded", SqlDbType.VarChar);
                pr.Value = purchasedetailsoneinfo.IncludedOrExcluded;
                // Quantity is the only Int parameter; every other numeric field is sent as
                // Decimal.
                pr = sqlcmd.Parameters.Add("@quantity", SqlDbType.Int);
                pr.Value = purchasedetailsoneinfo.Quantity;
                pr = sqlcmd.Parameters.Add("@discount", SqlDbType.Decimal);
                pr.Value = purchasedetailsoneinfo.Discount;
                pr = sqlcmd.Parameters.Add("@taxAmount", SqlDbType.Decimal);
                pr.Value = purchasedetailsoneinfo.TaxAmount;
                pr = sqlcmd.Parameters.Add("@total", SqlDbType.Decimal);
                pr.Value = purchasedetailsoneinfo.Total;
                pr = sqlcmd.Parameters.Add("@exDescription", SqlDbType.VarChar);
                pr.Value = purchasedetailsoneinfo.ExDescription;
                // The affected-row count is discarded and any error is swallowed by the catch. A
                // caller saving several lines in a row therefore gets no signal when one of them
                // fails.
                sqlcmd.ExecuteNonQuery();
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
        //Edit Function  
        public void PurchaseDetailsOneEdit(PurchaseDetailsOneInfo purchasedetailsoneinfo)
        {
            // Sends the same twelve parameters as the add, in the same order, to
            // PurchaseDetailsOneEdit.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PurchaseDetailsOneEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter pr = new SqlParameter();
                pr = sqlcmd.Parameters.Add("@purchaseDetailsOneId", SqlDbType.VarChar);
                pr.Value = purchasedetailsoneinfo.PurchaseDetailsOneId;
                pr = sqlcmd.Parameters.Add("@purchaseMasterId", SqlDbType.VarChar);
                pr.Value = purchasedetailsoneinfo.PurchaseMasterId;
                pr = sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar);
                pr.Value = purchasedetailsoneinfo.ProductId;
                pr = sqlcmd.Parameters.Add("@category", SqlDbType.VarChar);
                pr.Value = purchasedetailsoneinfo.Category;
                pr = sqlcmd.Parameters.Add("@unitPrice", SqlDbType.Decimal);
                pr.Value = purchasedetailsoneinfo.UnitPrice;
                pr = sqlcmd.Parameters.Add("@rateOfTax", SqlDbType.Decimal);
                pr.Value = purchasedetailsoneinfo.RateOfTax;
                pr = sqlcmd.Parameters.Add("@includedOrExcluded", SqlDbType.VarChar);
                pr.Value = purchasedetailsoneinfo.IncludedOrExcluded;
                pr = sqlcmd.Parameters.Add("@quantity", SqlDbType.Int);
                pr.Value = purchasedetailsoneinfo.Quantity;
                pr = sqlcmd.Parameters.Add("@discount", SqlDbType.Decimal);
                pr.Value = purchasedetailsoneinfo.Discount;
                pr = sqlcmd.Parameters.Add("@taxAmount", SqlDbType.Decimal);
                pr.Value = purchasedetailsoneinfo.TaxAmount;
                pr = sqlcmd.Parameters.Add("@total", SqlDbType.Decimal);
                pr.Value = purchasedetailsoneinfo.Total;
                pr = sqlcmd.Parameters.Add("@exDescription", SqlDbType.VarChar);
                pr.Value = purchasedetailsoneinfo.ExDescription;
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes sqlcon whether the update succeeded or the catch ran.
                sqlcon.Close();
            }
        }
        public DataTable PurchaseDetailsOneViewByPurchaseMaster(string purchaseMasterId)
        {
            // Starts empty, so a failed query still returns a usable table with no rows.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("PurchaseDetailsOneViewByPurchaseMaster", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Parameters.Add returns the new parameter, so its value is set in the same
                // statement. The adapter's select command then carries the value into Fill.
                sqlda.SelectCommand.Parameters.Add("@purchaseMasterId", SqlDbType.VarChar).Value = purchaseMasterId;
                // sqlcon is already open, so Fill leaves it open after reading and the finally
                // closes it.
                sqlda.Fill(dt);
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
        public DataTable PurchaseDetailsSoldProduct(string purchaseMasterId)
        {
            // Same shape as the master-id view, but runs PurchaseDetailsSoldProduct. The table's
            // columns are whatever that procedure selects.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("PurchaseDetailsSoldProduct", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.SelectCommand.Parameters.Add("@purchaseMasterId", SqlDbType.VarChar).Value = purchaseMasterId;
                sqlda.Fill(dt);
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
        //View All Function   
        public DataTable PurchaseDetailsOneViewAll()
        {
            // Unfiltered list of every row that PurchaseDetailsOneViewAll returns.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("PurchaseDetailsOneViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.Fill(dt);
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
        //View Function  
        public PurchaseDetailsOneInfo PurchaseDetailsOneView(String purchaseDetailsOneId)
        {
            // Returned even when nothing matches, carrying the default values of
            // PurchaseDetailsOneInfo.
            PurchaseDetailsOneInfo purchasedetailsoneinfo = new PurchaseDetailsOneInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PurchaseDetailsOneView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter pr = new SqlParameter();
                pr = sqlcmd.Parameters.Add("@purchaseDetailsOneId", SqlDbType.VarChar);
                pr.Value = purchaseDetailsOneId;
                SqlDataReader dr = sqlcmd.ExecuteReader();
                // Each row overwrites the same object, so several matches leave the last one in
                // place; no match skips the loop.
                while (dr.Read())
                {
                    purchasedetailsoneinfo.PurchaseDetailsOneId = dr[0].ToString();
                    purchasedetailsoneinfo.PurchaseMasterId = dr[1].ToString();
                    purchasedetailsoneinfo.ProductId = dr[2].ToString();
                    purchasedetailsoneinfo.Category = dr[3].ToString();
                    // Numeric columns round-trip through text: a decimal 12.50 gives "12.50",
                    // which parses back to 12.50m under the same current culture. A NULL column
                    // makes the parse throw; the catch shows the error and the earlier fields keep
                    // their values.
                    purchasedetailsoneinfo.UnitPrice = decimal.Parse(dr[4].ToString());
                    purchasedetailsoneinfo.RateOfTax = decimal.Parse(dr[5].ToString());
                    purchasedetailsoneinfo.IncludedOrExcluded = dr[6].ToString();
                    purchasedetailsoneinfo.Quantity = int.Parse(dr[7].ToString());
                    purchasedetailsoneinfo.Discount = decimal.Parse(dr[8].ToString());
                    purchasedetailsoneinfo.TaxAmount = decimal.Parse(dr[9].ToString());
                    purchasedetailsoneinfo.Total = decimal.Parse(dr[10].ToString());
                    purchasedetailsoneinfo.ExDescription = dr[11].ToString();
                }
                // If a parse throws before this line, the reader stays open until sqlcon.Close in
                // finally ends it along with the connection.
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
            return purchasedetailsoneinfo;
        }
        public PurchaseDetailsOneInfo PurchaseDetailsOneViewByMasterIdAndPrdt(String purchaseMasterId, String productId)
        {
            // Finds a line by master id plus product id rather than by its own id, and fills the
            // same twelve fields from the same column positions.
            PurchaseDetailsOneInfo purchasedetailsoneinfo = new PurchaseDetailsOneInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PurchaseDetailsOneViewByMasterIdAndPrdt", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter pr = new SqlParameter();
                // Both keys are bound by name, so the order in which they are added does not
                // matter to the procedure.
                pr = sqlcmd.Parameters.Add("@purchaseMasterId", SqlDbType.VarChar);
                pr.Value = purchaseMasterId;
                pr = sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar);
                pr.Value = productId;
                SqlDataReader dr = sqlcmd.ExecuteReader();
                // With several lines for the same master and product, the last row read is the one
                // returned.
                while (dr.Read())
                {
                    purchasedetailsoneinfo.PurchaseDetailsOneId = dr[0].ToString();
                    purchasedetailsoneinfo.PurchaseMasterId = dr[1].ToString();
                    purchasedetailsoneinfo.ProductId = dr[2].ToString();
                    purchasedetailsoneinfo.Category = dr[3].ToString();
                    purchasedetailsoneinfo.UnitPrice = decimal.Parse(dr[4].ToString());
                    purchasedetailsoneinfo.RateOfTax = decimal.Parse(dr[5].ToString());
                    purchasedetailsoneinfo.IncludedOrExcluded = dr[6].ToString();
                    purchasedetailsoneinfo.Quantity = int.Parse(dr[7].ToString());
                    purchasedetailsoneinfo.Discount = decimal.Parse(dr[8].ToString());
                    purchasedetailsoneinfo.TaxAmount = decimal.Parse(dr[9].ToString());
                    purchasedetailsoneinfo.Total = decimal.Parse(dr[10].ToString());
                    purchasedetailsoneinfo.ExDescription = dr[11].ToString();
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
            return purchasedetailsoneinfo;
        }
        // Delete Function  
        public void PurchaseDetailsOneDelete(String PurchaseDetailsOneId)
        {
            // Deletes by the line's own id only. The affected-row count is ignored, so an id that
            // matches nothing is not reported.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PurchaseDetailsOneDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter pr = new SqlParameter();
                pr = sqlcmd.Parameters.Add("@purchaseDetailsOneId", SqlDbType.VarChar);
                pr.Value = PurchaseDetailsOneId;
                sqlcmd.ExecuteNonQuery();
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
        public decimal PurchaseDetailsOneCount()
        {
            // Stays 0 when the query fails.
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PurchaseDetailsOneCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // The first value comes back through text: 40 becomes "40" and then 40m. A
                // procedure that returns no rows yields null, the ToString call throws, and the
                // catch leaves count at 0.
                count = decimal.Parse(sqlcmd.ExecuteScalar().ToString());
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
        public DataTable PurchaseReturnViewProdctByVenderAndInvice(string invoiceID, string VendorId)
        {
            // Filters by two keys: invoiceID is bound to @purchaseSerialNo and VendorId to
            // @accountLedgerId. Both arguments are strings, so swapping them compiles and simply
            // matches different rows.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("PurchaseReturnViewProdctByVenderAndInvice", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.SelectCommand.Parameters.Add("@purchaseSerialNo", SqlDbType.VarChar).Value = invoiceID;
                sqlda.SelectCommand.Parameters.Add("@accountLedgerId", SqlDbType.VarChar).Value = VendorId;
                // Fill reads into dt over the connection already opened above and leaves it open
                // for the finally to close.
                sqlda.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes sqlcon on every path, so the next call starts from a closed connection
                // and reopens it.
                sqlcon.Close();
            }
            return dt;
        }
    }
}
