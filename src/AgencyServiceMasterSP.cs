/*
 * Manages agency service master records, the headers holding date, contact, remark, total and
 * employee, plus related lookups, each through one stored procedure on the inherited sqlcon. Add
 * and Edit send the same six parameters and differ only in the procedure they call. View reads one
 * record back by column position, while ViewAll, CheckDelivered and AcceptedIMEI return
 * DataTables. Every method opens sqlcon only if it is closed and closes it in finally. Exceptions
 * are shown in a message box rather than thrown, so a failed call returns 0, an empty table or a
 * default info object.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    class AgencyServiceMasterSP : DBConnection
    {
        public decimal AgencyServiceMasterCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AgencyServiceMasterCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // The scalar's text is parsed. A null result throws inside the try, so the caller
                // sees 0 after the message box.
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
        /// Returns the rows the AgencyServiceAcceptedIMEI procedure gives for one service master
        /// id; the filtering happens in that procedure.
        /// </summary>
        public DataTable AgencyServiceAcceptedIMEI(string agencyServiceMasterId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("AgencyServiceAcceptedIMEI", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.Add("@agencyServiceMasterId", SqlDbType.VarChar).Value = agencyServiceMasterId;
                // On failure the table comes back empty, with the message already shown.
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
        /// Inserts a header, with Date sent as DateTime and Total as Decimal. The id is supplied by
        /// the caller, not generated here.
        /// </summary>
        public void AgencyServiceMasterAdd(AgencyServiceMasterInfo agencyservicemasterinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AgencyServiceMasterAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@agencyServiceMasterId", SqlDbType.VarChar);
                sqlpara.Value = agencyservicemasterinfo.AgencyServiceMasterId;
                sqlpara = sqlcmd.Parameters.Add("@date", SqlDbType.DateTime);
                sqlpara.Value = agencyservicemasterinfo.Date;
                sqlpara = sqlcmd.Parameters.Add("@contactId", SqlDbType.VarChar);
                sqlpara.Value = agencyservicemasterinfo.ContactId;
                sqlpara = sqlcmd.Parameters.Add("@remark", SqlDbType.VarChar);
                sqlpara.Value = agencyservicemasterinfo.Remark;
                sqlpara = sqlcmd.Parameters.Add("@total", SqlDbType.Decimal);
                sqlpara.Value = agencyservicemasterinfo.Total;
                sqlpara = sqlcmd.Parameters.Add("@employeeId", SqlDbType.VarChar);
                sqlpara.Value = agencyservicemasterinfo.EmployeeId;
                // The row count from ExecuteNonQuery is ignored, so nothing here confirms the
                // insert beyond the absence of an exception.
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
        /// Returns the procedure's rows for the given id as a table rather than a bool, so any test
        /// on them is left to the caller.
        /// </summary>
        public DataTable AgencyServiceMasterCheckDelivered(string agencyServiceMasterId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("AgencyServiceMasterCheckDelivered", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.Add("@agencyServiceMasterId", SqlDbType.VarChar).Value = agencyServiceMasterId;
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
        /// Makes one call with just the header id. Whatever is removed besides the header is
        /// decided by the AgencyServiceMasterDeleteAll procedure.
        /// </summary>
        public void AgencyServiceMasterDeleteAll(string agencyServiceMasterId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AgencyServiceMasterDeleteAll", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@agencyServiceMasterId", SqlDbType.VarChar);
                sqlpara.Value = agencyServiceMasterId;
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
        /// Its parameters are identical to Add's and only the procedure differs, so both methods
        /// must be kept in step when a field is added.
        /// </summary>
        public void AgencyServiceMasterEdit(AgencyServiceMasterInfo agencyservicemasterinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AgencyServiceMasterEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@agencyServiceMasterId", SqlDbType.VarChar);
                sqlpara.Value = agencyservicemasterinfo.AgencyServiceMasterId;
                sqlpara = sqlcmd.Parameters.Add("@date", SqlDbType.DateTime);
                sqlpara.Value = agencyservicemasterinfo.Date;
                sqlpara = sqlcmd.Parameters.Add("@contactId", SqlDbType.VarChar);
                sqlpara.Value = agencyservicemasterinfo.ContactId;
                sqlpara = sqlcmd.Parameters.Add("@remark", SqlDbType.VarChar);
                sqlpara.Value = agencyservicemasterinfo.Remark;
                sqlpara = sqlcmd.Parameters.Add("@total", SqlDbType.Decimal);
                sqlpara.Value = agencyservicemasterinfo.Total;
                sqlpara = sqlcmd.Parameters.Add("@employeeId", SqlDbType.VarChar);
                sqlpara.Value = agencyservicemasterinfo.EmployeeId;
                // The affected-row count is not checked, so editing an id that does not exist
                // raises no message here.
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
        /// Reads one header by position: id, date, contact, remark, total, employee. Reordering the
        /// procedure's columns breaks this mapping.
        /// </summary>
        public AgencyServiceMasterInfo AgencyServiceMasterView(string agencyServiceMasterId)
        {
            AgencyServiceMasterInfo agencyservicemasterinfo = new AgencyServiceMasterInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AgencyServiceMasterView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@agencyServiceMasterId", SqlDbType.VarChar);
                sqlpara.Value = agencyServiceMasterId;
                SqlDataReader dr = sqlcmd.ExecuteReader();
                // Each row overwrites the object, so the last row wins. With no row, the caller
                // gets a new AgencyServiceMasterInfo whose fields are unset.
                while (dr.Read())
                {
                    agencyservicemasterinfo.AgencyServiceMasterId = dr[0].ToString();
                    // The date goes through text, and ToString and DateTime.Parse both use the
                    // current culture. A NULL date gives empty text, the parse throws, and the
                    // fields after it stay unset.
                    agencyservicemasterinfo.Date = DateTime.Parse(dr[1].ToString());
                    agencyservicemasterinfo.ContactId = dr[2].ToString();
                    agencyservicemasterinfo.Remark = dr[3].ToString();
                    agencyservicemasterinfo.Total = decimal.Parse(dr[4].ToString());
                    agencyservicemasterinfo.EmployeeId = dr[5].ToString();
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
            // The object is returned even after a failure, so a partly filled record can reach the
            // caller.
            return agencyservicemasterinfo;
        }

        /// <summary>
        /// Lists all headers and takes no parameters; the DataTable mirrors the procedure's
        /// columns.
        /// </summary>
        public DataTable AgencyServiceMasterViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("AgencyServiceMasterViewAll", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill keeps sqlcon open because it found it open; the finally block closes it.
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
            // An empty table here means either no headers or a caught error.
            return dt;
        }
    }
}
