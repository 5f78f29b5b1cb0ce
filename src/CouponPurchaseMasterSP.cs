/*
 * Wraps SQL Server stored procedures for coupon purchase master records: add, edit, delete, a
 * single-record read, a view-all list, a count, an invoice-number duplicate check, and several
 * report and date-range queries that return DataTables. Every method uses the inherited sqlcon
 * connection in the same way: open it only if it is closed, run one procedure, and close it in
 * finally, so the connection is closed again after each call. Any exception is shown in a
 * MessageBox and swallowed. Callers therefore get a default result (an empty table, a blank info
 * object, an empty string or false) instead of an exception, and a failed write looks the same to
 * them as a successful one.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace RenriTec
{
    /// <summary>
    /// Declares no fields of its own, so all of its state is the one connection inherited from
    /// DBConnection, which every method opens and closes.
    /// </summary>
    class CouponPurchaseMasterSP:DBConnection
    {
        /// <summary>
        /// Inserts one record by passing all six fields of the info object as procedure parameters.
        /// The id is sent in, so the caller supplies it and the database does not generate it.
        /// </summary>
        public void CouponPurchaseMasterAdd(CouponPurchaseMasterInfo couponpurchasemasterinfo)
        {
            try
            {
                // Opening only when the state is Closed avoids the InvalidOperationException that
                // Open throws on a connection that is already open.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("CouponPurchaseMasterAdd", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                // Stored procedure parameters are matched by name, so their order here need not
                // follow the procedure's declaration, but each name must match exactly.
                param = cmd.Parameters.Add("@couponPurchaseMasterId", SqlDbType.VarChar);
                param.Value = couponpurchasemasterinfo.CouponPurchaseMasterId;
                param = cmd.Parameters.Add("@InvoiceNo", SqlDbType.VarChar);
                param.Value = couponpurchasemasterinfo.InVoiceNo;
                param = cmd.Parameters.Add("@accountLedgerId", SqlDbType.VarChar);
                param.Value = couponpurchasemasterinfo.AccountLedgerId;
                param = cmd.Parameters.Add("@serviceProviderMasterId", SqlDbType.VarChar);
                param.Value = couponpurchasemasterinfo.ServiceProviderMasterId;
                param = cmd.Parameters.Add("@date", SqlDbType.DateTime);
                param.Value = couponpurchasemasterinfo.Date;
                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = couponpurchasemasterinfo.Description;

                // The rows-affected count from ExecuteNonQuery is discarded, so a call that
                // changes nothing still returns normally.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // The exception is only displayed and is not rethrown, so the caller cannot tell
                // that the insert failed.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on both success and error, so the shared connection is always left closed
                // when the method returns.
                sqlcon.Close();
            }
        }
        public void CouponPurchaseMasterEdit(CouponPurchaseMasterInfo couponpurchasemasterinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("CouponPurchaseMasterEdit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@couponPurchaseMasterId", SqlDbType.VarChar);
                param.Value = couponpurchasemasterinfo.CouponPurchaseMasterId;
                param = cmd.Parameters.Add("@accountLedgerId", SqlDbType.VarChar);
                param.Value = couponpurchasemasterinfo.AccountLedgerId;
                param = cmd.Parameters.Add("@InvoiceNo", SqlDbType.VarChar);
                param.Value = couponpurchasemasterinfo.InVoiceNo;
                param = cmd.Parameters.Add("@serviceProviderMasterId", SqlDbType.VarChar);
                param.Value = couponpurchasemasterinfo.ServiceProviderMasterId;
                param = cmd.Parameters.Add("@date", SqlDbType.DateTime);
                param.Value = couponpurchasemasterinfo.Date;
                param = cmd.Parameters.Add("@description", SqlDbType.VarChar);
                param.Value = couponpurchasemasterinfo.Description;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Returns whatever rows the view-all procedure produces. If an error occurs before Fill
        /// completes, the table created above is still returned, so a failure can look like an
        /// empty list.
        /// </summary>
        public DataTable CouponPurchaseMasterViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapt = new SqlDataAdapter("CouponPurchaseMasterViewAll", sqlcon);
                adapt.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                adapt.Fill(dt);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Reads one record by id into a new info object and maps the result columns by position: 0
        /// id, 1 ledger, 2 service provider, 3 date, 4 invoice number, 5 description. With no
        /// matching row the object is returned exactly as constructed. With several rows each loop
        /// pass overwrites the fields, so the last row's values win.
        /// </summary>
        public CouponPurchaseMasterInfo CouponPurchaseMasterView(string couponPurchaseMasterId)
        {
            CouponPurchaseMasterInfo couponpurchasemasterinfo = new CouponPurchaseMasterInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("CouponPurchaseMasterView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@couponPurchaseMasterId", SqlDbType.VarChar);
                param.Value = couponPurchaseMasterId;
                SqlDataReader drd = cmd.ExecuteReader();
                while (drd.Read())
                {
                    couponpurchasemasterinfo.CouponPurchaseMasterId = drd[0].ToString();
                    couponpurchasemasterinfo.AccountLedgerId = drd[1].ToString();
                    couponpurchasemasterinfo.ServiceProviderMasterId = drd[2].ToString();
                    // DateTime.Parse reads the column's string form using the current culture. A
                    // NULL date becomes an empty string, Parse throws FormatException, and the
                    // catch returns the object with only id, ledger and service provider filled
                    // from that row.
                    couponpurchasemasterinfo.Date = DateTime.Parse(drd[3].ToString());
                    couponpurchasemasterinfo.Description = drd[5].ToString();
                    couponpurchasemasterinfo.InVoiceNo = drd[4].ToString();
                }
                // The reader is closed here only on the normal path. If an exception occurs first,
                // this line is skipped and only the connection close in finally runs.
                drd.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return couponpurchasemasterinfo;
        }
        public void CouponPurchaseMasterDelete(string CouponPurchaseMasterId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("CouponPurchaseMasterDelete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@couponPurchaseMasterId", SqlDbType.VarChar);
                param.Value = CouponPurchaseMasterId;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Returns the procedure's single scalar value as text. If the procedure returns no rows,
        /// ExecuteScalar yields null and ToString throws. After the message box the method then
        /// returns the initial empty string, so callers must handle "" as well as a number.
        /// </summary>
        public string CouponPurchaseMasterCount()
        {
            string strCouponPurchaseMasterCount = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("CouponPurchaseMasterCount", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                strCouponPurchaseMasterCount = cmd.ExecuteScalar().ToString();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return strCouponPurchaseMasterCount;
        }




        /// <summary>
        /// Reports whether an invoice number already exists for the given service provider. The
        /// result depends only on whether ExecuteScalar returns null. No result row gives false.
        /// Any first value, including DBNull.Value for a NULL column, gives true. An error also
        /// leaves the result false.
        /// </summary>
        public Boolean checkDuplicateInvoiceno(string pInvoiceno,string pserviceprovideId)
        {
            bool IsInvoicenoduplicate=false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("CouponPurchaseMasterCheckDuplicateInvoiceNo", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@InvoiceNo", SqlDbType.VarChar);
                param.Value = pInvoiceno;
                param = cmd.Parameters.Add("@serviceProviderMasterId", SqlDbType.VarChar);
                param.Value = pserviceprovideId;

                object obj = cmd.ExecuteScalar();
                if (obj == null)
                    IsInvoicenoduplicate = false;
                else
                    IsInvoicenoduplicate = true;
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this shows ex.ToString(), which adds the exception
                // type and stack trace to the message.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return IsInvoicenoduplicate;
        }
        /// <summary>
        /// Report query that passes the date range, service provider and executive unchanged as
        /// parameters. All filtering and row shaping happen inside the procedure.
        /// </summary>
        public DataTable CouponPurchaseViewByDateandSPandexecutiveForrpt(DateTime fromDate,DateTime toDate,String serviceprovider,String executive)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapt = new SqlDataAdapter("CouponPurchaseViewByDateandSPandexecutiveForrpt", sqlcon);
                adapt.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                adapt.SelectCommand.Parameters.Add("@fromDate", SqlDbType.DateTime).Value = fromDate;
                adapt.SelectCommand.Parameters.Add("@toDate", SqlDbType.DateTime).Value = toDate;
                adapt.SelectCommand.Parameters.Add("@serviceprovider", SqlDbType.VarChar).Value = serviceprovider;
                adapt.SelectCommand.Parameters.Add("@executive", SqlDbType.VarChar).Value = executive;
                adapt.Fill(dt);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Report query that sends the service provider and executive strings as VarChar parameters
        /// to its own procedure.
        /// </summary>
        public DataTable couponPurchaseViewBySPandexecutiveForrpt(DateTime fromDate, DateTime toDate, String serviceprovider, String executive)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapt = new SqlDataAdapter("CouponPurchaseViewBySPandexecutiveForrpt", sqlcon);
                adapt.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                adapt.SelectCommand.Parameters.Add("@serviceprovider", SqlDbType.VarChar).Value = serviceprovider;
                adapt.SelectCommand.Parameters.Add("@executive", SqlDbType.VarChar).Value = executive;
                adapt.Fill(dt);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Report query that passes a date range and one service provider value to the procedure.
        /// </summary>
        public DataTable CouponPurchaseViewBySPAllForrpt(DateTime fromDate, DateTime toDate, String serviceprovider)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapt = new SqlDataAdapter("CouponPurchaseViewBySPAllForrpt", sqlcon);
                adapt.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                adapt.SelectCommand.Parameters.Add("@fromDate", SqlDbType.DateTime).Value = fromDate;
                adapt.SelectCommand.Parameters.Add("@toDate", SqlDbType.DateTime).Value = toDate;
                adapt.SelectCommand.Parameters.Add("@serviceprovider", SqlDbType.VarChar).Value = serviceprovider;

                adapt.Fill(dt);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Report query filtered only by the date range given.
        /// </summary>
        public  DataTable CouponPurchaseViewBydateForrpt(DateTime fromDate, DateTime toDate)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapt = new SqlDataAdapter("CouponPurchaseViewBydateForrpt", sqlcon);
                adapt.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                adapt.SelectCommand.Parameters.Add("@fromDate", SqlDbType.DateTime).Value = fromDate;
                adapt.SelectCommand.Parameters.Add("@toDate", SqlDbType.DateTime).Value = toDate;

                adapt.Fill(dt);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        public DataTable CouponpurchaseMasterViewbybetweendate(DateTime fromdate, DateTime todate, String pserviceproviderId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapt = new SqlDataAdapter("CouponpurchaseMasterViewbybetweendate", sqlcon);
                adapt.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                adapt.SelectCommand.Parameters.Add("@fromdate", SqlDbType.DateTime).Value = fromdate;
                adapt.SelectCommand.Parameters.Add("@todate", SqlDbType.DateTime).Value = todate;
                adapt.SelectCommand.Parameters.Add("@serviceProviderMasterId", System.Data.SqlDbType.VarChar).Value = pserviceproviderId;

                adapt.Fill(dt);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
    }
}
