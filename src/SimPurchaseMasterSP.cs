/*
 * Stores and reads SIM purchase headers through stored procedures named after each method. Every
 * method opens the inherited sqlcon only when it is closed, runs its one procedure, and closes the
 * connection in a finally block. Exceptions are shown in a message box and not rethrown, so
 * callers get the starting value instead: an empty DataTable, a blank SimPurchaseMasterInfo or 0.
 * Add and Edit send the same five fields, and View reads them back by position, so all three
 * change together.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    class SimPurchaseMasterSP : DBConnection
    {
        public DataTable SimPurchaseMasterViewAll()
        {
            // Created before the try so a failure still returns a table, with no columns or rows,
            // rather than null.
            DataTable dt = new DataTable();
            try
            {
                // Opening a connection that is already open throws, so it is opened only from the
                // Closed state.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("SimPurchaseMasterViewAll", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
                // Shown and swallowed: a failed query and a query with no rows both reach the
                // caller as an empty table.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, closing the connection even if it was open on
                // entry.
                sqlcon.Close();
            }
            return dt;
        }

        public void SimPurchaseMasterAdd(SimPurchaseMasterInfo simpurchasemasterinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("SimPurchaseMasterAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                // Each Add returns the new parameter, which then gets its value; names must match
                // the procedure's, and VarChar sizes are inferred from the values.
                sqlpara = sqlcmd.Parameters.Add("@simPurchaseId", SqlDbType.VarChar);
                sqlpara.Value = simpurchasemasterinfo.SimPurchaseId;
                sqlpara = sqlcmd.Parameters.Add("@serviceProviderMasterId", SqlDbType.VarChar);
                sqlpara.Value = simpurchasemasterinfo.ServiceProviderMasterId;
                sqlpara = sqlcmd.Parameters.Add("@accountLedgerId", SqlDbType.VarChar);
                sqlpara.Value = simpurchasemasterinfo.AccountLedgerId;
                // SqlDbType.DateTime starts at 1753, so a Date left at its default, year 1, makes
                // this call fail into the catch.
                sqlpara = sqlcmd.Parameters.Add("@date", SqlDbType.DateTime);
                sqlpara.Value = simpurchasemasterinfo.Date;
                sqlpara = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlpara.Value = simpurchasemasterinfo.Description;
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
        /// Sends the same five parameters as SimPurchaseMasterAdd to a different procedure, so a
        /// new field must be added to both.
        /// </summary>
        public void SimPurchaseMasterEdit(SimPurchaseMasterInfo simpurchasemasterinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("SimPurchaseMasterEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@simPurchaseId", SqlDbType.VarChar);
                sqlpara.Value = simpurchasemasterinfo.SimPurchaseId;
                sqlpara = sqlcmd.Parameters.Add("@serviceProviderMasterId", SqlDbType.VarChar);
                sqlpara.Value = simpurchasemasterinfo.ServiceProviderMasterId;
                sqlpara = sqlcmd.Parameters.Add("@accountLedgerId", SqlDbType.VarChar);
                sqlpara.Value = simpurchasemasterinfo.AccountLedgerId;
                sqlpara = sqlcmd.Parameters.Add("@date", SqlDbType.DateTime);
                sqlpara.Value = simpurchasemasterinfo.Date;
                sqlpara = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlpara.Value = simpurchasemasterinfo.Description;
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
        /// Returns a new, empty info object when no row matches.
        /// </summary>
        public SimPurchaseMasterInfo SimPurchaseMasterView(string simPurchaseId)
        {
            // Returned as is on error too, with null strings and a default Date.
            SimPurchaseMasterInfo simpurchasemasterinfo = new SimPurchaseMasterInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("SimPurchaseMasterView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@simPurchaseId", SqlDbType.VarChar);
                sqlpara.Value = simPurchaseId;
                // Columns are read by position: id, provider, ledger, date, description; the
                // procedure's select list must keep that order.
                SqlDataReader sqlread = sqlcmd.ExecuteReader();
                // Each row overwrites all five fields, so with several rows the last one is
                // returned.
                while (sqlread.Read())
                {
                    simpurchasemasterinfo.SimPurchaseId = sqlread[0].ToString();
                    simpurchasemasterinfo.ServiceProviderMasterId = sqlread[1].ToString();
                    simpurchasemasterinfo.AccountLedgerId = sqlread[2].ToString();
                    // The date goes to text and back under the current culture; a NULL date gives
                    // an empty string, Parse throws, and the caller gets only the fields set
                    // before it.
                    simpurchasemasterinfo.Date = DateTime.Parse(sqlread[3].ToString());
                    simpurchasemasterinfo.Description = sqlread[4].ToString();
                }
                // An exception while reading skips this line; the reader is then left to the
                // connection close in finally.
                sqlread.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return simpurchasemasterinfo;
        }

        /// <summary>
        /// Deletes the purchase with its lines.
        /// </summary>
        public void SimPurchaseMasterDelete(string simPurchaseId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("SimPurchaseMasterDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@simPurchaseId", SqlDbType.VarChar);
                sqlpara.Value = simPurchaseId;
                // The affected-row count is ignored, so an unknown id gives no message.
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
        /// The next purchase id (0 if the call fails).
        /// </summary>
        public decimal SimPurchaseMasterCount()
        {
            decimal no = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("SimPurchaseMasterCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // ExecuteScalar returns the first column of the first row, or null for no rows,
                // where ToString throws; a non-numeric text makes decimal.Parse throw. Both end in
                // the message and 0, while a scalar of 12 gives 12m.
                no = decimal.Parse(sqlcmd.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return no;
        }

        /// <summary>
        /// The purchases between the dates (of one provider, "0" = all): 0 id, 1 date,
        /// 2 provider, 3 supplier, 4 quantity, 5 free, 6 amount, 7 description.
        /// </summary>
        public DataTable SimPurchaseMasterViewBetweenDates(DateTime fromDate, DateTime toDate, string serviceProviderMasterId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("SimPurchaseMasterViewBetweenDates", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.Add("@fromDate", SqlDbType.DateTime).Value = fromDate;
                adapter.SelectCommand.Parameters.Add("@toDate", SqlDbType.DateTime).Value = toDate;
                // A null id is not sent as database NULL; ADO.NET treats a null Value as an
                // unsupplied parameter and the call fails into the catch.
                adapter.SelectCommand.Parameters.Add("@serviceProviderMasterId", SqlDbType.VarChar).Value = serviceProviderMasterId;
                // Fill leaves an already open connection open, so the finally is what closes it.
                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
    }
}
