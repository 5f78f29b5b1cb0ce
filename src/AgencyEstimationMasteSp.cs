/*
 * Runs the stored procedures for agency estimation master records: insert, update, list all, fetch
 * one by its own id or by service master id, and fetch a numeric scalar. Every method uses the
 * inherited sqlcon connection. Each one opens it only if it is closed and closes it in finally, so
 * the connection is always left closed afterwards. No failure reaches the caller: the exception
 * message goes to a MessageBox, and the method returns whatever it had built, such as an empty
 * table, a blank info object or zero.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;


namespace RenriTec
{
    /// <summary>
    /// Keeps no state of its own, so the inherited sqlcon connection is the only thing its methods
    /// share.
    /// </summary>
    class AgencyEstimationMasteSp : DBConnection
    {
        /// <summary>
        /// Sends the info's three properties to AgencyEstimationMasterAdd. Nothing is returned, so
        /// the caller cannot tell success from a failure that was only shown in a MessageBox.
        /// </summary>
        public void AgencyEstimationMasterAdd(AgencyEstimationMasterInfo agencyestimationmasterinfo)
        {
            try
            {
                // Opening only when Closed avoids the InvalidOperationException that Open throws
                // on a connection that is already open.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AgencyEstimationMasterAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();

                // If a property is null, the parameter's Value is null, and ADO.NET treats that as
                // not supplied. The procedure then raises an error unless it declares a default
                // for that parameter.
                sqlpara = sqlcmd.Parameters.Add("@agencyEstimationMasterId", SqlDbType.VarChar);
                sqlpara.Value = agencyestimationmasterinfo.AgencyEstimationMasterId;

                sqlpara = sqlcmd.Parameters.Add("@agencyServiceMasterId", SqlDbType.VarChar);
                sqlpara.Value = agencyestimationmasterinfo.AgencyServiceMasterId;

                sqlpara = sqlcmd.Parameters.Add("@remark ", SqlDbType.VarChar);
                sqlpara.Value = agencyestimationmasterinfo.Remark;

               
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                // Runs even after an exception, so the shared connection is closed before the next
                // method opens it.
                sqlcon.Close();
            }

        }

        /// <summary>
        /// Sends the same three parameters as the add method to AgencyEstimationMasterEdit. Which
        /// row changes is decided inside the procedure from these values.
        /// </summary>
        public void AgencyEstimationMasterEdit(AgencyEstimationMasterInfo agencyestimationmasterinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AgencyEstimationMasterEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcmd.Parameters.Add("@agencyEstimationMasterId", SqlDbType.VarChar);
                sqlpara.Value = agencyestimationmasterinfo.AgencyEstimationMasterId;

                sqlpara = sqlcmd.Parameters.Add("@agencyServiceMasterId", SqlDbType.VarChar);
                sqlpara.Value = agencyestimationmasterinfo.AgencyServiceMasterId;

                sqlpara = sqlcmd.Parameters.Add("@remark", SqlDbType.VarChar);
                sqlpara.Value = agencyestimationmasterinfo.Remark;
                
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
        /// If the call fails, the DataTable comes back empty rather than null, so a grid bound to
        /// it just shows no rows.
        /// </summary>
        public DataTable AgencyEstimationMasterViewAll()
        {
            DataTable datatable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("AgencyEstimationMasterViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                // The connection is already open, so Fill leaves it open and the finally block
                // closes it.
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
        /// Reads columns by position, 0 to 2, so the column order returned by the procedure must
        /// match the mapping below.
        /// </summary>
        public AgencyEstimationMasterInfo AgencyEstimationMasterView(string agencyestimationmasterId)
        {
            AgencyEstimationMasterInfo agencyestimationmasterinfo = new AgencyEstimationMasterInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AgencyEstimationMasterView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcmd.Parameters.Add("@agencyEstimationMasterId", SqlDbType.VarChar);
                sqlpara.Value = agencyestimationmasterId;


                SqlDataReader sqlreader = sqlcmd.ExecuteReader();
                // Each row overwrites the same object, so if there are several rows the last one
                // wins. If there are none, the object keeps the values a new
                // AgencyEstimationMasterInfo starts with.
                while (sqlreader.Read())
                {
                    // ToString turns a DBNull column into an empty string, so NULL columns arrive
                    // as "" rather than null.
                    agencyestimationmasterinfo.AgencyEstimationMasterId = sqlreader[0].ToString();
                    agencyestimationmasterinfo.AgencyServiceMasterId = sqlreader[1].ToString();
                    agencyestimationmasterinfo.Remark = sqlreader[2].ToString();
                    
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
            return agencyestimationmasterinfo;
        }

        /// <summary>
        /// If the procedure returns no row, ExecuteScalar yields null and ToString throws. The
        /// error is shown and the method returns the initial 0.
        /// </summary>
        public decimal AgencyEstimationMasterCount()
        {
            decimal maxagencyestimationmasterid = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AgencyEstimationMasterCount", sqlcon);
                sqlcmd.CommandType = System.Data.CommandType.StoredProcedure;
                // Example: a scalar of 17 becomes the text "17" and then 17m. A DBNull becomes "",
                // decimal.Parse throws FormatException, and the method returns 0.
                maxagencyestimationmasterid = decimal.Parse(sqlcmd.ExecuteScalar().ToString());
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return maxagencyestimationmasterid;
        }

        public AgencyEstimationMasterInfo AgencyEstimationMasterViewByServiceMasterID(string agencyservicemasterId)
        {
            AgencyEstimationMasterInfo agencyestimationmasterinfo = new AgencyEstimationMasterInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AgencyEstimationMasterViewByServiceMasterID", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcmd.Parameters.Add("@agencyServiceMasterId", SqlDbType.VarChar);
                sqlpara.Value = agencyservicemasterId;


                SqlDataReader sqlreader = sqlcmd.ExecuteReader();
                while (sqlreader.Read())
                {
                    agencyestimationmasterinfo.AgencyEstimationMasterId = sqlreader[0].ToString();
                    agencyestimationmasterinfo.AgencyServiceMasterId = sqlreader[1].ToString();
                    agencyestimationmasterinfo.Remark = sqlreader[2].ToString();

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
            return agencyestimationmasterinfo;
        }

        
    }
}
