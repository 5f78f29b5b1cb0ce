/*
 * Maps service-estimate line items to stored procedures over the inherited sqlcon connection:
 * insert, update, delete, single-row read, full list, count, and list by estimate master id. Every
 * method opens the connection only if it is Closed, runs one procedure with
 * CommandType.StoredProcedure, and closes the connection in finally. Errors are shown in a message
 * box and swallowed, so the method returns an empty table, a default object or 0. The one
 * exception is ServiceEstimationDetailsAdd, which also rethrows the error to its caller.
 */
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace RenriTec
{
    /// <summary>
    /// Every method closes the shared connection in finally, so it is left Closed after each call,
    /// whatever state it was in before.
    /// </summary>
    class ServiceEstimationDetailsSP : DBConnection
    {
        /// <summary>
        /// Inserts one estimate line through the ServiceEstimationDetailsAdd procedure. Any error
        /// is shown in a message box and then rethrown, so the caller can tell a failed insert from
        /// a successful one.
        /// </summary>
        public void ServiceEstimationDetailsAdd(ServiceEstimationDetailsInfo serviceestimationdetailsinfo)
        {
            try
            {

                /*-----------Check connection is open or not-----------*/
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ServiceEstimationDetailsAdd", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter para = new SqlParameter();
                // The parameter name is spelled @seviceEstimationDetailsId, and it has to match
                // the procedure's declaration exactly, because stored-procedure parameters bind by
                // name.
                para = cmd.Parameters.Add("@seviceEstimationDetailsId", SqlDbType.VarChar);
                para.Value = serviceestimationdetailsinfo.SeviceEstimationDetailsId;
                para = cmd.Parameters.Add("@serviceEstimationMasterId", SqlDbType.VarChar);
                para.Value = serviceestimationdetailsinfo.ServiceEstimationMasterId;
                para = cmd.Parameters.Add("@productId", SqlDbType.VarChar);
                para.Value = serviceestimationdetailsinfo.ProductId;
                para = cmd.Parameters.Add("@rate", SqlDbType.Decimal);
                para.Value = serviceestimationdetailsinfo.Rate;
                para = cmd.Parameters.Add("@quantity", SqlDbType.Int);
                para.Value = serviceestimationdetailsinfo.Quantity;
                // Amount is sent exactly as the caller set it. Nothing here checks it against Rate
                // times Quantity, so a rate of 2.50 and a quantity of 4 can be stored with any
                // amount the caller supplied.
                para = cmd.Parameters.Add("@amount", SqlDbType.Decimal);
                para.Value = serviceestimationdetailsinfo.Amount;
                para = cmd.Parameters.Add("@exDescription", SqlDbType.VarChar);
                para.Value = serviceestimationdetailsinfo.ExDescription;
                cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                // A bare throw keeps the original stack trace. The finally block still runs first,
                // so the connection is already closed by the time the exception reaches the
                // caller.
                throw;
            }
            finally
            {
                /*-----------------Close connection------------*/
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Sends the same seven parameters as ServiceEstimationDetailsAdd, but does not rethrow
        /// after showing the error. A failed update therefore returns normally and the caller
        /// cannot see it.
        /// </summary>
        public void ServiceEstimationDetailsEdit(ServiceEstimationDetailsInfo serviceestimationdetailsinfo)
        {
            try
            {

                /*-----------Check connection is open or not-----------*/
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ServiceEstimationDetailsEdit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter para = new SqlParameter();
                para = cmd.Parameters.Add("@seviceEstimationDetailsId", SqlDbType.VarChar);
                para.Value = serviceestimationdetailsinfo.SeviceEstimationDetailsId;
                para = cmd.Parameters.Add("@serviceEstimationMasterId", SqlDbType.VarChar);
                para.Value = serviceestimationdetailsinfo.ServiceEstimationMasterId;
                para = cmd.Parameters.Add("@productId", SqlDbType.VarChar);
                para.Value = serviceestimationdetailsinfo.ProductId;
                para = cmd.Parameters.Add("@rate", SqlDbType.Decimal);
                para.Value = serviceestimationdetailsinfo.Rate;
                para = cmd.Parameters.Add("@quantity", SqlDbType.Int);
                para.Value = serviceestimationdetailsinfo.Quantity;
                para = cmd.Parameters.Add("@amount", SqlDbType.Decimal);
                para.Value = serviceestimationdetailsinfo.Amount;
                para = cmd.Parameters.Add("@exDescription", SqlDbType.VarChar);
                para.Value = serviceestimationdetailsinfo.ExDescription;
                // The rows-affected count is discarded, so an id that matches no line gives no
                // signal.
                cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                /*-----------------Close connection------------*/
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Returns an empty table rather than null when the call fails.
        /// </summary>
        public DataTable ServiceEstimationDetailsViewAll()
        {
            /*---------Created table for save value------------*/
            DataTable dt = new DataTable();
            try
            {
                /*-----------Check connection is open or not-----------*/

                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The connection was opened above, so Fill leaves it open, and the finally block
                // closes it.
                SqlDataAdapter cmd = new SqlDataAdapter("ServiceEstimationDetailsViewAll", sqlcon);
                /*--------Select all data in table----------*/
                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                /*--------Fill value ina data table------*/
                cmd.Fill(dt);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                /*-----------------Close connection------------*/
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Returns a new object with default values when no row matches or the read fails. If
        /// several rows come back, the last one overwrites the earlier ones.
        /// </summary>
        public ServiceEstimationDetailsInfo ServiceEstimationDetailsView(string seviceEstimationDetailsId)
        {
            ServiceEstimationDetailsInfo serviceestimationdetailsinfo = new ServiceEstimationDetailsInfo();
            try
            {
               
                /*-----------Check connection is open or not-----------*/
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ServiceEstimationDetailsView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                /*------------Get particular value--------*/
                SqlParameter para = new SqlParameter();
                para = cmd.Parameters.Add("@seviceEstimationDetailsId", SqlDbType.VarChar);
                para.Value = seviceEstimationDetailsId;
                // Columns are read by position 0 to 6, so the procedure's select list must keep
                // the order id, master id, product, rate, quantity, amount, description.
                SqlDataReader reader = cmd.ExecuteReader();
                /*-------Assing it in SqlDataReaser-----------*/
                while (reader.Read())
                {
                    serviceestimationdetailsinfo.SeviceEstimationDetailsId = reader[0].ToString();
                    serviceestimationdetailsinfo.ServiceEstimationMasterId = reader[1].ToString();
                    serviceestimationdetailsinfo.ProductId = reader[2].ToString();
                    // Rate, Quantity and Amount are parsed from text under the current culture. A
                    // NULL becomes an empty string and Parse throws. The catch then returns the
                    // object with the fields already assigned kept and the rest left at their
                    // defaults.
                    serviceestimationdetailsinfo.Rate = decimal.Parse(reader[3].ToString());
                    serviceestimationdetailsinfo.Quantity = int.Parse(reader[4].ToString());
                    serviceestimationdetailsinfo.Amount = decimal.Parse(reader[5].ToString());
                    serviceestimationdetailsinfo.ExDescription = reader[6].ToString();
                }
                reader.Close();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                /*-----------------Close connection------------*/
                sqlcon.Close();
            }
            return serviceestimationdetailsinfo;
        }
        /// <summary>
        /// Deletes by line id only. A missing id finishes silently because the rows-affected count
        /// is ignored.
        /// </summary>
        public void ServiceEstimationDetailsDelete(string SeviceEstimationDetailsId)
        {
            try
            {
               
                /*-----------Check connection is open or not-----------*/
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ServiceEstimationDetailsDelete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                /*-------Delete particular value-------------*/
                SqlParameter para = new SqlParameter();
                para = cmd.Parameters.Add("@seviceEstimationDetailsId", SqlDbType.VarChar);
                para.Value = SeviceEstimationDetailsId;
                cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                /*-----------------Close connection------------*/
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Returns 0 on any failure, including a null scalar, where ToString throws before Parse is
        /// reached.
        /// </summary>
        public decimal ServiceEstimationDetailsCount()
        {
            /*--------Define a variable for get count----*/
            decimal cnt = 0;
            try
            {
                
                /*-----------Check connection is open or not-----------*/
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ServiceEstimationDetailsCount", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                /*---------------Count all*------------------------*/
                cnt = decimal.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                /*-----------------Close connection------------*/
                sqlcon.Close();
            }
            return cnt;
        }
        public DataTable ServiceEstimationDetailsViewByEstimationId(string strMasterId)
        {
            /*---------Created table for save value------------*/
            DataTable dt = new DataTable();
            try
            {
                /*-----------Check connection is open or not-----------*/

                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter cmd = new SqlDataAdapter("ServiceEstimationDetailsViewByEstimationId", sqlcon);
                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                cmd.SelectCommand.Parameters.Add("@serviceEstimationMasterId", SqlDbType.VarChar).Value = strMasterId;
                /*--------Fill value ina data table------*/
                cmd.Fill(dt);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                /*-----------------Close connection------------*/
                sqlcon.Close();
            }
            return dt;
        }
    }
}
