/*
 * Wraps one SQL Server stored procedure per method, for reading and writing spare supply master
 * records and for the spare supply reports. Every method runs the same steps on the inherited
 * connection sqlcon: open it if it is closed, bind typed parameters, execute, then close it in
 * finally. No error reaches the caller: any exception is shown in a message box and the method
 * returns its starting value. That value is an empty table or set, a blank info object, zero or
 * true. The connection is closed after every call, so no call depends on state left by an earlier
 * one.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Adds no fields of its own; every method shares the single sqlcon connection from
    /// DBConnection, so each call's closing step also closes it for any other code using that
    /// object at the same time.
    /// </summary>
    class SpareSupplyMasterSP:DBConnection
    {
        /// <summary>
        /// Call from SpareSupplyMasterAdd
        /// </summary>
        public void SpareSupplyMasterAdd(SpareSupplyMasterInfo sparesupplymasterinfo)
        {
            try
            {
                // Opens only from the Closed state; any other state, such as already open, is used
                // as it stands.
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("SpareSupplyMasterAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // The new SqlParameter here is replaced at once; sqlparam is then pointed at each
                // parameter just added, so each Value line has to follow its own Add to land on
                // the right parameter.
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcmd.Parameters.Add("@spareSupplyMasterId", SqlDbType.VarChar);
                sqlparam.Value = sparesupplymasterinfo.SpareSupplyMasterId;
                sqlparam = sqlcmd.Parameters.Add("@employeeId", SqlDbType.VarChar);
                sqlparam.Value = sparesupplymasterinfo.Employee;
                sqlparam = sqlcmd.Parameters.Add("@date", SqlDbType.DateTime);
                sqlparam.Value = sparesupplymasterinfo.Date;
                sqlparam = sqlcmd.Parameters.Add("@serviceMasterId", SqlDbType.VarChar);
                // The info object's VoucherId is sent as @serviceMasterId, and its Employee field
                // is sent as @employeeId above, so the procedure's names differ from the property
                // names.
                sqlparam.Value = sparesupplymasterinfo.VoucherId;
                sqlparam = sqlcmd.Parameters.Add("@serviceType", SqlDbType.VarChar);
                sqlparam.Value = sparesupplymasterinfo.ServiceType;
                sqlparam = sqlcmd.Parameters.Add("@remarks", SqlDbType.VarChar);
                sqlparam.Value = sparesupplymasterinfo.Remarks;
                // The affected row count is discarded, so the caller cannot tell whether a row was
                // written.
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                // Shows only the exception message; the caller gets no return value or exception,
                // so a failed insert looks the same to it as a successful one.
                MessageBox.Show(err.Message);
            }
            finally
            {
                // Runs on success and on failure, so the connection is always closed when this
                // method returns.
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Call from SpareSupplyMasterEdit
        /// </summary>
        public void SpareSupplyMasterEdit(SpareSupplyMasterInfo sparesupplymasterinfo)
        {
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Sends exactly the same six parameters as SpareSupplyMasterAdd, so the record is
                // located by @spareSupplyMasterId and every other column is overwritten with the
                // info object's values.
                SqlCommand sqlcmd = new SqlCommand("SpareSupplyMasterEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcmd.Parameters.Add("@spareSupplyMasterId", SqlDbType.VarChar);
                sqlparam.Value = sparesupplymasterinfo.SpareSupplyMasterId;
                sqlparam = sqlcmd.Parameters.Add("@employeeId", SqlDbType.VarChar);
                sqlparam.Value = sparesupplymasterinfo.Employee;
                sqlparam = sqlcmd.Parameters.Add("@date", SqlDbType.DateTime);
                sqlparam.Value = sparesupplymasterinfo.Date;
                sqlparam = sqlcmd.Parameters.Add("@serviceMasterId", SqlDbType.VarChar);
                sqlparam.Value = sparesupplymasterinfo.VoucherId;
                sqlparam = sqlcmd.Parameters.Add("@serviceType", SqlDbType.VarChar);
                sqlparam.Value = sparesupplymasterinfo.ServiceType;
                sqlparam = sqlcmd.Parameters.Add("@remarks", SqlDbType.VarChar);
                sqlparam.Value = sparesupplymasterinfo.Remarks;
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Call from SpareSupplyMasterViewAll
        /// </summary>
        public DataTable SpareSupplyMasterViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("SpareSupplyMasterViewAll", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill leaves the connection as it found it, and since it was opened above, the
                // finally block does the closing. Columns come from the procedure's result set.
                da.Fill(dt);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
           // On failure this is the empty table created at the start, with no rows and no columns,
           // so callers binding it to a grid see an empty view.
           return dt;
        }
        /// <summary>
        /// Call from SpareSupplyMasterView
        /// </summary>
        public SpareSupplyMasterInfo SpareSupplyMasterView(string pSpareSupplyMasterId)
        {
            // Starts blank, so an ID with no matching row returns an object with default field
            // values rather than null.
            SpareSupplyMasterInfo sparesupplymasterinfo = new SpareSupplyMasterInfo();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("SpareSupplyMasterView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcmd.Parameters.Add("@spareSupplyMasterId", SqlDbType.VarChar);
                sqlparam.Value = pSpareSupplyMasterId;
                SqlDataReader sqldr = sqlcmd.ExecuteReader();
                // Each row overwrites all six fields, so if the procedure returns several rows,
                // the last one wins. Fields are read by position 0 to 5, so the procedure's column
                // order must match.
                while (sqldr.Read())
                {
                    sparesupplymasterinfo.SpareSupplyMasterId = sqldr[0].ToString();
                    sparesupplymasterinfo.Employee = sqldr[1].ToString();
                    // Parses the date's text form with the current culture. A NULL date becomes an
                    // empty string, and the parse throws; the object is then returned with only
                    // the fields set before that point.
                    sparesupplymasterinfo.Date = DateTime.Parse(sqldr[2].ToString());
                    sparesupplymasterinfo.VoucherId = sqldr[3].ToString();
                    sparesupplymasterinfo.ServiceType = sqldr[4].ToString();
                    sparesupplymasterinfo.Remarks = sqldr[5].ToString();

                }
                // Reached only when reading finishes; on an exception the reader is left to the
                // connection close in finally.
                sqldr.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
           return sparesupplymasterinfo;
        }
        /// <summary>
        /// Call from SpareSupplyMasterDelete
        /// </summary>
        public void SpareSupplyMasterDelete(string pSpareSupplyMasterId)
        {
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("SpareSupplyMasterDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcmd.Parameters.Add("@spareSupplyMasterId", SqlDbType.VarChar);
                sqlparam.Value = pSpareSupplyMasterId;
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }
 
        /// <summary>
        /// Call from SpareSupplyMasterCount
        /// </summary>
        public decimal SpareSupplyMasterCount()
        {
            // Returned unchanged as 0 when the procedure fails.
            decimal strCount = new decimal(0);
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("SpareSupplyMasterCount",sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // Goes through text: a scalar of 42 becomes "42" and then 42m. A NULL result makes
                // ToString throw, which is caught, and the method returns 0.
                strCount = decimal.Parse(sqlcmd.ExecuteScalar().ToString());
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return strCount;
        }
        /// <summary>
        /// Call from SpareSupplyAllByMaterId
        /// </summary>

        public DataTable SpareSupplyAllByMaterId(string pMasterId)
        {
            
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("SpareSupplyAllByMaterId",sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Adds the parameter inline and sets its Value in the same statement; the value is
                // the master ID whose detail rows are returned.
                da.SelectCommand.Parameters.Add("@spareSupplyMasterId", SqlDbType.VarChar).Value = pMasterId;
                da.Fill(dt);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }


        /// <summary>
        /// Returns the procedure's rows for one employee ID in a table. On failure the table comes
        /// back empty.
        /// </summary>
        public DataTable SpareSupplyDetailsForPartsRegister(string pEmployeeId)
        {

            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("SpareSupplyDetailsForPartsRegister", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                // The employee ID is the only filter passed; any further selection is done inside
                // the procedure.
                da.SelectCommand.Parameters.Add("@employeeId", SqlDbType.VarChar).Value = pEmployeeId;
                da.Fill(dt);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Returns the rows between two dates for all employees. The times in fromdate and todate
        /// are sent as well, so which boundary rows are included depends on how the procedure
        /// compares them.
        /// </summary>
        public DataTable SpareSupplyDetailsAllbetweendate(DateTime fromdate, DateTime todate)
        {

            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("SpareSupplyDetailsAllbetweendate", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Both bounds are sent as DateTime in the order fromdate and then todate; the code
                // does not check that fromdate is earlier.
                da.SelectCommand.Parameters.Add("@fromdate", SqlDbType.DateTime).Value = fromdate;
                da.SelectCommand.Parameters.Add("@todate", SqlDbType.DateTime).Value = todate;
                da.Fill(dt);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }


        public DataTable SpareSupplyDetailsbetweendate(DateTime fromdate, DateTime todate,string employyeid)
        {

            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("SpareSupplyDetailsbetweendate", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                da.SelectCommand.Parameters.Add("@fromdate", SqlDbType.DateTime).Value = fromdate;
                da.SelectCommand.Parameters.Add("@todate", SqlDbType.DateTime).Value = todate;
                // The employyeid argument is passed under the parameter name @employeeId.
                da.SelectCommand.Parameters.Add("@employeeId", SqlDbType.VarChar).Value = employyeid;
                da.Fill(dt);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Takes the same three filters as SpareSupplyDetailsbetweendate but calls a different
        /// procedure, which shapes the employee's rows for the parts register.
        /// </summary>
        public DataTable SpareSupplyEmployeeAllpartsForRegister(DateTime fromdate, DateTime todate, string employyeid)
        {

            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("SpareSupplyEmployeeAllpartsForRegister", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                da.SelectCommand.Parameters.Add("@fromdate", SqlDbType.DateTime).Value = fromdate;
                da.SelectCommand.Parameters.Add("@todate", SqlDbType.DateTime).Value = todate;
                da.SelectCommand.Parameters.Add("@employeeId", SqlDbType.VarChar).Value = employyeid;
                da.Fill(dt);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        public DataTable SpareSupplyEmployeePartsForRegister(DateTime fromdate, DateTime todate, string employyeid, string productId)
        {

            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("SpareSupplyEmployeePartsForRegister", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                da.SelectCommand.Parameters.Add("@fromdate", SqlDbType.DateTime).Value = fromdate;
                da.SelectCommand.Parameters.Add("@todate", SqlDbType.DateTime).Value = todate;
                da.SelectCommand.Parameters.Add("@employeeId", SqlDbType.VarChar).Value = employyeid;
                // All four parameters are sent as given; an empty productId is passed as an empty
                // string, not as NULL.
                da.SelectCommand.Parameters.Add("@productId", SqlDbType.VarChar).Value = productId;
                da.Fill(dt);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Fills a DataSet rather than a DataTable, so every result set of the print procedure is
        /// kept.
        /// </summary>
        public DataSet SpareSupplyPrinting(string strSMNumber)
        {
            DataSet ds = new DataSet();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("ZSpareSupplyPrint", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                da.SelectCommand.Parameters.Add("@spareSupplyMasterId", SqlDbType.VarChar).Value =strSMNumber;
                // Each result set becomes its own table in ds, named Table, Table1 and so on in
                // the order the procedure returns them.
                da.Fill(ds);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return ds;
        }


        public bool SpareSupplyCheckDelete(string pserviceMasterId, string pServiceType)
        {
            // Starts as true and stays true whenever the call fails, so an error gives the same
            // answer as a procedure that returned true.
            bool psupplyCheckAction = true;
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("SpareSupplyCheckDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcmd.Parameters.Add("@serviceMasterId", SqlDbType.VarChar);
                sqlparam.Value = pserviceMasterId;
                sqlparam = sqlcmd.Parameters.Add("@serviceType", SqlDbType.VarChar);
                sqlparam.Value = pServiceType;
                // Expects the scalar's text to be "True" or "False", as a bit column gives. A
                // numeric 1, for example, makes bool.Parse throw, and the default true is kept.
                psupplyCheckAction = bool.Parse(sqlcmd.ExecuteScalar().ToString());
            }
            catch (Exception err)
            {
                // Unlike the other methods, this one shows the full exception text, including the
                // stack trace, not just the message.
                MessageBox.Show(err.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return psupplyCheckAction;
        }

    }
}
