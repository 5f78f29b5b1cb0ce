/*
 * Adds, counts and lists pay head lines through stored procedures on the inherited sqlcon. Each
 * method opens the connection only if it is closed and closes it in finally. Errors are shown in a
 * message box instead of being thrown, so the caller gets the default result: nothing written, 0,
 * or an empty table.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
namespace RenriTec
{
    /// <summary>
    /// Data access for the pay head lines of a salary detail row (SalaryDetailsTwoInfo).
    /// </summary>
    class SalaryDetailsTwoSP : DBConnection
    {
        //ADD DETAILS
        public void SalaryDetailsTwoAdd(SalaryDetailsTwoInfo salarydetailstwoinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The command text is the procedure name and the command runs as a stored
                // procedure, so the parameter names below must match the procedure's own.
                SqlCommand cmd = new SqlCommand("SalaryDetailsTwoAdd", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();

                // Each Add returns the parameter it created, so reassigning sqlparam and then
                // setting Value fills the five parameters in the order they are listed.
                sqlparam = cmd.Parameters.Add("@salaryDetailsTwoId", SqlDbType.VarChar);
                sqlparam.Value = salarydetailstwoinfo.SalaryDetailsTwoId;

                sqlparam = cmd.Parameters.Add("@salaryDetailsOneId", SqlDbType.VarChar);
                sqlparam.Value = salarydetailstwoinfo.SalaryDetailsOneId;

                sqlparam = cmd.Parameters.Add("@payheadId", SqlDbType.VarChar);
                sqlparam.Value = salarydetailstwoinfo.PayheadId;

                sqlparam = cmd.Parameters.Add("@amount", SqlDbType.Decimal);
                sqlparam.Value = salarydetailstwoinfo.Amount;

                sqlparam = cmd.Parameters.Add("@exDescription", SqlDbType.VarChar);
                sqlparam.Value = salarydetailstwoinfo.ExDescription;

                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }
        //COUNT ROW
        public decimal SalaryDetailsTwoCount()
        {
            // Starts at 0, so any failure below returns 0 instead of throwing.
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SalaryDetailsTwoCount", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                // A procedure that returns no row or a NULL makes this parse throw, and count then
                // stays 0.
                count = decimal.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return count;
        }
        /// <summary>
        /// The pay head lines of one salary detail row: 0 id, 1 details one id, 2 pay head id,
        /// 3 amount, 4 pay head name, 5 pay head type.
        /// </summary>
        public DataTable SalaryDetailsTwoViewBySalaryDetailsOneId(string strDetailsOneId)
        {
            // Created before the try, so the caller always gets a table, which is empty when the
            // query fails before Fill.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sda = new SqlDataAdapter("SalaryDetailsTwoViewBySalaryDetailsOneId", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sda.SelectCommand.Parameters.Add("@salaryDetailsOneId", SqlDbType.VarChar).Value = strDetailsOneId;
                // Fill leaves a connection it did not open itself still open, so the close in
                // finally is what releases it.
                sda.Fill(dt);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
    }
}
