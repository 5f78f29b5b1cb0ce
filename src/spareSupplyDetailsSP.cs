/*
 * Runs spare supply stored procedures on the connection sqlcon, inherited from DBConnection: one
 * query, two writes and a count. Each method opens sqlcon if it is closed, runs one procedure and
 * closes it in finally, so the connection is closed after every call, even if it was open before.
 * Exceptions are shown in a message box and not rethrown. The query then returns whatever was
 * filled, the count returns 0 and the writes return normally, so a caller cannot tell a failure
 * from an empty result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    class spareSupplyDetailsSP : DBConnection
    {
        public DataTable AgencyWiseSpareSuppyView(string serviceMasterId, string serviceType)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Fill adds both the columns and the rows the procedure returns to dt. When an
                // error occurs, dt keeps what was filled before it, usually nothing.
                SqlDataAdapter adapter = new SqlDataAdapter("AgencyWiseSpareSuppyView", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Both filters are sent as VarChar strings, exactly as the caller passes them.
                adapter.SelectCommand.Parameters.Add("@serviceMasterId", SqlDbType.VarChar).Value = serviceMasterId;
                adapter.SelectCommand.Parameters.Add("@serviceType", SqlDbType.VarChar).Value = serviceType;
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

        public void SpareSupplyDetailsAdd(SpareSupplyDetailsInfo sparesupplydetailsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("SpareSupplyDetailsAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // All seven values come from the info object. Total is sent as given and is not
                // computed here from Rate and Quantity.
                sqlcmd.Parameters.Add("@spareSupplyDetailsId", SqlDbType.VarChar).Value = sparesupplydetailsinfo.SpareSupplyDetailsId;
                sqlcmd.Parameters.Add("@spareSupplyMasterId", SqlDbType.VarChar).Value = sparesupplydetailsinfo.SpareSupplyMasterId;
                sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar).Value = sparesupplydetailsinfo.ProductId;
                sqlcmd.Parameters.Add("@rate", SqlDbType.Decimal).Value = sparesupplydetailsinfo.Rate;
                sqlcmd.Parameters.Add("@quantity", SqlDbType.Int).Value = sparesupplydetailsinfo.Quantity;
                sqlcmd.Parameters.Add("@total", SqlDbType.Decimal).Value = sparesupplydetailsinfo.Total;
                sqlcmd.Parameters.Add("@imeiNumber", SqlDbType.VarChar).Value = sparesupplydetailsinfo.ImeiNumber;
                // The affected-row count that ExecuteNonQuery returns is discarded.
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

        public void SpareSupplyDetailsDeleteBySpareSupplyMasterId(string spareSupplyMasterId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("SpareSupplyDetailsDeleteBySpareSupplyMasterId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // Every detail row that carries this master id is removed in one call.
                sqlcmd.Parameters.Add("@spareSupplyMasterId", SqlDbType.VarChar).Value = spareSupplyMasterId;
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

        public decimal SpareSupplyDetailsCount()
        {
            decimal decCount = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("SpareSupplyDetailsCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // The scalar is parsed through its string form. A null result makes ToString
                // throw, and a DBNull gives an empty string that decimal.Parse rejects; in both
                // cases the catch shows the message and 0 is returned.
                decCount = decimal.Parse(sqlcmd.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return decCount;
        }
    }
}
