/*
 * Runs the service bill stored procedures against SQL Server for a Windows Forms program. Each
 * public method opens the inherited sqlcon connection if it is closed, builds a stored procedure
 * command or adapter, binds its arguments by name, runs it and closes the connection in a finally
 * block. The add, edit and delete methods return nothing. The two single-bill reads copy columns
 * by position into a ServiceBillMasterInfo, and the report methods hand back a filled DataTable or
 * DataSet. Every method catches any exception, shows its message in a MessageBox and carries on,
 * so callers never get an error; they get the default built before the try instead, which is an
 * empty table, a blank info object or a count of 0.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
     /// <summary>
     /// Relies on the single sqlcon connection inherited from DBConnection. Every method closes it
     /// in its finally block, so calls on one instance must run one at a time, or one call would
     /// close the connection while another is still using it.
     /// </summary>
     class ServiceBillMasterSP:DBConnection
    {
         //function for adding a record to ServiceBillMaster
         public void ServiceBillMasterAdd(ServiceBillMasterInfo servicebillmasterinfo)
         {
             // Any failure from opening the connection to executing the procedure is caught below
             // and only shown to the user, so the caller cannot tell whether the bill was added.
             try
             {
                 //checking the connection if closed open it
                 if (sqlcon.State == ConnectionState.Closed)
                 {
                     // The connection is opened only when it is Closed; a connection that is
                     // already open is reused as it is.
                     sqlcon.Open();
                 }

                 //declaring a command object for ServiceBillMaster
                 SqlCommand sqlcmd = new SqlCommand("ServiceBillMasterAdd", sqlcon);

                 //declaring command type as stored procedure
                 sqlcmd.CommandType = CommandType.StoredProcedure;

                 //declaring a parameter and assigning value to it
                 SqlParameter sqlParam = new SqlParameter();

                 //passing parameter to the stored procedure

                 sqlParam = sqlcmd.Parameters.Add("@serviceBillMasterId", SqlDbType.VarChar);
                 // Parameters are bound by name, so their order here need not follow the
                 // procedure's declared order, but each name must match a parameter the procedure
                 // declares.
                 sqlParam.Value=servicebillmasterinfo.ServiceBillMasterId;

                 sqlParam = sqlcmd.Parameters.Add("@serviceMasterId", SqlDbType.VarChar);
                 sqlParam.Value=servicebillmasterinfo.ServiceMasterId;

                 sqlParam = sqlcmd.Parameters.Add("@employeeId", SqlDbType.VarChar);
                 sqlParam.Value=servicebillmasterinfo.EmployeeId;

                 // The three dates are sent as DateTime. SQL Server datetime does not accept dates
                 // before 1753, so a date left at the DateTime default fails here and the error
                 // ends in the message box.
                 sqlParam = sqlcmd.Parameters.Add("@date", SqlDbType.DateTime);
                 sqlParam.Value=servicebillmasterinfo.Date;

                 sqlParam = sqlcmd.Parameters.Add("@dueDate", SqlDbType.DateTime);
                 sqlParam.Value=servicebillmasterinfo.DueDate;

                 sqlParam = sqlcmd.Parameters.Add("@overDueDate", SqlDbType.DateTime);
                 sqlParam.Value=servicebillmasterinfo.OverDueDate;

                 sqlParam = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                 sqlParam.Value=servicebillmasterinfo.Description;

                 // The four amounts are sent as given; nothing here checks them or works one out
                 // from another.
                 sqlParam = sqlcmd.Parameters.Add("@serviceBillAmount", SqlDbType.Decimal);
                 sqlParam.Value=servicebillmasterinfo.ServiceBillAmount;

                 sqlParam = sqlcmd.Parameters.Add("@otherAmount", SqlDbType.Decimal);
                 sqlParam.Value=servicebillmasterinfo.OtherAmount;

                 sqlParam = sqlcmd.Parameters.Add("@discount", SqlDbType.Decimal);
                 sqlParam.Value=servicebillmasterinfo.Discount;

                 sqlParam = sqlcmd.Parameters.Add("@paidamount", SqlDbType.Decimal);
                 sqlParam.Value = servicebillmasterinfo.Paidamount;

                  // DeliveredOrNot is sent as a Bit. The single-bill reads turn it back into a
                  // bool by running bool.Parse on its text.
                  sqlParam = sqlcmd.Parameters.Add("@deliveredOrNot", SqlDbType.Bit);
                 sqlParam.Value=servicebillmasterinfo.DeliveredOrNot;
                                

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

        
         //function for editing  ServiceBillMaster
         public void ServiceBillMasterEdit(ServiceBillMasterInfo servicebillmasterinfo)
         {
             // Sends the same twelve values under the same names as the add method. Add, edit and
             // the readers' column positions must be changed together whenever a field is added.
             try
             {
                 //checking the connection if closed open it
                 if (sqlcon.State == ConnectionState.Closed)
                 {
                     sqlcon.Open();
                 }

                 //declaring a command object for ServiceBillMaster
                 SqlCommand sqlcmd = new SqlCommand("ServiceBillMasterEdit", sqlcon);

                 //declaring command type as stored procedure
                 sqlcmd.CommandType = CommandType.StoredProcedure;

                 //declaring a parameter and assigning value to it
                 SqlParameter sqlParam = new SqlParameter();

                 //passing parameter to the stored procedure

                 sqlParam = sqlcmd.Parameters.Add("@serviceBillMasterId", SqlDbType.VarChar);
                 // The bill id is passed like every other field; which row it affects is up to the
                 // procedure.
                 sqlParam.Value=servicebillmasterinfo.ServiceBillMasterId;

                 sqlParam = sqlcmd.Parameters.Add("@serviceMasterId", SqlDbType.VarChar);
                 sqlParam.Value=servicebillmasterinfo.ServiceMasterId;

                 sqlParam = sqlcmd.Parameters.Add("@employeeId", SqlDbType.VarChar);
                 sqlParam.Value=servicebillmasterinfo.EmployeeId;

                 sqlParam = sqlcmd.Parameters.Add("@date", SqlDbType.DateTime);
                 sqlParam.Value=servicebillmasterinfo.Date;

                 sqlParam = sqlcmd.Parameters.Add("@dueDate", SqlDbType.DateTime);
                 sqlParam.Value=servicebillmasterinfo.DueDate;

                 sqlParam = sqlcmd.Parameters.Add("@overDueDate", SqlDbType.DateTime);
                 sqlParam.Value=servicebillmasterinfo.OverDueDate;

                 sqlParam = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                 sqlParam.Value=servicebillmasterinfo.Description;

                 sqlParam = sqlcmd.Parameters.Add("@serviceBillAmount", SqlDbType.Decimal);
                 sqlParam.Value=servicebillmasterinfo.ServiceBillAmount;

                 sqlParam = sqlcmd.Parameters.Add("@otherAmount", SqlDbType.Decimal);
                 sqlParam.Value=servicebillmasterinfo.OtherAmount;

                 sqlParam = sqlcmd.Parameters.Add("@discount", SqlDbType.Decimal);
                 sqlParam.Value=servicebillmasterinfo.Discount;

                 sqlParam = sqlcmd.Parameters.Add("@paidamount", SqlDbType.Decimal);
                 sqlParam.Value = servicebillmasterinfo.Paidamount;

                 sqlParam = sqlcmd.Parameters.Add("@deliveredOrNot", SqlDbType.Bit);
                 sqlParam.Value = servicebillmasterinfo.DeliveredOrNot;
                              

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

         //function for viewing all ServiceBillMaster
        public DataTable ServiceBillMasterViewAll()
        {
            // Created before the try, so the caller still gets a table after a failure, just one
            // with no columns or rows.
            DataTable Dt = new DataTable();
            try
            {
                //checking the connection if closed open it
                if (sqlcon.State == ConnectionState.Closed)
                {
                    // Opened here explicitly. Fill leaves a connection open if it was already
                    // open, so it is the finally block that closes it.
                    sqlcon.Open();
                }

                //declaring a SqlDataAdapter object for ServiceBillMaster
                SqlDataAdapter Da = new SqlDataAdapter("ServiceBillMasterViewAll", sqlcon);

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

        
        //function for viewing ServiceBillMaster by  id
        public ServiceBillMasterInfo ServiceBillMasterView(string serviceBillMasterId)
        {
            //declaring an object for ServiceBillMasterInfo 
            ServiceBillMasterInfo ServiceBillMaster = new ServiceBillMasterInfo();
            // The reader below fills this one object. If no row comes back, every property keeps
            // its default and the caller gets this blank object rather than null.
            try
            {
                //checking the connection if closed open it
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                //declaring a command object for ServiceBillMaster
                SqlCommand sqlcmd = new SqlCommand("ServiceBillMasterView", sqlcon);

                //declaring command type as stored procedure
                sqlcmd.CommandType = CommandType.StoredProcedure;

                //declaring a parameter and assigning value to it
                SqlParameter sqlParam = new SqlParameter();

                //passing parameter to the stored procedure
                sqlParam = sqlcmd.Parameters.Add("@serviceBillMasterId", SqlDbType.VarChar);
                // Bound as VarChar with no size set, so the length comes from the string passed
                // in.
                sqlParam.Value=serviceBillMasterId;

                //creating object for sqldatareader and executing the command
                SqlDataReader sqlrd = sqlcmd.ExecuteReader();
                // Each row overwrites the same object, so if the procedure returns more than one
                // row the last one wins.
                while (sqlrd.Read())
                {
                    // Columns are read by position, 0 to 11. This relies on the procedure
                    // returning them in this exact order: the bill id, service master id, employee
                    // id, the three dates, the description, the four amounts and the delivered
                    // flag.
                    ServiceBillMaster.ServiceBillMasterId =  sqlrd[0].ToString() ;
                    ServiceBillMaster.ServiceMasterId =  sqlrd[1].ToString() ;
                    ServiceBillMaster.EmployeeId =  sqlrd[2].ToString() ;
                    ServiceBillMaster.Date =  DateTime.Parse( sqlrd[3].ToString()) ;
                    // Dates and amounts go through ToString and then Parse, and both use the
                    // current culture. A NULL column becomes an empty string, which Parse rejects.
                    // For example, a NULL due date sets the two ids, the employee id and Date,
                    // then throws here, leaving every later field at its default while the message
                    // box shows the format error.
                    ServiceBillMaster.DueDate = DateTime.Parse(sqlrd[4].ToString());
                    ServiceBillMaster.OverDueDate = DateTime.Parse(sqlrd[5].ToString());
                    ServiceBillMaster.Description =  sqlrd[6].ToString() ;
                    ServiceBillMaster.ServiceBillAmount =  decimal.Parse( sqlrd[7].ToString()) ;
                    ServiceBillMaster.OtherAmount =  decimal.Parse( sqlrd[8].ToString()) ;
                    ServiceBillMaster.Discount =  decimal.Parse( sqlrd[9].ToString()) ;
                    ServiceBillMaster.Paidamount = decimal.Parse(sqlrd[10].ToString());
                    // A bit column is read as a bool whose text is True or False, and bool.Parse
                    // accepts both. A NULL here fails the same way as the dates and amounts above.
                    ServiceBillMaster.DeliveredOrNot =  bool.Parse( sqlrd[11].ToString()) ;
                                
                }
                // This line is skipped when an exception is thrown in the loop; in that case only
                // the connection is closed in finally.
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

            //returning the ServiceBillMasterInfo object
            return ServiceBillMaster;
        }

        
        

        //function for deleting ServiceBillMaster
        public void ServiceBillMasterDelete(string ServiceBillMasterId)
        {
            try
            {
                //checking the connection if closed open it
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                //declaring a command object for ServiceBillMaster
                SqlCommand sqlcmd = new SqlCommand("ServiceBillMasterDelete", sqlcon);

                //declaring command type as stored procedure
                sqlcmd.CommandType = CommandType.StoredProcedure;

                //declaring a parameter and assigning value to it
                SqlParameter sqlParam = new SqlParameter();

                //passing parameter to the stored procedure
                sqlParam = sqlcmd.Parameters.Add("@serviceBillMasterId", SqlDbType.VarChar);
                sqlParam.Value = ServiceBillMasterId;
                // The number of rows affected, which ExecuteNonQuery returns, is ignored, so
                // deleting an id that matches no row looks the same to the caller as a real
                // delete.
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

        
        
        //function for getting count of ServiceBillMaster
        public decimal ServiceBillMasterCount()
        {
            // Stays 0 whenever the call fails, so a 0 result can come from the procedure or from
            // an error the user has already been shown.
            decimal count = 0;
            try
            {

                //checking the connection if closed open it
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                //declaring a command object for ServiceBillMaster
                SqlCommand sqlcmd = new SqlCommand("ServiceBillMasterCount", sqlcon);

                //declaring command type as stored procedure
                sqlcmd.CommandType = CommandType.StoredProcedure;

                // ExecuteScalar takes the first column of the first row, and its text is parsed as
                // a decimal, so a count of 42 becomes 42m. With no row, ExecuteScalar returns null
                // and ToString throws. A NULL value becomes an empty string that decimal.Parse
                // rejects. Either way count stays 0.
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
        //function for getting details of ServiceBillMaster
        public ServiceBillMasterInfo ServiceBillMasterViewByServiceMasterId(string serviceBillMasterId)
        {
            // Filled by the reader in the same way as in the lookup by bill id, and returned blank
            // when nothing matches or the read fails, never null.
            ServiceBillMasterInfo ServiceBillMaster = new ServiceBillMasterInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ServiceBillMasterViewByServiceMasterId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter workParam = new SqlParameter();
                // The argument named serviceBillMasterId is bound to @serviceMasterId, so the
                // procedure matches whatever the caller passes as a service master id.
                workParam = sqlcmd.Parameters.Add("@serviceMasterId", SqlDbType.VarChar);
                workParam.Value = serviceBillMasterId;
                SqlDataReader workReader = sqlcmd.ExecuteReader();
                // If the procedure returns several rows, only the last one read is kept, as in the
                // lookup by bill id.
                while (workReader.Read())
                {
                    // Uses the same column order as the lookup by bill id, and behaves the same on
                    // NULL or badly formatted columns.
                    ServiceBillMaster.ServiceBillMasterId = workReader[0].ToString();
                    ServiceBillMaster.ServiceMasterId = workReader[1].ToString();
                    ServiceBillMaster.EmployeeId = workReader[2].ToString();
                    ServiceBillMaster.Date = DateTime.Parse(workReader[3].ToString());
                    ServiceBillMaster.DueDate = DateTime.Parse(workReader[4].ToString());
                    ServiceBillMaster.OverDueDate = DateTime.Parse(workReader[5].ToString());
                    ServiceBillMaster.Description = workReader[6].ToString();
                    ServiceBillMaster.ServiceBillAmount = decimal.Parse(workReader[7].ToString());
                    ServiceBillMaster.OtherAmount = decimal.Parse(workReader[8].ToString());
                    ServiceBillMaster.Discount = decimal.Parse(workReader[9].ToString());
                    ServiceBillMaster.Paidamount = decimal.Parse(workReader[10].ToString());
                    ServiceBillMaster.DeliveredOrNot = bool.Parse(workReader[11].ToString());
                }
                workReader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return ServiceBillMaster;
        }
        //function for getting servicebillmaster wise amount based total of service man
        public DataTable ServiceBillAmountWiseTotalOfServiceMan(string strEmployeeID, string strMonth, string strYear)
        {
            // Returned empty after any failure, so an empty report can also mean an error the user
            // has already been shown.
            DataTable workTable = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter workAdp = new SqlDataAdapter("ServiceBillAmountWiseTotalOfServiceMan", sqlcon);
                workAdp.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter workParam = new SqlParameter();
                // Employee, month and year are all sent as VarChar strings. Nothing here checks
                // their format, so they must be in whatever form the procedure expects.
                workParam = workAdp.SelectCommand.Parameters.Add("@employeeId", SqlDbType.VarChar);
                workParam.Value = strEmployeeID;
                workParam = workAdp.SelectCommand.Parameters.Add("@month", SqlDbType.VarChar);
                workParam.Value = strMonth;
                workParam = workAdp.SelectCommand.Parameters.Add("@year", SqlDbType.VarChar);
                workParam.Value = strYear;                
                // Fill adds one column for each result column and one row for each result row;
                // only the first result set goes into this DataTable.
                workAdp.Fill(workTable);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }

            return workTable;
        }

        //function for getting service amount based total of service man
        public DataTable ServiceAmountBasedTotalOfServiceMan(string strEmployeeID, string strMonth, string strYear)
        {
            DataTable workTable = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Takes the same employee, month and year arguments and handles errors the same
                // way as the bill amount report; only the procedure called is different.
                SqlDataAdapter workAdp = new SqlDataAdapter("ServiceAmountBasedTotalOfServiceMan", sqlcon);
                workAdp.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter workParam = new SqlParameter();
                workParam = workAdp.SelectCommand.Parameters.Add("@employeeId", SqlDbType.VarChar);
                workParam.Value = strEmployeeID;
                workParam = workAdp.SelectCommand.Parameters.Add("@month", SqlDbType.VarChar);
                workParam.Value = strMonth;
                workParam = workAdp.SelectCommand.Parameters.Add("@year", SqlDbType.VarChar);
                workParam.Value = strYear;
                workAdp.Fill(workTable);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }

            return workTable;
        }

        //function for getting servicebillmaster wise quantity based total of service man
        public DataTable ServiceQuantityBasedTotalOfServiceMan(string strEmployeeID, string strMonth, string strYear)
        {
            DataTable workTable = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Same arguments, binding and error handling as the two reports above, run against
                // the quantity-based procedure.
                SqlDataAdapter workAdp = new SqlDataAdapter("ServiceQuantityBasedTotalOfServiceMan", sqlcon);
                workAdp.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter workParam = new SqlParameter();
                workParam = workAdp.SelectCommand.Parameters.Add("@employeeId", SqlDbType.VarChar);
                workParam.Value = strEmployeeID;
                workParam = workAdp.SelectCommand.Parameters.Add("@month", SqlDbType.VarChar);
                workParam.Value = strMonth;
                workParam = workAdp.SelectCommand.Parameters.Add("@year", SqlDbType.VarChar);
                workParam.Value = strYear;
                workAdp.Fill(workTable);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }

            return workTable;
        }

        //function for getting service details for servicebill printing
        public DataSet ServiceBillPrinting(string strSMNumber)
        {
            // A DataSet rather than a DataTable, so each result set the printing procedure returns
            // gets its own table, named Table, Table1 and so on in order.
            DataSet workTable = new DataSet();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // The procedure called is ZServiceBillPrinting, whose name is not the same as the
                // method's.
                SqlDataAdapter workAdp = new SqlDataAdapter("ZServiceBillPrinting", sqlcon);
                workAdp.SelectCommand.CommandType = CommandType.StoredProcedure;
                // The argument named strSMNumber is bound to @serviceMasterId in one statement;
                // Add returns the new parameter, so its Value can be set on the same line.
                workAdp.SelectCommand.Parameters.Add("@serviceMasterId", SqlDbType.VarChar).Value = strSMNumber;
                workAdp.Fill(workTable);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            // After a failure this DataSet has no tables, so Tables.Count is 0 and callers need to
            // check it before reading Tables[0].
            return workTable;
        }
    }
}
