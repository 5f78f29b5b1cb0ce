/*
 * Maps product guarantee and warranty records onto stored procedures that add, edit, delete by
 * record or by product, look up by record or by product, list all, and count. Each method opens
 * the inherited sqlcon connection if it is closed, runs one stored-procedure command with VarChar
 * parameters, and closes the connection in finally. That connection is state shared across the
 * instance, so calls on one instance must not run at the same time. Exceptions are caught and
 * shown in a message box, and the caller gets the default the method began with: an empty object,
 * an empty table, zero, or simply a normal return.
 */
#region Using Directives

using System;

using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
#endregion
namespace RenriTec
{
    /// <summary>
    /// Has no fields of its own and uses the sqlcon connection inherited from DBConnection for
    /// every call.
    /// </summary>
    class ProductGuarantyWarrantySP:DBConnection
    {
        /// <summary>
        /// Sends the record id, product id and both periods to ProductGuarantyWarrantyAdd. The id
        /// must come from the caller. Both periods are sent as text, so whatever string the caller
        /// holds is stored unchanged. Errors are shown and the method returns normally, so the
        /// caller cannot tell a failed add from a successful one.
        /// </summary>
        public void ProductGuarantyWarrantyAdd(ProductGuarantyWarrantyInfo productguarantywarrantyinfo)
        {

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ProductGuarantyWarrantyAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;


                SqlParameter sqlparam = new SqlParameter();

                sqlparam = sqlcmd.Parameters.Add("@productGuarantyWarrantyId", SqlDbType.VarChar);
                sqlparam.Value = productguarantywarrantyinfo.ProductGuarantyWarrantyId;

                sqlparam = sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar);
                sqlparam.Value = productguarantywarrantyinfo.ProductId;

                // The name @guarrantyPeriod must match the procedure's parameter name exactly as
                // written, or the call fails and only the message is shown.
                sqlparam = sqlcmd.Parameters.Add("@guarrantyPeriod", SqlDbType.VarChar);
                sqlparam.Value = productguarantywarrantyinfo.GuarrantyPeriod;

                sqlparam = sqlcmd.Parameters.Add("@warrantyPeriod", SqlDbType.VarChar);
                sqlparam.Value = productguarantywarrantyinfo.WarrantyPeriod;

