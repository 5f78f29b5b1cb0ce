/*
 * Stores and reads the feature lines of a plan through stored procedures on the inherited sqlcon
 * connection. Every method opens the shared connection only if it is closed and closes it in
 * finally, so each call leaves it closed. Failures are caught and shown in a message box, not
 * thrown: writes then return as if nothing went wrong, the view returns an empty table and the
 * count returns 0. Lines are tied to their plan by planMasterId, which both the view and the
 * delete filter on.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// The feature lines of a plan (Master › Plan Creation); PlanMasterSP.PlanMasteranddetailsDelete
    /// removes them with their plan.
    /// </summary>
    class PlanDetailsSP : DBConnection
    {
        /// <summary>
        /// Inserts one line, sending all five values as VarChar parameters, so ids travel as text.
        /// A failed insert only shows its message and returns normally, so the caller cannot tell
        /// that the line was not saved.
        /// </summary>
        public void PlanDetailsAdd(PlanDetailsInfo plandetailsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PlanDetailsAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcmd.Parameters.Add("@planDetailsId", SqlDbType.VarChar);
                sqlparam.Value = plandetailsinfo.PlanDetailsId;
                sqlparam = sqlcmd.Parameters.Add("@planMasterId", SqlDbType.VarChar);
                sqlparam.Value = plandetailsinfo.PlanMasterId;
                sqlparam = sqlcmd.Parameters.Add("@featureId", SqlDbType.VarChar);
                sqlparam.Value = plandetailsinfo.FeatureId;
                sqlparam = sqlcmd.Parameters.Add("@particular", SqlDbType.VarChar);
                sqlparam.Value = plandetailsinfo.Particular;
                sqlparam = sqlcmd.Parameters.Add("@exDescription", SqlDbType.VarChar);
                sqlparam.Value = plandetailsinfo.ExDescription;
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
            }
            finally
            {
                // Runs on success and on failure alike, so the shared connection is closed before
                // the next call reopens it.
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Columns "Plan Details Id", "Feature Id", "Feature", "Particular", "Description".
        /// </summary>
        public DataTable PlanDetailsViewByPlanMasterId(string pPlanMasterId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PlanDetailsViewByPlanMasterId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcmd.Parameters.Add("@planMasterId", SqlDbType.VarChar);
                sqlparam.Value = pPlanMasterId;
                // The adapter reuses the connection opened above, and Fill adds the procedure's
                // columns and rows to dt.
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
            // dt is returned even after an error; if the call fails before any row is read, it has
            // no rows, so bound grids show no lines instead of an exception.
            return dt;
        }

        /// <summary>
        /// Deletes every line of the given plan; ExecuteNonQuery affecting no rows does not throw,
        /// so an id without lines passes quietly.
        /// </summary>
        public void PlanDetailsDeleteByPlanMasterId(string pPlanMasterId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PlanDetailsDeleteByPlanMasterId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcmd.Parameters.Add("@planMasterId", SqlDbType.VarChar);
                sqlparam.Value = pPlanMasterId;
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
        /// The next line id; 0 when the query fails.
        /// </summary>
        public decimal PlanDetailsCount()
        {
            decimal cnt = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PlanDetailsCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // ExecuteScalar gives the first column of the first row; a null or non-numeric
                // result makes Parse throw, and cnt then stays 0.
                cnt = decimal.Parse(sqlcmd.ExecuteScalar().ToString());
            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return cnt;
        }
    }
}
