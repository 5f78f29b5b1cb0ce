/*
 * Wraps the stored procedures for service provider detail rows, each public method running one
 * procedure over the sqlcon connection inherited from DBConnection. Every method opens that
 * connection only when it is closed, builds a command or data adapter of type StoredProcedure, and
 * closes the connection in its finally block, so each call leaves it closed. Failures are not
 * thrown to the caller. The exception message is shown in a message box, and value-returning
 * methods hand back what they had built so far: an empty table, a partly filled or unfilled info
 * object, or zero.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Holds no state of its own, so the methods below depend only on the inherited connection and
    /// their arguments.
    /// </summary>
    class ServiceProviderDetailsSP : DBConnection
    {
        /// <summary>
        /// Inserts one detail row by passing the five fields of the info object to
        /// ServiceProviderDetailsAdd. The VarChar parameters have no size set, so SqlClient takes
        /// each size from the string value. Any error, including one raised inside the procedure,
        /// reaches the user only as a message box.
        /// </summary>
        public void ServiceProviderDetailsAdd(ServiceProviderDetailsInfo serviceproviderdetailsinfo)
        {
            try
            {
                // Opening only when closed lets a call proceed if the connection is already open,
                // and the finally block closes it in either case.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("ServiceProviderDetailsAdd", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcom.Parameters.Add("@serviceProviderDetailsId", SqlDbType.VarChar);
                sqlparam.Value = serviceproviderdetailsinfo.ServiceProviderDetailsId;
                sqlparam = sqlcom.Parameters.Add("@serviceProviderMasterId", SqlDbType.VarChar);
                sqlparam.Value = serviceproviderdetailsinfo.ServiceProviderMasterId;
                sqlparam = sqlcom.Parameters.Add("@cafPeriod", SqlDbType.Int);
                sqlparam.Value = serviceproviderdetailsinfo.CafPeriod;
                sqlparam = sqlcom.Parameters.Add("@effectiveFrom", SqlDbType.DateTime);
                sqlparam.Value = serviceproviderdetailsinfo.EffectiveFrom;
                sqlparam = sqlcom.Parameters.Add("@exDescription", SqlDbType.VarChar);
                sqlparam.Value = serviceproviderdetailsinfo.ExDescription;
                // The affected row count is discarded, so the caller cannot tell whether a row was
                // inserted.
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
        /// Sends the same five parameters as ServiceProviderDetailsAdd, with the same names and
        /// types, to ServiceProviderDetailsEdit; which row changes is decided inside the procedure
        /// from these values.
        /// </summary>
        public void ServiceProviderDetailsEdit(ServiceProviderDetailsInfo serviceproviderdetailsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("ServiceProviderDetailsEdit", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcom.Parameters.Add("@serviceProviderDetailsId", SqlDbType.VarChar);
                sqlparam.Value = serviceproviderdetailsinfo.ServiceProviderDetailsId;
                sqlparam = sqlcom.Parameters.Add("@serviceProviderMasterId", SqlDbType.VarChar);
                sqlparam.Value = serviceproviderdetailsinfo.ServiceProviderMasterId;
                sqlparam = sqlcom.Parameters.Add("@cafPeriod", SqlDbType.Int);
                sqlparam.Value = serviceproviderdetailsinfo.CafPeriod;
                sqlparam = sqlcom.Parameters.Add("@effectiveFrom", SqlDbType.DateTime);
                sqlparam.Value = serviceproviderdetailsinfo.EffectiveFrom;
                sqlparam = sqlcom.Parameters.Add("@exDescription", SqlDbType.VarChar);
                sqlparam.Value = serviceproviderdetailsinfo.ExDescription;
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
        /// Fills a new DataTable from ServiceProviderDetailsViewAll, with columns taken from the
        /// procedure's result set; on failure the empty table created first is returned.
        /// </summary>
        public DataTable ServiceProviderDetailsViewAll()
        {
            DataTable serproviderdetailstable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Fill leaves a connection open when it was already open beforehand, so the
                // finally block is what closes it here.
                SqlDataAdapter sqlda = new SqlDataAdapter("ServiceProviderDetailsViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.Fill(serproviderdetailstable);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return serproviderdetailstable;
        }

        /// <summary>
        /// Loads one record by details id. The reader loop copies columns 0 to 4 by position into
        /// the same object, so with several rows the last one wins, and with no rows the new object
        /// is returned unfilled.
        /// </summary>
        public ServiceProviderDetailsInfo ServiceProviderDetailsView(string serviceProviderDetailsId)
        {
            ServiceProviderDetailsInfo serviceproviderdetailinfo=new ServiceProviderDetailsInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("ServiceProviderDetailsView", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter(); 
                sqlparam = sqlcom.Parameters.Add("@serviceProviderDetailsId", SqlDbType.VarChar);
                sqlparam.Value = serviceProviderDetailsId;
                // The reader is closed explicitly after the loop; if the loop throws, closing the
                // connection in finally also ends the reader.
                SqlDataReader rdr = sqlcom.ExecuteReader();
                while (rdr.Read())
                {
                    serviceproviderdetailinfo.ServiceProviderDetailsId = rdr[0].ToString();
                    serviceproviderdetailinfo.ServiceProviderMasterId = rdr[1].ToString();
                    // int.Parse reads the column through ToString, so a NULL column gives an empty
                    // string and throws FormatException. The catch then shows the message and
                    // returns the object with only the fields set before this one.
                    serviceproviderdetailinfo.CafPeriod = int.Parse(rdr[2].ToString());
                    // The value is formatted and parsed back with the current culture, and the
                    // default format has no fractional seconds, so a stored time with 250 ms comes
                    // back with 0 ms.
                    serviceproviderdetailinfo.EffectiveFrom = DateTime.Parse(rdr[3].ToString());
                    serviceproviderdetailinfo.ExDescription = rdr[4].ToString();
                }
                rdr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return serviceproviderdetailinfo;
        }

        public ServiceProviderDetailsInfo ServiceProviderDetailsViewByDate(string serviceProviderDetailsId)
        {
            ServiceProviderDetailsInfo serviceproviderdetailinfo = new ServiceProviderDetailsInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("ServiceProviderViewByDate", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcom.Parameters.Add("@serviceProviderMasterId", SqlDbType.VarChar);
                sqlparam.Value = serviceProviderDetailsId;
                SqlDataReader rdr = sqlcom.ExecuteReader();
                while (rdr.Read())
                {
                    serviceproviderdetailinfo.ServiceProviderDetailsId = rdr[0].ToString();
                    serviceproviderdetailinfo.ServiceProviderMasterId = rdr[1].ToString();
                    serviceproviderdetailinfo.CafPeriod = int.Parse(rdr[2].ToString());
                    serviceproviderdetailinfo.EffectiveFrom = DateTime.Parse(rdr[3].ToString());
                    serviceproviderdetailinfo.ExDescription = rdr[4].ToString();
                }
                rdr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return serviceproviderdetailinfo;
        }


        /// <summary>
        /// Deletes by details id through ServiceProviderDetailsDelete. The row count is ignored, so
        /// an id that does not exist completes silently unless the procedure raises an error.
        /// </summary>
        public void ServiceProviderDetailsDelete(string ServiceProviderDetailsId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("ServiceProviderDetailsDelete", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcom.Parameters.Add("@serviceProviderDetailsId", SqlDbType.VarChar);
                sqlparam.Value = ServiceProviderDetailsId;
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
        /// Reads the first column of the first row from ServiceProviderDetailsCount and parses its
        /// text as a decimal: a scalar of 12 becomes "12" and then 12m. With no rows, ExecuteScalar
        /// yields null and ToString throws, so the message is shown and 0 is returned, which looks
        /// the same as a real count of zero.
        /// </summary>
        public decimal ServiceProviderDetailsCount ()
        {
            decimal ServiceProviderDetailsCount1 = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("ServiceProviderDetailsCount", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                ServiceProviderDetailsCount1 = decimal.Parse (sqlcom.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return ServiceProviderDetailsCount1;
        }

        public DataTable ServiceProviderDetailsDistinctDate(string ServiceProviderDetailsId)
        {
            DataTable serproviderdetailstable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("ServiceProviderDetailsDistictDate", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlda.SelectCommand.Parameters.Add("@serviceProviderMasterId", SqlDbType.VarChar);
                sqlparam.Value = ServiceProviderDetailsId;
                sqlda.Fill(serproviderdetailstable);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return serproviderdetailstable;
        }

        /// <summary>
        /// Finds the detail record for a master id at a given date through
        /// ServiceProviderDetailsViewByDate, reading columns by position as
        /// ServiceProviderDetailsView does. With several rows the last one read is returned; with
        /// none, the new unfilled object is returned.
        /// </summary>
        public ServiceProviderDetailsInfo ServiceProviderDetailsViewByDateAndSpId(string serviceProviderDetailsId, DateTime date)
        {
            ServiceProviderDetailsInfo serviceproviderdetailinfo = new ServiceProviderDetailsInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("ServiceProviderDetailsViewByDate", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlcom.Parameters.Add("@serviceProviderMasterId", SqlDbType.VarChar);
                sqlparam.Value = serviceProviderDetailsId;
                // The date is declared VarChar, so the DateTime is sent as text in ISO 8601 form,
                // which the server reads the same way whatever the client culture or the server's
                // date settings.
                sqlparam = sqlcom.Parameters.Add("@date", SqlDbType.VarChar);
                sqlparam.Value = date.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture);
                SqlDataReader rdr = sqlcom.ExecuteReader();
                while (rdr.Read())
                {
                    serviceproviderdetailinfo.ServiceProviderDetailsId = rdr[0].ToString();
                    serviceproviderdetailinfo.ServiceProviderMasterId = rdr[1].ToString();
                    serviceproviderdetailinfo.CafPeriod = int.Parse(rdr[2].ToString());
                    serviceproviderdetailinfo.EffectiveFrom = DateTime.Parse(rdr[3].ToString());
                    serviceproviderdetailinfo.ExDescription = rdr[4].ToString();
                }
                rdr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return serviceproviderdetailinfo;
        }

        public DataTable ServiceProviderDetailsViewBySPId(string ServiceProviderMasterId)
        {
            DataTable serproviderdetailstable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("ServiceProviderDetailsViewBySPId", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();
                sqlparam = sqlda.SelectCommand.Parameters.Add("@serviceProviderMasterId", SqlDbType.VarChar);
                sqlparam.Value = ServiceProviderMasterId;
                sqlda.Fill(serproviderdetailstable);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return serproviderdetailstable;
        }
    }
}
