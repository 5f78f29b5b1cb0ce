/*
 * Stores and reads sales invoice item lines through the SalesDetailsOne stored procedures, plus
 * one sales-return lookup keyed by invoice. The add and the edit send all twelve fields of a
 * SalesDetailsOneInfo as typed parameters. Ids and text go as VarChar, the rate, price, discount,
 * tax and total as Decimal, and the quantity as Int. The single-line reads turn one reader row
 * back into those twelve fields by column position, parsing the numbers from their text. The list
 * reads return a DataTable whose columns the procedure decides.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Data access for sales invoice item lines. Every method calls one stored procedure on the
    /// inherited sqlcon, and every method closes that connection before it returns. A failure is
    /// shown in a message box; only the add then passes it on, so the other methods' callers cannot
    /// tell a failed call from a successful one.
    /// </summary>
    class SalesDetailsOneSP : DBConnection
    {
        /// <summary>
        /// The amounts arrive already computed on the info object; this method does no arithmetic
        /// on price, quantity, discount, tax or total.
        /// </summary>
        public void SalesDetailsOneAdd(SalesDetailsOneInfo salesdetailsoneinfo)
        {
            try
            {
                //connection opened  
                if (sqlcon.State == ConnectionState.Closed)
                {
                    // Only a Closed connection is opened; an already open sqlcon is reused as it
                    // is and still closed in finally.
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("SalesDetailsOneAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                // One variable is reused: each Add returns the new parameter, and the next line
                // sets its Value.
                SqlParameter FK_sp;
                
                FK_sp = sqlcmd.Parameters.Add("@salesDetailsOneId", SqlDbType.VarChar);
                FK_sp.Value = salesdetailsoneinfo.SalesDetailsOneId;

                FK_sp = sqlcmd.Parameters.Add("@salesInvoiceId", SqlDbType.VarChar);
                FK_sp.Value = salesdetailsoneinfo.SalesInvoiceId;
                
                FK_sp = sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar);
                FK_sp.Value = salesdetailsoneinfo.ProductId;

                FK_sp = sqlcmd.Parameters.Add("@category", SqlDbType.VarChar);
                FK_sp.Value = salesdetailsoneinfo.Category;

                FK_sp = sqlcmd.Parameters.Add("@rateOfTax", SqlDbType.Decimal);
                FK_sp.Value = salesdetailsoneinfo.RateOfTax;

                FK_sp = sqlcmd.Parameters.Add("@includedOrExcluded", SqlDbType.VarChar);
                FK_sp.Value = salesdetailsoneinfo.IncludedOrExcluded;

                FK_sp = sqlcmd.Parameters.Add("@unitPrice", SqlDbType.Decimal);
                FK_sp.Value = salesdetailsoneinfo.UnitPrice;

                FK_sp = sqlcmd.Parameters.Add("@quantity", SqlDbType.Int);
                FK_sp.Value = salesdetailsoneinfo.Quantity;

                FK_sp = sqlcmd.Parameters.Add("@discount", SqlDbType.Decimal);
                FK_sp.Value = salesdetailsoneinfo.Discount;

                FK_sp = sqlcmd.Parameters.Add("@taxAmount", SqlDbType.Decimal);
                FK_sp.Value = salesdetailsoneinfo.TaxAmount;

                FK_sp = sqlcmd.Parameters.Add("@total", SqlDbType.Decimal);
                FK_sp.Value = salesdetailsoneinfo.Total;

                FK_sp = sqlcmd.Parameters.Add("@exDescription", SqlDbType.VarChar);
                FK_sp.Value = salesdetailsoneinfo.ExDescription;


                // Any error here is shown below and passed on, so the caller stops when the row is
                // not written.
                sqlcmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // A bare throw rethrows the same exception with its stack. Finally still closes
                // sqlcon before the exception reaches the caller. The caller has already seen this
                // message box, so any message it shows of its own appears a second time.
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
            
        }
        
        /// <summary>
        /// Sends the same twelve parameters as the add, including the line's own id. The info
        /// should therefore come from an existing line, for example one loaded by
        /// SalesDetailsOneView.
        /// </summary>
        public void SalesDetailsOneEdit(SalesDetailsOneInfo salesdetailsoneinfo)
        {
            try
            {
                //connection opened  
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("SalesDetailsOneEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter FK_sp;
                
                FK_sp = sqlcmd.Parameters.Add("@salesDetailsOneId", SqlDbType.VarChar);
                FK_sp.Value = salesdetailsoneinfo.SalesDetailsOneId;

                FK_sp = sqlcmd.Parameters.Add("@salesInvoiceId", SqlDbType.VarChar);
                FK_sp.Value = salesdetailsoneinfo.SalesInvoiceId;
                
                FK_sp = sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar);
                FK_sp.Value = salesdetailsoneinfo.ProductId;

                FK_sp = sqlcmd.Parameters.Add("@category", SqlDbType.VarChar);
                FK_sp.Value = salesdetailsoneinfo.Category;

                FK_sp = sqlcmd.Parameters.Add("@rateOfTax", SqlDbType.Decimal);
                FK_sp.Value = salesdetailsoneinfo.RateOfTax;

                FK_sp = sqlcmd.Parameters.Add("@includedOrExcluded", SqlDbType.VarChar);
                FK_sp.Value = salesdetailsoneinfo.IncludedOrExcluded;

                FK_sp = sqlcmd.Parameters.Add("@unitPrice", SqlDbType.Decimal);
                FK_sp.Value = salesdetailsoneinfo.UnitPrice;

                FK_sp = sqlcmd.Parameters.Add("@quantity", SqlDbType.Int);
                FK_sp.Value = salesdetailsoneinfo.Quantity;

                FK_sp = sqlcmd.Parameters.Add("@discount", SqlDbType.Decimal);
                FK_sp.Value = salesdetailsoneinfo.Discount;

                FK_sp = sqlcmd.Parameters.Add("@taxAmount", SqlDbType.Decimal);
                FK_sp.Value = salesdetailsoneinfo.TaxAmount;

                FK_sp = sqlcmd.Parameters.Add("@total", SqlDbType.Decimal);
                // This line holds two statements: it sets Total, then adds @exDescription, whose
                // value the next line sets. Splitting or moving it without the next line would
                // leave the description parameter missing or without a value.
                FK_sp.Value = salesdetailsoneinfo.Total; FK_sp = sqlcmd.Parameters.Add("@exDescription", SqlDbType.VarChar);
                FK_sp.Value = salesdetailsoneinfo.ExDescription;

                // The affected count is ignored, so an id that matches no line ends without any
                // message.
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
        /// <summary>
        /// Returns every item line across all invoices.
        /// </summary>
        public DataTable SalesDetailsOneViewAll()
        {
            DataTable salesdetailsonedt = new DataTable();
            try
            {
                //connection opened  
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqlda = new SqlDataAdapter("SalesDetailsOneViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.Fill(salesdetailsonedt);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }

            return salesdetailsonedt;
           
        }
        /// <summary>
        /// Returns the lines of one invoice. Adding the parameter and setting its Value in one
        /// statement works the same as the two-step form used elsewhere.
        /// </summary>
        public DataTable SalesDetailsOneViewByMasterId(String pSalesInvoiceId)
        {
            DataTable salesdetailsonedt = new DataTable();
            try
            {
                //connection opened  
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqlda = new SqlDataAdapter("SalesDetailsOneViewByMasterId", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.SelectCommand.Parameters.Add("@salesInvoiceId", SqlDbType.VarChar).Value = pSalesInvoiceId;
                sqlda.Fill(salesdetailsonedt);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }

            return salesdetailsonedt;

        }
        
        /// <summary>
        /// Maps one row by position 0 to 11, in the same order as the add's parameters, so the
        /// procedure's select list must keep that order. Numbers go to text and back under the same
        /// current culture: a rate of 18.00 becomes "18.00", then 18.00m.
        /// </summary>
        public SalesDetailsOneInfo SalesDetailsOneView(String salesDetailsOneId)
        {
            SalesDetailsOneInfo info = new SalesDetailsOneInfo();
            try
            {
                //connection opened  
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("SalesDetailsOneView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter FK_sp;
                
                FK_sp = sqlcmd.Parameters.Add("@salesDetailsOneId", SqlDbType.VarChar);
                FK_sp.Value = salesDetailsOneId;
                
                SqlDataReader sqldr = sqlcmd.ExecuteReader();
                // With several rows the same object is overwritten and the last row wins. With
                // none, it comes back as constructed.
                while (sqldr.Read())
                {
                    info.SalesDetailsOneId = sqldr[0].ToString();
                    info.SalesInvoiceId = sqldr[1].ToString();
                    info.ProductId = sqldr[2].ToString();
                     info.Category = sqldr[3].ToString();
                    // A NULL here arrives as DBNull, whose text is empty, and decimal.Parse throws
                    // FormatException. The catch shows it, and the info returns with columns 0 to
                    // 3 set from that row and the rest untouched.
                    info.RateOfTax = decimal.Parse(sqldr[4].ToString());
                    info.IncludedOrExcluded = sqldr[5].ToString();
                    info.UnitPrice = decimal.Parse(sqldr[6].ToString());
                    info.Quantity = int.Parse(sqldr[7].ToString());
                    info.Discount = decimal.Parse(sqldr[8].ToString());
                    info.TaxAmount = decimal.Parse(sqldr[9].ToString());
                    info.Total = decimal.Parse(sqldr[10].ToString());
                    info.ExDescription = sqldr[11].ToString();

                }
                sqldr.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }

            return info;
        }
        
        /// <summary>
        /// Looks up one invoice's line for one product using both keys, and maps the columns
        /// exactly as SalesDetailsOneView does. If the invoice holds that product on more than one
        /// line, only the last row read is returned.
        /// </summary>
        public SalesDetailsOneInfo SalesDetailsOneViewByMasterIdAndPdt(String pInvoiceId,String productId)
        {
            SalesDetailsOneInfo info = new SalesDetailsOneInfo();
            try
            {
                //connection opened  
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("SalesDetailsOneViewByMasterIdAndPdt", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter FK_sp;

                FK_sp = sqlcmd.Parameters.Add("@salesInvoiceId", SqlDbType.VarChar);
                FK_sp.Value = pInvoiceId;
                FK_sp = sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar);
                FK_sp.Value = productId;

                SqlDataReader sqldr = sqlcmd.ExecuteReader();
                while (sqldr.Read())
                {
                    info.SalesDetailsOneId = sqldr[0].ToString();
                    info.SalesInvoiceId = sqldr[1].ToString();
                    info.ProductId = sqldr[2].ToString();
                    info.Category = sqldr[3].ToString();
                    info.RateOfTax = decimal.Parse(sqldr[4].ToString());
                    info.IncludedOrExcluded = sqldr[5].ToString();
                    info.UnitPrice = decimal.Parse(sqldr[6].ToString());
                    info.Quantity = int.Parse(sqldr[7].ToString());
                    info.Discount = decimal.Parse(sqldr[8].ToString());
                    info.TaxAmount = decimal.Parse(sqldr[9].ToString());
                    info.Total = decimal.Parse(sqldr[10].ToString());
                    info.ExDescription = sqldr[11].ToString();

                }
                sqldr.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }

            return info;
        }
        
        /// <summary>
        /// Removes a single line by its own id, not a whole invoice. An unknown id returns without
        /// a message because the count is ignored.
        /// </summary>
        public void SalesDetailsOneDelete(String SalesDetailsOneId)
        {
            try
            {

                //connection opened  
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("SalesDetailsOneDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter FK_sp;
                FK_sp = sqlcmd.Parameters.Add("@salesDetailsOneId", SqlDbType.VarChar);
                FK_sp.Value = SalesDetailsOneId;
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
        
        /// <summary>
        /// The scalar is parsed from its text: 7 gives "7", then 7m. No row makes ToString throw on
        /// null, and a NULL gives "", which decimal.Parse rejects. Either way 0 is returned.
        /// </summary>
        public decimal SalesDetailsOneCount()
        {
            decimal getCount = 0;
            try
            {

                //connection opened  
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("SalesDetailsOneCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                getCount = decimal.Parse(sqlcmd.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }

            return getCount;
        }
        /// <summary>
        /// Takes the same invoice-id parameter as SalesDetailsOneViewByMasterId but calls a
        /// different procedure, so the two tables can differ in columns.
        /// </summary>
        public DataTable SalesDetailsOneViewBySalesInvoiceIdintoTable(String strInvoiceId)
        {
            DataTable salesdtlsdt = new DataTable();
            try
            {
                //connection opened  
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqlda = new SqlDataAdapter("SalesDetailsOneViewBySalesInvoiceIdintoTable", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter FK_sp;
                FK_sp = sqlda.SelectCommand.Parameters.Add("@salesInvoiceId", SqlDbType.VarChar);
                FK_sp.Value = strInvoiceId;
                sqlda.Fill(salesdtlsdt);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }

            return salesdtlsdt;

        }

        public DataTable SalesReturnDetailsProductByInvoiceID(String pSalesInvoiceId)
        {
            DataTable salesdetailsonedt = new DataTable();
            try
            {
                //connection opened  
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqlda = new SqlDataAdapter("SalesReturnDetailsProductByInvoiceID", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.SelectCommand.Parameters.Add("@SalesInvoiceNo", SqlDbType.VarChar).Value = pSalesInvoiceId;
                sqlda.Fill(salesdetailsonedt);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }

            return salesdetailsonedt;

        }

    }
}
