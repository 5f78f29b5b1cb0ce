/*
 * Reads and writes products through stored procedures on the inherited sqlcon connection. Every
 * method follows one pattern: it opens the shared connection if it is closed, runs one procedure
 * and closes the connection in finally, so each call leaves it closed. Lookups return a DataTable
 * filled by a SqlDataAdapter, or a ProductCreationInfo, and the two Check methods return whether
 * their procedure gave back any row. Exceptions from the database calls are caught and shown in a
 * message box, and the caller gets an empty table, a blank info, false or 0, so a failed query
 * looks the same as one that found nothing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    class ProductCreationSP : DBConnection
    {
        /// <summary>
        /// Passes both the product id and the contact id to one procedure and returns its rows as
        /// they are; the column set is whatever the procedure selects.
        /// </summary>
        public DataTable ProductCreationJoinFormTaxAndSalesRateByProductId(string productId, string contactId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // CommandType must be StoredProcedure so that the parameters added below are bound
                // to the procedure's own parameters by name.
                SqlDataAdapter adapter = new SqlDataAdapter("ProductCreationJoinFormTaxAndSalesRateByProductId", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.Add("@productId", SqlDbType.VarChar).Value = productId;
                adapter.SelectCommand.Parameters.Add("@contactId", SqlDbType.VarChar).Value = contactId;
                // Fill leaves an already open connection open, so the finally below is what closes
                // it.
                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            // Returned even after an error; if the call fails before any row is read, dt has no
            // rows.
            return dt;
        }

        /// <summary>
        /// Same shape as the lookup above, but keyed by a pricing level string instead of a contact
        /// id.
        /// </summary>
        public DataTable ProductCreationProductDetailsForNewCustomer(string productId, string pricingLevel)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Repeats the same open, fill and close steps as the other lookups, with its own
                // procedure name and parameters.
                SqlDataAdapter adapter = new SqlDataAdapter("ProductCreationProductDetailsForNewCustomer", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.Add("@productId", SqlDbType.VarChar).Value = productId;
                adapter.SelectCommand.Parameters.Add("@pricingLevel", SqlDbType.VarChar).Value = pricingLevel;
                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Builds one ProductCreationInfo from the first five columns of the procedure's result,
        /// read by position 0 to 4.
        /// </summary>
        public ProductCreationInfo ProductCreationView(string productId)
        {
            ProductCreationInfo productcreationinfo = new ProductCreationInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Uses a command with a reader rather than an adapter, because the result goes
                // into one object and not a table.
                SqlCommand sqlcmd = new SqlCommand("ProductCreationView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar);
                sqlpara.Value = productId;
                SqlDataReader dr = sqlcmd.ExecuteReader();
                // Each row read overwrites the fields, so with several rows the last one wins;
                // with none, the strings stay null and ActiveOrNot stays false.
                while (dr.Read())
                {
                    productcreationinfo.ProductId = dr[0].ToString();
                    productcreationinfo.ProductGroupId = dr[1].ToString();
                    productcreationinfo.ProductName = dr[2].ToString();
                    productcreationinfo.TaxId = dr[3].ToString();
                    // bool.Parse accepts the True or False text that a bit value gives; a null
                    // column gives text it rejects, so the catch shows the message and the fields
                    // already set above are kept.
                    productcreationinfo.ActiveOrNot = bool.Parse(dr[4].ToString());
                }
                // Closing the reader frees the connection for the next command; finally then
                // closes the connection itself.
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
            return productcreationinfo;
        }

        /// <summary>
        /// Passes the active flag as a Bit and the date as a DateTime to the report procedure and
        /// returns its rows.
        /// </summary>
        public DataTable ProductCreationViewAll_Rpt(bool activeOrNot, DateTime date)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("ProductCreationViewAll_Rpt", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Bit and DateTime are given explicitly, so the values keep their types instead of
                // being sent as text.
                adapter.SelectCommand.Parameters.Add("@activeOrNot", SqlDbType.Bit).Value = activeOrNot;
                adapter.SelectCommand.Parameters.Add("@date", SqlDbType.DateTime).Value = date;
                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Takes no parameters and returns the procedure's rows without any filtering in this code.
        /// </summary>
        public DataTable ProductCreationViewAllBrand()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("ProductCreationViewAllBrand", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Same as ProductCreationViewAll_Rpt, with a product group id added as the first
        /// parameter.
        /// </summary>
        public DataTable ProductCreationViewByGroupID_Rpt(string productGroupId, bool activeOrNot, DateTime date)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("ProductCreationViewByGroupID_Rpt", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.Add("@productGroupId", SqlDbType.VarChar).Value = productGroupId;
                adapter.SelectCommand.Parameters.Add("@activeOrNot", SqlDbType.Bit).Value = activeOrNot;
                adapter.SelectCommand.Parameters.Add("@date", SqlDbType.DateTime).Value = date;
                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Puts a brand or provider id before the group, flag and date parameters; brandOrSpId is
        /// passed as text exactly as given.
        /// </summary>
        public DataTable ProductCreationViewByGroupIDAndSpOrBrandID_Rpt(string brandOrSpId, string productGroupId, bool activeOrNot, DateTime date)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("ProductCreationViewByGroupIDAndSpOrBrandID_Rpt", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.Add("@brandOrSpId", SqlDbType.VarChar).Value = brandOrSpId;
                adapter.SelectCommand.Parameters.Add("@productGroupId", SqlDbType.VarChar).Value = productGroupId;
                adapter.SelectCommand.Parameters.Add("@activeOrNot", SqlDbType.Bit).Value = activeOrNot;
                adapter.SelectCommand.Parameters.Add("@date", SqlDbType.DateTime).Value = date;
                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Takes no parameters, so the result depends only on the procedure.
        /// </summary>
        public DataTable ProductCreationViewByPartsAndAccessory()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("ProductCreationViewByPartsAndAccessory", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Returns every row the procedure gives for one product id as a table, unlike
        /// ProductCreationView, which keeps only one row in an info object.
        /// </summary>
        public DataTable ProductCreationViewJoinDtbl(string productId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("ProductCreationViewJoinDtbl", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.Add("@productId", SqlDbType.VarChar).Value = productId;
                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Inserts a product from all five info fields; the id is taken from the info and not read
        /// back, so the caller supplies it.
        /// </summary>
        public void ProductCreationAdd(ProductCreationInfo productcreationinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ProductCreationAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // Parameters.Add returns the new parameter, so its Value is set in the same
                // statement.
                sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar).Value = productcreationinfo.ProductId;
                sqlcmd.Parameters.Add("@productGroupId", SqlDbType.VarChar).Value = productcreationinfo.ProductGroupId;
                sqlcmd.Parameters.Add("@productName", SqlDbType.VarChar).Value = productcreationinfo.ProductName;
                sqlcmd.Parameters.Add("@taxId", SqlDbType.VarChar).Value = productcreationinfo.TaxId;
                // The bool goes straight into a Bit parameter: false is stored as 0 and true as 1.
                sqlcmd.Parameters.Add("@activeOrNot", SqlDbType.Bit).Value = productcreationinfo.ActiveOrNot;
                // A failure is only shown in a message box and the method returns normally, so
                // callers get no sign that nothing was saved.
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
        /// Sends the same five parameters as ProductCreationAdd to a different procedure, so a
        /// change to the parameter list must be made in both.
        /// </summary>
        public void ProductCreationEdit(ProductCreationInfo productcreationinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ProductCreationEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar).Value = productcreationinfo.ProductId;
                sqlcmd.Parameters.Add("@productGroupId", SqlDbType.VarChar).Value = productcreationinfo.ProductGroupId;
                sqlcmd.Parameters.Add("@productName", SqlDbType.VarChar).Value = productcreationinfo.ProductName;
                sqlcmd.Parameters.Add("@taxId", SqlDbType.VarChar).Value = productcreationinfo.TaxId;
                sqlcmd.Parameters.Add("@activeOrNot", SqlDbType.Bit).Value = productcreationinfo.ActiveOrNot;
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
        /// Removes the product together with its rates, brand or provider link, guarantee, SIM
        /// validity and specification.
        /// </summary>
        public void ProductCreationDelete(string productId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ProductCreationDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // Only the id is passed, and this method does no check itself;
                // ProductCreationCheckForDelete is the separate query for that.
                sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar).Value = productId;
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

        public decimal ProductCreationCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ProductCreationCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // A null or non-numeric scalar makes Parse throw; count then stays 0 after the
                // message.
                count = decimal.Parse(sqlcmd.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return count;
        }

        /// <summary>
        /// Unfiltered list; after an error the returned table has no rows.
        /// </summary>
        public DataTable ProductCreationViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("ProductCreationViewAll", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// True when another product (not productId) already has the name.
        /// </summary>
        public bool ProductCreationCheckDuplicateName(string productName, string productId)
        {
            // Starts false, so an error reports that there is no duplicate.
            bool isExist = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ProductCreationCheckDuplicateName", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.Add("@productName", SqlDbType.VarChar).Value = productName;
                sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar).Value = productId;
                SqlDataReader dr = sqlcmd.ExecuteReader();
                // Read is true when the procedure returned at least one row; only whether a row
                // exists is used, never its values.
                isExist = dr.Read();
                dr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes the connection whether or not the reader was reached.
                sqlcon.Close();
            }
            return isExist;
        }

        /// <summary>
        /// True when stock postings refer to the product, so it may not be deleted.
        /// </summary>
        public bool ProductCreationCheckForDelete(string productId)
        {
            // Starts false, so a failed query reports the product as free to delete.
            bool isExist = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ProductCreationCheckForDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar).Value = productId;
                SqlDataReader dr = sqlcmd.ExecuteReader();
                // Any returned row counts as a reference; what the row holds is not read.
                isExist = dr.Read();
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
            return isExist;
        }
    }
}
