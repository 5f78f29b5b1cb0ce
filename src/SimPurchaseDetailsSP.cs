/*
 * Writes, reads and removes the product lines of a SIM purchase through stored procedures on the
 * sqlcon connection from DBConnection, keyed by the purchase id. Each method opens the connection
 * only when it is closed and closes it in finally. Every failure is shown in a MessageBox instead
 * of being thrown. A delete followed by adds runs as separate calls with no transaction joining
 * them, and each call reports its own error and then returns normally.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// The lines of a SIM purchase. An edit replaces the lines: delete by purchase, then add.
    /// </summary>
    class SimPurchaseDetailsSP : DBConnection
    {
        /// <summary>
        /// Sends eight values: Quantity and Free as Int, Rate and Amount as Decimal, and the ids
        /// and description as VarChar. Amount is stored as given and is not computed here from Rate
        /// and Quantity. For example, rate 25 and quantity 4 give an amount of 100 only if the
        /// caller sets it so.
        /// </summary>
        public void SimPurchaseDetailsAdd(SimPurchaseDetailsInfo simpurchasedetailsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("SimPurchaseDetailsAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@simPurchaseDetailsId", SqlDbType.VarChar);
                sqlpara.Value = simpurchasedetailsinfo.SimPurchaseDetailsId;
                sqlpara = sqlcmd.Parameters.Add("@simPurchaseId", SqlDbType.VarChar);
                sqlpara.Value = simpurchasedetailsinfo.SimPurchaseId;
                sqlpara = sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar);
                sqlpara.Value = simpurchasedetailsinfo.ProductId;
                sqlpara = sqlcmd.Parameters.Add("@rate", SqlDbType.Decimal);
                sqlpara.Value = simpurchasedetailsinfo.Rate;
                sqlpara = sqlcmd.Parameters.Add("@quantity", SqlDbType.Int);
                sqlpara.Value = simpurchasedetailsinfo.Quantity;
                sqlpara = sqlcmd.Parameters.Add("@free", SqlDbType.Int);
                sqlpara.Value = simpurchasedetailsinfo.Free;
                sqlpara = sqlcmd.Parameters.Add("@amount", SqlDbType.Decimal);
                sqlpara.Value = simpurchasedetailsinfo.Amount;
                sqlpara = sqlcmd.Parameters.Add("@exDescription", SqlDbType.VarChar);
                sqlpara.Value = simpurchasedetailsinfo.ExDescription;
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
        /// The lines of one purchase: 0 id, 1 purchase id, 2 product id, 3 product name, 4 rate,
        /// 5 quantity, 6 free, 7 amount.
        /// </summary>
        public DataTable SimPurchaseDetailsViewBySimPurchaseId(string simPurchaseId)
        {
            // On error the table is returned as Fill left it, usually empty. The column order
            // given above is set by the procedure, not by this code.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("SimPurchaseDetailsViewBySimPurchaseId", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.Add("@simPurchaseId", SqlDbType.VarChar).Value = simPurchaseId;
                adapter.Fill(dt);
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
        /// Runs the delete for one purchase id, the first step of replacing a purchase's lines. The
        /// number of rows removed is not read or returned.
        /// </summary>
        public void SimPurchaseDetailsDeleteBySimPurchaseId(string simPurchaseId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("SimPurchaseDetailsDeleteBySimPurchaseId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@simPurchaseId", SqlDbType.VarChar);
                sqlpara.Value = simPurchaseId;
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
        /// The next line id (0 if the call fails).
        /// </summary>
        public decimal SimPurchaseDetailsCount()
        {
            // The type is decimal even though the value is an id, so a scalar such as 12 comes
            // back as 12m. A null result throws on ToString and a DBNull gives empty text that
            // decimal.Parse rejects; both end in the catch, just like a failed call.
            decimal no = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("SimPurchaseDetailsCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                no = decimal.Parse(sqlcmd.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return no;
        }
    }
}
