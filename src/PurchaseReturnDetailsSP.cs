/*
 * Gives data access for purchase return detail lines, each linked to a master record through
 * PurchaseReturnMasterId, by calling stored procedures on the inherited sqlcon connection. Every
 * method opens the connection if it is closed, runs one procedure and closes the connection in
 * finally. The writing methods (add, edit and delete) show any error and then rethrow it. The
 * reading methods (view all, view by master id, view and count) only show the error and return an
 * empty table, a blank info object or 0. Callers of the writing methods must therefore catch
 * exceptions themselves.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;


namespace RenriTec
{
    class PurchaseReturnDetailsSP : DBConnection 
    {
        # region Method

        #region Add Method

        /// <summary>
        /// Any error is shown in a message box and then rethrown, so the caller can tell a failed
        /// insert from a successful one.
        /// </summary>
        public void PurchaseReturnDetailsAdd(PurchaseReturnDetailsInfo purchasereturndetailsinfo) 
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("PurchaseReturnDetailsAdd", sqlcon);

                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();

                // Parameters bind by name, so their order does not matter, but each name must
                // match the procedure's parameter.
                sqlpara = sqlcmd.Parameters.Add("@purchaseReturnDetailsId", SqlDbType.VarChar);
                sqlpara.Value = purchasereturndetailsinfo.PurchaseReturnDetailsId;

                sqlpara = sqlcmd.Parameters.Add("@purchaseReturnMasterId", SqlDbType.VarChar);
                sqlpara.Value = purchasereturndetailsinfo.PurchaseReturnMasterId;

                sqlpara = sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar);
                sqlpara.Value = purchasereturndetailsinfo.ProductId;

                sqlpara = sqlcmd.Parameters.Add("@category", SqlDbType.VarChar);
                sqlpara.Value = purchasereturndetailsinfo.Category;

                // Quantity is sent as Int, and rate and amount as Decimal. Amount is sent as the
                // caller set it, not computed here: for a quantity of 3 at a rate of 12.50, the
                // caller supplies 37.50.
                sqlpara = sqlcmd.Parameters.Add("@quantity", SqlDbType.Int);
                sqlpara.Value = purchasereturndetailsinfo.Quantity;

                // No precision or scale is set on the Decimal parameters, so SqlClient takes them
                // from each value.
                sqlpara = sqlcmd.Parameters.Add("@rate", SqlDbType.Decimal);
                sqlpara.Value = purchasereturndetailsinfo.Rate;

                sqlpara = sqlcmd.Parameters.Add("@amount", SqlDbType.Decimal);
                sqlpara.Value = purchasereturndetailsinfo.Amount;

                sqlpara = sqlcmd.Parameters.Add("@exDescription", SqlDbType.VarChar);
                sqlpara.Value = purchasereturndetailsinfo.ExDescription;
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                // A bare throw keeps the original stack trace. The finally block still runs before
                // the exception leaves, so the connection is closed by the time the caller sees
                // it.
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }
        #endregion Add Method

        #region Edit Method
        /// <summary>
        /// Sends the same eight parameters as PurchaseReturnDetailsAdd, including the details id.
        /// Failures are shown and rethrown the same way.
        /// </summary>
        public void PurchaseReturnDetailsEdit(PurchaseReturnDetailsInfo purchasereturndetailsinfo) 
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // The details id is sent along with the other seven values, and the procedure
                // decides which stored line they update.
                SqlCommand sqlcmd = new SqlCommand("PurchaseReturnDetailsEdit", sqlcon);

                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcmd.Parameters.Add("@purchaseReturnDetailsId", SqlDbType.VarChar);
                sqlpara.Value = purchasereturndetailsinfo.PurchaseReturnDetailsId;

                sqlpara = sqlcmd.Parameters.Add("@purchaseReturnMasterId", SqlDbType.VarChar);
                sqlpara.Value = purchasereturndetailsinfo.PurchaseReturnMasterId;

                sqlpara = sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar);
                sqlpara.Value = purchasereturndetailsinfo.ProductId;

                sqlpara = sqlcmd.Parameters.Add("@category", SqlDbType.VarChar);
                sqlpara.Value = purchasereturndetailsinfo.Category;

                sqlpara = sqlcmd.Parameters.Add("@quantity", SqlDbType.Int);
                sqlpara.Value = purchasereturndetailsinfo.Quantity;

                sqlpara = sqlcmd.Parameters.Add("@rate", SqlDbType.Decimal);
                sqlpara.Value = purchasereturndetailsinfo.Rate;

                sqlpara = sqlcmd.Parameters.Add("@amount", SqlDbType.Decimal);
                sqlpara.Value = purchasereturndetailsinfo.Amount;

                sqlpara = sqlcmd.Parameters.Add("@exDescription", SqlDbType.VarChar);
                sqlpara.Value = purchasereturndetailsinfo.ExDescription;
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                // The error is rethrown after the message, as in the add method, so a failed edit
                // reaches the caller.
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }
        #endregion Edit Method

        #region ViewAll Method

        /// <summary>
        /// Returns every detail line the procedure yields. An error is only shown, and the table
        /// comes back empty, never null.
        /// </summary>
        public DataTable PurchaseReturnDetailsViewAll() 
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("PurchaseReturnDetailsViewAll", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.Fill(dt);
            }
            catch (Exception exp)
            {

                MessageBox.Show(exp.Message);
            }
            finally
            {
                sqlcon.Close();

            }
            return dt;
        }
        #endregion ViewAll Method

        #region ViewAllByMasterId Method


        public DataTable PurchaseReturnDetailsViewByMasterId(string PurchaseMasterId)
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("PurchaseReturnDetailsViewByMasterId", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.Add("@purchaseReturnMasterId", SqlDbType.VarChar).Value = PurchaseMasterId;
                adapter.Fill(dt);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                sqlcon.Close();

            }
            return dt;
        }
        #endregion ViewAllByMasterId Method


        #region View Method
        /// <summary>
        /// Returns a new info object even when no line matches, with Quantity, Rate and Amount left
        /// at 0 and the strings null.
        /// </summary>
        public PurchaseReturnDetailsInfo PurchaseReturnDetailsView(string purchaseReturnDetailsId) 
        {
            PurchaseReturnDetailsInfo purchasereturndetailsinfo = new PurchaseReturnDetailsInfo();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PurchaseReturnDetailsView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcmd.Parameters.Add("@purchaseReturnDetailsId", SqlDbType.VarChar);
                sqlpara.Value = purchaseReturnDetailsId;

                SqlDataReader dr = sqlcmd.ExecuteReader();


                // Columns are read by position 0 to 7, in the same order as the add parameters, so
                // the procedure must return them in that order. If several rows come back, the
                // last one wins.
                while (dr.Read())
                {
                    purchasereturndetailsinfo.PurchaseReturnDetailsId = dr[0].ToString();
                    purchasereturndetailsinfo.PurchaseReturnMasterId = dr[1].ToString();
                    purchasereturndetailsinfo.ProductId = dr[2].ToString();
                    purchasereturndetailsinfo.Category = dr[3].ToString();
                    // Numbers round-trip through text under the same culture: a rate of 12.50
                    // becomes "12.50" and parses back to 12.50m. A NULL in the quantity, rate or
                    // amount column gives an empty string, so Parse throws. The object then keeps
                    // only the fields set before that point.
                    purchasereturndetailsinfo.Quantity = int.Parse(dr[4].ToString());
                    purchasereturndetailsinfo.Rate = decimal.Parse(dr[5].ToString());
                    purchasereturndetailsinfo.Amount = decimal.Parse(dr[6].ToString());
                    purchasereturndetailsinfo.ExDescription = dr[7].ToString();
                }
                dr.Close();
            }
            catch (Exception exp)
            {

                MessageBox.Show(exp.Message);
            }
            finally
            {
                sqlcon.Close();

            }
            return purchasereturndetailsinfo;
        }
        #endregion View Method

        #region Delete Method
        /// <summary>
        /// Deletes one line by its details id. Unlike the reading methods, errors are rethrown. The
        /// affected-row count is ignored, so an unknown id passes silently.
        /// </summary>
        public void PurchaseReturnDetailsDelete(string PurchaseReturnDetailsId) 
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed) 
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("PurchaseReturnDetailsDelete", sqlcon);

                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@purchaseReturnDetailsId", SqlDbType.VarChar);
                sqlpara.Value = PurchaseReturnDetailsId;
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }
        #endregion Delete Method

        #region Count Method
        /// <summary>
        /// Converts the procedure's scalar through ToString and decimal.Parse, so a result of 5
        /// becomes 5m. With no result row, the null scalar makes ToString throw; the error is shown
        /// and 0 is returned.
        /// </summary>
        public decimal PurchaseReturnDetailsCount() 
        {
            decimal count = 0;

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("PurchaseReturnDetailsCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                count = decimal.Parse(sqlcmd.ExecuteScalar().ToString());
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return count;
        }
        #endregion Count Method

        #endregion Method



    }
}
