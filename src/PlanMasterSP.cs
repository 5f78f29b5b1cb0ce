/*
 * Wraps a set of plan stored procedures so callers can add, edit, delete, count and look up plan
 * rows through one object. Every method follows the same path: it opens the inherited sqlcon
 * connection if it is closed, builds a stored-procedure command with typed parameters, runs it,
 * and closes the connection in a finally block. The connection is shared by all methods on one
 * instance and is closed again after each call, so calls on the same instance must not overlap.
 * Exceptions are caught inside each method, shown in a message box, and the caller gets whatever
 * default the method started with.
 */
using System;

using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace RenriTec
{
    /// <summary>
    /// Holds no fields of its own; every method works through the sqlcon connection it inherits
    /// from DBConnection.
    /// </summary>
    class PlanMasterSP:DBConnection
    {

        /// <summary>
        /// Sends all seven PlanMasterInfo values to PlanMasterAdd. The caller must fill
        /// PlanMasterId, because nothing here generates one. A database error is shown in a message
        /// box and the method returns normally, so the caller cannot tell a failed add from a
        /// successful one.
        /// </summary>
        public void PlanMasterAdd(PlanMasterInfo planmasterinfo)
        {

            try
            {
                // Checking State lets a connection that is already open be reused instead of
                // calling Open a second time; the finally block below closes it either way.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PlanMasterAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;


                SqlParameter sqlparam = new SqlParameter();

                sqlparam = sqlcmd.Parameters.Add("@planMasterId", SqlDbType.VarChar);
                sqlparam.Value = planmasterinfo.PlanMasterId;

                sqlparam = sqlcmd.Parameters.Add("@serviceProviderMasterId", SqlDbType.VarChar);
                sqlparam.Value = planmasterinfo.ServiceProviderMasterId;

                sqlparam = sqlcmd.Parameters.Add("@planName", SqlDbType.VarChar);
                sqlparam.Value = planmasterinfo.PlanName;

                sqlparam = sqlcmd.Parameters.Add("@amount", SqlDbType.Decimal);
                sqlparam.Value = planmasterinfo.Amount;

                // ActveOrNot is sent as a bit, so true becomes 1 and false becomes 0.
                sqlparam = sqlcmd.Parameters.Add("@actveOrNot", SqlDbType.Bit);
                sqlparam.Value = planmasterinfo.ActveOrNot;

                sqlparam = sqlcmd.Parameters.Add("@date", SqlDbType.DateTime);
                sqlparam.Value = planmasterinfo.Date;

                sqlparam = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlparam.Value = planmasterinfo.Description;

                // The affected-row count is discarded, so an add that changes nothing returns the
                // same way as one that inserts a row.
                sqlcmd.ExecuteNonQuery();

            }

            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
            }

            finally
            {
                // Runs on success and after a caught error alike, so the shared connection is
                // closed on every exit from the method.
                sqlcon.Close();
            }

        }





        /// <summary>
        /// Sends the same seven parameters as PlanMasterAdd, but to PlanMasterEdit. PlanMasterId is
        /// passed like any other value; the procedure decides how it is used to pick the row.
        /// </summary>
        public void PlanMasterEdit(PlanMasterInfo planmasterinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PlanMasterEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;


                SqlParameter sqlparam = new SqlParameter();

                sqlparam = sqlcmd.Parameters.Add("@planMasterId", SqlDbType.VarChar);
                sqlparam.Value = planmasterinfo.PlanMasterId;

                sqlparam = sqlcmd.Parameters.Add("@serviceProviderMasterId", SqlDbType.VarChar);
                sqlparam.Value = planmasterinfo.ServiceProviderMasterId;

                sqlparam = sqlcmd.Parameters.Add("@planName", SqlDbType.VarChar);
                sqlparam.Value = planmasterinfo.PlanName;

                sqlparam = sqlcmd.Parameters.Add("@amount", SqlDbType.Decimal);
                sqlparam.Value = planmasterinfo.Amount;

                sqlparam = sqlcmd.Parameters.Add("@actveOrNot", SqlDbType.Bit);
                sqlparam.Value = planmasterinfo.ActveOrNot;

                sqlparam = sqlcmd.Parameters.Add("@date", SqlDbType.DateTime);
                sqlparam.Value = planmasterinfo.Date;

                sqlparam = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlparam.Value = planmasterinfo.Description;

                sqlcmd.ExecuteNonQuery();

            }

            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
            }

            finally
            {
                sqlcon.Close();
            }

        }

        /// <summary>
        /// The date arrives as a string and is assigned to a DateTime parameter, so the text is
        /// converted only when the command runs. Text that cannot be converted raises an error that
        /// is caught and shown, and the caller gets an empty table with no columns.
        /// </summary>
        public DataTable PlanMasterViewAllbydate(string pdate)
        {
            DataTable datatable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PlanMasterViewAllbydate", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlParam = new SqlParameter();

                sqlParam = sqlcmd.Parameters.Add("@date", SqlDbType.DateTime);
                sqlParam.Value = pdate;
                // Fill leaves the connection open because it was opened above; the finally block
                // closes it.
                SqlDataAdapter sqlDataAdap = new SqlDataAdapter(sqlcmd);
                sqlDataAdap.Fill(datatable);
            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return datatable;
        }








        /// <summary>
        /// Reads one plan by id into a new PlanMasterInfo by column position 0 to 6, so the
        /// procedure's column order must match the assignments below. With no matching row, the
        /// fresh object is returned with its default values. With several rows, each one overwrites
        /// the last and the final row wins.
        /// </summary>
        public PlanMasterInfo PlanMasterView(string planMasterId)
        {
            PlanMasterInfo planmasterinfo = new PlanMasterInfo();

            try
            {

                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("PlanMasterView", sqlcon);

                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparam = new SqlParameter();

                sqlparam = sqlcmd.Parameters.Add("@planMasterId", SqlDbType.VarChar);
                sqlparam.Value = planMasterId;

                SqlDataReader sqldr = sqlcmd.ExecuteReader();

                while (sqldr.Read())
                {
                    planmasterinfo.PlanMasterId = sqldr[0].ToString();
                    planmasterinfo.ServiceProviderMasterId = sqldr[1].ToString();
                    planmasterinfo.PlanName = sqldr[2].ToString();
                    // Values make a round trip through ToString and Parse. A database NULL becomes
                    // an empty string, Parse throws, and the catch returns an object holding only
                    // the fields assigned before that column.
                    planmasterinfo.Amount = decimal.Parse(sqldr[3].ToString());
                    // bool.Parse accepts the text that ToString gives for a bit column, which is
                    // True or False.
                    planmasterinfo.ActveOrNot = bool.Parse(sqldr[4].ToString());
                    planmasterinfo.Date = DateTime.Parse(sqldr[5].ToString());
                    planmasterinfo.Description = sqldr[6].ToString();
                }

                // Skipped when an exception is thrown while reading; the connection is still
                // closed in finally.
                sqldr.Close();

            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
            }
            finally
            {
                sqlcon.Close();
            }


            return planmasterinfo;
        }




        /// <summary>
        /// The adapter builds its select command from the procedure name alone; no parameters are
        /// sent.
        /// </summary>
        public DataTable PlanMasterViewAll()
        {
            DataTable dataTable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldataadap = new SqlDataAdapter("PlanMasterViewAll", sqlcon);
                sqldataadap.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqldataadap.Fill(dataTable);
            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dataTable;
        }

        /// <summary>
        /// Same flow as PlanMasterViewAll but calls PlanmasterViewAllForrpt. On failure the caller
        /// gets an empty table after the message is shown.
        /// </summary>
        public DataTable PlanMasterViewAllForrpt()
        {
            DataTable dataTable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldataadap = new SqlDataAdapter("PlanmasterViewAllForrpt", sqlcon);
                sqldataadap.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqldataadap.Fill(dataTable);
            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dataTable;
        }




        /// <summary>
        /// Filters by provider id alone through planMaterrptbyserviceproviderId.
        /// PlanMasterViewBySpIdOnly sends the same parameter to PlanMasterViewBySpId instead.
        /// </summary>
        public DataTable PlanMasterViewbyServiceProvideIdforrpt(string pServiceProviderId)
        {
            DataTable datatable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("planMaterrptbyserviceproviderId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlParam = new SqlParameter();

                sqlParam = sqlcmd.Parameters.Add("@serviceProviderMasterId", SqlDbType.VarChar);
                sqlParam.Value = pServiceProviderId;
                SqlDataAdapter sqlDataAdap = new SqlDataAdapter(sqlcmd);
                sqlDataAdap.Fill(datatable);
            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return datatable;
        }

        /// <summary>
        /// The provider id comes first and the plan id second. Stored-procedure parameters are
        /// matched by name, so the order in which they are added below does not change the result.
        /// </summary>
        public DataTable PlanMasterrptbyplanIdandServiceproviderId(string pServiceProviderId, string pPlanMasterId)
        {
            DataTable datatable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PlanmasterrptbyplanIdandServiceproviderId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlParam = new SqlParameter();

                sqlParam = sqlcmd.Parameters.Add("@serviceProviderMasterId", SqlDbType.VarChar);
                sqlParam.Value = pServiceProviderId;
                sqlParam = sqlcmd.Parameters.Add("@planMasterId", SqlDbType.VarChar);
                sqlParam.Value = pPlanMasterId;
                SqlDataAdapter sqlDataAdap = new SqlDataAdapter(sqlcmd);
                sqlDataAdap.Fill(datatable);
            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return datatable;
        }
        /// <summary>
        /// Unlike PlanMasterViewAllbydate, the date arrives as a DateTime, so no text conversion
        /// happens when the command runs.
        /// </summary>
        public DataTable PlanMasterViewbyServiceProvideId(string pServiceProviderId,DateTime date)
        {
            DataTable datatable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PlanMasterViewBydateandServiceProviderId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlParam = new SqlParameter();

                sqlParam = sqlcmd.Parameters.Add("@serviceProviderMasterId", SqlDbType.VarChar);
                sqlParam.Value = pServiceProviderId;
                sqlParam = sqlcmd.Parameters.Add("@date", SqlDbType.DateTime);
                sqlParam.Value = date;
                SqlDataAdapter sqlDataAdap = new SqlDataAdapter(sqlcmd);
                sqlDataAdap.Fill(datatable);
            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return datatable;
        }

        /// <summary>
        /// Sends only the plan id to PlanMasterDelete. Any removal of related detail rows happens
        /// inside that procedure, not in this code.
        /// </summary>
        public void PlanMasteranddetailsDelete(string PlanMasterId)
        {
            try
            {

                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("PlanMasterDelete", sqlcon);

                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparam = new SqlParameter();

                sqlparam = sqlcmd.Parameters.Add("@planMasterId", SqlDbType.VarChar);
                sqlparam.Value = PlanMasterId;

                sqlcmd.ExecuteNonQuery();



            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
            }
            finally
            {
                sqlcon.Close();
            }

        }


        /// <summary>
        /// Returns the procedure's scalar as text. If the procedure returns no row, ExecuteScalar
        /// gives null, ToString throws, and the method returns the initial empty string after the
        /// message is shown.
        /// </summary>
        public string PlanMasterCount()
        {
            string planMasterCount = "";

            try
            {

                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("PlanMasterCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                planMasterCount = sqlcmd.ExecuteScalar().ToString();
            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
            }
            finally
            {
                sqlcon.Close();
            }

            return planMasterCount;
        }
        /// <summary>
        /// Returns true when PlanMasterDuplicateName yields any first row for this name and
        /// provider pair, and false when it yields none. ExecuteScalar returns null only when there
        /// is no row, so a row whose first column is NULL arrives as DBNull and still counts as a
        /// duplicate. On error the full exception text is shown, unlike the other methods in this
        /// class, and false is returned.
        /// </summary>
        public bool CheckDuplicateplanName(string pPlanName, string pserviceproviderid)
        {
            bool state = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PlanMasterDuplicateName", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcmd.Parameters.Add("@planName", SqlDbType.VarChar);
                sqlparam.Value = pPlanName;
                sqlparam = sqlcmd.Parameters.Add("@serviceProviderMasterId", SqlDbType.VarChar);
                sqlparam.Value = pserviceproviderid;   
                object obj = sqlcmd.ExecuteScalar();
                if (obj == null)
                    state = false;
                else state = true;
            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return state;
        }
        /// <summary>
        /// Returns every row PlanMasterViewBySpId gives for one provider, or an empty table if the
        /// call fails.
        /// </summary>
        public DataTable PlanMasterViewBySpIdOnly(string pServiceProviderId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PlanMasterViewBySpId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcmd.Parameters.Add("@serviceProviderMasterId", SqlDbType.VarChar);
                sqlparam.Value = pServiceProviderId;
                SqlDataAdapter adap = new SqlDataAdapter(sqlcmd);
                adap.Fill(dt);
            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Same flow as PlanMasterViewBySpIdOnly but calls PlanMasterViewActiveBySpId. Which rows
        /// count as active is decided by that procedure.
        /// </summary>
        public DataTable PlanMasterViewActiveBySpId(string pServiceProviderId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PlanMasterViewActiveBySpId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcmd.Parameters.Add("@serviceProviderMasterId", SqlDbType.VarChar);
                sqlparam.Value = pServiceProviderId;
                SqlDataAdapter adap = new SqlDataAdapter(sqlcmd);
                adap.Fill(dt);
            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
    }
}
