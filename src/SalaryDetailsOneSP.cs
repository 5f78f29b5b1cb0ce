/*
 * Wraps the salary-detail stored procedures for the data layer. Each public method opens the
 * inherited sqlcon connection if it is closed, builds a stored-procedure command or adapter, runs
 * it, and closes the connection in a finally block, so every call starts and ends with the
 * connection closed. Writes take a SalaryDetailsOneInfo and map its properties one to one onto
 * named procedure parameters. Reads return a DataTable, a filled info object or a decimal count.
 * Errors never reach the caller: each method catches any exception, shows its message in a
 * MessageBox, and returns the default it had built, such as an empty table, a blank info object or
 * zero.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
namespace RenriTec
{
    /// <summary>
    /// Uses the sqlcon field inherited from DBConnection, and every method here opens and closes
    /// that same object, which is why each one checks the state before opening.
    /// </summary>
    class SalaryDetailsOneSP : DBConnection
    {
        //ADD DETAILS
        public void SalaryDetailsOneAdd(SalaryDetailsOneInfo salarydetailsoneinfo)
        {
            // Any failure while opening, binding or executing lands in the catch below. The method
            // returns nothing, so apart from the message box the caller cannot tell a failed add
            // from a successful one.
            try
            {
                // Open throws if the connection is already open, so it is opened only from the
                // Closed state. The finally block puts it back in that state for the next call.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SalaryDetailsOneAdd", sqlcon);
                // With StoredProcedure the command text is taken as a procedure name, and the
                // named parameters below are bound to that procedure's declared parameters.
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();

                // Parameters are matched to the procedure by name, so each string here must equal
                // the procedure's parameter name; the order follows the info class.
                sqlparam = cmd.Parameters.Add("@salaryDetailsOneId", SqlDbType.VarChar);
                sqlparam.Value = salarydetailsoneinfo.SalaryDetailsOneId;

                sqlparam = cmd.Parameters.Add("@salaryMasterId", SqlDbType.VarChar);
                sqlparam.Value = salarydetailsoneinfo.SalaryMasterId;

                sqlparam = cmd.Parameters.Add("@employeeId", SqlDbType.VarChar);
                sqlparam.Value = salarydetailsoneinfo.EmployeeId;

                sqlparam = cmd.Parameters.Add("@bonusAmount", SqlDbType.Decimal);
                sqlparam.Value = salarydetailsoneinfo.BonusAmount;

                sqlparam = cmd.Parameters.Add("@deductionAmount", SqlDbType.Decimal);
                sqlparam.Value = salarydetailsoneinfo.DeductionAmount;

                sqlparam = cmd.Parameters.Add("@totalSalary", SqlDbType.Decimal);
                sqlparam.Value = salarydetailsoneinfo.TotalSalary;


                // Paid is a bool sent as a Bit: true goes as 1, false as 0.
                sqlparam = cmd.Parameters.Add("@paid", SqlDbType.Bit);
                sqlparam.Value = salarydetailsoneinfo.Paid;


                sqlparam = cmd.Parameters.Add("@LOP", SqlDbType.Decimal);
                sqlparam.Value = salarydetailsoneinfo.LOP;


                cmd.ExecuteNonQuery();
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                // Runs on success and on failure, so the shared connection is closed before the
                // method returns in every case.
                sqlcon.Close();
            }
        }
        //EDIT DETAILS
        public void SalaryDetailsOneEdit(SalaryDetailsOneInfo salarydetailsoneinfo)
        {
            // Binds the same eight names and types as the add method, so a change to either
            // procedure's parameters needs the matching change in both lists.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SalaryDetailsOneEdit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();

                sqlparam = cmd.Parameters.Add("@salaryDetailsOneId", SqlDbType.VarChar);
                sqlparam.Value = salarydetailsoneinfo.SalaryDetailsOneId;

                sqlparam = cmd.Parameters.Add("@salaryMasterId", SqlDbType.VarChar);
                sqlparam.Value = salarydetailsoneinfo.SalaryMasterId;

                sqlparam = cmd.Parameters.Add("@employeeId", SqlDbType.VarChar);
                sqlparam.Value = salarydetailsoneinfo.EmployeeId;

                sqlparam = cmd.Parameters.Add("@bonusAmount", SqlDbType.Decimal);
                sqlparam.Value = salarydetailsoneinfo.BonusAmount;

                sqlparam = cmd.Parameters.Add("@deductionAmount", SqlDbType.Decimal);
                sqlparam.Value = salarydetailsoneinfo.DeductionAmount;

                sqlparam = cmd.Parameters.Add("@totalSalary", SqlDbType.Decimal);
                sqlparam.Value = salarydetailsoneinfo.TotalSalary;


                sqlparam = cmd.Parameters.Add("@paid", SqlDbType.Bit);
                sqlparam.Value = salarydetailsoneinfo.Paid;


                sqlparam = cmd.Parameters.Add("@LOP", SqlDbType.Decimal);
                sqlparam.Value = salarydetailsoneinfo.LOP;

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
        public DataTable SalaryDetailsOneViewAll()
        {
            // Created before the try, so a table with no columns and no rows is returned, not
            // null, if opening or filling fails.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sda = new SqlDataAdapter("SalaryDetailsOneViewAll", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill adds one column per result column and one row per record. Because the
                // connection is already open, Fill leaves it open and the finally block closes it.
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
        public SalaryDetailsOneInfo SalaryDetailsOneView(string salaryDetailsOneId)
        {
            // Returned as is when the procedure yields no row, so its properties then hold their
            // default values.
            SalaryDetailsOneInfo salarydetailsoneinfo = new SalaryDetailsOneInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SalaryDetailsOneView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();

                // The argument is bound to @salaryMasterId, so the procedure receives it under
                // that name.
                sqlparam = cmd.Parameters.Add("@salaryMasterId", SqlDbType.VarChar);
                sqlparam.Value = salaryDetailsOneId;

                SqlDataReader sqlreader = cmd.ExecuteReader();

                // Each row read overwrites every property, so if several rows come back the object
                // holds the last one.
                while (sqlreader.Read())
                {
                    salarydetailsoneinfo.SalaryDetailsOneId = sqlreader[0].ToString();
                    salarydetailsoneinfo.SalaryMasterId = sqlreader[1].ToString();
                    salarydetailsoneinfo.EmployeeId = sqlreader[2].ToString();
                    // Values go through ToString and then Parse. A NULL or non-numeric column
                    // makes Parse throw; the catch shows the message, and the object comes back
                    // with only the properties set before that column.
                    salarydetailsoneinfo.BonusAmount = decimal.Parse(sqlreader[3].ToString());
                    salarydetailsoneinfo.DeductionAmount = decimal.Parse(sqlreader[4].ToString());
                    salarydetailsoneinfo.TotalSalary = decimal.Parse(sqlreader[5].ToString());
                    // A Bit column reads as a bool whose text is "True" or "False", which
                    // bool.Parse accepts. For example, a stored 1 gives "True" and then true.
                    salarydetailsoneinfo.Paid = bool.Parse(sqlreader[6].ToString());
                    salarydetailsoneinfo.LOP = decimal.Parse(sqlreader[7].ToString());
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
            return salarydetailsoneinfo;
        }
        //DELETE ROW
        public void SalaryDetailsOneDelete(string salaryDetailsOneId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SalaryDetailsOneDelete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();

                sqlparam = cmd.Parameters.Add("@salaryDetailsOneId", SqlDbType.VarChar);
                sqlparam.Value = salaryDetailsOneId;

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
        public decimal SalaryDetailsOneCount()
        {
            // Stays 0 if anything fails, so a failed call looks the same as a real count of zero.
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SalaryDetailsOneCount", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                // ExecuteScalar returns the first column of the first row, and its text is parsed.
                // For example, an int 12 becomes "12" and then 12m. If no row comes back the
                // scalar is null, ToString throws, and the catch leaves count at 0.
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
        /// Returns the rows the procedure yields for one master id as a DataTable, or an empty
        /// table if the call fails.
        /// </summary>
        public DataTable SalaryDetailsOneViewByMasterId(string strMasterId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sda = new SqlDataAdapter("SalaryDetailsOneViewByMasterId", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sda.SelectCommand.Parameters.Add("@salaryMasterId", SqlDbType.VarChar).Value = strMasterId;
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
        public DataTable SalaryDetailsOneViewByMasterIdAndDesignationId(string strMasterId, string strDId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sda = new SqlDataAdapter("SalaryDetailsOneViewByMasterIdAndDesignationId", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sda.SelectCommand.Parameters.Add("@salaryMasterId", SqlDbType.VarChar).Value = strMasterId;
                sda.SelectCommand.Parameters.Add("@designationId", SqlDbType.VarChar).Value = strDId;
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
        public DataTable SalaryMasterTotal(DateTime dtDate)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sda = new SqlDataAdapter("SalaryMasterTotal", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sda.SelectCommand.Parameters.Add("@salaryMonth", SqlDbType.DateTime).Value = dtDate;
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
