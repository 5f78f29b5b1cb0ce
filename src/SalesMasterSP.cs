/*
 * Wraps the sales-invoice header stored procedures on SQL Server. Each public method binds its
 * arguments as typed parameters on a stored-procedure command or data adapter, runs it on the
 * inherited sqlcon connection, and returns nothing, a DataTable, a DataSet, a SalesMasterInfo, a
 * count or a flag. Every method follows the same order: open sqlcon only if it is Closed, run the
 * command, then close sqlcon in finally, so no call leaves the connection open for the next.
 * Errors are shown in a message box. Only SalesMasterAdd rethrows; the rest swallow the error and
 * return their default value, so callers cannot tell a failure from an empty result.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace RenriTec
{
    /// <summary>
    /// All methods share the one sqlcon connection from DBConnection, so calls on the same instance
    /// must not overlap: each method's finally closes the connection that any other in-flight call
    /// is still using.
    /// </summary>
    class SalesMasterSP : DBConnection
    {
        /// <summary>
        /// Method for adding a new SalesMaster
        /// Stored procedure : SalesMasterAdd
        /// </summary>
        /// <param name="salesmasterinfo">setsalesInvoiceId,setaccountLedgerId,setinvoiceDate,setpaidAmount,setbalance,setdescription</param>
        public void SalesMasterAdd(SalesMasterInfo salesmasterinfo)
        {
            try
            {
                // The connection is opened only from the Closed state; one left in any other
                // state, such as Broken, is not reopened here, and the command then fails into the
                // catch block.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SalesMasterAdd", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter prmSalesInvoiceId = new SqlParameter();
                // Parameters.Add returns the parameter it adds, which replaces the object created
                // on the line above. Stored-procedure parameters bind by name, so
                // "@salesInvoiceId" must match the procedure exactly; VarChar is added without a
                // size, so SqlClient sizes it from each value.
                prmSalesInvoiceId = cmd.Parameters.Add("@salesInvoiceId", SqlDbType.VarChar);
                prmSalesInvoiceId.Value = salesmasterinfo.SalesInvoiceId;		
                SqlParameter prmAccountLedgerId = new SqlParameter();
                prmAccountLedgerId = cmd.Parameters.Add("@accountLedgerId",SqlDbType.VarChar);
                prmAccountLedgerId.Value = salesmasterinfo.AccountLedgerId;		
                SqlParameter prmInvoiceDate = new SqlParameter();
                prmInvoiceDate = cmd.Parameters.Add("@invoiceDate", SqlDbType.DateTime);
                prmInvoiceDate.Value = salesmasterinfo.InvoiceDate;
                SqlParameter prmPaidAmount = new SqlParameter();
                prmPaidAmount = cmd.Parameters.Add("@paidAmount", SqlDbType.Decimal);
                prmPaidAmount.Value = salesmasterinfo.PaidAmount;
                SqlParameter prmBalance = new SqlParameter();
                prmBalance = cmd.Parameters.Add("@balance", SqlDbType.Decimal);
                prmBalance.Value = salesmasterinfo.Balance;
                SqlParameter prmDescription = new SqlParameter();
                prmDescription = cmd.Parameters.Add("@description",SqlDbType.VarChar);
                prmDescription.Value = salesmasterinfo.Description;
                // The affected-row count from ExecuteNonQuery is discarded, so an insert that the
                // procedure declines to make is not reported to the caller.
                cmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                // Rethrowing lets the caller abort. Add is the only method in this class that
                // reports failure both to the user and to the caller, and the finally block still
                // closes the connection before the exception propagates.
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Method for updating all fields of a SalesMaster
        /// Stored procedure : SalesMasterEdit
        /// </summary>
        /// <param name="salesmasterinfo">setsalesInvoiceId,setaccountLedgerId,setinvoiceDate,setpaidAmount,setbalance,setdescription</param>
        public void SalesMasterEdit(SalesMasterInfo salesmasterinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SalesMasterEdit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter prmSalesInvoiceId = new SqlParameter();
                prmSalesInvoiceId = cmd.Parameters.Add("@salesInvoiceId",SqlDbType.VarChar);
                prmSalesInvoiceId.Value = salesmasterinfo.SalesInvoiceId;	
                SqlParameter prmAccountLedgerId = new SqlParameter();
                prmAccountLedgerId = cmd.Parameters.Add("@accountLedgerId",SqlDbType.VarChar);
                prmAccountLedgerId.Value = salesmasterinfo.AccountLedgerId;	
                SqlParameter prmInvoiceDate = new SqlParameter();
                prmInvoiceDate = cmd.Parameters.Add("@invoiceDate", SqlDbType.DateTime);
                prmInvoiceDate.Value = salesmasterinfo.InvoiceDate;
                SqlParameter prmPaidAmount = new SqlParameter();
                prmPaidAmount = cmd.Parameters.Add("@paidAmount", SqlDbType.Decimal);
                prmPaidAmount.Value = salesmasterinfo.PaidAmount;
                SqlParameter prmBalance = new SqlParameter();
                prmBalance = cmd.Parameters.Add("@balance", SqlDbType.Decimal);
                prmBalance.Value = salesmasterinfo.Balance;
                SqlParameter prmDescription = new SqlParameter();
                prmDescription = cmd.Parameters.Add("@description",SqlDbType.VarChar);
                prmDescription.Value = salesmasterinfo.Description;
                // Failure here is only shown, not rethrown, so the caller carries on as though the
                // edit succeeded. An invoice id that matches no row also passes silently, because
                // the row count is ignored.
                cmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Method for viewing all SalesMasters
        /// Stored procedure : SalesMasterViewAll
        /// </summary>
        /// <returns>datatable</returns>
        public DataTable SalesMasterViewAll()
        {
            // The table is created before the try so that on failure the caller gets an empty
            // table with no columns rather than null.
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("SalesMasterViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill leaves a connection it finds open still open, which is why the finally
                // block must close it explicitly.
                sqlda.Fill(dtbl);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }
        /// <summary>
        /// Get the Sales masters of a perticular ledger
        /// SP Name : SalesMasterViewByAccountLedger
        /// </summary>
        /// <param name="pLedgerId"></param>
        /// <returns></returns>
        public DataTable SalesMasterViewByAccountLedger(string pLedgerId)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("SalesMasterViewByAccountLedger", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                // The ledger id is sent as @accountLedgerId; the rows returned are whatever the
                // procedure selects for it, or an empty table on failure.
                sqlda.SelectCommand.Parameters.Add("@accountLedgerId", SqlDbType.VarChar).Value = pLedgerId;
                sqlda.Fill(dtbl);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }
        /// <summary>
        /// Method for viewing all SalesMasters
        /// Stored procedure : SaleMasterAll_Rpt
        /// </summary>
        /// <returns>datatable</returns>
        public DataTable SaleMasterAll_Rpt(DateTime fromdate, DateTime todate)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("SaleMasterAll_Rpt", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Both DateTime values keep their time-of-day part. Nothing here trims them to
                // whole days or checks that fromdate precedes todate.
                sqlda.SelectCommand.Parameters.Add("@date1", SqlDbType.DateTime).Value = fromdate;
                sqlda.SelectCommand.Parameters.Add("@date2", SqlDbType.DateTime).Value = todate;
                sqlda.Fill(dtbl);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }

        public DataTable SalesMasterByBrandAndGroup_Rpt(DateTime fromdate, DateTime todate, string brand, string Group)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("SalesMasterByBrandAndGroup_Rpt", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.SelectCommand.Parameters.Add("@date1", SqlDbType.DateTime).Value = fromdate;
                sqlda.SelectCommand.Parameters.Add("@date2", SqlDbType.DateTime).Value = todate;
                sqlda.SelectCommand.Parameters.Add("@brandId", SqlDbType.VarChar).Value = brand;
                sqlda.SelectCommand.Parameters.Add("@productGroupId", SqlDbType.VarChar).Value = Group;
                sqlda.Fill(dtbl);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }

        /// <summary>
        /// Same as SalesMasterByBrandAndGroup_Rpt but without the brand filter; only the product
        /// group and the two dates are sent.
        /// </summary>
        public DataTable SalesMasterByGroup_Rpt(DateTime fromdate, DateTime todate, string Group)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("SalesMasterByGroup_Rpt", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.SelectCommand.Parameters.Add("@date1", SqlDbType.DateTime).Value = fromdate;
                sqlda.SelectCommand.Parameters.Add("@date2", SqlDbType.DateTime).Value = todate;
                sqlda.SelectCommand.Parameters.Add("@productGroupId", SqlDbType.VarChar).Value = Group;
                sqlda.Fill(dtbl);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }

        /// <summary>
        /// Method for viewing the SalesMasters of a product
        /// Stored procedure : SalesMasterByProduct_Rpt
        /// </summary>
        /// <returns>datatable</returns>
        public DataTable SalesMasterByProduct_Rpt(DateTime fromdate, DateTime todate, string productId)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("SalesMasterByProduct_Rpt", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.SelectCommand.Parameters.Add("@date1", SqlDbType.DateTime).Value = fromdate;
                sqlda.SelectCommand.Parameters.Add("@date2", SqlDbType.DateTime).Value = todate;
                // productId is passed as a VarChar alongside the @date1 and @date2 range; an empty
                // table comes back when nothing matches or the call fails.
                sqlda.SelectCommand.Parameters.Add("@productId", SqlDbType.VarChar).Value = productId;
                sqlda.Fill(dtbl);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }

        /// <summary>
        /// Method for getting SalesMaster
        /// Stored procedure : SalesMasterView
        /// </summary>
        /// <param name="SalesMasterId">string SalesInvoiceId</param>
        /// <returns>SalesMasterInfo</returns>
        public SalesMasterInfo SalesMasterView(string salesInvoiceId)
        {
            // This object is returned even when nothing is found, so a missing invoice yields an
            // object whose fields keep SalesMasterInfo's defaults. Callers cannot tell a miss from
            // a real row without inspecting those fields.
            SalesMasterInfo objSalesMasterInfo = new SalesMasterInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SalesMasterView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter prmSalesInvoiceId = new SqlParameter();
                prmSalesInvoiceId = cmd.Parameters.Add("@salesInvoiceId", SqlDbType.VarChar);
                prmSalesInvoiceId.Value = salesInvoiceId;
                SqlDataReader drdr = cmd.ExecuteReader();
                // Each row read overwrites all six fields, so if the procedure returns several
                // rows, the last one wins. Columns are read by position 0 to 5, so the procedure's
                // column order must match this mapping.
                while (drdr.Read())
                {
                    objSalesMasterInfo.SalesInvoiceId = drdr[0].ToString();
                    objSalesMasterInfo.AccountLedgerId = drdr[1].ToString();
                    // Dates and amounts round-trip through text formatted and parsed in the
                    // current culture; for example, a paid amount of 150.50 becomes "150.50" and
                    // then 150.50m. A NULL column becomes an empty string and Parse throws,
                    // landing in the catch with the earlier fields already set.
                    objSalesMasterInfo.InvoiceDate = DateTime.Parse(drdr[2].ToString());
                    objSalesMasterInfo.PaidAmount = decimal.Parse(drdr[3].ToString());
                    objSalesMasterInfo.Balance = decimal.Parse(drdr[4].ToString());
                    objSalesMasterInfo.Description = drdr[5].ToString();
                }
                // An exception inside the loop skips this Close; the finally block still closes
                // the connection.
                drdr.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return objSalesMasterInfo;
        }
        /// <summary>
        /// Method for Deleting a SalesMaster
        /// Stored procedure : SalesMasterDelete
        /// </summary>
        /// <param name="SalesInvoiceId">string SalesInvoiceId</param>
        public void SalesMasterDelete(string SalesInvoiceId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SalesMasterDelete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter prmSalesInvoiceId = new SqlParameter();
                prmSalesInvoiceId = cmd.Parameters.Add("@salesInvoiceId", SqlDbType.VarChar);
                prmSalesInvoiceId.Value = SalesInvoiceId;
                // The row count is ignored, so deleting an id that does not exist, like a failed
                // delete, gives the caller no signal.
                cmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Method for filling the count of a SalesMaster 
        /// Stored procedure : SalesMasterCount
        /// </summary>
        /// <returns>decimal</returns>
        public decimal SalesMasterCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SalesMasterCount", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                // ExecuteScalar returns the first column of the first row; for example, an int 42
                // becomes "42" and then 42m. No rows gives null and ToString throws, and a NULL
                // value gives an empty string that Parse rejects. Either way the catch shows the
                // error and 0 is returned.
                count = decimal.Parse(cmd.ExecuteScalar().ToString());

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return count;
        }

        /// <summary>
        /// Reports whether the SalesMasterDuplicateName procedure returns anything for the given
        /// ledger name. It yields true when at least one row comes back, and false when none does
        /// or when the call fails.
        /// </summary>
        public bool SalesMasterDuplicateName(string strName)
        {
            bool funRet=false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("SalesMasterDuplicateName", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter prmName = new SqlParameter();
                prmName = cmd.Parameters.Add("@accountLedgerName",SqlDbType.VarChar);
                prmName.Value = strName;
                object objName=cmd.ExecuteScalar();
                // Only a missing row gives null. A row whose first column is NULL comes back as
                // DBNull.Value and still counts as a duplicate.
                if (objName == null)
                    funRet = false;
                else
                    funRet = true;
            }
            catch (Exception err)
            {
                // Shows the full exception text, including the stack trace, rather than only the
                // message as the other methods do.
                MessageBox.Show(err.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return funRet;
        }

        public DataTable SalesMasterRegisterByTwoDates(System.DateTime dtFrom, System.DateTime dtTo)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("SalesMasterRegisterByTwoDates", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter prmFromDate = new SqlParameter();
                prmFromDate = sqlda.SelectCommand.Parameters.Add("@fromdate", SqlDbType.DateTime);
                prmFromDate.Value = dtFrom;

                SqlParameter prmToDate = new SqlParameter();
                prmToDate = sqlda.SelectCommand.Parameters.Add("@todate", SqlDbType.DateTime);
                prmToDate.Value = dtTo;

                sqlda.Fill(dtbl);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }

        /// <summary>
        /// Loads the rows the join procedure returns for one invoice id. The columns are set
        /// entirely by the procedure, and the table is empty on failure.
        /// </summary>
        public DataTable SalesMasterDetailsContactsPricingLevelJoinQuery(string strInvoiceId)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("SalesMasterDetailsContactsPricingLevelJoinQuery", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter prmInvoice = new SqlParameter();
                prmInvoice = sqlda.SelectCommand.Parameters.Add("@salesInvoiceId", SqlDbType.VarChar);
                prmInvoice.Value = strInvoiceId;

                sqlda.Fill(dtbl);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }

        /// <summary>
        /// Method for Deleting a SalesMaster
        /// Sp Name : SalesMasterAllDelete
        /// </summary>
        /// <param name="SalesInvoiceId">string SalesInvoiceId</param>
        public void SalesMasterAllDelete(string SalesInvoiceId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Calls a different procedure from SalesMasterDelete with the same single
                // invoice-id parameter; nothing in this class distinguishes what the two remove.
                SqlCommand cmd = new SqlCommand("SalesMasterAllDelete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter prmSalesInvoiceId = new SqlParameter();
                prmSalesInvoiceId = cmd.Parameters.Add("@salesInvoiceId", SqlDbType.VarChar);
                prmSalesInvoiceId.Value = SalesInvoiceId;
                cmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Fills a DataSet rather than a table, so every result set the printing procedure returns
        /// is kept, named Table, Table1 and so on in order. The procedure called is
        /// ZSalesInvoicePrinting.
        /// </summary>
        public DataSet SalesInvoicePrinting(string strSINumber)
        {
            DataSet dtSet = new DataSet();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("ZSalesInvoicePrinting", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;

                sqlda.SelectCommand.Parameters.Add("@salesInvoiceId", SqlDbType.VarChar).Value = strSINumber;

                sqlda.Fill(dtSet);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dtSet;
        }

        public DataTable SalesMasterViewIDBySlnoAndVender(string VoucherNo)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("SalesMasterViewIDBySlnoAndVender", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                // VoucherNo is sent as @SalesInvoiceNo, so the lookup is by invoice number; the
                // table is empty when nothing matches or the call fails.
                sqlda.SelectCommand.Parameters.Add("@SalesInvoiceNo", SqlDbType.VarChar).Value = VoucherNo;
                sqlda.Fill(dtbl);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }

        /// <summary>
        /// Runs the same SalesMasterDuplicateName procedure as SalesMasterDuplicateName, but
        /// returns all its rows instead of a yes/no flag. Unlike that method, errors show only the
        /// message.
        /// </summary>
        public DataTable SalesMasterDuplicateNameTwo(string strLdName)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("SalesMasterDuplicateName", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter prmldgName = new SqlParameter();
                prmldgName = sqlda.SelectCommand.Parameters.Add("@accountLedgerName",SqlDbType.VarChar);
                prmldgName.Value = strLdName;
                sqlda.Fill(dtbl);

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }
    }

}
