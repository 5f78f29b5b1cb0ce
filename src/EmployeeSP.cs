using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    class EmployeeSP : DBConnection
    {
        public DataTable EmployeeViewAllbyactive()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("EmployeeViewAllbyactive", sqlcon);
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

        public DataTable EmployeeViewByDesigantion(string designationId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("EmployeeViewByDesigantion", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.Add("@designationId", SqlDbType.VarChar).Value = designationId;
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
