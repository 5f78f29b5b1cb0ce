/*
 * Wraps the user login stored procedures: add, edit, delete, list, count, look up a single user,
 * and check for a duplicate user name. Every method shares the inherited connection sqlcon. Each
 * one opens it only if it is closed, runs one stored procedure, and closes it in finally, so calls
 * must not overlap on one instance. Exceptions raised in the try blocks are caught and shown in a
 * message box. The method then returns its default (an empty table, a blank UserLoginInfo, 0 or
 * false), so callers can't tell a failure from an empty result.
 */
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Gets the sqlcon field from DBConnection and adds only stored procedure calls on top of it.
    /// </summary>
    class UserLoginSP : DBConnection
    {
        //UserLoginAdd
        public void UserLoginAdd(UserLoginInfo userlogininfo)
        {
            try
            {
                // Checking only for Closed means an already open connection is reused as it is.
                // The finally block still closes it, even if something else opened it.
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("UserLoginAdd", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter para = new SqlParameter();
                // Parameters are bound to the procedure by name, so these names must match the
                // parameters UserLoginAdd declares.
                para = sqlcom.Parameters.Add("@userName", SqlDbType.VarChar);
                para.Value = userlogininfo.UserName;
                para = sqlcom.Parameters.Add("@userPassword", SqlDbType.VarChar);
                para.Value = userlogininfo.UserPassword;
                para = sqlcom.Parameters.Add("@userType", SqlDbType.VarChar);
                para.Value = userlogininfo.UserType;
                // The affected row count from ExecuteNonQuery is discarded, so the caller isn't
                // told whether a row was inserted.
                sqlcom.ExecuteNonQuery();
            }
            catch (System.Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        //UserLoginEdit
        public void UserLoginEdit(UserLoginInfo userlogininfo)
        {
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("UserLoginEdit", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter para = new SqlParameter();
                // Sends the same three values, under the same names, as UserLoginAdd.
                para = sqlcom.Parameters.Add("@userName", SqlDbType.VarChar);
                para.Value = userlogininfo.UserName;
                para = sqlcom.Parameters.Add("@userPassword", SqlDbType.VarChar);
                para.Value =userlogininfo.UserPassword;
                para = sqlcom.Parameters.Add("@userType", SqlDbType.VarChar);
                para.Value = userlogininfo.UserType;
                sqlcom.ExecuteNonQuery();
            }
            catch (System.Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        //UserLoginViewAll
        public DataTable UserLoginViewAll()
        {
            // Created before the try, so a failed call returns an empty table with no columns
            // rather than null.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldap = new SqlDataAdapter("UserLoginViewAll", sqlcon);
                sqldap.SelectCommand.CommandType = CommandType.StoredProcedure;              
                // Fill leaves the connection open because it was already open here; it is closed
                // only in finally.
                sqldap.Fill(dt);
            }
            catch (System.Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        //UserLoginViewAllUser
        public DataTable UserLoginViewAllUser()
        {
            // Same steps as UserLoginViewAll; only the procedure name differs.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldap = new SqlDataAdapter("UserLoginViewAllUser", sqlcon);
                sqldap.SelectCommand.CommandType = CommandType.StoredProcedure;             
                sqldap.Fill(dt);
            }
            catch (System.Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        //UserLoginView
        public UserLoginInfo UserLoginView(string userName)
        {
            // Created up front, so the method returns a blank object, not null, when no row
            // matches or the call fails.
            UserLoginInfo userlogininfo = new UserLoginInfo();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("UserLoginView", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter para = new SqlParameter();
                para = sqlcom.Parameters.Add("@userName", SqlDbType.VarChar);
                para.Value = userName;
                SqlDataReader sqlread = sqlcom.ExecuteReader();
                // Every row overwrites the same object, so with several rows the last one read
                // wins. Columns are read by position, so the procedure must return name, password
                // and type in that order.
                while (sqlread.Read())
                {
                    userlogininfo.UserName = sqlread[0].ToString();
                    userlogininfo.UserPassword = (sqlread[1].ToString());
                    userlogininfo.UserType = sqlread[2].ToString();                 
                }
                sqlread.Close();
            }
            catch (System.Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return userlogininfo;
        }

        //UserLoginDelete
        public void UserLoginDelete(string UserName)
        {
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("UserLoginDelete", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter para = new SqlParameter();
                para = sqlcom.Parameters.Add("@userName", SqlDbType.VarChar);
                para.Value = UserName;

                // The affected row count is ignored, so deleting a name that doesn't exist looks
                // the same as a successful delete.
                sqlcom.ExecuteNonQuery();
            }
            catch (System.Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        //UserLoginCount
        public decimal UserLoginCount()
        {
            decimal userLoginCount = 0;
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("UserLoginCount", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                // The scalar is turned to text and then parsed; for example, a count of 12 gives
                // "12" and then 12m. A null scalar throws on ToString. That exception, or a parse
                // failure, is caught and leaves the result at 0.
                userLoginCount = decimal.Parse(sqlcom.ExecuteScalar().ToString());                
            }
            catch (System.Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return userLoginCount;
        }

        // Check user name is already exists or not.
        public bool CheckDuplicateUserName(string pUserName)
        {
            bool result = false;
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("UserCreationDupilcate", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;
                SqlParameter para = new SqlParameter();
                para = sqlcom.Parameters.Add("@userName", SqlDbType.VarChar);
                para.Value = pUserName;
                // ExecuteScalar gives null only when the procedure returns no rows. Any returned
                // row therefore counts as a duplicate, even one whose first value is DBNull.
                object obj = sqlcom.ExecuteScalar();

                if (obj == null)
                    result = false;
                else
                    result = true;

            }
            catch (System.Exception ex)
            {
                // Unlike the other methods, this shows the full exception text. The result stays
                // false, so a failed check reports the name as free.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return result;
        }
    }
}
