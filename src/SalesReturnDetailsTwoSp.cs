/*
 * Wraps the stored procedures for sales return detail-two rows, each holding a detail-two id, a
 * parent return detail id and an imei or serial number, behind add, edit, delete, lookup and count
 * calls. Every method opens the inherited connection, runs one named procedure with VarChar
 * parameters, and closes the connection in finally. Errors never reach the caller: the message is
 * shown in a MessageBox and the method returns whatever default it started with, such as an empty
 * DataTable, a blank info object or an empty string. Callers therefore cannot tell a failed write
 * from a successful one.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

namespace RenriTec
{
    /// <summary>
    /// sqlcon is an inherited field, so each method checks State before Open to avoid opening an
    /// already open connection; the finally block then closes it, leaving the connection closed
    /// after every call, on success or failure.
    /// </summary>
    class SalesReturnDetailsTwoSp:DBConnection
    {
        /// <summary>
        /// Sends the three fields of the info object as VarChar parameters to
        /// SalesReturnDetailsTwoAdd; the parameter names must match the procedure's declared names,
        /// because stored procedure parameters are bound by name, not by position.
        /// </summary>
        public void SalesReturnDetailsTwoAdd(salesReturnDetailsTwoInfo salesreturndetailstwoinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("SalesReturnDetailsTwoAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@SalesreturnDetailsTwoId",SqlDbType.VarChar);
                sqlpara.Value = salesreturndetailstwoinfo.SalesreturnDetailsTwoId;
                sqlpara = sqlcmd.Parameters.Add("@SalesreturnDetailsId",SqlDbType.VarChar);
                sqlpara.Value = salesreturndetailstwoinfo.SalesreturnDetailsId;
                sqlpara = sqlcmd.Parameters.Add("@imeiSerialNo",SqlDbType.VarChar);
                sqlpara.Value = salesreturndetailstwoinfo.imeiSerialNo;                
                // The affected row count is discarded, so a procedure that inserts nothing still
                // returns normally here.
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                // The exception is swallowed after its message is shown; nothing is rethrown to
                // the caller.
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                // Runs after both the success and the failure path, so the connection is closed
                // whenever the method exits.
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Sends the same three parameters as the add call to SalesReturnDetailsTwoEdit, so the
        /// info object must carry the existing detail-two id along with the changed fields.
        /// </summary>
        public void SalesReturnDetailsTwoEdit(salesReturnDetailsTwoInfo salesreturndetailstwoinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("SalesReturnDetailsTwoEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcmd.Parameters.Add("@SalesreturnDetailsTwoId", SqlDbType.VarChar);
                sqlpara.Value = salesreturndetailstwoinfo.SalesreturnDetailsTwoId;
                sqlpara = sqlcmd.Parameters.Add("@SalesreturnDetailsId", SqlDbType.VarChar);
                sqlpara.Value = salesreturndetailstwoinfo.SalesreturnDetailsId;
                sqlpara = sqlcmd.Parameters.Add("@imeiSerialNo", SqlDbType.VarChar);
                sqlpara.Value = salesreturndetailstwoinfo.imeiSerialNo; 
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Returns every row the procedure selects; after an error the table is empty and has no
        /// columns, so callers that bind to named columns should check Rows or Columns first.
        /// </summary>
        public DataTable SalesReturnDetailsTwoViewall()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("SalesReturnDetailsTwoViewall", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill leaves the connection open because it was already open when Fill was
                // called, so the finally block is what closes it.
                da.Fill(dt);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        public DataTable SalesReturnDetailsTwoViewByProductUnsold(string PDetailsId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter("SalesReturnDetailsTwoViewByProductUnsold", sqlcon);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                da.SelectCommand.Parameters.Add("@salesReturnDetailsOneId", SqlDbType.VarChar).Value = PDetailsId;
                da.Fill(dt);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        public DataTable SalesReturnDetailsTwoViewbyDetails1Id(string pSalesreturnDetailsTwoId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("SalesReturnDetailsTwoViewbyDetails1Id", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@SalesreturnDetailsId",SqlDbType.VarChar);
                sqlpara.Value = pSalesreturnDetailsTwoId;
                SqlDataAdapter da = new SqlDataAdapter(sqlcmd);
                da.Fill(dt);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        public salesReturnDetailsTwoInfo SalesReturnDetailsTwoView(string pSalesreturnDetailsTwoId)
        {
            salesReturnDetailsTwoInfo salesReturnDetailsTwoInfoObj = new salesReturnDetailsTwoInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("SalesReturnDetailsTwoView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@SalesreturnDetailsTwoId", SqlDbType.VarChar);
                sqlpara.Value = pSalesreturnDetailsTwoId;
                SqlDataReader sqlread = sqlcmd.ExecuteReader();
                
                // With several rows the loop overwrites the fields and the last row wins; with no
                // rows the object keeps its default field values. DBNull columns become empty
                // strings through ToString.
                while (sqlread.Read())
                {
                    salesReturnDetailsTwoInfoObj.SalesreturnDetailsTwoId = sqlread[0].ToString();
                    salesReturnDetailsTwoInfoObj.SalesreturnDetailsId = sqlread[1].ToString();
                    salesReturnDetailsTwoInfoObj.imeiSerialNo = sqlread[2].ToString();                                        
                }
                // The reader is closed before the finally block closes the connection it uses.
                sqlread.Close();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return salesReturnDetailsTwoInfoObj;
        }
        public void SalesReturnDetailsTwoDelete(string pPurchaseReturnDetailsTwoId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("SalesReturnDetailsTwoDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@SalesreturnDetailsTwoId", SqlDbType.VarChar);
                sqlpara.Value = pPurchaseReturnDetailsTwoId;
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Passes the parent detail id instead of a row id; which rows are removed for that id is
        /// decided inside the procedure.
        /// </summary>
        public void SalesReturnDetailsTwoDeleteByDetailsID(string psalesReturnDetailsId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("SalesReturnDetailsTwoDeleteByDetailsID", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@salesReturnDetailsId", SqlDbType.VarChar);
                sqlpara.Value = psalesReturnDetailsId;
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Returns the procedure's scalar result as text, for example "7". If the procedure returns
        /// no rows, ExecuteScalar gives null, ToString throws, the message is shown and the initial
        /// empty string is returned.
        /// </summary>
        public string purchaseReturnDetailsTwoCount()
        {
            string no = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("SalesReturnDetailsTwoCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                no = sqlcmd.ExecuteScalar().ToString();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return no;
        }
    }
}
