/*
 * Wraps the stored procedures for coupon purchase detail lines, each method running one procedure
 * over the shared static DBConnection.sqlcon. Each method opens the connection only when it is
 * Closed and closes it in finally, so no method leaves it open. Lines go in and out as
 * CouponPurchaseDetailsInfo objects, whose rate and amount are decimals and whose quantity, free
 * and claim are integers, or as DataTables. Exceptions are shown in a message box and swallowed,
 * so a failure shows up to the caller only as a default return value: an empty table, a partly
 * filled info object or an empty count string.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Uses the static connection from DBConnection, not an instance member, like the other detail
    /// wrappers.
    /// </summary>
    class CouponPurchaseDetailsSP : DBConnection
    {
        /// <summary>
        /// Inserts one line, sending the ids and product as text, rate and amount as decimals, and
        /// quantity, free and claim as integers.
        /// </summary>
        public void CouponPurchaseDetailsAdd(CouponPurchaseDetailsInfo couponpurchasedetailsinfo)
        {
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("CouponPurchaseDetailsAdd", DBConnection.sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = cmd.Parameters.Add("@couponPurchaseDetailsId", SqlDbType.VarChar);
                sqlparam.Value = couponpurchasedetailsinfo.CouponPurchaseDetailsId;
                sqlparam = cmd.Parameters.Add("@couponPurchaseMasterId", SqlDbType.VarChar);
                sqlparam.Value = couponpurchasedetailsinfo.CouponPurchaseMasterId;
                sqlparam = cmd.Parameters.Add("@productId", SqlDbType.VarChar);
                sqlparam.Value = couponpurchasedetailsinfo.ProductId;
                // The decimal parameter is given no precision or scale here, so these are taken
                // from the supplied value.
                sqlparam = cmd.Parameters.Add("@rate", SqlDbType.Decimal);
                sqlparam.Value = couponpurchasedetailsinfo.Rate;
                sqlparam = cmd.Parameters.Add("@quantity", SqlDbType.Int);
                sqlparam.Value = couponpurchasedetailsinfo.Quantity;
                sqlparam = cmd.Parameters.Add("@free", SqlDbType.Int);
                sqlparam.Value = couponpurchasedetailsinfo.Free;
                sqlparam = cmd.Parameters.Add("@claim", SqlDbType.Int);
                sqlparam.Value = couponpurchasedetailsinfo.Claim;
                sqlparam = cmd.Parameters.Add("@amount", SqlDbType.Decimal);
                // The amount is sent as supplied; nothing here checks it against rate and
                // quantity.
                sqlparam.Value = couponpurchasedetailsinfo.Amount;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
        }

        /// <summary>
        /// Sends the same eight parameters as the add method, the id included, to the edit
        /// procedure.
        /// </summary>
        public void CouponPurchaseDetailsEdit(CouponPurchaseDetailsInfo couponpurchasedetailsinfo)
        {
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("CouponPurchaseDetailsEdit", DBConnection.sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = cmd.Parameters.Add("@couponPurchaseDetailsId", SqlDbType.VarChar);
                sqlparam.Value = couponpurchasedetailsinfo.CouponPurchaseDetailsId;
                sqlparam = cmd.Parameters.Add("@couponPurchaseMasterId", SqlDbType.VarChar);
                sqlparam.Value = couponpurchasedetailsinfo.CouponPurchaseMasterId;
                sqlparam = cmd.Parameters.Add("@productId", SqlDbType.VarChar);
                sqlparam.Value = couponpurchasedetailsinfo.ProductId;
                sqlparam = cmd.Parameters.Add("@rate", SqlDbType.Decimal);
                sqlparam.Value = couponpurchasedetailsinfo.Rate;
                sqlparam = cmd.Parameters.Add("@quantity", SqlDbType.Int);
                sqlparam.Value = couponpurchasedetailsinfo.Quantity;
                sqlparam = cmd.Parameters.Add("@free", SqlDbType.Int);
                sqlparam.Value = couponpurchasedetailsinfo.Free;
                sqlparam = cmd.Parameters.Add("@claim", SqlDbType.Int);
                sqlparam.Value = couponpurchasedetailsinfo.Claim;
                sqlparam = cmd.Parameters.Add("@amount", SqlDbType.Decimal);
                sqlparam.Value = couponpurchasedetailsinfo.Amount;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
        }

        /// <summary>
        /// Returns every line from the procedure; on failure the table is empty, with no columns.
        /// </summary>
        public DataTable CouponPurchaseDetailsViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("CouponPurchaseDetailsViewAll", DBConnection.sqlcon );
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Looks up one line by id and reads columns 0 to 7 by position, so the procedure's column
        /// order must match these assignments.
        /// </summary>
        public CouponPurchaseDetailsInfo CouponPurchaseDetailsView(string couponPurchaseDetailsId)
        {
            CouponPurchaseDetailsInfo couponpurchasedetailsinfo = new CouponPurchaseDetailsInfo();
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("CouponPurchaseDetailsView", DBConnection.sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = cmd.Parameters.Add("@couponPurchaseDetailsId", SqlDbType.VarChar);
                sqlparam.Value = couponPurchaseDetailsId;
                SqlDataReader dr = cmd.ExecuteReader();
                // When several rows match, the last one's values remain; when none match, the
                // object keeps its defaults.
                while (dr.Read())
                {
                    couponpurchasedetailsinfo.CouponPurchaseDetailsId = dr[0].ToString();
                    couponpurchasedetailsinfo.CouponPurchaseMasterId = dr[1].ToString();
                    couponpurchasedetailsinfo.ProductId = dr[2].ToString();
                    // Numeric columns are parsed from their text: a rate of 12.50 becomes "12.50"
                    // and then 12.50m. A NULL column becomes "", Parse throws, and the catch shows
                    // the message, so the object returns with only the fields set before that
                    // column.
                    couponpurchasedetailsinfo.Rate = Decimal.Parse(dr[3].ToString());
                    couponpurchasedetailsinfo.Quantity = Int32.Parse(dr[4].ToString());
                    couponpurchasedetailsinfo.Free = Int32.Parse(dr[5].ToString());
                    couponpurchasedetailsinfo.Claim = Int32.Parse(dr[6].ToString());
                    couponpurchasedetailsinfo.Amount = Decimal.Parse(dr[7].ToString());
                }
                // Reached only when every row parsed; on an exception the reader is not closed
                // here and the finally block closes the connection.
                dr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            return couponpurchasedetailsinfo;
        }

        /// <summary>
        /// Deletes one line by its detail id alone.
        /// </summary>
        public void CouponPurchaseDetailsDelete(string CouponPurchaseDetailsId)
        {
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("CouponPurchaseDetailsDelete", DBConnection.sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = cmd.Parameters.Add("@couponPurchaseDetailsId", SqlDbType.VarChar);
                sqlparam.Value = CouponPurchaseDetailsId;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
        }

        /// <summary>
        /// Unlike the battery count, returns the scalar as text, and "" when the call fails.
        /// </summary>
        public string CouponPurchaseDetailsCount()
        {
            string count = "";
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("CouponPurchaseDetailsCount", DBConnection.sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                // A null scalar makes ToString throw, so count stays "".
                count = cmd.ExecuteScalar().ToString();             
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            return count;
        }

        /// <summary>
        /// Returns the lines for one purchase master id, building the command first so it carries
        /// its parameter.
        /// </summary>
        public DataTable CouponPurchaseDetailsViewbymasterId(string Pmasterid)
        {
            DataTable dt = new DataTable();
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("CouponPurchaseDetailsViewbymasterId",DBConnection.sqlcon);
                cmd.CommandType = CommandType.StoredProcedure; 
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = cmd.Parameters.Add("@couponPurchaseMasterId", SqlDbType.VarChar);
                sqlparam.Value = Pmasterid;
                // The adapter uses cmd as its select command; the connection is already open, so
                // Fill leaves it open for the finally block to close.
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                DBConnection.sqlcon.Close();
            }
            return dt;
        }
    }
}
