/*
 * Runs the stored procedures for attendance detail rows; each row ties an employee to an
 * attendance master with a decimal present value and a description. Add, edit, view, delete, list
 * all, a scalar fetch and an employee existence check each work the same way: open the inherited
 * sqlcon connection if it is closed, run one procedure, and close the connection in finally.
 * AttendanceDetailsInfo carries values in both directions, and reader columns are mapped by
 * position. Errors are shown in a MessageBox and swallowed, so a method then returns its default
 * result: an empty table, a partly filled object, an empty string or false.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    class AttendanceDetailsSP : DBConnection
    {

       /// <summary>
       /// For CommandType.StoredProcedure, SqlClient binds parameters by name. The names below must
       /// therefore match the procedure's parameter names; their order does not matter.
       /// </summary>
       public void AttendanceDetailsAdd(AttendanceDetailsInfo attendancedetailsinfo)
        {
           try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AttendanceDetailsAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcmd.Parameters.Add("@attendanceDetailsId", SqlDbType.VarChar);
                sqlpara.Value = attendancedetailsinfo.AttendanceDetailsId;

                sqlpara = sqlcmd.Parameters.Add("@attendanceMasterId", SqlDbType.VarChar);
                sqlpara.Value = attendancedetailsinfo.AttendanceMasterId;

                sqlpara = sqlcmd.Parameters.Add("@employeeId", SqlDbType.VarChar);
                sqlpara.Value = attendancedetailsinfo.EmployeeId;

                // No precision or scale is set on the Decimal parameter, so both are taken from
                // the value being sent.
                sqlpara = sqlcmd.Parameters.Add("@present", SqlDbType.Decimal);
                sqlpara.Value = attendancedetailsinfo.Present;

                sqlpara = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlpara.Value = attendancedetailsinfo.Description;
                

                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }
        
        /// <summary>
        /// Sends the same five parameters as the add method to AttendanceDetailsEdit. The procedure
        /// decides from them which row changes.
        /// </summary>
        public void AttendanceDetailsEdit(AttendanceDetailsInfo attendancedetailsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AttendanceDetailsEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcmd.Parameters.Add("@attendanceDetailsId", SqlDbType.VarChar);
                sqlpara.Value = attendancedetailsinfo.AttendanceDetailsId;

                sqlpara = sqlcmd.Parameters.Add("@attendanceMasterId", SqlDbType.VarChar);
                sqlpara.Value = attendancedetailsinfo.AttendanceMasterId;

                sqlpara = sqlcmd.Parameters.Add("@employeeId", SqlDbType.VarChar);
                sqlpara.Value = attendancedetailsinfo.EmployeeId;

                sqlpara = sqlcmd.Parameters.Add("@present", SqlDbType.Decimal);
                sqlpara.Value = attendancedetailsinfo.Present;

                sqlpara = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlpara.Value = attendancedetailsinfo.Description;

                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Returns an empty table, not null, when the procedure call fails.
        /// </summary>
        public DataTable AttendanceDetailsViewAll()
        {
            DataTable datatable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("AttendanceDetailsViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.Fill(datatable);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return datatable;
        }

        /// <summary>
        /// Maps columns 0 to 4 by position. Only column 3 is converted to a number; the others stay
        /// text.
        /// </summary>
        public AttendanceDetailsInfo AttendanceDetailsView(string attendanceDetailsId)
        {
            AttendanceDetailsInfo attendancedetailsinfo = new AttendanceDetailsInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AttendanceDetailsView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcmd.Parameters.Add("@attendanceDetailsId", SqlDbType.VarChar);
                sqlpara.Value = attendanceDetailsId;

                SqlDataReader sqlreader = sqlcmd.ExecuteReader();
                // Each row overwrites the same object, so the last row wins. If there are no rows,
                // the object keeps the values it was created with.
                while (sqlreader.Read())
                {
                    attendancedetailsinfo.AttendanceDetailsId = sqlreader[0].ToString();
                    attendancedetailsinfo.AttendanceMasterId = sqlreader[1].ToString();
                    attendancedetailsinfo.EmployeeId = sqlreader[2].ToString();
                    // Present makes a round trip through text in the current culture. Example: 1.5
                    // becomes "1.5" and then 1.5m. A NULL column becomes "", and decimal.Parse
                    // throws FormatException; the object then has its first three properties from
                    // this row and Description unset.
                    attendancedetailsinfo.Present = decimal.Parse(sqlreader[3].ToString());
                    attendancedetailsinfo.Description = sqlreader[4].ToString();
                }
                sqlreader.Close();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return attendancedetailsinfo;
        }

        /// <summary>
        /// Deletes by id alone. The row count from ExecuteNonQuery is discarded, so an id that
        /// matches nothing goes unreported.
        /// </summary>
        public void AttendanceDetailsDelete(string AttendanceDetailsId)
        {

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AttendanceDetailsDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcmd.Parameters.Add("@attendanceDetailsId", SqlDbType.VarChar);
                sqlpara.Value = AttendanceDetailsId;

                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Returns the procedure's scalar as text. If there is no row, ExecuteScalar returns null
        /// and ToString throws, so the method shows the error and returns "". A DBNull scalar
        /// returns "" with no error.
        /// </summary>
        public string AttendanceDetailsCount()
        {
            string maxattendancemasterid = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AttendanceDetailsCount", sqlcon);
                sqlcmd.CommandType = System.Data.CommandType.StoredProcedure;
                maxattendancemasterid = sqlcmd.ExecuteScalar().ToString();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return maxattendancemasterid;
        }

        /// <summary>
        /// Existence depends only on whether the procedure returns a row. ExecuteScalar gives null
        /// for an empty result, which means false. Any first row means true, even if its first
        /// column is NULL, because that arrives as DBNull.Value rather than null.
        /// </summary>
        public bool CheckAttendanceEmployeeExist(string employee)
        {
            bool isexist = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("CheckAttendanceEmployeeExist", sqlcon);
                sqlcmd.CommandType = System.Data.CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcmd.Parameters.Add("@employee", SqlDbType.VarChar);
                sqlpara.Value = employee;

                Object temp = sqlcmd.ExecuteScalar();
                if (temp == null)
                    isexist = false;
                else
                    isexist = true;
            }
            catch (Exception exp)
            {
                // Unlike the other methods, shows Exception.ToString, which includes the exception
                // type and stack trace, not just the message.
                MessageBox.Show(exp.ToString()); 
            }
            finally
            {
                sqlcon.Close();
            }
            // An error also leaves false, so a failed check looks the same as "no such employee".
            return isexist;
        }
    }
}
