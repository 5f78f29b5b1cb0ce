/*
 * Reads and writes product rate rows through stored procedures on the sqlcon connection inherited
 * from DBConnection. Every method opens sqlcon only when it is closed, runs one procedure, and
 * closes it in finally, so no call leaves the connection open for the next one. Failures are not
 * passed to the caller: the exception message goes to a message box, and the method returns
 * whatever it had built so far, or 0 for the count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    class ProductRateSP : DBConnection
    {
        /// <summary>
        /// Copies the procedure's result columns by position (0 id, 1 product id, 2 date, 3 to 7
        /// the five rates) into a new ProductRateInfo. If several rows come back, each one
        /// overwrites the last, so the final row wins; with no rows the new, unfilled object is
        /// returned.
        /// </summary>
        public ProductRateInfo ProductRateViewByProductID(string productId)
        {
            ProductRateInfo productrateinfo = new ProductRateInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ProductRateViewByProductID", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar);
                sqlpara.Value = productId;
                // The parameter is typed VarChar with no size set, so SqlClient sizes it from the
                // string passed in.
                SqlDataReader dr = sqlcmd.ExecuteReader();
                while (dr.Read())
                {
                    productrateinfo.ProductRateId = dr[0].ToString();
                    productrateinfo.ProductId = dr[1].ToString();
                    // Each value goes through its text form, so a NULL column becomes an empty
                    // string and the Parse throws; the object then comes back filled only up to
                    // that column. DateTime.Parse and decimal.Parse read that text with the
                    // current culture.
                    productrateinfo.Date = DateTime.Parse(dr[2].ToString());
                    productrateinfo.PurchaseRate = decimal.Parse(dr[3].ToString());
                    productrateinfo.WholeSaleRate = decimal.Parse(dr[4].ToString());
                    productrateinfo.RetailRate = decimal.Parse(dr[5].ToString());
                    productrateinfo.ConsumerRate = decimal.Parse(dr[6].ToString());
                    productrateinfo.Mrp = decimal.Parse(dr[7].ToString());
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
            return productrateinfo;
        }

        /// <summary>
        /// Inserts one rate row with every property sent, including ProductRateId, so the caller
        /// must set the id before the call.
        /// </summary>
        public void ProductRateAdd(ProductRateInfo productrateinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ProductRateAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.Add("@productRateId", SqlDbType.VarChar).Value = productrateinfo.ProductRateId;
                sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar).Value = productrateinfo.ProductId;
                sqlcmd.Parameters.Add("@date", SqlDbType.DateTime).Value = productrateinfo.Date;
                sqlcmd.Parameters.Add("@purchaseRate", SqlDbType.Decimal).Value = productrateinfo.PurchaseRate;
                sqlcmd.Parameters.Add("@wholeSaleRate", SqlDbType.Decimal).Value = productrateinfo.WholeSaleRate;
                sqlcmd.Parameters.Add("@retailRate", SqlDbType.Decimal).Value = productrateinfo.RetailRate;
                sqlcmd.Parameters.Add("@consumerRate", SqlDbType.Decimal).Value = productrateinfo.ConsumerRate;
                sqlcmd.Parameters.Add("@mrp", SqlDbType.Decimal).Value = productrateinfo.Mrp;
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

        /// <summary>
        /// Sends the same eight parameters as ProductRateAdd; the procedure receives the id
        /// together with the new values.
        /// </summary>
        public void ProductRateEdit(ProductRateInfo productrateinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ProductRateEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.Add("@productRateId", SqlDbType.VarChar).Value = productrateinfo.ProductRateId;
                sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar).Value = productrateinfo.ProductId;
                sqlcmd.Parameters.Add("@date", SqlDbType.DateTime).Value = productrateinfo.Date;
                sqlcmd.Parameters.Add("@purchaseRate", SqlDbType.Decimal).Value = productrateinfo.PurchaseRate;
                sqlcmd.Parameters.Add("@wholeSaleRate", SqlDbType.Decimal).Value = productrateinfo.WholeSaleRate;
                sqlcmd.Parameters.Add("@retailRate", SqlDbType.Decimal).Value = productrateinfo.RetailRate;
                sqlcmd.Parameters.Add("@consumerRate", SqlDbType.Decimal).Value = productrateinfo.ConsumerRate;
                sqlcmd.Parameters.Add("@mrp", SqlDbType.Decimal).Value = productrateinfo.Mrp;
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

        public decimal ProductRateCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ProductRateCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // ExecuteScalar gives null when the procedure returns no row and DBNull for a NULL
                // value; both make this line throw, so the caught path leaves count at 0.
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
    }
}
