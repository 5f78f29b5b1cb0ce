/*
 * Wraps the brand stored procedures for adding, editing, listing, loading, deleting and counting
 * brands, plus two yes-or-no checks for duplicate names and for whether a brand may be deleted.
 * Each method opens the inherited sqlcon if it is closed, runs one procedure, and closes the
 * connection in a finally block. Brand data travels as a BrandInfo with id, name and description,
 * sent as VarChar parameters or read back by column position. Errors are shown in a MessageBox
 * rather than thrown, and the method returns its starting value. For the two checks, that starting
 * value decides the answer a caller sees after a failure.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace RenriTec
{
    class BrandSP:DBConnection
    {
        /// <summary>
        /// Sends id, name and description to BrandAdd. The duplicate-name check is a separate
        /// method and is not called here.
        /// </summary>
        public void BrandAdd(BrandInfo brandinfo)
        {
            try
            {
                if(sqlcon.State==ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom=new SqlCommand("BrandAdd",sqlcon);
                sqlcom.CommandType=CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();

                sqlpara=sqlcom.Parameters.Add("@brandId", SqlDbType.VarChar);
                sqlpara.Value = brandinfo.BrandId;

                sqlpara=sqlcom.Parameters.Add("@brandName", SqlDbType.VarChar);
                sqlpara.Value = brandinfo.BrandName;

                sqlpara=sqlcom.Parameters.Add("@description", SqlDbType.VarChar);
                sqlpara.Value = brandinfo.Description;

               

                sqlcom.ExecuteNonQuery();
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
        /// Uses the same three parameters as the add method, so both must change together if
        /// BrandInfo gains fields.
        /// </summary>
        public void BrandEdit(BrandInfo brandinfo)
        {
            try
            {
                if(sqlcon.State==ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom=new SqlCommand("BrandEdit",sqlcon);
                sqlcom.CommandType=CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();

                sqlpara=sqlcom.Parameters.Add("@brandId", SqlDbType.VarChar);
                sqlpara.Value = brandinfo.BrandId;

                sqlpara=sqlcom.Parameters.Add("@brandName", SqlDbType.VarChar);
                sqlpara.Value = brandinfo.BrandName;

                sqlpara=sqlcom.Parameters.Add("@description", SqlDbType.VarChar);
                sqlpara.Value = brandinfo.Description;

              

                sqlcom.ExecuteNonQuery();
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
        /// Returns all brands, or the empty table created at the start if the query fails.
        /// </summary>
        public DataTable BrandViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if(sqlcon.State==ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                // The adapter is built from the procedure name, and its SelectCommand is then
                // switched to a stored procedure call.
                SqlDataAdapter sqlda=new SqlDataAdapter("BrandViewAll",sqlcon);
                sqlda.SelectCommand.CommandType=CommandType.StoredProcedure;

                sqlda.Fill(dt);

                
            }
            catch(Exception ex)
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
        /// Reads columns 0 to 2 by position into id, name and description. With no row the returned
        /// BrandInfo keeps its defaults, and with several rows the last one is kept.
        /// </summary>
        public BrandInfo BrandView(string brandId)
        {
            BrandInfo sinfo=new BrandInfo();
            try
            {
                if(sqlcon.State==ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom=new SqlCommand("BrandView",sqlcon);
                sqlcom.CommandType=CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();

                sqlpara=sqlcom.Parameters.Add("@brandId", SqlDbType.VarChar);
                sqlpara.Value =brandId;

                SqlDataReader sdr;

                sdr=sqlcom.ExecuteReader();
                while (sdr.Read())
                {
                    sinfo.BrandId = sdr[0].ToString();
                    sinfo.BrandName = sdr[1].ToString();
                    sinfo.Description = sdr[2].ToString();

                }
                sdr.Close();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return sinfo;


        }


        /// <summary>
        /// Deletes by id only. BrandCheckedForDelete is a separate method and is not consulted
        /// here.
        /// </summary>
        public void BrandDelete(string BrandId)
        {
            try
            {
                if(sqlcon.State==ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom=new SqlCommand("BrandDelete",sqlcon);
                sqlcom.CommandType=CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();

                sqlpara=sqlcom.Parameters.Add("@brandId", SqlDbType.VarChar);
                sqlpara.Value = BrandId;

                sqlcom.ExecuteNonQuery();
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
        /// Parses the text of the scalar as a decimal, so a result of 12 becomes 12m.
        /// </summary>
        public decimal BrandCount()
        {
            decimal cnt=new decimal();
            try
            {
                if(sqlcon.State==ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom=new SqlCommand("BrandCount",sqlcon);
                sqlcom.CommandType=CommandType.StoredProcedure;


                // A null scalar makes ToString throw, and the caught error returns the zero
                // produced by new decimal().
                cnt=decimal.Parse(sqlcom.ExecuteScalar().ToString());

            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return cnt;


        }
        /*************************************************Checking Duplicate Name in Brand******************************************************************/
        public bool CheckDuplicateBrandName(string pBrandName)
        {
            // Starts as false, so an error is reported to the caller as no duplicate.
            bool f=false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("BrandDuplicateName", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcom.Parameters.Add("@brandName", SqlDbType.VarChar);
                sqlpara.Value = pBrandName;

                // ExecuteScalar returns null only when the procedure yields no rows. Any first
                // cell, even a database null, counts as a duplicate.
                Object val = sqlcom.ExecuteScalar();
                if (val == null) f = false;
                else f = true;
            }
            catch (Exception ex)
            {
                // Shows ex.ToString(), which includes the stack trace, unlike the message-only
                // catches in the other methods.
                MessageBox.Show(ex.ToString());
            }
            finally
            {

                sqlcon.Close();

            }
            return f;
        }
        /************************************ Checked or Not For Deletion ******************************************/
        public bool BrandCheckedForDelete(string pBrandId)
        {
            // Starts as true, and a failed query returns this same value.
            bool f =true;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("BrandCheckedForDelete", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcom.Parameters.Add("@brandId", SqlDbType.VarChar);
                sqlpara.Value = pBrandId;
                // bool.Parse accepts only the text True or False, ignoring case and surrounding
                // spaces, which is how a bit value prints. A result such as 1, or a null scalar,
                // throws and leaves f at true.
                f = bool.Parse(sqlcom.ExecuteScalar().ToString());
                    
                }
                    
                
            
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {

                sqlcon.Close();

            }
            return f;
        }

    }
}
