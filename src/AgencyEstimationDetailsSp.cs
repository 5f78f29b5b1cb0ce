/*
 * Handles the item lines of agency estimations through stored procedures on the inherited sqlcon:
 * insert, count, delete, and two lookups by estimation master id. One lookup returns all lines,
 * and the other runs the AndAccepted procedure. Every method opens sqlcon if it is closed and
 * closes it in finally, so no call relies on a connection left open by another. Errors go into a
 * message box, after which the method returns 0 or an empty table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    class AgencyEstimationDetailsSp : DBConnection
    {
        public void AgencyEstimationDetailsAdd(AgencyEstimationDetailsInfo agencyestimationdetailsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AgencyEstimationDetailsAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@agencyEstimationDetailsId", SqlDbType.VarChar);
                sqlpara.Value = agencyestimationdetailsinfo.AgencyEstimationDetailsId;
                sqlpara = sqlcmd.Parameters.Add("@agencyEstimationMasterId", SqlDbType.VarChar);
                sqlpara.Value = agencyestimationdetailsinfo.agencyEstimationmasterId;
                sqlpara = sqlcmd.Parameters.Add("@brand", SqlDbType.VarChar);
                sqlpara.Value = agencyestimationdetailsinfo.brand;
                sqlpara = sqlcmd.Parameters.Add("@model", SqlDbType.VarChar);
                sqlpara.Value = agencyestimationdetailsinfo.Model;
                sqlpara = sqlcmd.Parameters.Add("@imeiNumber", SqlDbType.VarChar);
                sqlpara.Value = agencyestimationdetailsinfo.ImeiNumber;
                sqlpara = sqlcmd.Parameters.Add("@remarks", SqlDbType.VarChar);
                sqlpara.Value = agencyestimationdetailsinfo.Remarks;
                sqlpara = sqlcmd.Parameters.Add("@amount", SqlDbType.Decimal);
                sqlpara.Value = agencyestimationdetailsinfo.Amount;
                sqlpara = sqlcmd.Parameters.Add("@employeeId", SqlDbType.VarChar);
                sqlpara.Value = agencyestimationdetailsinfo.EmployeeId;
                sqlpara = sqlcmd.Parameters.Add("@status", SqlDbType.Bit);
                sqlpara.Value = agencyestimationdetailsinfo.Status;
                // If the database rejects the row, the message is shown and the method returns
                // normally, so the caller gets no exception.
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

        public decimal AgencyEstimationDetailsCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AgencyEstimationDetailsCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // A scalar of 7 becomes "7" and then 7m. A null or DBNull result fails this chain,
                // and 0 is returned after the message.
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
        /// Deletes one line by its own id; other lines of the same estimation stay.
        /// </summary>
        public void AgencyEstimationDetailsDelete(string agencyEstimationDetailsId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AgencyEstimationDetailsDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@agencyEstimationDetailsId", SqlDbType.VarChar);
                sqlpara.Value = agencyEstimationDetailsId;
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
        /// Lists every line of one estimation. The table's columns are whatever the procedure
        /// selects.
        /// </summary>
        public DataTable AgencyEstimationDetailsViewByEstimationMasterID(string agencyEstimationMasterId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("AgencyEstimationDetailsViewByEstimationMasterID", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.Add("@agencyEstimationMasterId", SqlDbType.VarChar).Value = agencyEstimationMasterId;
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
        /// Same shape as the lookup above but runs the AndAccepted procedure. Which rows qualify is
        /// decided in that procedure, not in this code.
        /// </summary>
        public DataTable AgencyEstimationDetailsViewByEstimationMasterIDAndAccepted(string agencyEstimationMasterId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("AgencyEstimationDetailsViewByEstimationMasterIDAndAccepted", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.Add("@agencyEstimationMasterId", SqlDbType.VarChar).Value = agencyEstimationMasterId;
                // Fill leaves sqlcon open because it was opened first. The finally block closes it
                // whether Fill succeeds or throws.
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
            // On failure, the empty dt created at the start is returned, so a missing estimation
            // and a database error look the same.
            return dt;
        }
    }
}
