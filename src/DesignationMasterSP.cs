/*
 * Gives the program its data access for designation records by calling stored procedures on the
 * sqlcon connection inherited from DBConnection. Every method follows one pattern. It opens the
 * connection if it is closed, builds a stored-procedure command, binds parameters from a
 * DesignationMasterInfo or an id, runs it, and closes the connection in finally, so the connection
 * is closed again after any call. No exception leaves these methods. Each one is caught and shown
 * in a message box, and the caller gets the default result: an empty table, a blank info object, 0
 * or false.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;


namespace RenriTec
{
    class DesignationMasterSP : DBConnection 
    {
        # region Method

        #region Add Method

        /// <summary>
        /// Sends all four DesignationMasterInfo fields to DesignationMasterAdd. The id comes from
        /// the caller, not from the database, so it must already be set. A failure is only shown in
        /// a message box, and the method returns normally either way.
        /// </summary>
        public void DesignationMasterAdd(DesignationMasterInfo designationmasterinfo) 
        {
            try
            {
                // Opening only when the state is Closed lets the call go ahead if the inherited
                // connection is already open. The finally block closes it in both cases.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("DesignationMasterAdd", sqlcon);

                // With CommandType.StoredProcedure, SqlClient binds parameters by name. The order
                // of the Add calls below therefore does not matter, but each name must match the
                // procedure's parameter.
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcmd.Parameters.Add("@designationMasterId", SqlDbType.VarChar);
                // A null string property is not sent as SQL NULL; SqlClient treats a null Value as
                // a parameter not supplied, and DBNull.Value would be needed for NULL.
                sqlpara.Value = designationmasterinfo.DesignationMasterId;

                sqlpara = sqlcmd.Parameters.Add("@designationName", SqlDbType.VarChar);
                sqlpara.Value = designationmasterinfo.DesignationName;

                sqlpara = sqlcmd.Parameters.Add("@leaveDays", SqlDbType.Int);
                sqlpara.Value = designationmasterinfo.LeaveDays;

                sqlpara = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlpara.Value = designationmasterinfo.Description;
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
        #endregion Add Method

        #region Edit Method
        /// <summary>
        /// Sends the same four parameters as DesignationMasterAdd. The id travels with the new
        /// name, leave days and description, and the procedure decides which row they change.
        /// </summary>
        public void DesignationMasterEdit(DesignationMasterInfo designationmasterinfo) 
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("DesignationMasterEdit", sqlcon);

                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcmd.Parameters.Add("@designationMasterId", SqlDbType.VarChar);
                sqlpara.Value = designationmasterinfo.DesignationMasterId;

                sqlpara = sqlcmd.Parameters.Add("@designationName", SqlDbType.VarChar);
                sqlpara.Value = designationmasterinfo.DesignationName;

                sqlpara = sqlcmd.Parameters.Add("@leaveDays", SqlDbType.Int);
                sqlpara.Value = designationmasterinfo.LeaveDays;

                sqlpara = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlpara.Value = designationmasterinfo.Description;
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
        #endregion Edit Method

        #region ViewAll Method

        /// <summary>
        /// Fills a new DataTable with every row and column the procedure returns. On failure the
        /// message is shown and the table comes back empty, never null.
        /// </summary>
        public DataTable DesignationMasterViewAll() 
        {
            DataTable dt = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("DesignationMasterViewAll", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill runs on the connection already opened above and leaves it open, so the
                // finally below is what closes it.
                adapter.Fill(dt);
            }
            catch (Exception exp)
            {

                MessageBox.Show(exp.Message);
            }
            finally
            {
                sqlcon.Close();

            }
            return dt;
        }
        #endregion ViewAll Method


        #region View Method
        /// <summary>
        /// Returns a new DesignationMasterInfo even when no row matches. In that case callers see
        /// default property values (null strings, 0 leave days) rather than null.
        /// </summary>
        public DesignationMasterInfo DesignationMasterView(string designationMasterId) 
        {
            DesignationMasterInfo designationmasterinfo = new DesignationMasterInfo();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("DesignationMasterView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcmd.Parameters.Add("@designationMasterId", SqlDbType.VarChar);
                sqlpara.Value = designationMasterId;

                SqlDataReader dr = sqlcmd.ExecuteReader();

                // Columns are read by position 0 to 3, so the procedure must return id, name,
                // leave days and description in that order. If several rows come back, each one
                // overwrites the last, leaving the final row's values.
                while (dr.Read())
                {
                    designationmasterinfo.DesignationMasterId = dr[0].ToString();
                    designationmasterinfo.DesignationName = dr[1].ToString();
                    // A NULL leave-days value arrives as DBNull, whose ToString is an empty
                    // string, so int.Parse throws. The catch shows the error, and the returned
                    // object keeps the id and name already set, with LeaveDays 0 and Description
                    // null.
                    designationmasterinfo.LeaveDays = int.Parse(dr[2].ToString());
                    designationmasterinfo.Description = dr[3].ToString();
                }
                // Skipped when an exception is thrown above. In that case closing the connection
                // in finally also ends the reader.
                dr.Close();
            }
            catch (Exception exp)
            {

                MessageBox.Show(exp.Message);
            }
            finally
            {
                sqlcon.Close();

            }
            return designationmasterinfo;
        }
        #endregion View Method

        #region Delete Method
        /// <summary>
        /// Passes only the id. The count of affected rows from ExecuteNonQuery is ignored, so
        /// deleting an id that does not exist ends without any message.
        /// </summary>
        public void DesignationMasterDelete(string DesignationMasterId) 
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed) 
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("DesignationMasterDelete", sqlcon);

                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@designationMasterId", SqlDbType.VarChar);
                sqlpara.Value = DesignationMasterId;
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
        #endregion Delete Method

        #region Count Method
        /// <summary>
        /// Converts the procedure's scalar through text: a scalar of 12 becomes "12" and then 12m.
        /// If the procedure returns no row, ExecuteScalar yields null, ToString throws, and after
        /// the message the method returns 0.
        /// </summary>
        public decimal DesignationMasterCount() 
        {
            decimal count = 0;

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("DesignationMasterCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                count = decimal.Parse(sqlcmd.ExecuteScalar().ToString());
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return count;
        }
        #endregion Count Method


        #region Check Duplicate

        /// <summary>
        /// Returns true when DesignationDuplicateName yields any first-row value and false when it
        /// yields no rows. A row whose first column is NULL still counts as a duplicate, because
        /// ExecuteScalar gives DBNull there, not null.
        /// </summary>
        public bool CheckDuplicateDesignationName(string pDesignationName)
        {
            bool status = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("DesignationDuplicateName", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@designationName", SqlDbType.VarChar);
                sqlpara.Value = pDesignationName;
                object ExDesigName = sqlcmd.ExecuteScalar();
                if (ExDesigName == null)
                    status = false;
                else
                    status = true;
            }
            catch (Exception exp)
            {
                // Unlike the other methods, this shows the full exception text including the stack
                // trace. Status stays false, so an error reads to the caller as "no duplicate".
                MessageBox.Show(exp.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return status;
        }

        #endregion

        #endregion Method



    }
}
