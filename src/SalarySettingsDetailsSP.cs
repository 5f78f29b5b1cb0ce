/*
 * Writes, lists, deletes and counts salary setting lines by calling stored procedures on the
 * inherited sqlcon. Every method opens the connection only when it is closed and closes it in
 * finally, so the methods can be called one after another. Exceptions are caught and shown in a
 * message box, which leaves the caller with nothing written, an empty table or 0.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// The lines of a salary setting (amount per pay head and commission type), written and read
    /// by Salary Increment with its master row.
    /// </summary>
    class SalarySettingsDetailsSP : DBConnection
    {
        //Add Function
        public void SalarySettingsDetailsAdd(SalarySettingsDetailsInfo salarysettingsdetailsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("SalarySettingsDetailsAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter pr = new SqlParameter();
                // Each Add returns the parameter it created, so reassigning pr and then setting
                // Value fills the six parameters in turn: line id, master id, pay head, commission
                // type, amount and description.
                pr = sqlcmd.Parameters.Add("@salarySettingsDetailsId", SqlDbType.VarChar);
                pr.Value = salarysettingsdetailsinfo.SalarySettingsDetailsId;
                pr = sqlcmd.Parameters.Add("@salarySettingsMasterId", SqlDbType.VarChar);
                pr.Value = salarysettingsdetailsinfo.SalarySettingsMasterId;
                pr = sqlcmd.Parameters.Add("@payheadId", SqlDbType.VarChar);
                pr.Value = salarysettingsdetailsinfo.PayheadId;
                pr = sqlcmd.Parameters.Add("@commissionTypeId", SqlDbType.VarChar);
                pr.Value = salarysettingsdetailsinfo.CommissionTypeId;
                pr = sqlcmd.Parameters.Add("@amount", SqlDbType.Decimal);
                pr.Value = salarysettingsdetailsinfo.Amount;
                pr = sqlcmd.Parameters.Add("@exDescription", SqlDbType.VarChar);
                pr.Value = salarysettingsdetailsinfo.ExDescription;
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
        /// Lines of one setting: 0 id, 1 master id, 2 pay head id, 3 commission type id, 4 amount,
        /// 5 description, 6 pay head name, 7 commission type.
        /// </summary>
        public DataTable SalarySettingsDetailsViewBySalarySettingsMasterId(string salarySettingsMasterId)
        {
            // Created before the try, so a table is always returned.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("SalarySettingsDetailsViewBySalarySettingsMasterId", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.Add("@salarySettingsMasterId", SqlDbType.VarChar).Value = salarySettingsMasterId;
                // Fill leaves the already open connection open, so the close in finally is needed;
                // on failure the table stays empty.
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
        /// Removes the lines the procedure finds for one master id. Together with
        /// SalarySettingsDetailsAdd, this lets a setting's set of lines be replaced by deleting and
        /// then re-adding them. Each call opens and closes the connection on its own, so the delete
        /// and the later adds run as separate executions.
        /// </summary>
        public void SalarySettingsDetailsDeleteBySalarySettingsMasterId(string salarySettingsMasterId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("SalarySettingsDetailsDeleteBySalarySettingsMasterId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.Add("@salarySettingsMasterId", SqlDbType.VarChar).Value = salarySettingsMasterId;
                // The affected row count is not read, so deleting a master id that has no lines
                // passes without notice.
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
        /// The next line id.
        /// </summary>
        public decimal SalarySettingsDetailsCount()
        {
            // Starts at 0, the value returned whenever the call fails.
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("SalarySettingsDetailsCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // The result is the procedure's scalar read through its text form; no row or a
                // NULL makes decimal.Parse throw, and 0 is returned after the message box.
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
