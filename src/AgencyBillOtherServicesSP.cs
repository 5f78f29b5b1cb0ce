/*
 * Stores, counts, deletes and lists the extra-service lines attached to agency bills, with each
 * call running one stored procedure over the inherited sqlcon. Each method opens sqlcon only when
 * it is closed and always closes it in finally, so calls are independent and each later call
 * reopens it. Failures end in a message box instead of an exception, which leaves the caller with
 * 0 or an empty table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    class AgencyBillOtherServicesSP : DBConnection
    {
        /// <summary>
        /// Sends the five line fields as named parameters. AgencyBillMasterId links the line to a
        /// bill header, and the caller has to supply it.
        /// </summary>
        public void AgencyBillOtherServicesAdd(AgencyBillOtherServicesInfo agencybillotherservicesinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AgencyBillOtherServicesAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@agencyBillOtherServiceId", SqlDbType.VarChar);
                sqlpara.Value = agencybillotherservicesinfo.AgencyBillOtherServiceId;
                sqlpara = sqlcmd.Parameters.Add("@agencyBillMasterId", SqlDbType.VarChar);
                sqlpara.Value = agencybillotherservicesinfo.AgencyBillMasterId;
                sqlpara = sqlcmd.Parameters.Add("@serviceTypeId", SqlDbType.VarChar);
                sqlpara.Value = agencybillotherservicesinfo.ServiceTypeId;
                sqlpara = sqlcmd.Parameters.Add("@amount", SqlDbType.Decimal);
                sqlpara.Value = agencybillotherservicesinfo.Amount;
                sqlpara = sqlcmd.Parameters.Add("@imei", SqlDbType.VarChar);
                sqlpara.Value = agencybillotherservicesinfo.Imei;
                // The affected-row count from ExecuteNonQuery is discarded, so an insert that
                // changes nothing is not reported.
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

        public decimal AgencyBillOtherServicesCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AgencyBillOtherServicesCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // If the procedure returns no row, ExecuteScalar gives null and ToString throws.
                // The catch shows the message and count stays 0, which looks the same as an empty
                // table.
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
        /// Deletes a single line by its own id, not by bill id.
        /// </summary>
        public void AgencyBillOtherServicesDelete(string agencyBillOtherServiceId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AgencyBillOtherServicesDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@agencyBillOtherServiceId", SqlDbType.VarChar);
                sqlpara.Value = agencyBillOtherServiceId;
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
        /// Returns every line for one bill as a DataTable whose columns come straight from the
        /// procedure, so callers depend on its column names.
        /// </summary>
        public DataTable AgencyBillOtherServicesViewByAgencyBillMasterId(string agencyBillMasterId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("AgencyBillOtherServicesViewByAgencyBillMasterId", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.Add("@agencyBillMasterId", SqlDbType.VarChar).Value = agencyBillMasterId;
                // Because sqlcon is already open, Fill leaves it open. The finally block closes it
                // even when Fill throws.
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
