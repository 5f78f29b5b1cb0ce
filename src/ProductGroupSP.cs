/*
 * Runs the product group stored procedures over the sqlcon connection inherited from DBConnection:
 * add, edit, delete, list all, list brands only, view one by id, count, and a report query by
 * group and brand. Each method opens that shared connection only when it is closed, runs one
 * procedure by name with VarChar parameters, and closes the connection again in finally. Because
 * of this the calls are independent and need no particular order. Errors never reach the caller:
 * the message is shown in a MessageBox and the method returns the default it started with, such as
 * an empty DataTable, a blank ProductGroupInfo or zero.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Data access class for product groups, with no state of its own beyond the inherited
    /// connection.
    /// </summary>
    class ProductGroupSP:DBConnection
    {
        //To Add
        public void ProductGroupAdd(ProductGroupInfo productgroupinfo)
        {
            try
            {
                // The state check keeps Open from being called on a connection that is already
                // open, which would throw.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("ProductGroupAdd", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                // Parameter names must match the ones declared by the ProductGroupAdd procedure.
                // No size is given, so each VarChar length is inferred from its value.
                param = sqlcom.Parameters.Add("@productGroupId", SqlDbType.VarChar); param.Value = productgroupinfo.ProductGroupId;
                param = sqlcom.Parameters.Add("@productGroupName", SqlDbType.VarChar); param.Value = productgroupinfo.ProductGroupName;
                param = sqlcom.Parameters.Add("@brandOrSp", SqlDbType.VarChar); param.Value = productgroupinfo.BrandOrSp;


                sqlcom.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on success and failure alike, so the connection is closed before the method
                // returns.
                sqlcon.Close();
            }
        }

        //To Update Product
        public void ProductGroupEdit(ProductGroupInfo productgroupinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("ProductGroupEdit", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                // Same three parameters as the add path, sent to ProductGroupEdit instead, so both
                // procedures must keep the same parameter names.
                param = sqlcom.Parameters.Add("@productGroupId", SqlDbType.VarChar); param.Value = productgroupinfo.ProductGroupId;
                param = sqlcom.Parameters.Add("@productGroupName", SqlDbType.VarChar); param.Value = productgroupinfo.ProductGroupName;
                param = sqlcom.Parameters.Add("@brandOrSp", SqlDbType.VarChar); param.Value = productgroupinfo.BrandOrSp;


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
        public DataTable ProductGroupViewAll()
        {
            DataTable dtbl = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("ProductGroupViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill builds the columns from the result set. If the call throws, the table stays
                // empty and is still returned after the MessageBox.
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

        //To View All Brands
        public DataTable ProductGroupViewAllBrandsOnly()
        {
            DataTable dtbl = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("ProductGroupViewAllBrandsOnly", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Same pattern as ProductGroupViewAll but calls ProductGroupViewAllBrandsOnly, so
                // the column layout comes from that procedure.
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
        public ProductGroupInfo ProductGroupView(string productGroupId)
        {
            ProductGroupInfo productgroupinfo = new ProductGroupInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("ProductGroupView", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = sqlcom.Parameters.Add("@productGroupId", SqlDbType.VarChar); param.Value = productGroupId;

                SqlDataReader dr = sqlcom.ExecuteReader();
                // Each row overwrites the fields, so with several rows the last one wins and with
                // no rows the object keeps its constructed values. Columns are read by position 0
                // to 2, so the procedure must return them in the order id, name, BrandOrSp. A DB
                // null becomes an empty string through ToString.
                while (dr.Read())
                {

                    productgroupinfo.ProductGroupId = dr[0].ToString();
                    productgroupinfo.ProductGroupName = dr[1].ToString();
                    productgroupinfo.BrandOrSp = dr[2].ToString();

                }
                // Closes the reader on the normal path. If reading throws, this line is skipped
                // and only the connection close in finally runs.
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
            return productgroupinfo;
        }

     

        //To Delete
        public void ProductGroupDelete(string ProductGroupId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("ProductGroupDelete", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = sqlcom.Parameters.Add("@productGroupId", SqlDbType.VarChar); param.Value = ProductGroupId;
               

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
        public decimal ProductGroupCount()
        {
            decimal count = 0;

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("ProductGroupCount", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                // ExecuteScalar gives the first column of the first row, and its text is parsed:
                // an int 12 becomes "12" and then 12m. With no row the result is null and ToString
                // throws. A DB null gives an empty string that decimal.Parse rejects. Both cases
                // land in the catch and leave count at 0.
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


        //View Product By Brands
        public DataTable ProductGroupViewPrdByBrands_rpt(string strProductGroupId,string pBrandOrSpId)
        {
            DataTable dt1 = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqldad = new SqlDataAdapter("ProductGroupViewPrdByBrands_rpt", sqlcon);
                sqldad.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                // Both filters go in as VarChar through the adapter's select command. The filled
                // table is returned for report use, or returned empty if anything fails.
                param = sqldad.SelectCommand.Parameters.Add("@productGroupId", SqlDbType.VarChar); param.Value = strProductGroupId;
                param = sqldad.SelectCommand.Parameters.Add("@brandOrSpId", SqlDbType.VarChar); param.Value = pBrandOrSpId;
                
                sqldad.Fill(dt1);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt1;
        }

    }
}
