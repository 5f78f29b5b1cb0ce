/*
 * Reads and writes the rows that link a product to a brand-or-SP entry, and each public method
 * runs one stored procedure over the sqlcon connection inherited from DBConnection. Every method
 * follows the same steps: it opens sqlcon if it is Closed, builds a command or adapter with
 * CommandType.StoredProcedure, runs it, and closes sqlcon in finally. Any exception is caught and
 * shown in a message box and does not reach the caller. The caller instead gets a default result:
 * nothing for the writes, an empty DataTable, an info object as constructed, or a count of 0.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    class ProductBrandOrSpSP:DBConnection
    {
        /// <summary>
        /// Sends the info object's three ids as VarChar parameters to ProductBrandOrSpAdd. Stored
        /// procedure parameters bind by name, so each name here must match the procedure's
        /// declaration. If the database rejects the row, only a message box shows and the method
        /// still returns normally.
        /// </summary>
        public void ProductBrandOrSpAdd(ProductBrandOrSpInfo productbrandorspinfo)
        {
            try 
            {
                //connection opened  
                if (sqlcon.State == ConnectionState.Closed)
                {
                    // Only a Closed connection is opened; in any other state sqlcon is used as it
                    // is, and finally closes it either way, so it is closed after every call.
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("ProductBrandOrSpAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                // One variable is reused: each Add returns the new parameter, its Value is set,
                // and then the next Add replaces the reference.
                SqlParameter FK_sp;


                FK_sp = sqlcmd.Parameters.Add("@productBrandOrSpId", SqlDbType.VarChar);
                FK_sp.Value = productbrandorspinfo.ProductBrandOrSpId;
                FK_sp = sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar);
                FK_sp.Value = productbrandorspinfo.ProductId;
                FK_sp = sqlcmd.Parameters.Add("@brandOrSpId", SqlDbType.VarChar);
                FK_sp.Value = productbrandorspinfo.BrandOrSpId;
                sqlcmd.ExecuteNonQuery();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }

        }
     
        /// <summary>
        /// Passes the same three parameters as the add, including the link's own id, so the info
        /// must carry the id of an existing row. ExecuteNonQuery's row count is ignored, so an id
        /// that matches nothing ends without a message.
        /// </summary>
        public void ProductBrandOrSpEdit(ProductBrandOrSpInfo productbrandorspinfo)
        {
            try 
            {
                //connection opened  
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("ProductBrandOrSpEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter FK_sp;


                FK_sp = sqlcmd.Parameters.Add("@productBrandOrSpId", SqlDbType.VarChar);
                FK_sp.Value = productbrandorspinfo.ProductBrandOrSpId;
                FK_sp = sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar);
                FK_sp.Value = productbrandorspinfo.ProductId;
                FK_sp = sqlcmd.Parameters.Add("@brandOrSpId", SqlDbType.VarChar);
                FK_sp.Value = productbrandorspinfo.BrandOrSpId;
                sqlcmd.ExecuteNonQuery();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            
        }
    
        /// <summary>
        /// Fills a new DataTable with whatever ProductBrandOrSpViewAll selects, and the columns
        /// come from that result set. If it fails before reading, the table comes back with no
        /// rows.
        /// </summary>
        public DataTable ProductBrandOrSpViewAll()
        {
            DataTable producttbrndorspdt = new DataTable();
            try
            {
                //connection opened  
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqlda = new SqlDataAdapter("ProductBrandOrSpViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.Fill(producttbrndorspdt);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }

            return producttbrndorspdt;
           
        }
        
        /// <summary>
        /// Reads by column position: 0 is the link id, 1 the product id and 2 the brand-or-SP id,
        /// so the procedure's select list must keep that order. Each row overwrites the same
        /// object, so with several rows the last one wins. With no rows, or on failure, the object
        /// is returned as its constructor left it.
        /// </summary>
        public ProductBrandOrSpInfo ProductBrandOrSpView(String productBrandOrSpId)
        {
            ProductBrandOrSpInfo info = new ProductBrandOrSpInfo();
            try
            {
                //connection opened  
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("ProductBrandOrSpView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter FK_sp;

                FK_sp = sqlcmd.Parameters.Add("@productBrandOrSpId", SqlDbType.VarChar);
                FK_sp.Value = productBrandOrSpId;
                SqlDataReader sqldr = sqlcmd.ExecuteReader();
                while (sqldr.Read())
                {
                    info.ProductBrandOrSpId = sqldr[0].ToString();
                    info.ProductId = sqldr[1].ToString();
                    info.BrandOrSpId = sqldr[2].ToString();
                     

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
        /// Calls ProductBrandOrSpViewByProductId and maps the columns as the single-row view does.
        /// If a product has several links, only the last row read survives.
        /// </summary>
        public ProductBrandOrSpInfo ProductBrandOrSpViewByProductID(String pProductId)
        {
            ProductBrandOrSpInfo info = new ProductBrandOrSpInfo();
            try
            {
                //connection opened  
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("ProductBrandOrSpViewByProductId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;

                SqlParameter FK_sp;

                FK_sp = sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar);
                FK_sp.Value = pProductId;
                SqlDataReader sqldr = sqlcmd.ExecuteReader();
                while (sqldr.Read())
                {
                    info.ProductBrandOrSpId = sqldr[0].ToString();
                    info.ProductId = sqldr[1].ToString();
                    info.BrandOrSpId = sqldr[2].ToString();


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
        /// Runs the same procedure and parameter as the object variant above, but Fill keeps every
        /// row. For example, a product linked to two brands gives a two-row table here, while the
        /// variant above returns only the second row.
        /// </summary>
        public DataTable ProductBrandOrSpViewByProductIDDtbl(String pProductId)
        {
            DataTable tbl = new DataTable();
            try
            {
                //connection opened  
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqlda = new SqlDataAdapter("ProductBrandOrSpViewByProductId", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter FK_sp;

                FK_sp = sqlda.SelectCommand.Parameters.Add("@productId", SqlDbType.VarChar);
                FK_sp.Value = pProductId;
                sqlda.Fill(tbl);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }

            return tbl;

        }
        
        /// <summary>
        /// Deletes by link id. The affected count is not checked, so an unknown id finishes
        /// silently.
        /// </summary>
        public void ProductBrandOrSpDelete(String ProductBrandOrSpId)
        {
            try
            {

                //connection opened  
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ProductBrandOrSpDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter FK_sp;
                FK_sp = sqlcmd.Parameters.Add("@productBrandOrSpId", SqlDbType.VarChar);
                FK_sp.Value = ProductBrandOrSpId;
                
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
        /// ExecuteScalar gives the first column of the first row, and that text is parsed: 42
        /// becomes "42", then 42m. With no row, ToString on null throws. A NULL value gives "",
        /// which decimal.Parse rejects. Both cases land in the catch and return 0, the same as an
        /// empty table.
        /// </summary>
        public decimal ProductBrandOrSpCount()
        {
            decimal getCount = 0;
            try
            {

                //connection opened  
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ProductBrandOrSpCount", sqlcon);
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

    }
}
