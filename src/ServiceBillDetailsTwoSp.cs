/*
 * Wraps the ServiceBillDetailsTwo stored procedures to add, edit, view, delete, count and list
 * service lines. Each line carries its own id, a service bill master id, a service type id and a
 * decimal amount. Each method opens the inherited sqlcon if it is closed and runs the procedure
 * named in its command text. It reports any exception in a MessageBox and closes sqlcon in
 * finally. Failed calls therefore return defaults instead of throwing: nothing, an empty table, a
 * default object or zero.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
namespace RenriTec
{
	internal class ServiceBillDetailsTwoSp:DBConnection
	{
        /// <summary>
        /// The three ids go as VarChar and the amount as SqlDbType.Decimal, so the amount reaches
        /// the procedure as a number rather than text. No result or row count is returned.
        /// </summary>
        public void ServiceBillDetailsTwoAdd(ServiceBillDetailsTwoInfo servicebilldetailstwoinfo)
		{
			try
			{
				if (sqlcon.State == System.Data.ConnectionState.Closed)
				{
					sqlcon.Open();
				}

				SqlCommand sqlcmd = new SqlCommand("ServiceBillDetailsTwoAdd", sqlcon);
				sqlcmd.CommandType = CommandType.StoredProcedure;

				SqlParameter sqlparam = new SqlParameter();
				sqlparam = sqlcmd.Parameters.Add("@serviceBillDetailsTwoId",SqlDbType.VarChar);
                sqlparam.Value = servicebilldetailstwoinfo.ServiceBillDetailsTwoId;

				sqlparam = sqlcmd.Parameters.Add("@serviceBillMasterId", SqlDbType.VarChar);
                sqlparam.Value = servicebilldetailstwoinfo.ServiceBillMasterId;

				sqlparam = sqlcmd.Parameters.Add("@serviceTypeId", SqlDbType.VarChar);
                sqlparam.Value = servicebilldetailstwoinfo.ServiceTypeId;

				sqlparam = sqlcmd.Parameters.Add("@amount", SqlDbType.Decimal);
                sqlparam.Value = servicebilldetailstwoinfo.Amount;

				sqlcmd.ExecuteNonQuery();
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
        /// Sends the same four parameters as ServiceBillDetailsTwoAdd to
        /// ServiceBillDetailsTwoWEdit. A caller looking for the edit method must use this exact
        /// name, including the W.
        /// </summary>
        public void ServiceBillDetailsTwoWEdit(ServiceBillDetailsTwoInfo servicebilldetailstwoinfo)
		{
			try
			{
				if (sqlcon.State == System.Data.ConnectionState.Closed)
				{
					sqlcon.Open();
				}

                SqlCommand sqlcmd = new SqlCommand("ServiceBillDetailsTwoWEdit", sqlcon);
				sqlcmd.CommandType = CommandType.StoredProcedure;

				SqlParameter sqlparam = new SqlParameter();
				sqlparam = sqlcmd.Parameters.Add("@serviceBillDetailsTwoId", SqlDbType.VarChar);
                sqlparam.Value = servicebilldetailstwoinfo.ServiceBillDetailsTwoId;

				sqlparam = sqlcmd.Parameters.Add("@serviceBillMasterId", SqlDbType.VarChar);
                sqlparam.Value = servicebilldetailstwoinfo.ServiceBillMasterId;

				sqlparam = sqlcmd.Parameters.Add("@serviceTypeId", SqlDbType.VarChar);
                sqlparam.Value = servicebilldetailstwoinfo.ServiceTypeId;

				sqlparam = sqlcmd.Parameters.Add("@amount", SqlDbType.Decimal);
                sqlparam.Value = servicebilldetailstwoinfo.Amount;

				sqlcmd.ExecuteNonQuery();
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
        /// Returns a new info object, never null. Columns 0 to 3 are read by position, so the
        /// procedure's column order must match. With several rows the last one wins, and with none
        /// every property keeps its default.
        /// </summary>
        public ServiceBillDetailsTwoInfo ServiceBillDetailsTwoView(string serviceBilldetailstwoId)
		{
            ServiceBillDetailsTwoInfo servicebilldetailstwoinfo = new ServiceBillDetailsTwoInfo();
			try
			{
				if (sqlcon.State == System.Data.ConnectionState.Closed)
				{
					sqlcon.Open();
				}

				SqlCommand sqlcmd = new SqlCommand("ServiceBillDetailsTwoView", sqlcon);
				sqlcmd.CommandType = CommandType.StoredProcedure;

				SqlParameter sqlparam = new SqlParameter();
				sqlparam = sqlcmd.Parameters.Add("@serviceBillDetailsTwoId", SqlDbType.VarChar);
				sqlparam.Value = serviceBilldetailstwoId;

                SqlDataReader objRead = sqlcmd.ExecuteReader();
				while ( objRead.Read())
				{
                    servicebilldetailstwoinfo.ServiceBillDetailsTwoId = objRead[0].ToString();
                    servicebilldetailstwoinfo.ServiceBillMasterId = objRead[1].ToString();
                    servicebilldetailstwoinfo.ServiceTypeId = objRead[2].ToString();
                    // The amount goes through its string form: 150.50 becomes "150.50" and then
                    // 150.50m. A NULL amount gives "", and decimal.Parse throws FormatException.
                    // That is caught, so the caller gets the three ids already set with Amount
                    // left at its default.
                    servicebilldetailstwoinfo.Amount = decimal.Parse(objRead[3].ToString());
				}
                objRead.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				sqlcon.Close();
			}
            return servicebilldetailstwoinfo;
		}
        /// <summary>
        /// Sends only the id; a missing id is not reported because the affected-row count is
        /// discarded.
        /// </summary>
        public void ServiceBillDetailsTwoDelete(string ServiceBillDetailsTwoId)
		{
			try
			{
				if (sqlcon.State == System.Data.ConnectionState.Closed)
				{
					sqlcon.Open();
				}

                SqlCommand sqlcmd = new SqlCommand("ServiceBillDetailsTwoDelete", sqlcon);
				sqlcmd.CommandType = CommandType.StoredProcedure;

				SqlParameter sqlparam = new SqlParameter();
				sqlparam = sqlcmd.Parameters.Add("@serviceBillDetailsTwoId", SqlDbType.VarChar);
                sqlparam.Value = ServiceBillDetailsTwoId;

				sqlcmd.ExecuteNonQuery();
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
        /// Parses the scalar's string form as a decimal. A missing row (null) or a NULL value makes
        /// the parse path throw; the exception is caught and 0 is returned.
        /// </summary>
        public decimal ServiceBillDetailsTwoCount()
		{
			decimal decCount = new decimal(0);
			try
			{
				if (sqlcon.State == System.Data.ConnectionState.Closed)
				{
					sqlcon.Open();
				}

                SqlCommand sqlcmd = new SqlCommand("ServiceBillDetailsTwoCount ", sqlcon);
				sqlcmd.CommandType = CommandType.StoredProcedure;
				decCount = decimal.Parse(sqlcmd.ExecuteScalar().ToString());

			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				sqlcon.Close();
			}
			return decCount;
		}
        /// <summary>
        /// Returns every row from ServiceBillDetailsTwoViewAll, or an empty table if the call
        /// fails.
        /// </summary>
        public DataTable ServiceBillDetailsTwoViewAll()
		{
			DataTable dtbl = new DataTable();
			try
			{
				if (sqlcon.State == System.Data.ConnectionState.Closed)
				{
					sqlcon.Open();
				}
                SqlDataAdapter sqldata = new SqlDataAdapter("ServiceBillDetailsTwoViewAll", sqlcon);
				sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;
				sqldata.Fill(dtbl);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				sqlcon.Close();
			}
			return dtbl;
		}
        public DataTable ServiceBillDetailsTwoViewByServiceBillMasterId(string strMasterId)
		{
			DataTable dtbl = new DataTable();
			try
			{
				if (sqlcon.State == System.Data.ConnectionState.Closed)
				{
					sqlcon.Open();
				}
                SqlDataAdapter sqldata = new SqlDataAdapter("ServiceBillDetailsTwoViewByServiceBillMasterId", sqlcon);
				sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;
				sqldata.SelectCommand.Parameters.Add("@serviceBillMasterId", SqlDbType.VarChar).Value = strMasterId;
				sqldata.Fill(dtbl);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				sqlcon.Close();
			}
			return dtbl;
		}
	}
}
