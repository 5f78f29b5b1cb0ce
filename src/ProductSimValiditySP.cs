/*
 * Runs the stored procedures that store and read product SIM validity records over the inherited
 * sqlcon connection. Records travel as ProductSimValidityInfo objects. Add and edit send all five
 * fields, two view methods fill one object from a reader, and the DataTable methods return every
 * row or the rows for one product id. Records can be deleted by their own id or by product id.
 * Every method opens the connection only when it is closed, closes it in finally, and turns any
 * exception into a MessageBox plus a default return value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Holds no fields of its own, and every call works against the connection from DBConnection.
    /// </summary>
    class ProductSimValiditySP:DBConnection
    {
        //To Add
        public void ProductSimValidityAdd(ProductSimValidityInfo productsimvalidityinfo)
        {
            try
            {
                // Keeps Open from being called on a connection that is already open.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("ProductSimValidityAdd", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = sqlcom.Parameters.Add("@productSimValidityId", SqlDbType.VarChar); param.Value = productsimvalidityinfo.ProductSimValidityId;
                param = sqlcom.Parameters.Add("@productId", SqlDbType.VarChar); param.Value = productsimvalidityinfo.ProductId;
                // The paid-or-free flag is a bool sent as a SQL bit, so true is stored as 1 and
                // false as 0.
                param = sqlcom.Parameters.Add("@paidOrFreeSim", SqlDbType.Bit); param.Value = productsimvalidityinfo.PaidOrFreeSim;
                param = sqlcom.Parameters.Add("@validityPeriod", SqlDbType.VarChar); param.Value = productsimvalidityinfo.ValidityPeriod;
                param = sqlcom.Parameters.Add("@exDescription", SqlDbType.VarChar); param.Value = productsimvalidityinfo.ExDescription;


                // The affected row count returned by ExecuteNonQuery is discarded.
                sqlcom.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes the connection on every path, including after the MessageBox for a failed
                // call.
                sqlcon.Close();
            }
        }

        //To Update Product
        public void ProductSimValidityEdit(ProductSimValidityInfo productsimvalidityinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("ProductSimValidityEdit", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                // Same five parameters as the add method with only the procedure name changed, so
                // both procedures must keep matching parameter names.
                param = sqlcom.Parameters.Add("@productSimValidityId", SqlDbType.VarChar); param.Value = productsimvalidityinfo.ProductSimValidityId;
                param = sqlcom.Parameters.Add("@productId", SqlDbType.VarChar); param.Value = productsimvalidityinfo.ProductId;
                param = sqlcom.Parameters.Add("@paidOrFreeSim", SqlDbType.Bit); param.Value = productsimvalidityinfo.PaidOrFreeSim;
                param = sqlcom.Parameters.Add("@validityPeriod", SqlDbType.VarChar); param.Value = productsimvalidityinfo.ValidityPeriod;
                param = sqlcom.Parameters.Add("@exDescription", SqlDbType.VarChar); param.Value = productsimvalidityinfo.ExDescription;

                sqlcom.ExecuteNonQuery();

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

        //To View All
        public DataTable ProductSimValidityViewAll()
        {
            DataTable dtbl = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("ProductSimValidityViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Returns every row the procedure yields. On failure, the empty table created
                // above is returned.
                sqlda.Fill(dtbl);

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }


        //To view using id
        public ProductSimValidityInfo ProductSimValidityView(string productSimValidityId)
        {
            ProductSimValidityInfo productsimvalidityinfo = new ProductSimValidityInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("ProductSimValidityView", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = sqlcom.Parameters.Add("@productSimValidityId", SqlDbType.VarChar); param.Value = productSimValidityId;

                SqlDataReader dr = sqlcom.ExecuteReader();
                // Later rows overwrite earlier ones, and with no rows the object keeps its
                // constructed values. Columns are read by position, so the result must keep the
                // order id, product id, flag, validity period, description.
                while (dr.Read())
                {
                    productsimvalidityinfo.ProductSimValidityId = dr[0].ToString();
                    productsimvalidityinfo.ProductId = dr[1].ToString();
                    // A bit column reads back as a bool whose text is "True" or "False", which
                    // bool.Parse accepts. A DB null gives "", which throws FormatException. The
                    // catch then runs, and the object keeps only the two fields already set.
                    productsimvalidityinfo.PaidOrFreeSim = bool.Parse(dr[2].ToString());
                    productsimvalidityinfo.ValidityPeriod = dr[3].ToString();
                    productsimvalidityinfo.ExDescription = dr[4].ToString();

                    
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return productsimvalidityinfo;
        }

        //To view using product Id
        public ProductSimValidityInfo ProductSimValidityViewByProductId(string productId)
        {
            ProductSimValidityInfo productsimvalidityinfo = new ProductSimValidityInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Same reading as ProductSimValidityView but filtered by product id. If one
                // product has several records, only the last row returned is kept.
                SqlCommand sqlcom = new SqlCommand("ProductSimValidityViewByProductId", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = sqlcom.Parameters.Add("@productId", SqlDbType.VarChar); param.Value = productId;

                SqlDataReader dr = sqlcom.ExecuteReader();
                while (dr.Read())
                {
                    productsimvalidityinfo.ProductSimValidityId = dr[0].ToString();
                    productsimvalidityinfo.ProductId = dr[1].ToString();
                    productsimvalidityinfo.PaidOrFreeSim = bool.Parse(dr[2].ToString());
                    productsimvalidityinfo.ValidityPeriod = dr[3].ToString();
                    productsimvalidityinfo.ExDescription = dr[4].ToString();

                }
                dr.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return productsimvalidityinfo;

        }

        //To View Datatable using product id
        public DataTable ProductSimValidityViewDtblByProductId(string productId)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Reuses the ProductSimValidityViewByProductId procedure through an adapter, so
                // unlike the method above every matching row is kept in the table.
                SqlDataAdapter sqlda = new SqlDataAdapter("ProductSimValidityViewByProductId", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param =  sqlda.SelectCommand.Parameters.Add("@productId", SqlDbType.VarChar); param.Value = productId;
                sqlda.Fill(dtbl);

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;

        }
        
        //To Delete using productsimvalidityid
        public void ProductSimValidityDelete(string ProductSimValidityId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("ProductSimValidityDelete", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = sqlcom.Parameters.Add("@productSimValidityId", SqlDbType.VarChar); param.Value = ProductSimValidityId;


                sqlcom.ExecuteNonQuery();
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



        //To Delete using product id
        public void ProductSimValidityDeleteByProductId(string ProductId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Deletes records by the product they belong to rather than by their own id. How
                // many rows that removes is decided by the procedure.
                SqlCommand sqlcom = new SqlCommand("ProductSimValidityDeleteByProductId", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = sqlcom.Parameters.Add("@productId", SqlDbType.VarChar); param.Value = ProductId;


                sqlcom.ExecuteNonQuery();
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

        //To Count
        public decimal ProductSimValidityCount()
        {
            decimal count = 0;

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("ProductSimValidityCount", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                // Parses the scalar's text into a decimal: 7 becomes "7" and then 7m. A null or
                // DB-null result throws inside the try, and the count stays 0.
                count = decimal.Parse(sqlcom.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return count;
        }


    }
}
