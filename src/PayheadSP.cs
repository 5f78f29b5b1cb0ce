/*
 * Wraps the pay head stored procedures so forms can add, edit, list, read, delete and count pay
 * heads, and check names and ids, without handling ADO.NET themselves. Every method has the same
 * shape: it opens the inherited sqlcon connection if it is closed, builds a stored-procedure
 * command, binds values by parameter name, runs it and closes the connection in finally. Errors
 * never reach the caller. They are caught and shown in a MessageBox, and the method returns
 * whatever value it started with. Because each call closes sqlcon on exit, a caller that opened
 * the connection itself will find it closed afterwards.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Takes sqlcon from DBConnection and keeps no state of its own, so one instance can serve
    /// several calls made one after another.
    /// </summary>
    class PayheadSP : DBConnection
    {
        //Add Function  
        public void PayheadAdd(PayheadInfo payheadinfo)
        {
            // Sends all six PayheadInfo fields to the PayheadAdd procedure. A failure shows a
            // message box and the method returns normally, so the caller cannot tell a saved row
            // from a failed one.
            try
            {
                // Opening only when closed lets the method reuse a connection that is already
                // open; the finally below closes it either way.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PayheadAdd", sqlcon);
                // StoredProcedure makes the command text a procedure name, and parameters are
                // matched by name, so each name added here must match a parameter the procedure
                // declares.
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter pr = new SqlParameter();
                pr = sqlcmd.Parameters.Add("@payheadId", SqlDbType.VarChar);
                pr.Value = payheadinfo.PayheadId;
                pr = sqlcmd.Parameters.Add("@payheadName", SqlDbType.VarChar);
                pr.Value = payheadinfo.PayheadName;
                pr = sqlcmd.Parameters.Add("@payheadType", SqlDbType.VarChar);
                pr.Value = payheadinfo.PayheadType;
                // Bit parameters take the bool properties directly: true is sent as 1 and false as
                // 0.
                pr = sqlcmd.Parameters.Add("@commissionbaseOrNot", SqlDbType.Bit);
                pr.Value = payheadinfo.CommissionbaseOrNot;
                pr = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                pr.Value = payheadinfo.Description;
                pr = sqlcmd.Parameters.Add("@inBuiltPayHead", SqlDbType.Bit);
                pr.Value = payheadinfo.IsBuiltPayHead;
                // The affected-row count is discarded, so an insert that touches no rows looks the
                // same as one that succeeds.
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs after success and after a caught error alike, so sqlcon is closed whether
                // the command worked or not.
                sqlcon.Close();
            }
        }
        //Edit Function  
        public void PayheadEdit(PayheadInfo payheadinfo)
        {
            // Sends the same six parameters as PayheadAdd, but to PayheadEdit. Which row changes
            // is decided by how that procedure uses @payheadId.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PayheadEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter pr = new SqlParameter();
                pr = sqlcmd.Parameters.Add("@payheadId", SqlDbType.VarChar);
                pr.Value = payheadinfo.PayheadId;
                pr = sqlcmd.Parameters.Add("@payheadName", SqlDbType.VarChar);
                pr.Value = payheadinfo.PayheadName;
                pr = sqlcmd.Parameters.Add("@payheadType", SqlDbType.VarChar);
                pr.Value = payheadinfo.PayheadType;
                pr = sqlcmd.Parameters.Add("@commissionbaseOrNot", SqlDbType.Bit);
                pr.Value = payheadinfo.CommissionbaseOrNot;
                pr = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                pr.Value = payheadinfo.Description;
                pr = sqlcmd.Parameters.Add("@inBuiltPayHead", SqlDbType.Bit);
                pr.Value = payheadinfo.IsBuiltPayHead;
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
        //View All Function   
        public DataTable PayheadViewAll()
        {
            // The table is created before the try, so a failed query still returns an empty table
            // rather than null.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // SqlDataAdapter.Fill leaves an already open connection open after reading, so the
                // finally is what closes sqlcon here.
                SqlDataAdapter sqlda = new SqlDataAdapter("PayheadViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.Fill(dt);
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
        //View Function  
        public PayheadInfo PayheadView(String payheadId)
        {
            // A fresh PayheadInfo is returned even when no row matches, so callers get default
            // field values instead of null.
            PayheadInfo payheadinfo = new PayheadInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PayheadView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter pr = new SqlParameter();
                pr = sqlcmd.Parameters.Add("@payheadId", SqlDbType.VarChar);
                pr.Value = payheadId;
                SqlDataReader dr = sqlcmd.ExecuteReader();
                // Each row overwrites the same object, so if the procedure returns several rows
                // the last one wins; with no rows the loop never runs.
                while (dr.Read())
                {
                    payheadinfo.PayheadId = dr[0].ToString();
                    payheadinfo.PayheadName = dr[1].ToString();
                    payheadinfo.PayheadType = dr[2].ToString();
                    // A bit column reads as a bool whose text is "True" or "False", and bool.Parse
                    // turns that back into a bool. A NULL column throws here; the catch shows the
                    // error and the fields already set stay in the returned object.
                    payheadinfo.CommissionbaseOrNot = bool.Parse(dr[3].ToString());
                    payheadinfo.Description = dr[4].ToString();
                    payheadinfo.IsBuiltPayHead = bool.Parse(dr[5].ToString());
                }
                // If an exception skips this line, closing sqlcon in finally still ends the reader
                // along with the connection.
                dr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return payheadinfo;
        }
        public bool CheckDuplicatePayHeadname(string pPayHeadName)
        {
            // Starts false, so a query that fails reports no duplicate.
            bool isDuplicate = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PayheadDuplicateName", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter pr = new SqlParameter();
                pr = sqlcmd.Parameters.Add("@payheadName", SqlDbType.VarChar);
                pr.Value = pPayHeadName;
                // ExecuteScalar returns the first column of the first row, or null when the
                // procedure returns no rows. Only the no-row case counts as unique; a row whose
                // first column is NULL comes back as DBNull.Value and still counts as a duplicate.
                Object result = sqlcmd.ExecuteScalar();
                if (result == null)
                    isDuplicate = false;
                else
                    isDuplicate = true;
            }
            catch (Exception ex)
            {
                // Shows the full exception text including the stack trace, where most other
                // methods show only the message.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return isDuplicate;
        }
        public bool PayheadIdCheckinDesignation(string pPayHeadId)
        {
            // Uses the same ExecuteScalar null test as the name check. Any returned row gives
            // true, even one whose first column is NULL; no rows, or an error, gives false.
            bool isDuplicate = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PayheadIdCheckinDesignation", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter pr = new SqlParameter();
                pr = sqlcmd.Parameters.Add("@payheadId", SqlDbType.VarChar);
                pr.Value = pPayHeadId;
                Object result = sqlcmd.ExecuteScalar();
                if (result == null)
                    isDuplicate = false;
                else
                    isDuplicate = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return isDuplicate;
        }

        public PayheadInfo PayheadViewbyName(String payheadName)
        {
            // Reads the same six columns at the same positions as PayheadView, but looks the
            // record up by name through PayheadViewByName.
            PayheadInfo payheadinfo = new PayheadInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PayheadViewByName", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter pr = new SqlParameter();
                pr = sqlcmd.Parameters.Add("@payheadName", SqlDbType.VarChar);
                pr.Value = payheadName;
                SqlDataReader dr = sqlcmd.ExecuteReader();
                while (dr.Read())
                {
                    payheadinfo.PayheadId = dr[0].ToString();
                    payheadinfo.PayheadName = dr[1].ToString();
                    payheadinfo.PayheadType = dr[2].ToString();
                    payheadinfo.CommissionbaseOrNot = bool.Parse(dr[3].ToString());
                    payheadinfo.Description = dr[4].ToString();
                    payheadinfo.IsBuiltPayHead = bool.Parse(dr[5].ToString());
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return payheadinfo;
        }
        // Delete Function  
        public void PayheadDelete(String PayheadId)
        {
            // Deletes by id only. The affected-row count is ignored, so an id that matches nothing
            // is not told apart from a real delete.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PayheadDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter pr = new SqlParameter();
                pr = sqlcmd.Parameters.Add("@payheadId", SqlDbType.VarChar);
                pr.Value = PayheadId;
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
        public decimal PayheadCount()
        {
            // Stays 0 when the query fails.
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PayheadCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // The scalar goes through text and back: a count of 12 becomes "12" and then 12m.
                // If the procedure returns no row, ExecuteScalar gives null, the ToString call
                // throws, and the caught error leaves count at 0.
                count = decimal.Parse(sqlcmd.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return count;
        }
    }
}
