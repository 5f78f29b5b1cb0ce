/*
 * Runs the account-group stored procedures: add, edit, list all, list editable, fetch one, delete,
 * count and duplicate-name check. Every method opens the inherited sqlcon connection if it is
 * closed, runs one stored procedure on it, and closes it again in finally, so no call leaves the
 * connection open for the next. Exceptions are not rethrown: each method shows the message in a
 * MessageBox and then returns its default. On failure a caller therefore receives an empty
 * DataTable, a blank AccountGroupInfo, zero or false, and cannot tell this apart from a real empty
 * result.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

namespace RenriTec
{
    /// <summary>
    /// Gets its connection, sqlcon, from DBConnection. Each public method is a self-contained open,
    /// execute and close cycle on that one connection.
    /// </summary>
    class AccountGroupSP : DBConnection
    {
        #region AddEditDelete

        //Procedure to add a new AccountGroup
        public void AccountGroupAdd(AccountGroupInfo accountgroupinfo)
        {
            // A failure anywhere in here, from opening the connection to executing the procedure,
            // is shown to the user and swallowed, so a failed insert looks like a successful call.
            try
            {
                // Opening only when Closed skips the Open call when the connection is already
                // open. The finally block closes it either way.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmdAccountGroupAdd = new SqlCommand("AccountGroupAdd", sqlcon);
                cmdAccountGroupAdd.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                // Parameters are added by name, so the procedure's parameter names must match
                // these strings exactly. Their order here does not matter to SQL Server.
                parameter = cmdAccountGroupAdd.Parameters.Add("@accountGroupId", SqlDbType.VarChar);
                parameter.Value = accountgroupinfo.AccountGroupId;
                parameter = cmdAccountGroupAdd.Parameters.Add("@groupName", SqlDbType.VarChar);
                parameter.Value = accountgroupinfo.GroupName;
                parameter = cmdAccountGroupAdd.Parameters.Add("@alias", SqlDbType.VarChar);
                parameter.Value = accountgroupinfo.Alias;
                parameter = cmdAccountGroupAdd.Parameters.Add("@groupUnderId", SqlDbType.VarChar);
                parameter.Value = accountgroupinfo.GroupUnderId;
                // BuiltInGroup is a C# bool sent as SQL bit, so true becomes 1 and false becomes
                // 0.
                parameter = cmdAccountGroupAdd.Parameters.Add("@builtInGroup", SqlDbType.Bit);
                parameter.Value = accountgroupinfo.BuiltInGroup;
                parameter = cmdAccountGroupAdd.Parameters.Add("@description", SqlDbType.VarChar);
                parameter.Value = accountgroupinfo.Description;
                // ExecuteNonQuery's affected-row count is discarded, so nothing here confirms that
                // a row was written.
                cmdAccountGroupAdd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                // Runs after both success and a caught error, which keeps the shared connection
                // closed between calls.
                sqlcon.Close();
            }
        }

        //Procedure to edit the existing AccountGroup
        public void AccountGroupEdit(AccountGroupInfo accountgroupinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Sends the same six parameters, with the same names and SQL types, as
                // AccountGroupAdd. Only the procedure name differs.
                SqlCommand cmdAccountGroupEdit = new SqlCommand("AccountGroupEdit", sqlcon);
                cmdAccountGroupEdit.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = cmdAccountGroupEdit.Parameters.Add("@accountGroupId", SqlDbType.VarChar);
                parameter.Value = accountgroupinfo.AccountGroupId;
                parameter = cmdAccountGroupEdit.Parameters.Add("@groupName", SqlDbType.VarChar);
                parameter.Value = accountgroupinfo.GroupName;
                parameter = cmdAccountGroupEdit.Parameters.Add("@alias", SqlDbType.VarChar);
                parameter.Value = accountgroupinfo.Alias;
                parameter = cmdAccountGroupEdit.Parameters.Add("@groupUnderId", SqlDbType.VarChar);
                parameter.Value = accountgroupinfo.GroupUnderId;
                parameter = cmdAccountGroupEdit.Parameters.Add("@builtInGroup", SqlDbType.Bit);
                parameter.Value = accountgroupinfo.BuiltInGroup;
                parameter = cmdAccountGroupEdit.Parameters.Add("@description", SqlDbType.VarChar);
                parameter.Value = accountgroupinfo.Description;
                cmdAccountGroupEdit.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                // As with add, an edit error is reported only through this dialog and the method
                // returns normally.
                MessageBox.Show(exp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        #endregion

        #region ViewAll

        //Procedure to view all AccountGroups
        public DataTable AccountGroupViewAll()
        {
            // The table is created before the try block, so an error still returns this empty,
            // column-less table rather than null.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The adapter runs the procedure as its SelectCommand on the connection that was
                // just opened.
                SqlDataAdapter adp = new SqlDataAdapter("AccountGroupViewAll", sqlcon);
                adp.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill adds one DataRow for each row the procedure returns. Any column schema
                // comes from that result set.
                adp.Fill(dt);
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

        //Procedure to view editable AccountGroups
        public DataTable AccountGroupViewAllEditable()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // This is the same pattern as AccountGroupViewAll, differing only in the stored
                // procedure it runs. Which groups count as editable is decided inside that
                // procedure.
                SqlDataAdapter adp = new SqlDataAdapter("AccountGroupViewAllEditable", sqlcon);
                adp.SelectCommand.CommandType = CommandType.StoredProcedure;
                adp.Fill(dt);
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

        #endregion

        #region View

        //Procedure to view a single AccountGroup
        public AccountGroupInfo AccountGroupView(string accountGroupId)
        {
            // The info object is created up front, so if no row matches or an error occurs, the
            // caller still gets an object whose fields hold their defaults: null strings and
            // false.
            AccountGroupInfo accountgroupinfo = new AccountGroupInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmdAccountGroupView = new SqlCommand("AccountGroupView", sqlcon);
                cmdAccountGroupView.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = cmdAccountGroupView.Parameters.Add("@accountGroupId", SqlDbType.VarChar);
                parameter.Value = accountGroupId;
                // Columns are read by position 0 to 5, so the procedure's select list must keep
                // the order id, name, alias, parent id, built-in flag, description.
                SqlDataReader accountGroup = cmdAccountGroupView.ExecuteReader();
                // If the procedure returns several rows, each pass overwrites the same object, and
                // the last row's values are the ones returned.
                while (accountGroup.Read())
                {
                    accountgroupinfo.AccountGroupId = accountGroup[0].ToString();
                    accountgroupinfo.GroupName = accountGroup[1].ToString();
                    accountgroupinfo.Alias = accountGroup[2].ToString();
                    accountgroupinfo.GroupUnderId = accountGroup[3].ToString();
                    // A bit column converts to the text "True" or "False", which bool.Parse
                    // accepts. A NULL converts to an empty string, which makes bool.Parse throw,
                    // and the catch then returns the object with only its first four fields set.
                    accountgroupinfo.BuiltInGroup = bool.Parse(accountGroup[4].ToString());
                    accountgroupinfo.Description = accountGroup[5].ToString();
                }
                // The reader is closed before the finally block closes the connection. If an
                // exception skips this line, only the connection close in finally runs.
                accountGroup.Close();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return accountgroupinfo;
        }

        #endregion

        #region Delete

        //Procedure to delete an existing AccountGroup
        public void AccountGroupDelete(String AccountGroupId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Takes only the id. Whether a group that other rows depend on can be removed is
                // decided by the procedure, and any SQL error it raises ends up in the MessageBox.
                SqlCommand cmdAccountGroupDelete = new SqlCommand("AccountGroupDelete", sqlcon);
                cmdAccountGroupDelete.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = cmdAccountGroupDelete.Parameters.Add("@accountGroupId", SqlDbType.VarChar);
                parameter.Value = AccountGroupId;
                cmdAccountGroupDelete.ExecuteNonQuery();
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

        #region Count
        //Procedure to find the number of AccountGroups
        public decimal AccountGroupCount()
        {
            // Starts at 0, so any error, including a missing result, returns 0.
            decimal GroupCount = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmdAccountGroupCount = new SqlCommand("AccountGroupCount", sqlcon);
                cmdAccountGroupCount.CommandType = CommandType.StoredProcedure;
                // ExecuteScalar returns the first column of the first row. For example, a result
                // of 12 gives the text "12", which parses to 12m. With no rows it returns null,
                // ToString throws, and the catch leaves GroupCount at 0.
                GroupCount = decimal.Parse(cmdAccountGroupCount.ExecuteScalar().ToString());
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return GroupCount;
        }
        #endregion

        #region CheckDuplicateName

        //Procedure to check for duplicate AccountGroup name
        public bool CheckDuplicateAccountGroupName(string pGroupName)
        {
            // Defaults to false, so an error is reported to the caller as "no duplicate".
            bool hvalue = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmdCheckDuplicateAccountGroupName = new SqlCommand("AccountGroupDuplicateName", sqlcon);
                cmdCheckDuplicateAccountGroupName.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = cmdCheckDuplicateAccountGroupName.Parameters.Add("@groupName", SqlDbType.VarChar);
                parameter.Value = pGroupName;
                // ExecuteScalar is null only when the procedure returns no rows. Any returned row
                // counts as a duplicate, even one whose first column is DBNull, because DBNull is
                // not null.
                object obj = cmdCheckDuplicateAccountGroupName.ExecuteScalar();
                if (obj == null)
                    hvalue = false;
                else
                    hvalue = true;
            }
            catch (Exception exp)
            {
                // Unlike the other methods, this shows exp.ToString(), which includes the
                // exception type and stack trace, not just the message.
                MessageBox.Show(exp.ToString());
            }
            finally
            {
                sqlcon.Close();   
            }
            return hvalue;
        }
        #endregion
    }
}
