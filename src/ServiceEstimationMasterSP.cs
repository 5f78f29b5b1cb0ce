/*
 * Wraps the service-estimation stored procedures. Add and edit bind nine
 * ServiceEstimationMasterInfo properties by name, and two view methods read a row into that info
 * type. Another method fills a DataTable, a printing method fills a DataSet, and delete and count
 * send or return single values. Every method opens the inherited sqlcon only if it is closed, runs
 * one procedure, and closes the connection in finally, so each call stands alone. Exceptions are
 * caught and shown in a MessageBox, and the method then returns its default value, such as an
 * empty table or set, a blank info object or zero, rather than throwing.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
namespace RenriTec
{
    /// <summary>
    /// Every method shares the sqlcon object inherited from DBConnection, opening it on entry when
    /// closed and closing it on exit.
    /// </summary>
    class ServiceEstimationMasterSP : DBConnection
    {
        //ADD DETAILS
        public void ServiceEstimationMasterAdd(ServiceEstimationMasterInfo serviceestimationmasterinfo)
        {
            // Any exception from opening, binding or executing is shown in the catch and not
            // rethrown, so the caller cannot tell from the return whether the row was stored.
            try
            {
                // Opening an already open connection throws, so Open is called only from the
                // Closed state that the previous call's finally block left behind.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ServiceEstimationMasterAdd", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();

                sqlparam = cmd.Parameters.Add("@serviceEstimationMasterId", SqlDbType.VarChar);
                sqlparam.Value = serviceestimationmasterinfo.ServiceEstimationMasterId;

                sqlparam = cmd.Parameters.Add("@serviceMasterId", SqlDbType.VarChar);
                sqlparam.Value = serviceestimationmasterinfo.ServiceMasterId;

                sqlparam = cmd.Parameters.Add("@employeeId", SqlDbType.VarChar);
                sqlparam.Value = serviceestimationmasterinfo.EmployeeId;


                // Date, DueDate and OverDueDate are three separate DateTime values taken straight
                // from the info object; nothing here checks how they relate to each other.
                sqlparam = cmd.Parameters.Add("@date", SqlDbType.DateTime);
                sqlparam.Value = serviceestimationmasterinfo.Date;

                sqlparam = cmd.Parameters.Add("@dueDate", SqlDbType.DateTime);
                sqlparam.Value = serviceestimationmasterinfo.DueDate;


                sqlparam = cmd.Parameters.Add("@overDueDate", SqlDbType.DateTime);
                sqlparam.Value = serviceestimationmasterinfo.OverDueDate;

                // ServiceCharge is sent as Decimal with no precision or scale set on the
                // parameter.
                sqlparam = cmd.Parameters.Add("@serviceCharge", SqlDbType.Decimal);
                sqlparam.Value = serviceestimationmasterinfo.ServiceCharge;


                // Status is a bool sent as a Bit, with true as 1 and false as 0.
                sqlparam = cmd.Parameters.Add("@status", SqlDbType.Bit);
                sqlparam.Value = serviceestimationmasterinfo.Status;

                sqlparam = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlparam.Value = serviceestimationmasterinfo.Description;

                // The affected-row count is not checked, so a call that changes nothing still
                // returns normally.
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
        public void ServiceEstimationMasterEdit(ServiceEstimationMasterInfo serviceestimationmasterinfo)
        {
            // Binds the same nine names and types as the add method, so any change to the
            // procedures' parameters needs the same change in both methods.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ServiceEstimationMasterEdit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();

                sqlparam = cmd.Parameters.Add("@serviceEstimationMasterId", SqlDbType.VarChar);
                sqlparam.Value = serviceestimationmasterinfo.ServiceEstimationMasterId;

                sqlparam = cmd.Parameters.Add("@serviceMasterId", SqlDbType.VarChar);
                sqlparam.Value = serviceestimationmasterinfo.ServiceMasterId;

                sqlparam = cmd.Parameters.Add("@employeeId", SqlDbType.VarChar);
                sqlparam.Value = serviceestimationmasterinfo.EmployeeId;


                sqlparam = cmd.Parameters.Add("@date", SqlDbType.DateTime);
                sqlparam.Value = serviceestimationmasterinfo.Date;

                sqlparam = cmd.Parameters.Add("@dueDate", SqlDbType.DateTime);
                sqlparam.Value = serviceestimationmasterinfo.DueDate;


                sqlparam = cmd.Parameters.Add("@overDueDate", SqlDbType.DateTime);
                sqlparam.Value = serviceestimationmasterinfo.OverDueDate;

                sqlparam = cmd.Parameters.Add("@serviceCharge", SqlDbType.Decimal);
                sqlparam.Value = serviceestimationmasterinfo.ServiceCharge;


                sqlparam = cmd.Parameters.Add("@status", SqlDbType.Bit);
                sqlparam.Value = serviceestimationmasterinfo.Status;

                sqlparam = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlparam.Value = serviceestimationmasterinfo.Description;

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
        public DataTable ServiceEstimationMasterViewAll()
        {
            // Created before the try, so an empty table rather than null comes back if opening or
            // filling fails.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sda = new SqlDataAdapter("ServiceEstimationMasterViewAll", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill builds the columns from the result set. The connection was opened above, so
                // Fill leaves it open for the finally block to close.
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
        public ServiceEstimationMasterInfo ServiceEstimationMasterView(string serviceEstimationMasterId)
        {
            // Returned with default property values if the procedure yields no row.
            ServiceEstimationMasterInfo serviceestimationmasterinfo = new ServiceEstimationMasterInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ServiceEstimationMasterView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();

                sqlparam = cmd.Parameters.Add("@serviceEstimationMasterId", SqlDbType.VarChar);
                sqlparam.Value = serviceEstimationMasterId;

                SqlDataReader sqlreader = cmd.ExecuteReader();

                // Each row overwrites every property, so with several rows the last one is what
                // the caller gets.
                while (sqlreader.Read())
                {
                    serviceestimationmasterinfo.ServiceEstimationMasterId = sqlreader[0].ToString();
                    serviceestimationmasterinfo.ServiceMasterId = sqlreader[1].ToString();
                    serviceestimationmasterinfo.EmployeeId = sqlreader[2].ToString();
                    // Dates are read by converting the column to text and parsing it back in the
                    // current culture; fractions of a second are dropped by that text form. A NULL
                    // date makes Parse throw, and the catch returns the object with only the
                    // earlier columns set.
                    serviceestimationmasterinfo.Date = DateTime.Parse(sqlreader[3].ToString());
                    serviceestimationmasterinfo.DueDate = DateTime.Parse(sqlreader[4].ToString());
                    serviceestimationmasterinfo.OverDueDate = DateTime.Parse(sqlreader[5].ToString());
                    serviceestimationmasterinfo.ServiceCharge = decimal.Parse(sqlreader[6].ToString());
                    // A Bit column's text is "True" or "False", which bool.Parse accepts; for
                    // example, a stored 1 gives true.
                    serviceestimationmasterinfo.Status = bool.Parse(sqlreader[7].ToString());
                    serviceestimationmasterinfo.Description = sqlreader[8].ToString();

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
            return serviceestimationmasterinfo;
        }
        //DELETE ROW
        public void ServiceEstimationMasterDelete(string ServiceEstimationMasterId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ServiceEstimationMasterDelete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();

                sqlparam = cmd.Parameters.Add("@serviceEstimationMasterId", SqlDbType.VarChar);
                sqlparam.Value = ServiceEstimationMasterId;

                // The row count is ignored, so an id that matches nothing returns just like a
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
        public decimal ServiceEstimationMasterCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ServiceEstimationMasterCount", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;

                // The first column of the first row is parsed from its text, so an int 7 gives 7m.
                // If no row is returned the scalar is null, ToString throws, and the catch leaves
                // count at 0.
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
         //VIEW DETAILS
        public ServiceEstimationMasterInfo ServiceEstimationMasterViewByServiceMasterId(string serviceEstimationMasterId)
        {
            // Keeps its default values when no row matches the id sent below.
            ServiceEstimationMasterInfo serviceestimationmasterinfo = new ServiceEstimationMasterInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ServiceEstimationMasterViewByServiceMasterId", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();

                // The argument is sent as @serviceMasterId, so the row is selected by service
                // master. If several estimations share that master, the loop below keeps the last
                // one returned.
                sqlparam = cmd.Parameters.Add("@serviceMasterId", SqlDbType.VarChar);
                sqlparam.Value = serviceEstimationMasterId;

                SqlDataReader sqlreader = cmd.ExecuteReader();

                while (sqlreader.Read())
                {
                    // The columns are read by position in the same order as in
                    // ServiceEstimationMasterView, so both procedures must return their columns in
                    // that order.
                    serviceestimationmasterinfo.ServiceEstimationMasterId = sqlreader[0].ToString();
                    serviceestimationmasterinfo.ServiceMasterId = sqlreader[1].ToString();
                    serviceestimationmasterinfo.EmployeeId = sqlreader[2].ToString();
                    serviceestimationmasterinfo.Date = DateTime.Parse(sqlreader[3].ToString());
                    serviceestimationmasterinfo.DueDate = DateTime.Parse(sqlreader[4].ToString());
                    serviceestimationmasterinfo.OverDueDate = DateTime.Parse(sqlreader[5].ToString());
                    serviceestimationmasterinfo.ServiceCharge = decimal.Parse(sqlreader[6].ToString());
                    serviceestimationmasterinfo.Status = bool.Parse(sqlreader[7].ToString());
                    serviceestimationmasterinfo.Description = sqlreader[8].ToString();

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
            return serviceestimationmasterinfo;
        }
        //VIEW FORM PRINTING
        public DataSet ServiceEstimationPrinting(string strSMNumber)
        {
            // A DataSet rather than a DataTable, so the procedure may return several result sets.
            // Fill puts each one in its own table, named Table, Table1 and so on.
            DataSet dt = new DataSet();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The procedure name, with its Z prefix, must match the stored procedure's name in
                // the database exactly.
                SqlDataAdapter sda = new SqlDataAdapter("ZServiceEstimationPrinting", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sda.SelectCommand.Parameters.Add("@serviceMasterId", SqlDbType.VarChar).Value = strSMNumber;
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
            // Holds no tables if the call failed, so code that reads Tables[0] from the result
            // would throw.
            return dt;

        }
    }
}
