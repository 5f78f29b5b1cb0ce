/*
 * Gives data access for privilege records, each holding a user name, a form name and a tab name,
 * through stored procedures on the inherited sqlcon connection. Every method opens the connection
 * if it is closed, runs one procedure with parameters bound by name, and closes the connection in
 * finally. Errors are caught and shown in a message box and never reach the caller, who then gets
 * an empty table, a blank PrivilegeInfo or 0. PrivilegeViewByUserName and
 * PrivilegeDeleteByUserName work from a user name instead of a privilege id.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;


namespace RenriTec
{
    class PrivilegeSP : DBConnection 
    {
        # region Method

        #region Add Method

        /// <summary>
        /// Sends all four PrivilegeInfo fields, including the PrivilegeId chosen by the caller. A
        /// failure is only shown, so the method returns normally either way.
        /// </summary>
        public void PrivilegeAdd(PrivilegeInfo privilegeinfo) 
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("PrivilegeAdd", sqlcon);

                // The parameters below are VarChar with no size given, so SqlClient sizes each one
                // from the value it carries.
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcmd.Parameters.Add("@privilegeId", SqlDbType.VarChar);
                sqlpara.Value = privilegeinfo.PrivilegeId;

                sqlpara = sqlcmd.Parameters.Add("@userName", SqlDbType.VarChar);
                sqlpara.Value = privilegeinfo.UserName;

                sqlpara = sqlcmd.Parameters.Add("@formName", SqlDbType.VarChar);
                sqlpara.Value = privilegeinfo.FormName;

                sqlpara = sqlcmd.Parameters.Add("@tabName", SqlDbType.VarChar);
                sqlpara.Value = privilegeinfo.TabName;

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
        /// Sends the same four parameters as PrivilegeAdd. The id travels with the new user, form
        /// and tab names, and the procedure decides which row they update.
        /// </summary>
        public void PrivilegeEdit(PrivilegeInfo privilegeinfo) 
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("PrivilegeEdit", sqlcon);

                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcmd.Parameters.Add("@privilegeId", SqlDbType.VarChar);
                sqlpara.Value = privilegeinfo.PrivilegeId;

                sqlpara = sqlcmd.Parameters.Add("@userName", SqlDbType.VarChar);
                sqlpara.Value = privilegeinfo.UserName;

                sqlpara = sqlcmd.Parameters.Add("@formName", SqlDbType.VarChar);
                sqlpara.Value = privilegeinfo.FormName;

                sqlpara = sqlcmd.Parameters.Add("@tabName", SqlDbType.VarChar);
                sqlpara.Value = privilegeinfo.TabName;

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
        /// Returns every row the procedure yields as a DataTable. After an error the table is
        /// returned empty, never null.
        /// </summary>
        public DataTable PrivilegeViewAll() 
        {
             DataTable dt = new DataTable();

             try
             {
                 if (sqlcon.State == ConnectionState.Closed)
                 {
                     sqlcon.Open();
                 }
                 SqlDataAdapter adapter = new SqlDataAdapter("PrivilegeViewAll", sqlcon);
                 adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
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
        /// Returns a new PrivilegeInfo even for an unknown id, with its string properties left at
        /// their defaults.
        /// </summary>
        public PrivilegeInfo PrivilegeView(string privilegeId) 
        {
            PrivilegeInfo privilegeinfo = new PrivilegeInfo();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PrivilegeView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcmd.Parameters.Add("@privilegeId", SqlDbType.VarChar);
                sqlpara.Value = privilegeId;

                SqlDataReader dr = sqlcmd.ExecuteReader();

                // Reads columns by position 0 to 3 as id, user name, form name and tab name, so
                // the procedure's column order must match. If several rows come back, the last one
                // read wins.
                while (dr.Read())
                {
                    privilegeinfo.PrivilegeId = dr[0].ToString();
                    privilegeinfo.UserName = dr[1].ToString();
                    privilegeinfo.FormName = dr[2].ToString();
                    privilegeinfo.TabName = dr[3].ToString();
                }
                // Skipped if a read above throws. In that case closing the connection in finally
                // also ends the reader.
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
            return privilegeinfo;
        }
        #endregion View Method

        #region Delete Method
        /// <summary>
        /// Deletes by privilege id. The affected-row count is ignored, so an unknown id produces no
        /// message.
        /// </summary>
        public void PrivilegeDelete(string PrivilegeId) 
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed) 
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("PrivilegeDelete", sqlcon);

                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@privilegeId", SqlDbType.VarChar);
                sqlpara.Value = PrivilegeId;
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


        #region Delete by user name based on Delete he existing user -April 30 2010

        /// <summary>
        /// Passes only the user name, and PrivilegeDeleteByUserName decides which rows are removed.
        /// No row count or error reaches the caller.
        /// </summary>
        public void PrivilegeDeleteByUserName(string UserName) 
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("PrivilegeDeleteByUserName", sqlcon);

                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@userName", SqlDbType.VarChar);
                sqlpara.Value = UserName;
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

        #endregion


        #region Count Method
        /// <summary>
        /// Converts the scalar through text: a result of 4 becomes "4" and then 4m. With no result
        /// row, ExecuteScalar returns null, ToString throws, the error is shown, and 0 is returned.
        /// </summary>
        public decimal PrivilegeCount() 
        {
            decimal count = 0;

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("PrivilegeCount", sqlcon);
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
        public DataTable PrivilegeViewByUserName(string user)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("PrivilegeViewByUserName", sqlcon);
                adapter.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                // Parameters.Add returns the new parameter, so Value is set on it in the same
                // statement. A null user is treated as a parameter not supplied, not as SQL NULL.
                adapter.SelectCommand.Parameters.Add("@userName", SqlDbType.VarChar).Value = user;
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
        #endregion Method



    }
}
