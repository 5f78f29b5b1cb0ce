/*
 * Wraps the service-bill line-item stored procedures. Each method binds its arguments as typed
 * parameters, runs the procedure on the inherited sqlcon connection, and returns nothing, a
 * DataTable, a ServiceBillDetailsInfo or a count. Every method opens sqlcon only when it is Closed
 * and closes it in finally, so calls on one instance must not overlap. No method rethrows: errors
 * appear in a message box, the caller receives an empty table, a default info object or zero, and
 * writes fail silently.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace RenriTec
{
    /// <summary>
    /// Line items are tied to their bill by ServiceBillMasterId, which
    /// ServiceBillDetailsViewByBillMasterId uses to read them back as a group.
    /// </summary>
    class ServiceBillDetailsSP : DBConnection
    {
        /// <summary>
        /// Method for adding a new ServiceBillDetails
        /// Stored procedure : ServiceBillDetailsAdd
        /// </summary>
        /// <param name="servicebilldetailsinfo">setserviceBillDetailsId,setserviceBillMasterId,setproductId,setrate,setquantity,setexDescription</param>
        public void ServiceBillDetailsAdd(ServiceBillDetailsInfo servicebilldetailsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ServiceBillDetailsAdd", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter prmServiceBillDetailsId = new SqlParameter();
                prmServiceBillDetailsId = cmd.Parameters.Add("@serviceBillDetailsId", SqlDbType.VarChar);
                prmServiceBillDetailsId.Value = servicebilldetailsinfo.ServiceBillDetailsId;		
                SqlParameter prmserviceBillMasterId = new SqlParameter();
                prmserviceBillMasterId = cmd.Parameters.Add("@serviceBillMasterId",SqlDbType.VarChar);
                prmserviceBillMasterId.Value = servicebilldetailsinfo.ServiceBillMasterId;		
                SqlParameter prmproductId = new SqlParameter();
                prmproductId = cmd.Parameters.Add("@productId",SqlDbType.VarChar);
                prmproductId.Value = servicebilldetailsinfo.ProductId;		
                SqlParameter prmRate = new SqlParameter();
                prmRate = cmd.Parameters.Add("@rate", SqlDbType.Decimal);
                prmRate.Value = servicebilldetailsinfo.Rate;
                SqlParameter prmQuantity = new SqlParameter();
                // Quantity is sent as Int, so it must be a whole number within int range, while
                // Rate goes as Decimal.
                prmQuantity = cmd.Parameters.Add("@quantity", SqlDbType.Int);
                prmQuantity.Value = servicebilldetailsinfo.Quantity;	
                SqlParameter prmexDescription = new SqlParameter();
                prmexDescription = cmd.Parameters.Add("@exDescription",SqlDbType.VarChar);
                prmexDescription.Value = servicebilldetailsinfo.ExDescription;
                // The affected-row count is dropped and errors are not rethrown, so a failed
                // insert leaves the caller unaware. A caller adding several lines gets no signal
                // to stop after a failed one.
                cmd.ExecuteNonQuery();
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
        /// Method for updating all fields of a ServiceBillDetails
        /// Stored procedure : ServiceBillDetailsEdit
        /// </summary>
        /// <param name="servicebilldetailsinfo">setserviceBillDetailsId,setserviceBillMasterId,setproductId,setrate,setquantity,setexDescription</param>
        public void ServiceBillDetailsEdit(ServiceBillDetailsInfo servicebilldetailsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ServiceBillDetailsEdit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter prmserviceBillDetailsId = new SqlParameter();
                prmserviceBillDetailsId = cmd.Parameters.Add("@serviceBillDetailsId",SqlDbType.VarChar);
                prmserviceBillDetailsId.Value = servicebilldetailsinfo.ServiceBillDetailsId;	
                SqlParameter prmserviceBillMasterId = new SqlParameter();
                prmserviceBillMasterId = cmd.Parameters.Add("@serviceBillMasterId",SqlDbType.VarChar);
                prmserviceBillMasterId.Value = servicebilldetailsinfo.ServiceBillMasterId;	
                SqlParameter prmproductId = new SqlParameter();
                prmproductId = cmd.Parameters.Add("@productId",SqlDbType.VarChar);
                prmproductId.Value = servicebilldetailsinfo.ProductId;	
                SqlParameter prmrate = new SqlParameter();
                prmrate = cmd.Parameters.Add("@rate", SqlDbType.Decimal);
                prmrate.Value = servicebilldetailsinfo.Rate;
                SqlParameter prmQuantity = new SqlParameter();
                prmQuantity = cmd.Parameters.Add("@quantity", SqlDbType.Int);
                prmQuantity.Value = servicebilldetailsinfo.Quantity;
                SqlParameter prmexDescription = new SqlParameter();
                prmexDescription = cmd.Parameters.Add("@exDescription",SqlDbType.VarChar);
                prmexDescription.Value = servicebilldetailsinfo.ExDescription;
                // An id that matches no row updates nothing and reports nothing, and a failure is
                // only shown to the user.
                cmd.ExecuteNonQuery();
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
        /// Method for viewing all ServiceBillDetailss
        /// Stored procedure : ServiceBillDetailsViewAll
        /// </summary>
        /// <returns>datatable</returns>
        public DataTable ServiceBillDetailsViewAll()
        {
            // The table is created before the try, so a failure returns an empty table with no
            // columns rather than null.
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("ServiceBillDetailsViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.Fill(dtbl);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }
        /// <summary>
        /// Method for getting ServiceBillDetails
        /// Stored procedure : ServiceBillDetailsView
        /// </summary>
        /// <param name="ServiceBillDetailsId">string serviceBillDetailsId</param>
        /// <returns>ServiceBillDetailsInfo</returns>
        public ServiceBillDetailsInfo ServiceBillDetailsView(string serviceBillDetailsId)
        {
            // This object is returned even when no row is found, so a missing id yields
            // ServiceBillDetailsInfo's default field values.
            ServiceBillDetailsInfo objServiceBillDetailsInfo = new ServiceBillDetailsInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ServiceBillDetailsView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter prmServiceBillDetailsId = new SqlParameter();
                prmServiceBillDetailsId = cmd.Parameters.Add("@serviceBillDetailsId", SqlDbType.VarChar);
                prmServiceBillDetailsId.Value = serviceBillDetailsId;
                SqlDataReader drdr = cmd.ExecuteReader();
                // Columns are read by position 0 to 5 and each row overwrites every field, so with
                // several rows the last one wins.
                while (drdr.Read())
                {
                    objServiceBillDetailsInfo.ServiceBillDetailsId = drdr[0].ToString();
                    objServiceBillDetailsInfo.ServiceBillMasterId = drdr[1].ToString();
                    objServiceBillDetailsInfo.ProductId = drdr[2].ToString();
                    objServiceBillDetailsInfo.Rate = decimal.Parse(drdr[3].ToString());
                    // Rate and Quantity are parsed from text in the current culture; for example,
                    // a quantity of 3 reads as "3" and then 3. A NULL column yields an empty
                    // string, Parse throws, and the object is returned with only the earlier
                    // fields set.
                    objServiceBillDetailsInfo.Quantity = int.Parse(drdr[4].ToString());
                    objServiceBillDetailsInfo.ExDescription = drdr[5].ToString();
                }
                // An exception in the loop skips this Close, but the finally block still closes
                // the connection.
                drdr.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return objServiceBillDetailsInfo;
        }
        /// <summary>
        /// Method for Deleting a ServiceBillDetails
        /// Stored procedure : ServiceBillDetailsDelete
        /// </summary>
        /// <param name="ServiceBillDetailsId">string serviceBillDetailsId</param>
        public void ServiceBillDetailsDelete(string ServiceBillDetailsId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ServiceBillDetailsDelete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter prmserviceBillDetailsId = new SqlParameter();
                prmserviceBillDetailsId = cmd.Parameters.Add("@serviceBillDetailsId", SqlDbType.VarChar);
                prmserviceBillDetailsId.Value = ServiceBillDetailsId;
                // The row count is ignored, so a missing id and a real deletion look the same to
                // the caller.
                cmd.ExecuteNonQuery();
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
        /// Method for filling the count of a ServiceBillDetails 
        /// Stored procedure : ServiceBillDetailsCount
        /// </summary>
        /// <returns>decimal</returns>
        public decimal ServiceBillDetailsCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("ServiceBillDetailsCount", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                // The first column of the first row is converted through text; for example, 7
                // becomes "7" and then 7m. No rows (null) or a NULL value (empty string) throws,
                // and 0 is returned after the message.
                count = decimal.Parse(cmd.ExecuteScalar().ToString());

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return count;
        }

        /// <summary>
        /// Returns every line item whose bill master id equals strMasterId; the table is empty when
        /// none match or the call fails.
        /// </summary>
        public DataTable ServiceBillDetailsViewByBillMasterId(string strMasterId)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("ServiceBillDetailsViewByBillMasterId", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                // strMasterId is sent as @serviceBillMasterId, the same key that
                // ServiceBillDetailsAdd writes for each line.
                sqlda.SelectCommand.Parameters.Add("@serviceBillMasterId", SqlDbType.VarChar).Value = strMasterId;
                sqlda.Fill(dtbl);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }

    }
}
