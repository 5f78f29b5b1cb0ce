using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    class ServiceAccessorySP : DBConnection
    {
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
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("ServiceAccessoryViewAll", sqlcon);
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
    }
}
