/*
 * Provides view, list, id lookup, add, edit, delete, count and in-use checks for service
 * accessories, each through one stored procedure on the inherited sqlcon. Every method opens the
 * connection only when it is closed and closes it in finally. Errors are not passed up: the
 * message is shown in a box, and the method returns its starting value, which is an unfilled
 * object, an empty table, an empty string, 0 or true depending on the method.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    class ServiceAccessorySP : DBConnection
    {
        /// <summary>
        /// Copies only column 1, the name, from the row; the returned object's ServiceAccessoryId
        /// is not set here, so a caller needing the id uses the one it passed in. If several rows
        /// come back, the last one's name wins, and with no rows the name stays null.
        /// </summary>
        public ServiceAccessoryInfo ServiceAccessoryView(string serviceAccessoryId)
        {
            ServiceAccessoryInfo serviceaccessoryinfo = new ServiceAccessoryInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ServiceAccessoryView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@serviceAccessoryId", SqlDbType.VarChar);
                sqlpara.Value = serviceAccessoryId;
                SqlDataReader dr = sqlcmd.ExecuteReader();
                while (dr.Read())
                {
                    serviceaccessoryinfo.ServiceAccessoryName = dr[1].ToString();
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
            return serviceaccessoryinfo;
        }

        public DataTable ServiceAccessoryViewAll()
        {
            // Created before the try, so a table object is always returned, empty when the
            // procedure fails.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("ServiceAccessoryViewAll", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill leaves the connection open because it was already open, so finally closes
                // it; the columns follow the procedure's select list.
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
        /// Looks up an accessory id by its name, starting from an empty string, which is what comes
        /// back on any failure.
        /// </summary>
        public string ServiceAccessoryViewIdByName(string serviceAccessoryName)
        {
            string id = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ServiceAccessoryViewIdByName", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@serviceAccessoryName", SqlDbType.VarChar);
                sqlpara.Value = serviceAccessoryName;
                // With no matching name, ExecuteScalar returns null and ToString throws, so the
                // lookup shows an error box and returns the empty string. With duplicate names,
                // only the first column of the first row is returned.
                id = sqlcmd.ExecuteScalar().ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return id;
        }

        /// <summary>
        /// Sends both the id and the name, so the caller chooses the id before adding.
        /// </summary>
        public void ServiceAccessoryAdd(ServiceAccessoryInfo serviceaccessoryinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ServiceAccessoryAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@serviceAccessoryId", SqlDbType.VarChar);
                sqlpara.Value = serviceaccessoryinfo.ServiceAccessoryId;
                sqlpara = sqlcmd.Parameters.Add("@serviceAccessoryName", SqlDbType.VarChar);
                sqlpara.Value = serviceaccessoryinfo.ServiceAccessoryName;
                // No duplicate-name check happens here, so for a repeated name
                // ServiceAccessoryViewIdByName returns only the first row's id.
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
        /// Passes the same two values as ServiceAccessoryAdd; which row changes depends on how the
        /// procedure uses the id.
        /// </summary>
        public void ServiceAccessoryEdit(ServiceAccessoryInfo serviceaccessoryinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ServiceAccessoryEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@serviceAccessoryId", SqlDbType.VarChar);
                sqlpara.Value = serviceaccessoryinfo.ServiceAccessoryId;
                sqlpara = sqlcmd.Parameters.Add("@serviceAccessoryName", SqlDbType.VarChar);
                sqlpara.Value = serviceaccessoryinfo.ServiceAccessoryName;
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
        /// Deletes by id without calling ServiceAccessoryCheckExist first, so callers that must not
        /// remove an accessory in use have to make that check themselves.
        /// </summary>
        public void ServiceAccessoryDelete(string serviceAccessoryId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ServiceAccessoryDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@serviceAccessoryId", SqlDbType.VarChar);
                sqlpara.Value = serviceAccessoryId;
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

        public decimal ServiceAccessoryCount()
        {
            // Starts at 0, the value any failure returns.
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ServiceAccessoryCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // No row or a NULL scalar makes decimal.Parse throw, so 0 comes back after the
                // message box.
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
        /// True when a service job has the accessory ticked (the procedure answers "True" or
        /// "False"); on a failure the accessory counts as in use.
        /// </summary>
        public bool ServiceAccessoryCheckExist(string serviceAccessoryId)
        {
            bool isExist = true;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ServiceAccessoryCheckExist", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@serviceAccessoryId", SqlDbType.VarChar);
                sqlpara.Value = serviceAccessoryId;
                // bool.Parse accepts only "True" or "False" text, in any letter case and with
                // surrounding spaces; a numeric result such as 1 throws and leaves isExist true.
                isExist = bool.Parse(sqlcmd.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return isExist;
        }
    }
}
