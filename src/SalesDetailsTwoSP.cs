/*
 * Wraps the SalesDetailsTwo stored procedures on SQL Server so callers can add, edit, delete, look
 * up, list and count rows. Each row holds imei, battery and charger numbers and a description
 * under a SalesDetailsOne id. Every method uses the sqlcon connection inherited from DBConnection
 * the same way: open it if closed, build a StoredProcedure command named after the procedure, bind
 * arguments, run it, and close the connection in finally. Errors never reach the caller; they are
 * shown in a MessageBox and the method returns the default it started with. Because finally always
 * closes sqlcon, a connection the caller had opened is closed when any call returns.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
namespace RenriTec
{
    class SalesDetailsTwoSP : DBConnection
    {
        /// <summary>
        /// Sends all six fields of the info object as VarChar parameters to SalesDetailsTwoAdd.
        /// Nothing is returned, so the caller cannot tell success from a failure that was only
        /// shown in a message box.
        /// </summary>
        public void SalesDetailsTwoAdd(SalesDetailsTwoInfo salesdetailstwoinfo)
        {
            try
            {
                // Open is called only when the state is Closed, which avoids the exception Open
                // throws on an already open connection; a connection in any other state is used as
                // it is.
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("SalesDetailsTwoAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparam = new SqlParameter();
                // Parameter names must match the procedure's declarations. Size is left unset, so
                // the provider sizes each VarChar from the value passed.
                sqlparam = sqlcmd.Parameters.Add("@salesDetailsTwoId", SqlDbType.VarChar);
                sqlparam.Value = salesdetailstwoinfo.SalesDetailsTwoId;

                sqlparam = sqlcmd.Parameters.Add("@salesDetailsOneId", SqlDbType.VarChar);
                sqlparam.Value = salesdetailstwoinfo.SalesDetailsOneId;

                sqlparam = sqlcmd.Parameters.Add("@imeiNumber", SqlDbType.VarChar);
                sqlparam.Value = salesdetailstwoinfo.ImeiNumber;

                sqlparam = sqlcmd.Parameters.Add("@batteryNumber", SqlDbType.VarChar);
                sqlparam.Value = salesdetailstwoinfo.BatteryNumber;

                sqlparam = sqlcmd.Parameters.Add("@chargerNumber", SqlDbType.VarChar);
                sqlparam.Value = salesdetailstwoinfo.ChargerNumber;

                sqlparam = sqlcmd.Parameters.Add("@exDescription", SqlDbType.VarChar);
                sqlparam.Value = salesdetailstwoinfo.ExDescription;

                // The affected-row count is discarded, so an id that matches no row is not
                // reported.
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, so the shared sqlcon is closed after every call.
                sqlcon.Close();
            }
        }
        public void SalesDetailsTwoEdit(SalesDetailsTwoInfo salesdetailstwoinfo)
        {
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("SalesDetailsTwoEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcmd.Parameters.Add("@salesDetailsTwoId", SqlDbType.VarChar);
                sqlparam.Value = salesdetailstwoinfo.SalesDetailsTwoId;

                sqlparam = sqlcmd.Parameters.Add("@salesDetailsOneId", SqlDbType.VarChar);
                sqlparam.Value = salesdetailstwoinfo.SalesDetailsOneId;

                sqlparam = sqlcmd.Parameters.Add("@imeiNumber", SqlDbType.VarChar);
                sqlparam.Value = salesdetailstwoinfo.ImeiNumber;

                sqlparam = sqlcmd.Parameters.Add("@batteryNumber", SqlDbType.VarChar);
                sqlparam.Value = salesdetailstwoinfo.BatteryNumber;

                sqlparam = sqlcmd.Parameters.Add("@chargerNumber", SqlDbType.VarChar);
                sqlparam.Value = salesdetailstwoinfo.ChargerNumber;

                sqlparam = sqlcmd.Parameters.Add("@exDescription", SqlDbType.VarChar);
                sqlparam.Value = salesdetailstwoinfo.ExDescription;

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
        /// Fills a new DataTable from SalesDetailsTwoViewAll. On error the table comes back empty
        /// rather than null, so callers can bind it without a null check.
        /// </summary>
        public DataTable SalesDetailsTwoViewAll()
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldata = new SqlDataAdapter("SalesDetailsTwoViewAll", sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill runs on the connection opened above and leaves it open; the finally block
                // closes it.
                sqldata.Fill(dtbl);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }
        /// <summary>
        /// Passes a SalesDetailsOne id to SalesDetailsOneIdSold and returns whatever rows and
        /// columns that procedure yields. An error gives an empty table.
        /// </summary>
        public DataTable SalesDetailsOneIdSold(string salesDetailsOneId)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldata = new SqlDataAdapter("SalesDetailsOneIdSold", sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqldata.SelectCommand.Parameters.Add("@salesDetailsOneId", SqlDbType.VarChar).Value = salesDetailsOneId;
                sqldata.Fill(dtbl);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }
        /// <summary>
        /// Always returns a new info object, never null. If no row matches, every property keeps
        /// its default value.
        /// </summary>
        public SalesDetailsTwoInfo SalesDetailsTwoView(string salesDetailsTwoId)
        {
            SalesDetailsTwoInfo salesdetailstwoinfo = new SalesDetailsTwoInfo();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("SalesDetailsTwoView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcmd.Parameters.Add("@salesDetailsTwoId", SqlDbType.VarChar);
                sqlparam.Value = salesDetailsTwoId;

                SqlDataReader objRead = sqlcmd.ExecuteReader();
                // Columns are copied by position 0 to 5, so the procedure's column order must
                // match this list. If several rows come back, each overwrites the last and the
                // final row wins.
                while (objRead.Read())
                {
                    // ToString on a DBNull value gives an empty string, so a NULL column becomes
                    // "" here, not null.
                    salesdetailstwoinfo.SalesDetailsTwoId = objRead[0].ToString();
                    salesdetailstwoinfo.SalesDetailsOneId = objRead[1].ToString();
                    salesdetailstwoinfo.ImeiNumber = objRead[2].ToString();
                    salesdetailstwoinfo.BatteryNumber = objRead[3].ToString();
                    salesdetailstwoinfo.ChargerNumber = objRead[4].ToString();
                    salesdetailstwoinfo.ExDescription = objRead[5].ToString();
                }
                objRead.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return salesdetailstwoinfo;
        }
        /// <summary>
        /// Sends only the id to SalesDetailsTwoDelete; as with Add, no row count comes back.
        /// </summary>
        public void SalesDetailsTwoDelete(string SalesDetailsTwoId)
        {
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("SalesDetailsTwoDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcmd.Parameters.Add("@salesDetailsTwoId", SqlDbType.VarChar);
                sqlparam.Value = SalesDetailsTwoId;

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
        /// Parses the scalar through its string form: an int 42 becomes "42" and then 42m. No row
        /// makes ExecuteScalar return null, so ToString throws; a NULL value gives "", so
        /// decimal.Parse throws. Both are caught and 0 is returned, the same as for an empty table.
        /// </summary>
        public decimal SalesDetailsTwoCount()
        {
            decimal decCount = new decimal(0);
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("SalesDetailsTwoCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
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
        public DataTable SalesDetailsTwoViewByDetailsOneId(string strDTwoId)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldata = new SqlDataAdapter("SalesDetailsTwoViewByDetailsOneId", sqlcon);
                sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqldata.SelectCommand.Parameters.Add("@salesdetailsoneid", SqlDbType.VarChar);
                sqlparam.Value = strDTwoId;
                sqldata.Fill(dtbl);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }
    }
}
