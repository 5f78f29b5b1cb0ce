/*
 * Wraps the salary stored procedures. Add and edit send the seven SalaryInfo properties as named
 * parameters, the view methods read rows back into a DataTable or a SalaryInfo, delete sends one
 * id, and count returns a scalar. Each method opens the inherited sqlcon only when it is closed
 * and closes it in a finally block, so the methods can be called in any order without leaving the
 * connection open. Any exception is caught and shown in a MessageBox, and the method then returns
 * its default result instead of throwing.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
namespace RenriTec
{
    /// <summary>
    /// Shares the sqlcon object inherited from DBConnection. Every method opens and closes that
    /// same connection rather than creating its own.
    /// </summary>
    class SalarySP : DBConnection
    {
        //ADD DETAILS
        public void SalaryAdd(SalaryInfo salaryinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SalaryAdd", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();

                sqlparam = cmd.Parameters.Add("@salaryId", SqlDbType.VarChar);
                sqlparam.Value = salaryinfo.SalaryId;

                sqlparam = cmd.Parameters.Add("@employeeId", SqlDbType.VarChar);
                sqlparam.Value = salaryinfo.EmployeeId;

                // SalaryDate is sent as a full DateTime, while Month goes separately as text;
                // nothing here derives one from the other or checks that they agree.
                sqlparam = cmd.Parameters.Add("@salaryDate", SqlDbType.DateTime);
                sqlparam.Value = salaryinfo.SalaryDate;

                sqlparam = cmd.Parameters.Add("@month", SqlDbType.VarChar);
                sqlparam.Value = salaryinfo.Month;

                sqlparam = cmd.Parameters.Add("@salary", SqlDbType.Decimal);
                sqlparam.Value = salaryinfo.Salary;

                // PaidOrPending is a bool sent as a Bit, with true as 1 and false as 0.
                sqlparam = cmd.Parameters.Add("@paidOrPending", SqlDbType.Bit);
                sqlparam.Value = salaryinfo.PaidOrPending;

                sqlparam = cmd.Parameters.Add("@exDescription", SqlDbType.VarChar);
                sqlparam.Value = salaryinfo.ExDescription;


                // The affected-row count is discarded, so an add that stores nothing still returns
                // normally unless the procedure raises an error.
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
        //EDIT DETAILS
        public void SalaryEdit(SalaryInfo salaryinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Uses the same seven parameter names and types as the add method, so both lists
                // must change together if the procedures change.
                SqlCommand cmd = new SqlCommand("SalaryEdit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();

                sqlparam = cmd.Parameters.Add("@salaryId", SqlDbType.VarChar);
                sqlparam.Value = salaryinfo.SalaryId;

                sqlparam = cmd.Parameters.Add("@employeeId", SqlDbType.VarChar);
                sqlparam.Value = salaryinfo.EmployeeId;

                sqlparam = cmd.Parameters.Add("@salaryDate", SqlDbType.DateTime);
                sqlparam.Value = salaryinfo.SalaryDate;

                sqlparam = cmd.Parameters.Add("@month", SqlDbType.VarChar);
                sqlparam.Value = salaryinfo.Month;

                sqlparam = cmd.Parameters.Add("@salary", SqlDbType.Decimal);
                sqlparam.Value = salaryinfo.Salary;

                sqlparam = cmd.Parameters.Add("@paidOrPending", SqlDbType.Bit);
                sqlparam.Value = salaryinfo.PaidOrPending;

                sqlparam = cmd.Parameters.Add("@exDescription", SqlDbType.VarChar);
                sqlparam.Value = salaryinfo.ExDescription;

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
        //VIEW ALL DETAILS
        public DataTable SalaryViewAll()
        {
            // Built before the try, so callers get an empty table rather than null when the query
            // fails.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sda = new SqlDataAdapter("SalaryViewAll", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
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
        //VIEW DETAILS
        public SalaryInfo SalaryView(string salaryId)
        {
            SalaryInfo salaryinfo = new SalaryInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SalaryView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();

                sqlparam = cmd.Parameters.Add("@salaryId", SqlDbType.VarChar);
                sqlparam.Value = salaryId;

                SqlDataReader sqlreader = cmd.ExecuteReader();

                // Every property is overwritten on each row, so with several matching rows the
                // last one is kept, and with none the object keeps its defaults.
                while (sqlreader.Read())
                {
                    salaryinfo.SalaryId = sqlreader[0].ToString();
                    salaryinfo.EmployeeId = sqlreader[1].ToString();
                    // The date is turned into text and back using the current culture for both
                    // steps. Fractions of a second are lost in the default text form, and a NULL
                    // column does not parse; in that case the catch returns the object filled only
                    // up to the earlier columns.
                    salaryinfo.SalaryDate=DateTime.Parse(sqlreader[2].ToString());
                    salaryinfo.Month = sqlreader[3].ToString();
                    salaryinfo.Salary = decimal.Parse(sqlreader[4].ToString());
                    // A Bit column reads as a bool, and its text "True" or "False" parses back.
                    // For example, a stored 0 gives "False" and then false.
                    salaryinfo.PaidOrPending = bool.Parse(sqlreader[5].ToString());
                    salaryinfo.ExDescription = sqlreader[6].ToString();

                }
                sqlreader.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return salaryinfo;
        }
        //DELETE ROW
        public void SalaryDelete(string SalaryId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SalaryDelete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();

                sqlparam = cmd.Parameters.Add("@salaryId", SqlDbType.VarChar);
                sqlparam.Value = SalaryId;

                // The row count is ignored, so an id that matches no row returns just like a
                // successful delete.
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
        public decimal SalaryCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SalaryCount", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                // The first column of the first row is parsed through its text, so an int 5
                // becomes 5m. A null scalar, which comes back when there are no rows, makes
                // ToString throw, and count stays 0.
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
    }
}
