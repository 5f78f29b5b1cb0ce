/*
 * Reads and writes service detail rows, each linking an accessory to a service job, through stored
 * procedures on the sqlcon connection inherited from DBConnection. Each method opens the
 * connection only if it is closed, runs one procedure and closes it in finally, so a call leaves
 * it closed whatever happens. Errors are not thrown to the caller: the message is shown in a
 * MessageBox and the method returns its default, which is 0 for the count or the table as Fill
 * left it for the view. ServiceDetailsAdd sends the id the caller put in ServiceDetailsId; this
 * class makes none.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    class ServiceDetailsSP : DBConnection
    {
        /// <summary>
        /// Sends the caller's ServiceDetailsId, ServiceMasterId, AccessoryId and ExDescription as
        /// VarChar parameters. If the procedure fails, the user sees the message and the caller
        /// gets no sign of it, since nothing is returned.
        /// </summary>
        public void ServiceDetailsAdd(ServiceDetailsInfo servicedetailsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ServiceDetailsAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@serviceDetailsId", SqlDbType.VarChar);
                sqlpara.Value = servicedetailsinfo.ServiceDetailsId;
                sqlpara = sqlcmd.Parameters.Add("@serviceMasterId", SqlDbType.VarChar);
                sqlpara.Value = servicedetailsinfo.ServiceMasterId;
                sqlpara = sqlcmd.Parameters.Add("@accessoryId", SqlDbType.VarChar);
                sqlpara.Value = servicedetailsinfo.AccessoryId;
                sqlpara = sqlcmd.Parameters.Add("@exDescription", SqlDbType.VarChar);
                sqlpara.Value = servicedetailsinfo.ExDescription;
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
        /// Returns the procedure's single value parsed from its text form. A null result makes
        /// ToString throw, and a DBNull gives empty text that decimal.Parse rejects; both end in
        /// the catch, so the method returns 0.
        /// </summary>
        public decimal ServiceDetailsCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ServiceDetailsCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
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

        /// <summary>
        /// The affected-row count from ExecuteNonQuery is not read, so the caller cannot tell
        /// whether any row was removed.
        /// </summary>
        public void ServiceDetailsDelete(string serviceDetailsId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ServiceDetailsDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@serviceDetailsId", SqlDbType.VarChar);
                sqlpara.Value = serviceDetailsId;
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
        /// Returns the detail rows of one service job. On error the table is returned with whatever
        /// Fill had loaded before failing, often nothing.
        /// </summary>
        public DataTable ServiceDetailsViewByMasterId(string serviceMasterId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The adapter gets the connection already open. Fill leaves an open connection
                // open, and the finally block closes it.
                SqlDataAdapter adapter = new SqlDataAdapter("ServiceDetailsViewByMasterId", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.Add("@serviceMasterId", SqlDbType.VarChar).Value = serviceMasterId;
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
    }
}
