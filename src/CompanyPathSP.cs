/*
 * Wraps stored-procedure calls for company path records: add, edit, list, fetch one by id, delete
 * and count. Every method uses the inherited sqlcon connection: it opens it if closed, runs one
 * named procedure, and closes it again in finally, so no connection stays open between calls.
 * Errors are never rethrown; each is shown in a message box. Callers therefore get defaults back
 * on failure: an empty DataTable, a blank CompanyPathInfo or zero.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;// Needed for Sqlcommand,sqlconnection,Sqldatareader,Sqlparaeter



namespace RenriTec
{
    /// <summary>
    /// Gets sqlcon from DbConnectionForPDB; all methods here share that single connection object.
    /// </summary>
    class CompanyPathSP:DbConnectionForPDB
    {
        public void CompanyPathAdd(CompanyPathInfo companypathinfo)
        {

            try
            {
                // Opening only when Closed avoids the exception Open throws on a connection that
                // is already open.
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlCommand cmd = new SqlCommand("CompanyPathAdd", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;// to specify stored procedure
                // The new SqlParameter is discarded at once; each Parameters.Add call returns the
                // parameter now attached to the command, which is then given its value.
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@companyPathId", SqlDbType.VarChar);
                param.Value = companypathinfo.CompanyPathId;
                param=cmd.Parameters.Add("@companyId", SqlDbType.VarChar);
                param.Value = companypathinfo.CompanyId;
                param = cmd.Parameters.Add("@companyPath", SqlDbType.VarChar);
                param.Value = companypathinfo.CompanyPath;

                // A database error here goes to the catch block, so the caller gets no return
                // value or exception to tell success from failure.
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                // Runs after success or failure, so the next call always finds the connection
                // closed and reopens it.
                sqlcon.Close();
            }


        }
        /// <summary>
        /// Sends the same three parameters as CompanyPathAdd, under the same names, to the
        /// CompanyPathEdit procedure.
        /// </summary>
        public void CompanyPathEdit(CompanyPathInfo companypathinfo)
        {

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlCommand cmd = new SqlCommand("CompanyPathEdit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;// to specify stored procedure
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@companyPathId", SqlDbType.VarChar);
                param.Value = companypathinfo.CompanyPathId;
                param = cmd.Parameters.Add("@companyId", SqlDbType.VarChar);
                param.Value = companypathinfo.CompanyId;
                param = cmd.Parameters.Add("@companyPath", SqlDbType.VarChar);
                param.Value = companypathinfo.CompanyPath;
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                sqlcon.Close();
            }


        }
        public DataTable CompanyPathViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlDataAdapter sda = new SqlDataAdapter("CompanyPathViewAll", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;
                // If Fill fails, the table built so far is still returned after the message box.
                sda.Fill(dt);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        public CompanyPathInfo CompanyPathView(string companyPathId)
        {
            CompanyPathInfo companyPathInfo = new CompanyPathInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlCommand cmd = new SqlCommand("CompanyPathView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@companyPathId", SqlDbType.VarChar);
                param.Value = companyPathId;
                SqlDataReader dr = cmd.ExecuteReader();
                // Each row read overwrites the same object, so the last row wins; with no rows,
                // the freshly constructed CompanyPathInfo is returned.
                while (dr.Read() == true)
                {
                    companyPathInfo.CompanyPathId = dr[0].ToString();
                    // Column 2 feeds CompanyId and column 1 feeds CompanyPath, so this mapping
                    // depends on the procedure returning columns in that order.
                    companyPathInfo.CompanyId = dr[2].ToString();
                    companyPathInfo.CompanyPath = dr[1].ToString();
                }
                // The reader must be closed before sqlcon.Close in finally; if an exception is
                // thrown first, this line is skipped.
                dr.Close();

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return companyPathInfo;
        }
        public void CompanyPathDelete(string CompanyPathId)
        {

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlCommand cmd = new SqlCommand("CompanyPathDelete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@companyPathId", SqlDbType.VarChar);
                param.Value = CompanyPathId;
                cmd.ExecuteNonQuery();

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }
        public decimal CompanyPathCount()
        {
            // Stays 0 whenever the query or the parse fails.
            decimal CompanyPathCount = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                SqlCommand cmd = new SqlCommand("CompanyPathCount", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                // A scalar of 7 becomes "7" and then 7m; a null result makes ToString throw, so
                // the catch shows the message and 0 is returned.
                CompanyPathCount = decimal.Parse(cmd.ExecuteScalar().ToString());

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return CompanyPathCount;
        }

       
    }
}
