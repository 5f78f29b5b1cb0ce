/*
 * Wraps SQL Server stored procedures for attendance master records and for related attendance,
 * report and salary lookups. Each method opens the inherited sqlcon connection if it is closed,
 * runs one procedure, and closes the connection in a finally block, so no method leaves it open
 * for the next. Writes send the five fields of an AttendanceBonusMasterInfo as typed parameters.
 * Reads return a DataTable, a filled info object or a scalar string. Errors raised inside a try
 * are shown in a MessageBox instead of being thrown, and the method then returns the value it
 * started with.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace RenriTec
{
    /// <summary>
    /// Every method uses the single sqlcon connection inherited from DBConnection rather than
    /// creating its own, and closes it before returning.
    /// </summary>
    class AttendanceBonusMasterSP : DBConnection
    {
        /// <summary>
        /// Sends all five info fields to the AttendanceBonusMasterAdd procedure; nothing is
        /// returned, so a failed insert shows up only as the MessageBox from the catch.
        /// </summary>
        public void AttendanceBonusMasterAdd(AttendanceBonusMasterInfo attendancebonusmasterinfo)
        {
            try
            {
                // The connection is opened only when its state is Closed; in any other state it is
                // used as it stands.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("AttendanceBonusMasterAdd", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();

                // Parameters.Add returns the parameter it just added, so sqlpara is pointed at
                // each new parameter in turn before its Value is set. For a stored procedure the
                // parameter names, not the order they are added, must match the procedure's own
                // names.
                sqlpara = sqlcom.Parameters.Add("@attendanceMasterId", SqlDbType.VarChar);
                sqlpara.Value = attendancebonusmasterinfo.AttendanceMasterId;

                sqlpara = sqlcom.Parameters.Add("@monthAndYear", SqlDbType.VarChar);
                sqlpara.Value = attendancebonusmasterinfo.MonthAndYear;

                // The date is typed as DateTime, so the info's Date value is sent as a date rather
                // than as text.
                sqlpara = sqlcom.Parameters.Add("@date", SqlDbType.DateTime);
                sqlpara.Value = attendancebonusmasterinfo.Date;

                sqlpara = sqlcom.Parameters.Add("@totalWorkingDays", SqlDbType.Int);
                sqlpara.Value = attendancebonusmasterinfo.TotalWorkingDays;

                sqlpara = sqlcom.Parameters.Add("@exDescription", SqlDbType.VarChar);
                sqlpara.Value = attendancebonusmasterinfo.ExDescription;



                // ExecuteNonQuery runs the procedure, and the affected-row count it returns is
                // discarded.
                sqlcom.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Only the message text is shown and the exception is swallowed, so the caller
                // carries on as though the call had succeeded.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // This close runs after success and after failure alike, so the next method always
                // finds sqlcon closed and opens it again.
                sqlcon.Close();
            }

        }

        /// <summary>
        /// Uses the same five parameters, names and types as the add method, so a change to the
        /// info fields has to be made in both places.
        /// </summary>
        public void AttendanceBonusMasterEdit(AttendanceBonusMasterInfo attendancebonusmasterinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("AttendanceBonusMasterEdit", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcom.Parameters.Add("@attendanceMasterId", SqlDbType.VarChar);
                sqlpara.Value = attendancebonusmasterinfo.AttendanceMasterId;

                sqlpara = sqlcom.Parameters.Add("@monthAndYear", SqlDbType.VarChar);
                sqlpara.Value = attendancebonusmasterinfo.MonthAndYear;

                sqlpara = sqlcom.Parameters.Add("@date", SqlDbType.DateTime);
                sqlpara.Value = attendancebonusmasterinfo.Date;

                sqlpara = sqlcom.Parameters.Add("@totalWorkingDays", SqlDbType.Int);
                sqlpara.Value = attendancebonusmasterinfo.TotalWorkingDays;

                sqlpara = sqlcom.Parameters.Add("@exDescription", SqlDbType.VarChar);
                sqlpara.Value = attendancebonusmasterinfo.ExDescription;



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
        /// Returns every row the procedure produces. On error the empty DataTable created at the
        /// start is returned, so a failure looks the same to the caller as having no records.
        /// </summary>
        public DataTable AttendanceBonusMasterViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // The adapter is built from the procedure name and the connection, and its
                // SelectCommand is then marked as a stored procedure call.
                SqlDataAdapter sqlda = new SqlDataAdapter("AttendanceBonusMasterViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;

                // Fill uses the connection opened above, and the finally block closes it
                // afterwards.
                sqlda.Fill(dt);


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
        /// <summary>
        /// Loads one record by id into a new AttendanceBonusMasterInfo. Columns are read by
        /// position 0 to 4, so the procedure's column order must stay id, month and year, date,
        /// working days, description.
        /// </summary>
        public AttendanceBonusMasterInfo AttendanceBonusMasterView(string attendanceMasterId)
        {
            AttendanceBonusMasterInfo sinfo = new AttendanceBonusMasterInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("AttendanceBonusMasterView", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcom.Parameters.Add("@attendanceMasterId", SqlDbType.VarChar);
                sqlpara.Value = attendanceMasterId;

                SqlDataReader sdr;

                sdr = sqlcom.ExecuteReader();
                // If there are no rows, the object keeps its default field values. If there are
                // several rows, each one overwrites the previous, so the last row wins.
                while (sdr.Read())
                {
                    sinfo.AttendanceMasterId = sdr[0].ToString();
                    sinfo.MonthAndYear = sdr[1].ToString();
                    // The date and the day count are rebuilt by parsing the text of the column
                    // values under the current culture. A null column gives empty text, Parse
                    // throws, and the catch returns the object filled only with the fields before
                    // that one.
                    sinfo.Date = DateTime.Parse(sdr[2].ToString());
                    sinfo.TotalWorkingDays = int.Parse(sdr[3].ToString());
                    sinfo.ExDescription = sdr[4].ToString();

                }
                // The reader is closed before the finally block closes the connection.
                sdr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return sinfo;


        }


        /// <summary>
        /// Passes only the id to AttendanceBonusMasteranddetailsDelete, a procedure whose name
        /// differs from this method's. What that procedure removes is decided there.
        /// </summary>
        public void AttendanceBonusMasterDelete(string AttendanceMasterId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("AttendanceBonusMasteranddetailsDelete", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcom.Parameters.Add("@attendanceMasterId", SqlDbType.VarChar);
                sqlpara.Value = AttendanceMasterId;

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

        /**************************** Getting Attendance details by date *******************************/


        public DataTable AttendanceBonusMasteranddetailsbydate(string Pmonthandyear)
        {
            // Returns the rows of AttendanceBonusMasteranddetailsbydate for one month-and-year
            // string, which is passed on unchanged as VarChar. The format of that string is
            // whatever the procedure expects.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                 SqlCommand sqlcom = new SqlCommand("AttendanceBonusMasteranddetailsbydate", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcom.Parameters.Add("@monthAndYear", SqlDbType.VarChar);
                sqlpara.Value = Pmonthandyear;
                

                // Wrapping the prepared command in an adapter keeps its parameter on the
                // SelectCommand. The name-only adapter constructor used by the view-all method
                // could not carry a parameter.
                SqlDataAdapter sqlda = new SqlDataAdapter(sqlcom);
                sqlda.Fill(dt);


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


        /// <summary>
        /// Returns a DataTable of whatever rows the procedure selects for the month, not a single
        /// id value. The caller has to read the id from the table, and an empty table means no
        /// match or an error.
        /// </summary>
        public DataTable AttendanceBonusMasterIdbymonthandyear(string PMonthandYear)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("AttendanceBonusMasterIdbymonthandyear", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcom.Parameters.Add("@monthAndYear", SqlDbType.VarChar);
                sqlpara.Value = PMonthandYear;

                SqlDataAdapter sqlda = new SqlDataAdapter(sqlcom);
                sqlda.Fill(dt);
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
        /**************************** Get Attendance Report By Month And Year *******************************/


        public DataTable Attendancedetailsforrptbymonth(string PMonthandYear)
        {
            // Sends the month-and-year text to the Attendancerptbymonth procedure, whose name
            // differs from this method's, and returns its rows unchanged. An error yields an empty
            // table.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("Attendancerptbymonth", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcom.Parameters.Add("@monthAndYear", SqlDbType.VarChar);
                sqlpara.Value = PMonthandYear;

                SqlDataAdapter sqlda = new SqlDataAdapter(sqlcom);
                sqlda.Fill(dt);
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



        /// <summary>
        /// Returns the count as text rather than as a number.
        /// </summary>
        public string AttendanceBonusMasterCount()
        {
            string cnt = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("AttendanceBonusMasterCount", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;


                // If the procedure yields no row, ExecuteScalar returns null and ToString throws.
                // The caught error then leaves the empty string set at the start as the result.
                cnt = sqlcom.ExecuteScalar().ToString();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return cnt;


        }

        /****************** Individual Employee Wise Attendance ***************************/
        public DataTable EmployeeWiseAttendance(string strEmpId, string strMonth)
        {
            // Filters by both employee id and month, each bound as VarChar. Both parameters are
            // required by this signature, and an error returns the empty table.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("EmployeeWiseAttendance", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcom.Parameters.Add("@employeeId", SqlDbType.VarChar);
                sqlpara.Value = strEmpId;

                sqlpara = sqlcom.Parameters.Add("@month", SqlDbType.VarChar);
                sqlpara.Value = strMonth;

                SqlDataAdapter sqlda = new SqlDataAdapter(sqlcom);
                sqlda.Fill(dt);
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
        /****************** Individual Employee Wise Salary ***************************/
        public DataTable EmployeeSalary(string strEmpId)
        {
            // Takes only the employee id and returns the rows of EmployeeSalary, or an empty table
            // when the call fails.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom = new SqlCommand("EmployeeSalary", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcom.Parameters.Add("@employeeId", SqlDbType.VarChar);
                sqlpara.Value = strEmpId;

               

                SqlDataAdapter sqlda = new SqlDataAdapter(sqlcom);
                sqlda.Fill(dt);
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
