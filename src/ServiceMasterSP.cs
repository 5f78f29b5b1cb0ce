/*
 * Stores and reads service jobs (the customer, device and complaint record held in
 * ServiceMasterInfo) through stored procedures on the sqlcon connection from DBConnection. Each
 * method opens the connection when it is closed, runs one procedure and closes it in finally. Add
 * and edit send the same sixteen parameters in the same order, so a new field must be added to
 * ServiceMasterInfo, to both parameter lists and to the column mapping in ServiceMasterView
 * together. Failures show their message in a MessageBox and are not rethrown, so callers get a
 * default object, a table or 0 instead of an exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    class ServiceMasterSP : DBConnection
    {
        /// <summary>
        /// Inserts a job with the id the caller set in ServiceMasterId; the class does not generate
        /// ids. If the procedure fails the user sees the message, but nothing is returned to tell
        /// the caller.
        /// </summary>
        public void ServiceMasterAdd(ServiceMasterInfo servicemasterinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The command text is the procedure name. CommandType.StoredProcedure makes the
                // provider call it with the named parameters below instead of running it as SQL
                // text.
                SqlCommand sqlcmd = new SqlCommand("ServiceMasterAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@serviceMasterId", SqlDbType.VarChar);
                sqlpara.Value = servicemasterinfo.ServiceMasterId;
                sqlpara = sqlcmd.Parameters.Add("@employeeId", SqlDbType.VarChar);
                sqlpara.Value = servicemasterinfo.EmployeeId;
                // Date must hold a real date. DateTime.MinValue, the unset default, lies before
                // the earliest value SqlDbType.DateTime accepts, and the call then ends in the
                // catch.
                sqlpara = sqlcmd.Parameters.Add("@date", SqlDbType.DateTime);
                sqlpara.Value = servicemasterinfo.Date;
                sqlpara = sqlcmd.Parameters.Add("@customerName", SqlDbType.VarChar);
                sqlpara.Value = servicemasterinfo.CustomerName;
                sqlpara = sqlcmd.Parameters.Add("@address", SqlDbType.VarChar);
                sqlpara.Value = servicemasterinfo.Address;
                sqlpara = sqlcmd.Parameters.Add("@phoneNumber", SqlDbType.VarChar);
                sqlpara.Value = servicemasterinfo.PhoneNumber;
                sqlpara = sqlcmd.Parameters.Add("@mobileNumber", SqlDbType.VarChar);
                sqlpara.Value = servicemasterinfo.MobileNumber;
                sqlpara = sqlcmd.Parameters.Add("@companyName", SqlDbType.VarChar);
                sqlpara.Value = servicemasterinfo.CompanyName;
                sqlpara = sqlcmd.Parameters.Add("@modelNumber", SqlDbType.VarChar);
                sqlpara.Value = servicemasterinfo.ModelNumber;
                sqlpara = sqlcmd.Parameters.Add("@complaint", SqlDbType.VarChar);
                sqlpara.Value = servicemasterinfo.Complaint;
                // Condition is sent as Bit: true becomes 1 and false becomes 0.
                sqlpara = sqlcmd.Parameters.Add("@condition", SqlDbType.Bit);
                sqlpara.Value = servicemasterinfo.Condition;
                sqlpara = sqlcmd.Parameters.Add("@imeiBody", SqlDbType.VarChar);
                sqlpara.Value = servicemasterinfo.ImeiBody;
                sqlpara = sqlcmd.Parameters.Add("@imeiBrand", SqlDbType.VarChar);
                sqlpara.Value = servicemasterinfo.ImeiBrand;
                sqlpara = sqlcmd.Parameters.Add("@missing", SqlDbType.VarChar);
                sqlpara.Value = servicemasterinfo.Missing;
                sqlpara = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlpara.Value = servicemasterinfo.Description;
                sqlpara = sqlcmd.Parameters.Add("@estimatedAmount", SqlDbType.Decimal);
                sqlpara.Value = servicemasterinfo.EstimatedAmount;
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
        /// Runs ServiceMasterAllDelete for one job id. Which rows it removes is decided by the
        /// procedure, and the affected-row count is not read.
        /// </summary>
        public void ServiceMasterAllDelete(string serviceMasterId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ServiceMasterAllDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@serviceMasterId", SqlDbType.VarChar);
                sqlpara.Value = serviceMasterId;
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
        /// Returns the procedure's single result parsed as decimal. It returns 0 when the call
        /// fails, when no row comes back (ToString on null throws), or when the value is DBNull,
        /// whose empty text decimal.Parse rejects.
        /// </summary>
        public decimal ServiceMasterCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ServiceMasterCount", sqlcon);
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
        /// Sends all sixteen fields keyed by ServiceMasterId, in the same order and with the same
        /// types as ServiceMasterAdd. Fields left unset go as their defaults: null strings, false,
        /// 0 and DateTime.MinValue.
        /// </summary>
        public void ServiceMasterEdit(ServiceMasterInfo servicemasterinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ServiceMasterEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@serviceMasterId", SqlDbType.VarChar);
                sqlpara.Value = servicemasterinfo.ServiceMasterId;
                sqlpara = sqlcmd.Parameters.Add("@employeeId", SqlDbType.VarChar);
                sqlpara.Value = servicemasterinfo.EmployeeId;
                sqlpara = sqlcmd.Parameters.Add("@date", SqlDbType.DateTime);
                sqlpara.Value = servicemasterinfo.Date;
                sqlpara = sqlcmd.Parameters.Add("@customerName", SqlDbType.VarChar);
                sqlpara.Value = servicemasterinfo.CustomerName;
                sqlpara = sqlcmd.Parameters.Add("@address", SqlDbType.VarChar);
                sqlpara.Value = servicemasterinfo.Address;
                sqlpara = sqlcmd.Parameters.Add("@phoneNumber", SqlDbType.VarChar);
                sqlpara.Value = servicemasterinfo.PhoneNumber;
                sqlpara = sqlcmd.Parameters.Add("@mobileNumber", SqlDbType.VarChar);
                sqlpara.Value = servicemasterinfo.MobileNumber;
                sqlpara = sqlcmd.Parameters.Add("@companyName", SqlDbType.VarChar);
                sqlpara.Value = servicemasterinfo.CompanyName;
                sqlpara = sqlcmd.Parameters.Add("@modelNumber", SqlDbType.VarChar);
                sqlpara.Value = servicemasterinfo.ModelNumber;
                sqlpara = sqlcmd.Parameters.Add("@complaint", SqlDbType.VarChar);
                sqlpara.Value = servicemasterinfo.Complaint;
                sqlpara = sqlcmd.Parameters.Add("@condition", SqlDbType.Bit);
                sqlpara.Value = servicemasterinfo.Condition;
                sqlpara = sqlcmd.Parameters.Add("@imeiBody", SqlDbType.VarChar);
                sqlpara.Value = servicemasterinfo.ImeiBody;
                sqlpara = sqlcmd.Parameters.Add("@imeiBrand", SqlDbType.VarChar);
                sqlpara.Value = servicemasterinfo.ImeiBrand;
                sqlpara = sqlcmd.Parameters.Add("@missing", SqlDbType.VarChar);
                sqlpara.Value = servicemasterinfo.Missing;
                sqlpara = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlpara.Value = servicemasterinfo.Description;
                sqlpara = sqlcmd.Parameters.Add("@estimatedAmount", SqlDbType.Decimal);
                sqlpara.Value = servicemasterinfo.EstimatedAmount;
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
        /// Fills a new ServiceMasterInfo from the reader by column position 0 to 15, so the
        /// procedure's column order must match this mapping. When several rows come back the last
        /// one wins. When none come back, the object is returned with every field at its default
        /// and no error is shown.
        /// </summary>
        public ServiceMasterInfo ServiceMasterView(string serviceMasterId)
        {
            ServiceMasterInfo servicemasterinfo = new ServiceMasterInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ServiceMasterView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@serviceMasterId", SqlDbType.VarChar);
                sqlpara.Value = serviceMasterId;
                SqlDataReader dr = sqlcmd.ExecuteReader();
                while (dr.Read())
                {
                    servicemasterinfo.ServiceMasterId = dr[0].ToString();
                    servicemasterinfo.EmployeeId = dr[1].ToString();
                    // Date, Condition and EstimatedAmount are parsed from text, so a NULL column
                    // (empty text) throws. The catch then returns the object with only the fields
                    // set before that point; for example, a NULL in column 10 leaves columns 0 to
                    // 9 filled.
                    servicemasterinfo.Date = DateTime.Parse(dr[2].ToString());
                    servicemasterinfo.CustomerName = dr[3].ToString();
                    servicemasterinfo.Address = dr[4].ToString();
                    servicemasterinfo.PhoneNumber = dr[5].ToString();
                    servicemasterinfo.MobileNumber = dr[6].ToString();
                    servicemasterinfo.CompanyName = dr[7].ToString();
                    servicemasterinfo.ModelNumber = dr[8].ToString();
                    servicemasterinfo.Complaint = dr[9].ToString();
                    // A Bit column reads as a bool whose text is True or False, which bool.Parse
                    // accepts.
                    servicemasterinfo.Condition = bool.Parse(dr[10].ToString());
                    servicemasterinfo.ImeiBody = dr[11].ToString();
                    servicemasterinfo.ImeiBrand = dr[12].ToString();
                    servicemasterinfo.Missing = dr[13].ToString();
                    servicemasterinfo.Description = dr[14].ToString();
                    servicemasterinfo.EstimatedAmount = decimal.Parse(dr[15].ToString());
                }
                // This line is skipped when a read throws; the connection is still closed in
                // finally.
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
            return servicemasterinfo;
        }

        /// <summary>
        /// Returns the rows of ServiceMasterViewAllBrands unchanged, so the set of columns comes
        /// entirely from the procedure. On error the table is whatever Fill had loaded, often
        /// empty.
        /// </summary>
        public DataTable ServiceMasterViewAllBrands()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("ServiceMasterViewAllBrands", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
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
        /// Follows the same pattern as the brands query. The procedure name string is passed as
        /// written, lowercase m included.
        /// </summary>
        public DataTable ServiceMasterViewAllmodelNumber()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("ServiceMasterViewAllmodelNumber", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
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
        /// Takes no search text and returns the procedure's whole result, so any narrowing is left
        /// to the caller.
        /// </summary>
        public DataTable ServiceMasterViewForSearch()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("ServiceMasterViewForSearch", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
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
