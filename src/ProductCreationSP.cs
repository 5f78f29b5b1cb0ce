using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    class ProductCreationSP : DBConnection
    {
        public DataTable ProductCreationJoinFormTaxAndSalesRateByProductId(string productId, string contactId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("ProductCreationJoinFormTaxAndSalesRateByProductId", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.Add("@productId", SqlDbType.VarChar).Value = productId;
                adapter.SelectCommand.Parameters.Add("@contactId", SqlDbType.VarChar).Value = contactId;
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

        public DataTable ProductCreationProductDetailsForNewCustomer(string productId, string pricingLevel)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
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

        public ProductCreationInfo ProductCreationView(string productId)
        {
            ProductCreationInfo productcreationinfo = new ProductCreationInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ProductCreationView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar);
                sqlpara.Value = productId;
                SqlDataReader dr = sqlcmd.ExecuteReader();
                while (dr.Read())
                {
                    productcreationinfo.ProductGroupId = dr[1].ToString();
                }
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
    }
}
