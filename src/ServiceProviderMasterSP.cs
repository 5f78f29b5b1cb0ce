/*
 * Gives the service provider screens their database calls: create, update, list, single lookup and
 * delete of provider records with name, customer care number and description, plus a record count,
 * a duplicate-name check and a check run before deleting. Each method opens the inherited
 * connection if it is closed, runs one stored procedure, and closes the connection in finally.
 * Exceptions end in a MessageBox and the method returns its starting value: zero for the count,
 * false for the name check and true for the delete check, so a failed query still yields true
 * there.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

namespace RenriTec
{
    /// <summary>
    /// Like the other data classes here, it reuses the sqlcon field from DBConnection and leaves it
    /// closed after every call.
    /// </summary>
    class ServiceProviderMasterSP:DBConnection
    {
        /// <summary>
        /// Passes the four info fields as VarChar parameters to ServiceProviderMasterAdd; the id
        /// comes from the caller and is not generated in this method.
        /// </summary>
        public void ServiceProviderMasterAdd(ServiceProviderMasterInfo serviceprovidermasterinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ServiceProviderMasterAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@serviceProviderMasterId", SqlDbType.VarChar);
                sqlpara.Value = serviceprovidermasterinfo.ServiceProviderMasterId;
                sqlpara = sqlcmd.Parameters.Add("@serviceProviderName", SqlDbType.VarChar);
                sqlpara.Value = serviceprovidermasterinfo.ServiceProviderName;
                sqlpara = sqlcmd.Parameters.Add("@customerCareNo", SqlDbType.VarChar);
                sqlpara.Value = serviceprovidermasterinfo.CustomerCareNo;
                sqlpara = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlpara.Value = serviceprovidermasterinfo.Description;
                // A database error raised by the procedure, such as a key violation, is reported
                // only through the MessageBox below.
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Sends the same four parameters as the add call to ServiceProviderMasterEdit, so the info
        /// object must carry the existing id along with the changed fields.
        /// </summary>
        public void ServiceProviderMasterEdit(ServiceProviderMasterInfo serviceprovidermasterinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ServiceProviderMasterEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@serviceProviderMasterId", SqlDbType.VarChar);
                sqlpara.Value = serviceprovidermasterinfo.ServiceProviderMasterId;
                sqlpara = sqlcmd.Parameters.Add("@serviceProviderName", SqlDbType.VarChar);
                sqlpara.Value = serviceprovidermasterinfo.ServiceProviderName;
                sqlpara = sqlcmd.Parameters.Add("@customerCareNo", SqlDbType.VarChar);
                sqlpara.Value = serviceprovidermasterinfo.CustomerCareNo;
                sqlpara = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlpara.Value = serviceprovidermasterinfo.Description;
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Returns every provider row the procedure selects; after an error the table is empty and
        /// has no columns.
        /// </summary>
        public DataTable ServiceProviderMasterViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("ServiceProviderMasterViewAll", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                da.Fill(dt);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Columns are read by ordinal 0 to 3, so the procedure must return id, name, customer care
        /// number and description in that order.
        /// </summary>
        public ServiceProviderMasterInfo ServiceProviderMasterView(string serviceProviderMasterId)
        {
            ServiceProviderMasterInfo serviceprovidermasterinfo = new ServiceProviderMasterInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ServiceProviderMasterView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@serviceProviderMasterId", SqlDbType.VarChar);
                sqlpara.Value = serviceProviderMasterId;
                SqlDataReader sqlread = sqlcmd.ExecuteReader();
               
                // With several rows the last one wins; with none the returned object keeps its
                // default field values, and DBNull columns become empty strings.
                while (sqlread.Read())
                {
                    serviceprovidermasterinfo.ServiceProviderMasterId = sqlread[0].ToString();
                    serviceprovidermasterinfo.ServiceProviderName = sqlread[1].ToString();
                    serviceprovidermasterinfo.CustomerCareNo = sqlread[2].ToString();
                    serviceprovidermasterinfo.Description = sqlread[3].ToString();
                }
                sqlread.Close();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return serviceprovidermasterinfo;
        }
        /// <summary>
        /// Sends the delete without any check of its own; ServiceProviderCheckedForDelete is a
        /// separate call a caller can make first.
        /// </summary>
        public void ServiceProviderMasterDelete(string ServiceProviderMasterId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ServiceProviderMasterDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@serviceProviderMasterId", SqlDbType.VarChar);
                sqlpara.Value = ServiceProviderMasterId;
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Parses the scalar text as decimal, so "12" becomes 12m; a null result or non-numeric
        /// text throws inside the try and the method returns 0.
        /// </summary>
        public decimal ServiceProviderMasterCount()
        {
            decimal no = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ServiceProviderMasterCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                no = decimal.Parse(sqlcmd.ExecuteScalar().ToString());
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return no;
        }
        /// <summary>
        /// Returns true when the procedure yields any first cell for the name and false when it
        /// yields no rows, since ExecuteScalar returns null only for an empty result; a row whose
        /// first column is NULL still counts as a match, because DBNull is not null.
        /// </summary>
        public bool ServiceProviderDuplicateName(string spName)
        {
            bool status=false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ServiceProviderDuplicateName", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@spName",SqlDbType.VarChar);
                sqlpara.Value = spName;
                if (sqlcmd.ExecuteScalar() == null)
                    status = false;
                else
                    status = true;
            }
            catch (Exception Ex)
            {
                // Unlike most methods here, this one shows Ex.ToString(), which includes the
                // exception type and stack trace, and then returns false.
                MessageBox.Show(Ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return status;
        }
        /// <summary>
        /// Starts from true and replaces it with the parsed scalar. bool.Parse accepts only "True"
        /// or "False" in any letter case; a bit column arrives as a bool whose text is one of
        /// those, while an integer such as 1 makes Parse throw and leaves the default true.
        /// </summary>
        public bool ServiceProviderCheckedForDelete( string spId)
        {
            bool status = true;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ServiceProviderCheckedForDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@serviceproviderId", SqlDbType.VarChar);
                sqlpara.Value = spId;                
                    status =bool.Parse(sqlcmd.ExecuteScalar().ToString());
            }
            catch (Exception Ex)
            {
                // After any failure, including a null scalar, the initial true is returned.
                MessageBox.Show(Ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return status;
        }

    }
}
