using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    class spareSupplyDetailsSP : DBConnection
    {
        public DataTable AgencyWiseSpareSuppyView(string serviceMasterId, string serviceType)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("AgencyWiseSpareSuppyView", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.Add("@serviceMasterId", SqlDbType.VarChar).Value = serviceMasterId;
                adapter.SelectCommand.Parameters.Add("@serviceType", SqlDbType.VarChar).Value = serviceType;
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