                // The affected-row count is discarded, so an add that changes nothing returns the
                // same way as one that inserts a row.
                sqlcmd.ExecuteNonQuery();

            }

            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
            }

            finally
            {
                // Runs after success or a caught error, so the connection is closed on every path.
                sqlcon.Close();
            }

        }






        /// <summary>
        /// Sends the same four values as ProductGuarantyWarrantyAdd, but to
        /// ProductGuarantyWarrantyEdit. The procedure decides which row the id selects.
        /// </summary>
        public void ProductGuarantyWarrantyEdit(ProductGuarantyWarrantyInfo productguarantywarrantyinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ProductGuarantyWarrantyEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;


                SqlParameter sqlparam = new SqlParameter();

                sqlparam = sqlcmd.Parameters.Add("@productGuarantyWarrantyId", SqlDbType.VarChar);
                sqlparam.Value = productguarantywarrantyinfo.ProductGuarantyWarrantyId;

                sqlparam = sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar);
                sqlparam.Value = productguarantywarrantyinfo.ProductId;

                sqlparam = sqlcmd.Parameters.Add("@guarrantyPeriod", SqlDbType.VarChar);
                sqlparam.Value = productguarantywarrantyinfo.GuarrantyPeriod;

                sqlparam = sqlcmd.Parameters.Add("@warrantyPeriod", SqlDbType.VarChar);
                sqlparam.Value = productguarantywarrantyinfo.WarrantyPeriod;

                sqlcmd.ExecuteNonQuery();

            }

            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
            }

            finally
            {
                sqlcon.Close();
            }

        }
        /// <summary>
        /// The adapter builds its command from the procedure name and sends no parameters. The
        /// caller gets an empty table after the message if the call fails.
        /// </summary>
        public DataTable ProductGuarantyWarrantyViewAll()
        {
            DataTable dataTable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldataadap = new SqlDataAdapter("ProductGuarantyWarrantyViewAll", sqlcon);
                sqldataadap.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqldataadap.Fill(dataTable);
            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dataTable;
        }

        /// <summary>
        /// Fills a new object by column positions 0 to 3, so the procedure must return its columns
        /// in that order. A NULL column becomes an empty string rather than throwing, because no
        /// parsing is done. No row leaves the defaults, and several rows leave the last one read.
        /// </summary>
        public ProductGuarantyWarrantyInfo ProductGuarantyWarrantyView(string productGuarantyWarrantyId)
        {
            ProductGuarantyWarrantyInfo productguarantywarrantyinfo = new ProductGuarantyWarrantyInfo();

            try
            {

                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("ProductGuarantyWarrantyView", sqlcon);

                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparam = new SqlParameter();

                sqlparam = sqlcmd.Parameters.Add("@productGuarantyWarrantyId", SqlDbType.VarChar);
                sqlparam.Value = productGuarantyWarrantyId;

                SqlDataReader sqldr = sqlcmd.ExecuteReader();

                while (sqldr.Read())
                {
                    productguarantywarrantyinfo.ProductGuarantyWarrantyId = sqldr[0].ToString();
                    productguarantywarrantyinfo.ProductId = sqldr[1].ToString();
                    productguarantywarrantyinfo.GuarrantyPeriod = sqldr[2].ToString();
                    productguarantywarrantyinfo.WarrantyPeriod = sqldr[3].ToString();
                }

                sqldr.Close();

            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
            }
            finally
            {
                sqlcon.Close();
            }


            return productguarantywarrantyinfo;
        }


        /// <summary>
        /// Uses the same reading loop as ProductGuarantyWarrantyView, keyed by product. If a
        /// product has several guarantee rows, only the last one read is returned;
        /// ProductGuarantyWarrantyViewByProductIdDtbl returns all of them.
        /// </summary>
        public ProductGuarantyWarrantyInfo ProductGuarantyWarrantyViewByProductId(string pProductId)
        {
            ProductGuarantyWarrantyInfo productguarantywarrantyinfo = new ProductGuarantyWarrantyInfo();

            try
            {

                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("ProductGuarantyWarrantyViewByProductId", sqlcon);

                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparam = new SqlParameter();

                sqlparam = sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar);
                sqlparam.Value = pProductId;

                SqlDataReader sqldr = sqlcmd.ExecuteReader();

                while (sqldr.Read())
                {
                    productguarantywarrantyinfo.ProductGuarantyWarrantyId = sqldr[0].ToString();
                    productguarantywarrantyinfo.ProductId = sqldr[1].ToString();
                    productguarantywarrantyinfo.GuarrantyPeriod = sqldr[2].ToString();
                    productguarantywarrantyinfo.WarrantyPeriod = sqldr[3].ToString();
                }

                sqldr.Close();

            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
            }
            finally
            {
                sqlcon.Close();
            }


            return productguarantywarrantyinfo;
        }

        /// <summary>
        /// Calls the same procedure as ProductGuarantyWarrantyViewByProductId but keeps every
        /// returned row in a table instead of collapsing them into one object.
        /// </summary>
        public DataTable ProductGuarantyWarrantyViewByProductIdDtbl( string pProductId)
        {
            DataTable dataTable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldataadap = new SqlDataAdapter("ProductGuarantyWarrantyViewByProductId", sqlcon);
                sqldataadap.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlparam = new SqlParameter();

                // The parameter is added to the adapter's SelectCommand because that is the
                // command Fill runs.
                sqlparam = sqldataadap.SelectCommand.Parameters.Add("@productId", SqlDbType.VarChar);
                sqlparam.Value = pProductId;

                sqldataadap.Fill(dataTable);
            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dataTable;
        }

        /// <summary>
        /// Removes a single record by its own id, whereas ProductGuarantyWarrantyDeleteByProductId
        /// targets rows by product.
        /// </summary>
        public void ProductGuarantyWarrantyDelete(string ProductGuarantyWarrantyId)
        {
            try
            {

                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("ProductGuarantyWarrantyDelete", sqlcon);

                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparam = new SqlParameter();

                sqlparam = sqlcmd.Parameters.Add("@productGuarantyWarrantyId", SqlDbType.VarChar);
                sqlparam.Value = ProductGuarantyWarrantyId;

                sqlcmd.ExecuteNonQuery();

            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
            }
            finally
            {
                sqlcon.Close();
            }

        }

        /// <summary>
        /// Sends only the product id to ProductGuarantyWarrantyDeleteByProductId. How many rows
        /// that removes is decided by the procedure, and the count is not returned.
        /// </summary>
        public void ProductGuarantyWarrantyDeleteByProductId(string ProductId)
        {
            try
            {

                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("ProductGuarantyWarrantyDeleteByProductId", sqlcon);

                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlparam = new SqlParameter();

                sqlparam = sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar);
                sqlparam.Value = ProductId;

                sqlcmd.ExecuteNonQuery();

            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
            }
            finally
            {
                sqlcon.Close();
            }

        }
        /// <summary>
        /// Parses the procedure's scalar as a decimal. A null result makes ToString throw, and
        /// non-numeric text makes Parse throw. Either way the message is shown and 0 is returned,
        /// which the caller cannot tell apart from a true count of zero.
        /// </summary>
        public decimal ProductGuarantyWarrantyCount()
        {

            decimal productguarantywarrantycount = 0;
            try
            {

                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("ProductGuarantyWarrantyCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                productguarantywarrantycount = decimal.Parse(sqlcmd.ExecuteScalar().ToString());

            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
            }
            finally
            {
                sqlcon.Close();
            }

            return productguarantywarrantycount;
        }

    }
}
