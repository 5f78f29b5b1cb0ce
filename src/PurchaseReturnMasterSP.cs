/*
 * Wraps SQL Server stored procedures for purchase return master records in a Windows Forms
 * program. Every method follows the same path: open the shared connection inherited from
 * DBConnection if it is closed, call the stored procedure whose name matches the method, then
 * close the connection in a finally block. Add, edit and delete take their values from a
 * PurchaseReturnMasterInfo or an id and discard the affected row count. The view methods fill a
 * DataTable or an info object. Any exception is shown in a message box and swallowed, so callers
 * get an empty table, a default object or zero instead of an error.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace RenriTec
{
    /// <summary>
    /// Every method uses the inherited sqlcon and closes it in its finally block, even if the
    /// caller had opened it before the call, so a caller that relies on an open connection finds it
    /// closed afterwards.
    /// </summary>
    class PurchaseReturnMasterSP : DBConnection
    {
        //Add
        public void PurchaseReturnMasterAdd(PurchaseReturnMasterInfo purchasereturnmasterinfo)
        {
            // Opening the connection, building the command and executing it all sit inside this
            // try, so any failure goes to the message box below.
            try
            {
                // Open is called only when the state is exactly Closed; in any other state the
                // existing connection is reused as it is.
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();

                // The text is a procedure name, not SQL; the CommandType set next makes ADO.NET
                // call it as a stored procedure.
                System.Data.SqlClient.SqlCommand sqlcom = new System.Data.SqlClient.SqlCommand("PurchaseReturnMasterAdd", sqlcon);

                sqlcom.CommandType = CommandType.StoredProcedure;

                System.Data.SqlClient.SqlParameter parm = new System.Data.SqlClient.SqlParameter();

                // The caller supplies the master id, and this method does not generate one.
                // Parameter names must match those the procedure declares.
                parm = sqlcom.Parameters.Add("@purchaseReturnMasterId", SqlDbType.VarChar);
                parm.Value = purchasereturnmasterinfo.PurchaseReturnMasterId;

                parm = sqlcom.Parameters.Add("@accountLedgerId", SqlDbType.VarChar);
                parm.Value = purchasereturnmasterinfo.AccountLedgerId;

                // Sent as DateTime, so the time part of the value goes to the procedure along with
                // the date.
                parm = sqlcom.Parameters.Add("@date", SqlDbType.DateTime);
                parm.Value = purchasereturnmasterinfo.Date;

                parm = sqlcom.Parameters.Add("@description", SqlDbType.VarChar);
                parm.Value = purchasereturnmasterinfo.Description;

                parm = sqlcom.Parameters.Add("@purchaseSerialNo", SqlDbType.VarChar);
                parm.Value = purchasereturnmasterinfo.PurchaseSerialNo;



                // The returned row count is ignored, so the caller cannot tell whether a row was
                // inserted.
                sqlcom.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                // The error is shown and not rethrown, so a failed add returns normally to the
                // caller.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, so the connection is closed whenever the method
                // returns.
                sqlcon.Close();
            }
        }



        //Edit
        public void PurchaseReturnMasterEdit(PurchaseReturnMasterInfo purchasereturnmasterinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();

                // Sends the same five parameters as the add method, so a field added to one
                // procedure call must be added to the other as well.
                System.Data.SqlClient.SqlCommand sqlcom = new System.Data.SqlClient.SqlCommand("PurchaseReturnMasterEdit", sqlcon);

                sqlcom.CommandType = CommandType.StoredProcedure;

                System.Data.SqlClient.SqlParameter parm = new System.Data.SqlClient.SqlParameter();

                parm = sqlcom.Parameters.Add("@purchaseReturnMasterId", SqlDbType.VarChar);
                parm.Value = purchasereturnmasterinfo.PurchaseReturnMasterId;

                parm = sqlcom.Parameters.Add("@accountLedgerId", SqlDbType.VarChar);
                parm.Value = purchasereturnmasterinfo.AccountLedgerId;

                parm = sqlcom.Parameters.Add("@date", SqlDbType.DateTime);
                parm.Value = purchasereturnmasterinfo.Date;

                parm = sqlcom.Parameters.Add("@description", SqlDbType.VarChar);
                parm.Value = purchasereturnmasterinfo.Description;

                parm = sqlcom.Parameters.Add("@purchaseSerialNo", SqlDbType.VarChar);
                parm.Value = purchasereturnmasterinfo.PurchaseSerialNo;

                // If no row matches the id, nothing is raised here, because the affected count is
                // discarded.
                sqlcom.ExecuteNonQuery();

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



        //ViewAll
        public DataTable PurchaseReturnMasterViewAll()
        {
            // Created before the try so that an empty table, not null, is returned when the query
            // fails.
            DataTable dtbl = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();

                // The adapter's SelectCommand calls the procedure, and Fill below reads all of its
                // rows into the table.
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("PurchaseReturnMasterViewAll", sqlcon);

                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                // Fill adds one DataRow per result row and builds the columns from the procedure's
                // result set.
                da.Fill(dtbl);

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


        //ViewAllProductsByparty
        public DataTable PurchaseReturnViewAllProductsByparty(string ledger)
        {
            DataTable dtbl = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();

                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("PurchaseReturnViewAllProductsByparty", sqlcon);

                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                // Limits the rows to the party whose ledger id is given, and the id is passed as a
                // string.
                da.SelectCommand.Parameters.Add("@accountLedgerId", SqlDbType.VarChar).Value = ledger;

                da.Fill(dtbl);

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


        //PurchaseReturnDetailsViewPrdtByMasterIdForEdit
        public DataTable PurchaseReturnDetailsViewPrdtByMasterIdForEdit(string pMasterId)
        {
            DataTable dtbl = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();

                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("PurchaseReturnDetailsViewPrdtByMasterIdForEdit", sqlcon);

                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                // The rows are looked up by the master id of the return being edited.
                da.SelectCommand.Parameters.Add("@purchaseReturnMasterId", SqlDbType.VarChar).Value = pMasterId;

                da.Fill(dtbl);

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
        //View
        public PurchaseReturnMasterInfo PurchaseReturnMasterView(string purchaseReturnMasterId)
        {
            // Created before the try, so if no row is found or the query fails, the caller gets
            // this default object with its fields unset.
            PurchaseReturnMasterInfo purchasereturnmasterinfo = new PurchaseReturnMasterInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();

                System.Data.SqlClient.SqlCommand sqlcom = new System.Data.SqlClient.SqlCommand("PurchaseReturnMasterView", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                System.Data.SqlClient.SqlParameter parm = new System.Data.SqlClient.SqlParameter();
                parm = sqlcom.Parameters.Add("@purchaseReturnMasterId", SqlDbType.VarChar);
                parm.Value = purchaseReturnMasterId;


                // The reader keeps the connection busy until it is closed below.
                System.Data.SqlClient.SqlDataReader dr = sqlcom.ExecuteReader();

                // Each row read overwrites the fields, so if the procedure returns several rows
                // the last one wins.
                while (dr.Read())
                {
                    // Columns are read by position, so the procedure must return id, ledger id,
                    // date, description and serial number in that order.
                    purchasereturnmasterinfo.PurchaseReturnMasterId = dr[0].ToString();
                    purchasereturnmasterinfo.AccountLedgerId = dr[1].ToString();
                    // The date goes through a string and DateTime.Parse, which uses the current
                    // culture. A NULL date becomes an empty string, Parse throws, and the fields
                    // already set stay filled while the date keeps its default.
                    purchasereturnmasterinfo.Date = DateTime.Parse(dr[2].ToString());
                    purchasereturnmasterinfo.Description = dr[3].ToString();
                    purchasereturnmasterinfo.PurchaseSerialNo = dr[4].ToString();

                }
                // The reader is closed only on success. On failure the finally block closes the
                // connection instead.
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
            // Returned in every case. An unknown id looks like an object whose fields were never
            // set.
            return purchasereturnmasterinfo;

        }

        //Delete
        public void PurchaseReturnMasterDelete(string PurchaseReturnMasterId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();

                System.Data.SqlClient.SqlCommand sqlcom = new System.Data.SqlClient.SqlCommand("PurchaseReturnMasterDelete", sqlcon);

                sqlcom.CommandType = CommandType.StoredProcedure;

                System.Data.SqlClient.SqlParameter parm = new System.Data.SqlClient.SqlParameter();

                parm = sqlcom.Parameters.Add("@purchaseReturnMasterId", SqlDbType.VarChar);
                // Only the master id is passed; any effect on detail rows depends on the
                // procedure.
                parm.Value = PurchaseReturnMasterId;

                // As with edit, a missing id raises no error here.
                sqlcom.ExecuteNonQuery();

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

        //Count
        public decimal PurchaseReturnMasterCount()
        {
            // This stays at zero if the query fails, so the caller receives 0 in that case.
            decimal Code = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();

                System.Data.SqlClient.SqlCommand sqlcom = new System.Data.SqlClient.SqlCommand("PurchaseReturnMasterCount", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                // ExecuteScalar returns the first column of the first row, and it is converted
                // through its string form. A result of 15 becomes "15" and then 15m. With no rows
                // it returns null, ToString throws, and the method returns 0.
                Code = decimal.Parse(sqlcom.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            finally
            {
                sqlcon.Close();
            }
            return Code;
        }

        //purchase ReturnViewAllForRegister
        public DataTable PurchaseReturnViewAllForRegister(DateTime fromdate, DateTime todate)
        {
            DataTable dtbl = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();

                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("PurchaseReturnViewAllForRegister", sqlcon);

                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                // Both ends of the period are sent as DateTime with their time parts. The
                // procedure decides whether the range is inclusive.
                da.SelectCommand.Parameters.Add("@fromdate", SqlDbType.DateTime).Value = fromdate;

                da.SelectCommand.Parameters.Add("@todate", SqlDbType.DateTime).Value = todate;

                da.Fill(dtbl);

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
        //PurchaseReturnVIewBetweenDatesByParty
        public DataTable PurchaseReturnVIewBetweenDatesByParty(DateTime fromdate, DateTime todate, string ledger)
        {
            DataTable dtbl = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();

                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("PurchaseReturnVIewBetweenDatesByParty", sqlcon);

                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                da.SelectCommand.Parameters.Add("@fromdate", SqlDbType.DateTime).Value = fromdate;

                da.SelectCommand.Parameters.Add("@todate", SqlDbType.DateTime).Value = todate;

                // Adds the party filter to the date range, so only that ledger's returns in the
                // period come back.
                da.SelectCommand.Parameters.Add("@accountLedgerId", SqlDbType.VarChar).Value = ledger;

                da.Fill(dtbl);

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
        //PurchaseReturnVIewBetweenDatesByPartyAndProduct
        public DataTable PurchaseReturnVIewBetweenDatesByPartyAndProduct(DateTime fromdate, DateTime todate, string ledger,string product)
        {
            DataTable dtbl = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();

                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("PurchaseReturnVIewBetweenDatesByPartyAndProduct", sqlcon);

                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                da.SelectCommand.Parameters.Add("@fromdate", SqlDbType.DateTime).Value = fromdate;

                da.SelectCommand.Parameters.Add("@todate", SqlDbType.DateTime).Value = todate;

                da.SelectCommand.Parameters.Add("@accountLedgerId", SqlDbType.VarChar).Value = ledger;
                // The product is passed as a string under the name @Product, which must match the
                // procedure's declaration.
                da.SelectCommand.Parameters.Add("@Product", SqlDbType.VarChar).Value = product;

                da.Fill(dtbl);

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
        //PurchaseReturnVIewBetweenDatesByPartyAndProductMobile
        public DataTable PurchaseReturnVIewBetweenDatesByPartyAndProductMobile(DateTime fromdate, DateTime todate, string ledger, string product)
        {
            DataTable dtbl = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();

                // Takes the same four parameters as the method above but calls a separately named
                // procedure, so the result columns may differ.
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("PurchaseReturnVIewBetweenDatesByPartyAndProductMobile", sqlcon);

                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                da.SelectCommand.Parameters.Add("@fromdate", SqlDbType.DateTime).Value = fromdate;

                da.SelectCommand.Parameters.Add("@todate", SqlDbType.DateTime).Value = todate;

                da.SelectCommand.Parameters.Add("@accountLedgerId", SqlDbType.VarChar).Value = ledger;
                da.SelectCommand.Parameters.Add("@Product", SqlDbType.VarChar).Value = product;

                da.Fill(dtbl);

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
        //PurchaseReturnVIewBetweenDates
        public DataTable PurchaseReturnVIewBetweenDates(DateTime fromdate, DateTime todate)
        {
            DataTable dtbl = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                     sqlcon.Open();

                 System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("PurchaseReturnVIewBetweenDates", sqlcon);

                da.SelectCommand.CommandType = CommandType.StoredProcedure;

                // The date range is the only filter, so rows for every party and product in the
                // period are returned.
                da.SelectCommand.Parameters.Add("@fromdate", SqlDbType.DateTime).Value = fromdate;
                da.SelectCommand.Parameters.Add("@todate", SqlDbType.DateTime).Value = todate;

                da.Fill(dtbl);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            // Empty if the query failed, because errors were shown rather than thrown.
            return dtbl;
        }

    }
}
