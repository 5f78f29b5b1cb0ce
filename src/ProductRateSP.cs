using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    class ProductRateSP : DBConnection
    {
        public ProductRateInfo ProductRateViewByProductID(string productId)
        {
            ProductRateInfo productrateinfo = new ProductRateInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ProductRateViewByProductID", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar);
                sqlpara.Value = productId;
                SqlDataReader dr = sqlcmd.ExecuteReader();
                while (dr.Read())
                {
                    productrateinfo.ProductRateId = dr[0].ToString();
                    productrateinfo.ProductId = dr[1].ToString();
                    productrateinfo.Date = DateTime.Parse(dr[2].ToString());
                    productrateinfo.PurchaseRate = decimal.Parse(dr[3].ToString());
                    productrateinfo.WholeSaleRate = decimal.Parse(dr[4].ToString());
                    productrateinfo.RetailRate = decimal.Parse(dr[5].ToString());
                    productrateinfo.ConsumerRate = decimal.Parse(dr[6].ToString());
                    productrateinfo.Mrp = decimal.Parse(dr[7].ToString());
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
            return productrateinfo;
        }
    }
}
