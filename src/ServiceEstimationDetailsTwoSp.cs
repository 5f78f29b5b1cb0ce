/*
 * Wraps the ServiceEstimationDetailsTwo stored procedures to add, edit, view, delete, count and
 * list estimation lines. Each line holds its own id, a service estimation master id, a service
 * type id and a decimal amount. Every method follows one sequence on the inherited sqlcon: open it
 * if closed, run the named procedure as CommandType.StoredProcedure, show any exception in a
 * MessageBox, and close the connection in finally. Failures never propagate, so callers receive
 * defaults: no effect, an empty table, an object with default fields, or zero.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
namespace RenriTec
{
	internal class ServiceEstimationDetailsTwoSp : DBConnection
	{
		/// <summary>
		/// Binds the two ids and the service type id as VarChar and the amount as Decimal, then
		/// runs ServiceEstimationDetailsTwoAdd. The row count is discarded, and errors surface only
		/// as a message box.
		/// </summary>
		public void ServiceEstimationDetailsTwoAdd(serviceEstimationDetailsTwoInfo serviceestimationdetailstwoinfo)
		{
			try
			{
				if (sqlcon.State == System.Data.ConnectionState.Closed)
				{
					sqlcon.Open();
				}

				SqlCommand sqlcmd = new SqlCommand("ServiceEstimationDetailsTwoAdd", sqlcon);
				sqlcmd.CommandType = CommandType.StoredProcedure;

				SqlParameter sqlparam = new SqlParameter();
				sqlparam = sqlcmd.Parameters.Add("@serviceEstimationDetailsTwoId", SqlDbType.VarChar);
				sqlparam.Value = serviceestimationdetailstwoinfo.ServiceEstimationDetailsTwoId;

				sqlparam = sqlcmd.Parameters.Add("@serviceEstimationMasterId", SqlDbType.VarChar);
				sqlparam.Value = serviceestimationdetailstwoinfo.ServiceEstimationMasterId;

				sqlparam = sqlcmd.Parameters.Add("@serviceTypeId", SqlDbType.VarChar);
				sqlparam.Value = serviceestimationdetailstwoinfo.ServiceTypeId;

				sqlparam = sqlcmd.Parameters.Add("@amount", SqlDbType.Decimal);
				sqlparam.Value = serviceestimationdetailstwoinfo.Amount;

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
		public void ServiceEstimationDetailsTwoEdit(serviceEstimationDetailsTwoInfo serviceestimationdetailstwoinfo)
		{
			try
			{
				if (sqlcon.State == System.Data.ConnectionState.Closed)
				{
					sqlcon.Open();
				}

				SqlCommand sqlcmd = new SqlCommand("ServiceEstimationDetailsTwoEdit", sqlcon);
				sqlcmd.CommandType = CommandType.StoredProcedure;

				SqlParameter sqlparam = new SqlParameter();
				sqlparam = sqlcmd.Parameters.Add("@serviceEstimationDetailsTwoId", SqlDbType.VarChar);
				sqlparam.Value = serviceestimationdetailstwoinfo.ServiceEstimationDetailsTwoId;

				sqlparam = sqlcmd.Parameters.Add("@serviceEstimationMasterId", SqlDbType.VarChar);
				sqlparam.Value = serviceestimationdetailstwoinfo.ServiceEstimationMasterId;

				sqlparam = sqlcmd.Parameters.Add("@serviceTypeId", SqlDbType.VarChar);
				sqlparam.Value = serviceestimationdetailstwoinfo.ServiceTypeId;

				sqlparam = sqlcmd.Parameters.Add("@amount", SqlDbType.Decimal);
				sqlparam.Value = serviceestimationdetailstwoinfo.Amount;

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
		/// Returns a new info object, never null. Columns are read by position 0 to 3, so the
		/// procedure must return them in that order. When several rows arrive the last one
		/// overwrites the others; when none arrive all properties stay at their defaults.
		/// </summary>
		public serviceEstimationDetailsTwoInfo ServiceEstimationDetailsTwoView(string serviceEstimationdetailstwoId)
		{
			serviceEstimationDetailsTwoInfo serviceestimationdetailstwoinfo = new serviceEstimationDetailsTwoInfo();
			try
			{
				if (sqlcon.State == System.Data.ConnectionState.Closed)
				{
					sqlcon.Open();
				}

				SqlCommand sqlcmd = new SqlCommand("ServiceEstimationDetailsTwoView", sqlcon);
				sqlcmd.CommandType = CommandType.StoredProcedure;

				SqlParameter sqlparam = new SqlParameter();
				sqlparam = sqlcmd.Parameters.Add("@serviceEstimationDetailsTwoId", SqlDbType.VarChar);
				sqlparam.Value = serviceEstimationdetailstwoId;

				SqlDataReader objRead = sqlcmd.ExecuteReader();
				while (objRead.Read())
				{
					serviceestimationdetailstwoinfo.ServiceEstimationDetailsTwoId = objRead[0].ToString();
					serviceestimationdetailstwoinfo.ServiceEstimationMasterId = objRead[1].ToString();
					serviceestimationdetailstwoinfo.ServiceTypeId = objRead[2].ToString();
					// A NULL amount becomes "" through ToString, so decimal.Parse throws. The
					// catch then returns the object with its ids filled and Amount at its default;
					// for example, a value of 75 becomes "75" and then 75m.
					serviceestimationdetailstwoinfo.Amount = decimal.Parse(objRead[3].ToString());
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
			return serviceestimationdetailstwoinfo;
		}
		/// <summary>
		/// Passes only the id to ServiceEstimationDetailsTwoDelete; whether any row matched is not
		/// reported.
		/// </summary>
		public void ServiceEstimationDetailsTwoDelete(string ServiceEstimationDetailsTwoId)
		{
			try
			{
				if (sqlcon.State == System.Data.ConnectionState.Closed)
				{
					sqlcon.Open();
				}

				SqlCommand sqlcmd = new SqlCommand("ServiceEstimationDetailsTwoDelete", sqlcon);
				sqlcmd.CommandType = CommandType.StoredProcedure;

				SqlParameter sqlparam = new SqlParameter();
				sqlparam = sqlcmd.Parameters.Add("@serviceEstimationDetailsTwoId", SqlDbType.VarChar);
				sqlparam.Value = ServiceEstimationDetailsTwoId;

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
		/// The count comes back as the scalar's string form parsed as a decimal. A null result or a
		/// NULL value ends in an exception that is caught, so 0 is returned in those cases.
		/// </summary>
		public decimal ServiceEstimationDetailsTwoCount()
		{
			decimal decCount = new decimal(0);
			try
			{
				if (sqlcon.State == System.Data.ConnectionState.Closed)
				{
					sqlcon.Open();
				}

				SqlCommand sqlcmd = new SqlCommand("ServiceEstimationDetailsTwoCount ", sqlcon);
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
		/// Fills a new table from ServiceEstimationDetailsTwoViewAll. The table is empty, not null,
		/// when the call fails.
		/// </summary>
		public DataTable ServiceEstimationDetailsTwoViewAll()
		{
			DataTable dtbl = new DataTable();
			try
			{
				if (sqlcon.State == System.Data.ConnectionState.Closed)
				{
					sqlcon.Open();
				}
				SqlDataAdapter sqldata = new SqlDataAdapter("ServiceEstimationDetailsTwoViewAll", sqlcon);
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
		public DataTable ServiceEstimationDetailsTwoViewByServiceEstimationMasterId(string strMasterId)
		{
			DataTable dtbl = new DataTable();
			try
			{
				if (sqlcon.State == System.Data.ConnectionState.Closed)
				{
					sqlcon.Open();
				}
				SqlDataAdapter sqldata = new SqlDataAdapter("ServiceEstimationDetailsTwoViewByServiceEstimationMasterId", sqlcon);
				sqldata.SelectCommand.CommandType = CommandType.StoredProcedure;
				sqldata.SelectCommand.Parameters.Add("@serviceEstimationMasterId", SqlDbType.VarChar).Value = strMasterId;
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
