using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
     /// <summary>
     /// This class follows the same pattern as ServiceBillMasterSP: one shared inherited
     /// connection, errors shown in a message box and never rethrown, and the connection always
     /// closed in finally.
     /// </summary>
     class SalarySettingsMasterSP:DBConnection
    {
         //function for adding a record to SalarySettingsMaster
         public void SalarySettingsMasterAdd(SalarySettingsMasterInfo salarysettingsmasterinfo)
         {
             // A failed insert is only reported through the message box, so the caller goes on as
             // though it worked.
             try
             {
                 //checking the connection if closed open it
                 if (sqlcon.State == ConnectionState.Closed)
                 {
                     sqlcon.Open();
                 }

                 //declaring a command object for SalarySettingsMaster
                 SqlCommand sqlcmd = new SqlCommand("SalarySettingsMasterAdd", sqlcon);

                 //declaring command type as stored procedure
                 sqlcmd.CommandType = CommandType.StoredProcedure;

                 //declaring a parameter and assigning value to it
                 SqlParameter sqlParam = new SqlParameter();

                 //passing parameter to the stored procedure

                 sqlParam = sqlcmd.Parameters.Add("@salarySettingsMasterId", SqlDbType.VarChar);
                 // The settings id is supplied by the caller, and this method does not check for
                 // duplicates.
                 sqlParam.Value=salarysettingsmasterinfo.SalarySettingsMasterId;

                 sqlParam = sqlcmd.Parameters.Add("@employeeId", SqlDbType.VarChar);
                 sqlParam.Value=salarysettingsmasterinfo.EmployeeId;

                 sqlParam = sqlcmd.Parameters.Add("@date", SqlDbType.DateTime);
                 sqlParam.Value=salarysettingsmasterinfo.Date;

                 // ExDescription is sent as VarChar with no size, so the value length decides what
                 // is sent.
                 sqlParam = sqlcmd.Parameters.Add("@exDescription", SqlDbType.VarChar);
                 sqlParam.Value=salarysettingsmasterinfo.ExDescription;
                              

                 //exceuting the command
                 sqlcmd.ExecuteNonQuery();

             }
             catch (Exception ex)
             {
                 //showing a message if any error is present
                MessageBox.Show(ex.Message);
             }
             finally
             {
                 //closing the connection
                 sqlcon.Close();
             }
         }

        
         //function for editing  SalarySettingsMaster
         public void SalarySettingsMasterEdit(SalarySettingsMasterInfo salarysettingsmasterinfo)
         {
             // Edit sends the same four parameters in the same order as Add; keep both in step
             // with their procedures.
             try
             {
                 //checking the connection if closed open it
                 if (sqlcon.State == ConnectionState.Closed)
                 {
                     sqlcon.Open();
                 }

                 //declaring a command object for SalarySettingsMaster
                 SqlCommand sqlcmd = new SqlCommand("SalarySettingsMasterEdit", sqlcon);

                 //declaring command type as stored procedure
                 sqlcmd.CommandType = CommandType.StoredProcedure;

                 //declaring a parameter and assigning value to it
                 SqlParameter sqlParam = new SqlParameter();

                 //passing parameter to the stored procedure

                 sqlParam = sqlcmd.Parameters.Add("@salarySettingsMasterId", SqlDbType.VarChar);
                 sqlParam.Value=salarysettingsmasterinfo.SalarySettingsMasterId;

                 sqlParam = sqlcmd.Parameters.Add("@employeeId", SqlDbType.VarChar);
                 sqlParam.Value=salarysettingsmasterinfo.EmployeeId;

                 sqlParam = sqlcmd.Parameters.Add("@date", SqlDbType.DateTime);
                 sqlParam.Value=salarysettingsmasterinfo.Date;

                 sqlParam = sqlcmd.Parameters.Add("@exDescription", SqlDbType.VarChar);
                 sqlParam.Value=salarysettingsmasterinfo.ExDescription;
                              

                 //exceuting the command
                 sqlcmd.ExecuteNonQuery();

             }
             catch (Exception ex)
             {
                 //showing a message if any error is present
                MessageBox.Show(ex.Message);
             }
             finally
             {
                 //closing the connection
                 sqlcon.Close();
             }
         }

         //function for viewing all SalarySettingsMaster
        public DataTable SalarySettingsMasterViewAll()
        {
            // Returned empty rather than null when the query fails.
            DataTable Dt = new DataTable();
            try
            {
                //checking the connection if closed open it
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                //declaring a SqlDataAdapter object for SalarySettingsMaster
                SqlDataAdapter Da = new SqlDataAdapter("SalarySettingsMasterViewAll", sqlcon);

                //declaring command type as stored procedure
                Da.SelectCommand.CommandType = CommandType.StoredProcedure;

                //filling the data table Dt with data from the database
                Da.Fill(Dt);

            }
            catch (Exception ex)
            {
                //showing a message if any error is present
                MessageBox.Show(ex.Message);
            }
            finally
            {
                //closing the connection
                sqlcon.Close();
            }

            //returning the data table
            return Dt;

        }

        
        //function for viewing SalarySettingsMaster by  id
        public SalarySettingsMasterInfo SalarySettingsMasterView(string salarySettingsMasterId)
        {
            //declaring an object for SalarySettingsMasterInfo 
            SalarySettingsMasterInfo SalarySettingsMaster = new SalarySettingsMasterInfo();
            // When no row matches, the returned object keeps its default values, and callers must
            // treat that as not found.
            try
            {
                //checking the connection if closed open it
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                //declaring a command object for SalarySettingsMaster
                SqlCommand sqlcmd = new SqlCommand("SalarySettingsMasterView", sqlcon);

                //declaring command type as stored procedure
                sqlcmd.CommandType = CommandType.StoredProcedure;

                //declaring a parameter and assigning value to it
                SqlParameter sqlParam = new SqlParameter();

                //passing parameter to the stored procedure
                sqlParam = sqlcmd.Parameters.Add("@salarySettingsMasterId", SqlDbType.VarChar);
                sqlParam.Value=salarySettingsMasterId;

                //creating object for sqldatareader and executing the command
                SqlDataReader sqlrd = sqlcmd.ExecuteReader();
                // Only the last row is kept if more than one is returned.
                while (sqlrd.Read())
                {
                    // Columns are read by position 0 to 3 and must come back in this order.
                    SalarySettingsMaster.SalarySettingsMasterId =  sqlrd[0].ToString() ;
                    SalarySettingsMaster.EmployeeId =  sqlrd[1].ToString() ;
                    // A NULL date column becomes an empty string and DateTime.Parse throws,
                    // leaving the id and employee fields set but the rest at defaults.
                    SalarySettingsMaster.Date =  DateTime.Parse( sqlrd[2].ToString()) ;
                    SalarySettingsMaster.ExDescription =  sqlrd[3].ToString() ;
                                
                }
                sqlrd.Close();



            }
            catch (Exception ex)
            {
                //showing a message if any error is present
                MessageBox.Show(ex.Message);
            }
            finally
            {
                //closing the connection
                sqlcon.Close();
            }

            //returning the SalarySettingsMasterInfo object
            return SalarySettingsMaster;
        }

        
        
         //function for viewing SalarySettingsMaster by  Employee id
        public SalarySettingsMasterInfo SalarySettingsMasterViewByEmployeeId(string employeeId)
         {
             //declaring an object for SalarySettingsMasterInfo 
             SalarySettingsMasterInfo SalarySettingsMaster = new SalarySettingsMasterInfo();
             // An employee may have more than one settings row, and because each row overwrites
             // the last, the result depends on the row order the procedure returns.
             try
             {
                 //checking the connection if closed open it
                 if (sqlcon.State == ConnectionState.Closed)
                 {
                     sqlcon.Open();
                 }

                 //declaring a command object for SalarySettingsMaster
                 SqlCommand sqlcmd = new SqlCommand("SalarySettingsMasterViewByEmployeeId", sqlcon);

                 //declaring command type as stored procedure
                 sqlcmd.CommandType = CommandType.StoredProcedure;

                 //declaring a parameter and assigning value to it
                 SqlParameter sqlParam = new SqlParameter();

                 //passing parameter to the stored procedure
                 sqlParam = sqlcmd.Parameters.Add("@employeeId", SqlDbType.VarChar);
                 sqlParam.Value = employeeId;

                 //creating object for sqldatareader and executing the command
                 SqlDataReader sqlrd = sqlcmd.ExecuteReader();
                 // The loop keeps only the final row read.
                 while (sqlrd.Read())
                 {
                     SalarySettingsMaster.SalarySettingsMasterId = sqlrd[0].ToString();
                     SalarySettingsMaster.EmployeeId = sqlrd[1].ToString();
                     SalarySettingsMaster.Date = DateTime.Parse(sqlrd[2].ToString());
                     SalarySettingsMaster.ExDescription = sqlrd[3].ToString();

                 }
                 sqlrd.Close();



             }
             catch (Exception ex)
             {
                 //showing a message if any error is present
                 MessageBox.Show(ex.Message);
             }
             finally
             {
                 //closing the connection
                 sqlcon.Close();
             }

             //returning the SalarySettingsMasterInfo object
             return SalarySettingsMaster;
         }

         //function for viewing SalarySettingsMaster by  Employee id and Date
        public SalarySettingsMasterInfo SalarySettingsMasterViewByDateAndEmployee(string pEmployee, DateTime date)
         {
             //declaring an object for SalarySettingsMasterInfo 
             SalarySettingsMasterInfo SalarySettingsMaster = new SalarySettingsMasterInfo();
             // The date is sent as DateTime, and whether it must match exactly or mark a range is
             // decided by the procedure.
             try
             {
                 //checking the connection if closed open it
                 if (sqlcon.State == ConnectionState.Closed)
                 {
                     sqlcon.Open();
                 }

                 //declaring a command object for SalarySettingsMaster
                 SqlCommand sqlcmd = new SqlCommand("SalarySettingsMasterViewByDateAndEmployee", sqlcon);

                 //declaring command type as stored procedure
                 sqlcmd.CommandType = CommandType.StoredProcedure;

                 //declaring a parameter and assigning value to it
                 SqlParameter sqlParam = new SqlParameter();

                 //passing parameter to the stored procedure
                 sqlParam = sqlcmd.Parameters.Add("@employeeId", SqlDbType.VarChar);
                 sqlParam.Value = pEmployee;

                 // The @date parameter is added after @employeeId; parameters are bound by name,
                 // so the order does not matter for the procedure.
                 sqlParam = sqlcmd.Parameters.Add("@date", SqlDbType.DateTime);
                 sqlParam.Value = date;

                 //creating object for sqldatareader and executing the command
                 SqlDataReader sqlrd = sqlcmd.ExecuteReader();
                 // When nothing matches this employee and date, the default object is returned,
                 // the same result as after an error.
                 while (sqlrd.Read())
                 {
                     SalarySettingsMaster.SalarySettingsMasterId = sqlrd[0].ToString();
                     SalarySettingsMaster.EmployeeId = sqlrd[1].ToString();
                     SalarySettingsMaster.Date = DateTime.Parse(sqlrd[2].ToString());
                     SalarySettingsMaster.ExDescription = sqlrd[3].ToString();

                 }
                 sqlrd.Close();



             }
             catch (Exception ex)
             {
                 //showing a message if any error is present
                 MessageBox.Show(ex.Message);
             }
             finally
             {
                 //closing the connection
                 sqlcon.Close();
             }

             //returning the SalarySettingsMasterInfo object
             return SalarySettingsMaster;
         }


        //function for deleting SalarySettingsMaster
        public void SalarySettingsMasterDelete(string SalarySettingsMasterId)
        {
            // The delete result is not checked, so removing a missing id looks the same as
            // success.
            try
            {
                //checking the connection if closed open it
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                //declaring a command object for SalarySettingsMaster
                SqlCommand sqlcmd = new SqlCommand("SalarySettingsMasterDelete", sqlcon);

                //declaring command type as stored procedure
                sqlcmd.CommandType = CommandType.StoredProcedure;

                //declaring a parameter and assigning value to it
                SqlParameter sqlParam = new SqlParameter();

                //passing parameter to the stored procedure
                sqlParam = sqlcmd.Parameters.Add("@salarySettingsMasterId", SqlDbType.VarChar);
                sqlParam.Value=SalarySettingsMasterId;
                sqlcmd.ExecuteNonQuery();
                              

            }
            catch (Exception ex)
            {
                //showing a message if any error is present
                MessageBox.Show(ex.Message);
            }
            finally
            {
                //closing the connection
                sqlcon.Close();
            }


        }

        
        
        //function for getting count of SalarySettingsMaster
        public decimal SalarySettingsMasterCount()
        {
            // Zero is returned both for an empty table and after any failure.
            decimal count = 0;
            try
            {

                //checking the connection if closed open it
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                //declaring a command object for SalarySettingsMaster
                SqlCommand sqlcmd = new SqlCommand("SalarySettingsMasterCount", sqlcon);

                //declaring command type as stored procedure
                sqlcmd.CommandType = CommandType.StoredProcedure;

                // If the procedure returns no rows, ExecuteScalar gives null and the ToString call
                // throws, so the count stays 0.
                count = decimal.Parse(sqlcmd.ExecuteScalar().ToString());

            }
            catch (Exception ex)
            {
                //showing a message if any error is present
                MessageBox.Show(ex.Message);
            }
            finally
            {
                //closing the connection
                sqlcon.Close();
            }
            return count;
        }
        //function for getting a view  of SalarySettingsMaster table by  Employee id with distinct dates

        public DataTable SalarySettingsMasterViewByDistinctDates(string pEmployeeId)
        {

            // Created outside the try so that a failed query still returns an empty table.
            DataTable Dt = new DataTable();
            try
            {
                //checking the connection if closed open it
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                //declaring a SqlDataAdapter object for SalarySettingsMaster
                SqlDataAdapter Da = new SqlDataAdapter("SalarySettingsMasterViewByDistinctDates", sqlcon);

                //declaring command type as stored procedure
                Da.SelectCommand.CommandType = CommandType.StoredProcedure;

                //declaring a parameter and assigning value to it
                SqlParameter sqlParam = new SqlParameter();

                // This call filters by employee; grouping rows by distinct date is done inside the
                // procedure.
                sqlParam= Da.SelectCommand.Parameters.Add("@employeeId", SqlDbType.VarChar);
                sqlParam.Value=pEmployeeId;
                //filling the data table Dt with data from the database
                Da.Fill(Dt);

            }
            catch (Exception ex)
            {
                //showing a message if any error is present
                MessageBox.Show(ex.Message);
            }
            finally
            {
                //closing the connection
                sqlcon.Close();
            }

            //returning the data table
            return Dt;

            
        }

       
    }
}
