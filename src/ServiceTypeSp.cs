/*
 * Wraps the stored procedures for service types, each method running one procedure over the sqlcon
 * connection inherited from DBConnection. As in the details class, a method opens the connection
 * only when it is closed and closes it in finally, so every call leaves it closed. Errors are
 * caught and shown in a message box instead of being thrown. Value-returning methods then hand
 * back their starting value: an empty table or info object, an empty string, false from the
 * duplicate-name check and true from the existence check.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    class ServiceTypeSp : DBConnection
    {
        public void ServiceTypeAdd(ServiceTypeInfo servicetypeinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("ServiceTypeAdd", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcom.Parameters.Add("@serviceTypeId", SqlDbType.VarChar);
                sqlparam.Value = servicetypeinfo.ServiceTypeId;
                sqlparam = sqlcom.Parameters.Add("@servicetypeName", SqlDbType.VarChar);
                sqlparam.Value = servicetypeinfo.ServiceTypeName;
                sqlparam = sqlcom.Parameters.Add("@description",SqlDbType.VarChar);
                sqlparam.Value = servicetypeinfo.Description;
                sqlcom.ExecuteNonQuery();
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
        /// Updates a service type using the same three parameters as ServiceTypeAdd. The affected
        /// row count is discarded, so an id with no matching row goes unnoticed.
        /// </summary>
        public void ServiceTypeEdit(ServiceTypeInfo servicetypeinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("ServiceTypeEdit ", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcom.Parameters.Add("@serviceTypeId", SqlDbType.VarChar);
                sqlparam.Value = servicetypeinfo.ServiceTypeId;
                sqlparam = sqlcom.Parameters.Add("@servicetypeName", SqlDbType.VarChar);
                sqlparam.Value = servicetypeinfo.ServiceTypeName;
                sqlparam = sqlcom.Parameters.Add("@description", SqlDbType.VarChar);
                sqlparam.Value = servicetypeinfo.Description;
                sqlcom.ExecuteNonQuery();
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
        /// Loads one service type by id, copying columns 0 to 2 by position; the last row read
        /// wins, and with no rows the new unfilled object is returned. Every field is read as a
        /// string through ToString, so a NULL column becomes an empty string rather than an error.
        /// </summary>
        public ServiceTypeInfo ServiceTypeView(string servicetypId)
        {
            ServiceTypeInfo servicetypeinfo=new ServiceTypeInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("ServiceTypeView", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter(); 
                sqlparam = sqlcom.Parameters.Add("@serviceTypeId", SqlDbType.VarChar);
                sqlparam.Value = servicetypId;
                SqlDataReader rdr = sqlcom.ExecuteReader();
                while (rdr.Read())
                {
                    servicetypeinfo.ServiceTypeId = rdr[0].ToString();
                    servicetypeinfo.ServiceTypeName = rdr[1].ToString();
                    servicetypeinfo.Description = rdr[2].ToString();
                     
                }
                rdr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return servicetypeinfo;
        }

        /// <summary>
        /// Returns all service types as filled by ServiceTypeViewAll, or the empty table on
        /// failure. Fill leaves an already open connection open, so the finally block closes it.
        /// </summary>
        public DataTable ServiceTypeViewAll()
        {
           DataTable servicetypetable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("ServiceTypeViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.Fill(servicetypetable);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return servicetypetable;
        }

        /// <summary>
        /// Deletes by id. The row count is ignored, so a missing id completes without any message.
        /// </summary>
        public void ServiceTypeDelete(string servicetypeid)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("ServiceTypeDelete", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcom.Parameters.Add("@serviceTypeId", SqlDbType.VarChar);
                sqlparam.Value = servicetypeid;
                sqlcom.ExecuteNonQuery();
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
        /// Returns the scalar as text without parsing: 7 comes back as "7". With no rows, ToString
        /// on the null result throws, and the initial empty string is returned after the message
        /// box.
        /// </summary>
        public string ServiceTypeCount ()
        {
            string ServiceTypeCount1 = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("ServiceTypeCount", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                ServiceTypeCount1 = sqlcom.ExecuteScalar().ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return ServiceTypeCount1;
        }

        /// <summary>
        /// Reports whether ServiceTypeDuplicateName returns any row for the name. ExecuteScalar
        /// gives null only when there is no row, so any first row counts as a duplicate, even one
        /// whose first column is NULL, since that arrives as DBNull.Value.
        /// </summary>
        public bool ServiceTypeDuplicateName(String pTypeName)
        {
            Boolean _ret = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("ServiceTypeDuplicateName", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcom.Parameters.Add("@servicetypeName", SqlDbType.VarChar);
                sqlparam.Value = pTypeName;
                Object obj = sqlcom.ExecuteScalar();

                if (obj == null) _ret = false;
                else _ret = true;
            }
            catch(Exception ex)
            {
                // Shows the full exception text, stack trace included, rather than just the
                // message. The method then returns false, the same answer as when no duplicate
                // exists.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return _ret;
        }

        /// <summary>
        /// Parses the scalar with Boolean.Parse, which accepts only "True" or "False", ignoring
        /// case and surrounding spaces. A bit column converts to one of these, but a numeric 1
        /// becomes "1" and throws FormatException.
        /// </summary>
        public bool CheckServiceTypeExist(String pServiceType)
        {
            // Starts as true, so any failure, such as no rows, an unparsable value or a connection
            // error, reports the service type as existing.
            bool _ret = true;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("CheckServiceTypeExist", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcom.Parameters.Add("@serviceTypeId", SqlDbType.VarChar);
                sqlparam.Value = pServiceType;
                _ret=Boolean.Parse(sqlcom.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return _ret;
        }
    }
}
