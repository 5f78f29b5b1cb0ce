/*
 * Wraps the stored procedures that add, edit, read, delete and count battery and charger detail
 * rows. Each method runs one procedure over the shared static connection DBConnection.sqlcon. It
 * opens that connection only when its state is Closed and closes it in a finally block. A call
 * made while another is still running would therefore share that connection and then close it.
 * Rows go in and out as BatteryChargerDetailsInfo objects or as DataTables. No exception reaches
 * the caller: the message is shown in a message box and the method returns its default result,
 * such as an empty table, a blank info object or zero.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
namespace RenriTec
{
    /// <summary>
    /// Derives from DBConnection but reaches the connection only through the static
    /// DBConnection.sqlcon, never through an instance member.
    /// </summary>
    class BatteryChargerDetailsSP:DBConnection
    {
        /// <summary>
        /// Inserts one row by sending all five fields of the info object; the id comes from the
        /// caller and is not generated here.
        /// </summary>
        public void BatteryChargerDetailsAdd(BatteryChargerDetailsInfo batterychargerdetailsinfo)
        {
            try
            {
                // Opening only from Closed reuses a connection that other code left open, and the
                // finally block closes it either way.
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("BatteryChargerDetailsAdd", DBConnection.sqlcon);
                // With StoredProcedure the parameters bind by name, so each name added below must
                // match a parameter the procedure declares.
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                // VarChar parameters are added without a size, so each length is taken from its
                // value when the command runs.
                sqlparam = cmd.Parameters.Add("@batteryChargerDetailsId", SqlDbType.VarChar);
                sqlparam.Value = batterychargerdetailsinfo.BatteryChargerDetailsId;
                sqlparam = cmd.Parameters.Add("@serviceMasterId", SqlDbType.VarChar);
                sqlparam.Value = batterychargerdetailsinfo.ServiceMasterId;
                sqlparam = cmd.Parameters.Add("@batteryNumber", SqlDbType.VarChar);
                sqlparam.Value = batterychargerdetailsinfo.BatteryNumber;
                sqlparam = cmd.Parameters.Add("@chargerNumber", SqlDbType.VarChar);
                sqlparam.Value = batterychargerdetailsinfo.ChargerNumber;
                sqlparam = cmd.Parameters.Add("@exDescription", SqlDbType.VarChar);
                sqlparam.Value = batterychargerdetailsinfo.ExDescription;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // The error is displayed and then swallowed, so the caller cannot tell that the
                // insert failed.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs after success or failure alike, so the shared connection is closed for the
                // next call.
                DBConnection.sqlcon.Close();
            }
        }

        /// <summary>
        /// Sends the same five parameters as the add method, the id included, to the edit
        /// procedure.
        /// </summary>
        public void BatteryChargerDetailsEdit(BatteryChargerDetailsInfo batterychargerdetailsinfo)
        {
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("BatteryChargerDetailsEdit", DBConnection.sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = cmd.Parameters.Add("@batteryChargerDetailsId", SqlDbType.VarChar);
                sqlparam.Value = batterychargerdetailsinfo.BatteryChargerDetailsId;
                sqlparam = cmd.Parameters.Add("@serviceMasterId", SqlDbType.VarChar);
                sqlparam.Value = batterychargerdetailsinfo.ServiceMasterId;
                sqlparam = cmd.Parameters.Add("@batteryNumber", SqlDbType.VarChar);
                sqlparam.Value = batterychargerdetailsinfo.BatteryNumber;
                sqlparam = cmd.Parameters.Add("@chargerNumber", SqlDbType.VarChar);
                sqlparam.Value = batterychargerdetailsinfo.ChargerNumber;
                sqlparam = cmd.Parameters.Add("@exDescription", SqlDbType.VarChar);
                sqlparam.Value = batterychargerdetailsinfo.ExDescription;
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
        /// Returns every row the procedure yields; on failure the table comes back empty, with no
        /// columns.
        /// </summary>
        public DataTable BatteryChargerDetailsViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("BatteryChargerDetailsViewAll", DBConnection.sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                // The connection is already open, so Fill leaves it open and the finally block
                // closes it.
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
        /// Looks up one row by id and copies columns 0 to 4 by position, so the procedure's column
        /// order must match these assignments.
        /// </summary>
        public BatteryChargerDetailsInfo BatteryChargerDetailsView(string batteryChargerDetailsId)
        {
            BatteryChargerDetailsInfo batterychargerdetailsinfo = new BatteryChargerDetailsInfo();
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("BatteryChargerDetailsView", DBConnection.sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = cmd.Parameters.Add("@batteryChargerDetailsId", SqlDbType.VarChar);
                sqlparam.Value = batteryChargerDetailsId;
                SqlDataReader dr = cmd.ExecuteReader();
                // Each row read overwrites the fields, so when several rows match the last one
                // wins; when none match, the object keeps its default values.
                while (dr.Read())
                {
                    // ToString turns a database NULL into an empty string, so null columns arrive
                    // as "" rather than null.
                    batterychargerdetailsinfo.BatteryChargerDetailsId = dr[0].ToString();
                    batterychargerdetailsinfo.ServiceMasterId = dr[1].ToString();
                    batterychargerdetailsinfo.BatteryNumber = dr[2].ToString();
                    batterychargerdetailsinfo.ChargerNumber = dr[3].ToString();
                    batterychargerdetailsinfo.ExDescription = dr[4].ToString();
                }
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
            return batterychargerdetailsinfo;
        }

        /// <summary>
        /// Deletes by id alone; no other field is sent.
        /// </summary>
        public void BatteryChargerDetailsDelete(string BatteryChargerDetailsId)
        {
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("BatteryChargerDetailsDelete", DBConnection.sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = cmd.Parameters.Add("@batteryChargerDetailsId", SqlDbType.VarChar);
                sqlparam.Value = BatteryChargerDetailsId;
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
        /// Returns the procedure's single scalar result as a decimal, or 0 when the call fails.
        /// </summary>
        public decimal BatteryChargerDetailsCount()
        {
            decimal count =0;
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("BatteryChargerDetailsCount", DBConnection.sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                // The scalar makes a round trip through its text: a result of 12 becomes "12" and
                // parses to 12m. A null scalar makes ToString throw, which lands in the catch and
                // leaves count at 0.
                count = decimal.Parse(cmd.ExecuteScalar().ToString());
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
        /// Returns the rows that belong to one service master id as a table.
        /// </summary>
        public DataTable BatteryChargerDetailsViewByMasterId(string strMasterId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (DBConnection.sqlcon.State == ConnectionState.Closed)
                {
                    DBConnection.sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("BatteryChargerDetailsViewByMasterId", DBConnection.sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Add returns the new parameter, so its value is set in the same statement.
                da.SelectCommand.Parameters.Add("@serviceMasterId", SqlDbType.VarChar).Value = strMasterId;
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
