/*
 * Wraps the employee stored procedures: each public method opens the inherited sqlcon connection
 * if it is closed, runs one named procedure, and closes the connection in finally, so the one
 * connection is shared by every method of the instance and is closed after each call. Lists come
 * back as DataTables, a single employee as an EmployeeInfo, the count as a decimal and the checks
 * as a bool. Add and Edit share AddParameters, so both procedures receive the same seven
 * parameters. Every failure is shown in a message box and swallowed, so the caller gets an empty
 * table, a default object, 0 or false instead of an exception.
 */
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
                // Fill runs the procedure with no parameters and the columns are whatever it
                // returns; on error dt is still returned, possibly empty.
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
                // The id is sent as VarChar text; a null designationId is bound as a null Value,
                // not DBNull.Value.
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

        //Add Function
        public void EmployeeAdd(EmployeeInfo employeeinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("EmployeeAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // Same parameter set as EmployeeEdit, so both procedures must accept identical
                // parameter names.
                AddParameters(sqlcmd, employeeinfo);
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

        //Edit Function
        public void EmployeeEdit(EmployeeInfo employeeinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("EmployeeEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                AddParameters(sqlcmd, employeeinfo);
                // The affected row count is ignored, so an edit that matches no employee passes
                // without any message.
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
        /// Binds all seven EmployeeInfo properties by name; strings go as VarChar and ActiveOrNot
        /// as Bit, and properties left null are bound with a null Value.
        /// </summary>
        private void AddParameters(SqlCommand sqlcmd, EmployeeInfo employeeinfo)
        {
            SqlParameter pr = new SqlParameter();
            pr = sqlcmd.Parameters.Add("@employeeId", SqlDbType.VarChar);
            pr.Value = employeeinfo.EmployeeId;
            pr = sqlcmd.Parameters.Add("@employeeName", SqlDbType.VarChar);
            pr.Value = employeeinfo.EmployeeName;
            pr = sqlcmd.Parameters.Add("@designationId", SqlDbType.VarChar);
            pr.Value = employeeinfo.DesignationId;
            pr = sqlcmd.Parameters.Add("@address", SqlDbType.VarChar);
            pr.Value = employeeinfo.Address;
            pr = sqlcmd.Parameters.Add("@phone", SqlDbType.VarChar);
            pr.Value = employeeinfo.Phone;
            pr = sqlcmd.Parameters.Add("@activeOrNot", SqlDbType.Bit);
            pr.Value = employeeinfo.ActiveOrNot;
            pr = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
            pr.Value = employeeinfo.Description;
        }

        /// <summary>
        /// Same pattern as EmployeeViewAllbyactive but calling EmployeeViewAll; which rows each
        /// includes is decided by the procedures.
        /// </summary>
        public DataTable EmployeeViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("EmployeeViewAll", sqlcon);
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

        public EmployeeInfo EmployeeView(string employeeId)
        {
            // Starts from an empty object, so a missing employee returns null strings and
            // ActiveOrNot false rather than null.
            EmployeeInfo employeeinfo = new EmployeeInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("EmployeeView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.Add("@employeeId", SqlDbType.VarChar).Value = employeeId;
                SqlDataReader dr = sqlcmd.ExecuteReader();
                // Each row overwrites the fields, so if the procedure returned several rows the
                // last one wins.
                while (dr.Read())
                {
                    employeeinfo.EmployeeId = dr[0].ToString();
                    employeeinfo.EmployeeName = dr[1].ToString();
                    employeeinfo.DesignationId = dr[2].ToString();
                    employeeinfo.Address = dr[3].ToString();
                    employeeinfo.Phone = dr[4].ToString();
                    // Goes through text: a bit column prints as "True" or "False", but a NULL
                    // prints as an empty string, which bool.Parse rejects, jumping to the catch
                    // with Description left unset.
                    employeeinfo.ActiveOrNot = bool.Parse(dr[5].ToString());
                    employeeinfo.Description = dr[6].ToString();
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
            return employeeinfo;
        }

        public void EmployeeDelete(string EmployeeId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("EmployeeDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // Nothing here calls EmployeeCheckForDelete first; running that check before
                // deleting is up to the caller.
                sqlcmd.Parameters.Add("@employeeId", SqlDbType.VarChar).Value = EmployeeId;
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
        /// The next employee id.
        /// </summary>
        public decimal EmployeeCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("EmployeeCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // ExecuteScalar takes the first column of the first row; no row gives null, whose
                // ToString throws, so the method shows the error and returns 0. Parsing uses the
                // current culture, for example "12" becomes 12.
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
        /// True when another employee has the name (any row comes back).
        /// </summary>
        public bool EmployeeDuplicateName(string pEmployeeName)
        {
            return Exists("EmployeeDuplicateName", "@employeeName", pEmployeeName);
        }

        /// <summary>
        /// True when the employee has advances or salary settings.
        /// </summary>
        public bool EmployeeCheckForDelete(string pEmployeeId)
        {
            return Exists("EmployeeCheckForDelete", "@employeeId", pEmployeeId);
        }

        /// <summary>
        /// Shared by both checks: runs a one-parameter procedure and reports whether it produced
        /// any result row.
        /// </summary>
        private bool Exists(string procedure, string parameter, string value)
        {
            bool isExist = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand(procedure, sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.Add(parameter, SqlDbType.VarChar).Value = value;
                // ExecuteScalar returns null only when there is no row; a row whose first column
                // is NULL comes back as DBNull.Value and still counts as existing. On error
                // isExist stays false, so a failed check reads as no match.
                isExist = sqlcmd.ExecuteScalar() != null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return isExist;
        }
    }
}
