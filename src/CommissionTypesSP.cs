/*
 * Wraps the commission type stored procedures for add, edit, list, single load, delete and count.
 * A commission type carries an id, a name, a description and an AmountOrPercentage flag that is
 * sent as a SQL bit. The single-load procedure's results are read back by column position. Each
 * method opens the inherited sqlcon if it is closed and closes it in a finally block. Errors are
 * shown in a MessageBox, and the method returns its initial value.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace RenriTec
{
    class CommissionTypesSP:DBConnection
    {
        /// <summary>
        /// Sends the four CommissionTypesInfo fields to CommissionTypesAdd, and returns nothing.
        /// </summary>
        public void CommissionTypesAdd(CommissionTypesInfo commissiontypesinfo)
        {
            try
            {
                if(sqlcon.State==ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom=new SqlCommand("CommissionTypesAdd",sqlcon);
                sqlcom.CommandType=CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();

                sqlpara=sqlcom.Parameters.Add("@commissionTypeId", SqlDbType.VarChar);
                sqlpara.Value = commissiontypesinfo.CommissionTypeId;

                sqlpara=sqlcom.Parameters.Add("@commissionType", SqlDbType.VarChar);
                sqlpara.Value = commissiontypesinfo.CommissionType;

                // The flag is typed as Bit, so a true value is stored as 1 and false as 0. Which
                // of amount or percentage each value stands for is not fixed by this code.
                sqlpara=sqlcom.Parameters.Add("@amountOrPercentage", SqlDbType.Bit);
                sqlpara.Value = commissiontypesinfo.AmountOrPercentage;

                sqlpara=sqlcom.Parameters.Add("@exDescription", SqlDbType.VarChar);
                sqlpara.Value = commissiontypesinfo.ExDescription;

               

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
        /// Uses the same four parameters and types as the add method, so the two must be kept in
        /// step.
        /// </summary>
        public void CommissionTypesEdit(CommissionTypesInfo commissiontypesinfo)
        {
            try
            {
                if(sqlcon.State==ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom=new SqlCommand("CommissionTypesEdit",sqlcon);
                sqlcom.CommandType=CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();

                sqlpara=sqlcom.Parameters.Add("@commissionTypeId", SqlDbType.VarChar);
                sqlpara.Value = commissiontypesinfo.CommissionTypeId;

                sqlpara=sqlcom.Parameters.Add("@commissionType", SqlDbType.VarChar);
                sqlpara.Value = commissiontypesinfo.CommissionType;

                sqlpara=sqlcom.Parameters.Add("@amountOrPercentage", SqlDbType.Bit);
                sqlpara.Value = commissiontypesinfo.AmountOrPercentage;

                sqlpara=sqlcom.Parameters.Add("@exDescription", SqlDbType.VarChar);
                sqlpara.Value = commissiontypesinfo.ExDescription;

              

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
        /// Returns all commission types, or an empty table on error.
        /// </summary>
        public DataTable CommissionTypesViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if(sqlcon.State==ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlDataAdapter sqlda=new SqlDataAdapter("CommissionTypesViewAll",sqlcon);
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
        /// Reads columns 0 to 3 by position, so the procedure must return id, type name, flag and
        /// description in that order. With no row the returned object keeps its defaults.
        /// </summary>
        public CommissionTypesInfo CommissionTypesView(string commissionTypeId)
        {
            CommissionTypesInfo sinfo=new CommissionTypesInfo();
            try
            {
                if(sqlcon.State==ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom=new SqlCommand("CommissionTypesView",sqlcon);
                sqlcom.CommandType=CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();

                sqlpara=sqlcom.Parameters.Add("@commissionTypeId", SqlDbType.VarChar);
                sqlpara.Value =commissionTypeId;

                SqlDataReader sdr;

                sdr=sqlcom.ExecuteReader();
                while (sdr.Read())
                {
                    sinfo.CommissionTypeId = sdr[0].ToString();
                    sinfo.CommissionType = sdr[1].ToString();
                    // The bit column reads back as a Boolean whose text is True or False, which
                    // bool.Parse accepts. A null column gives empty text, Parse throws, and the
                    // caught error leaves the description unset.
                    sinfo.AmountOrPercentage =bool.Parse(sdr[2].ToString());
                    sinfo.ExDescription = sdr[3].ToString();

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
        /// Deletes by id only, with no check here for whether the type is still in use.
        /// </summary>
        public void CommissionTypesDelete(string CommissionTypeId)
        {
            try
            {
                if(sqlcon.State==ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcom=new SqlCommand("CommissionTypesDelete",sqlcon);
                sqlcom.CommandType=CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();

                sqlpara=sqlcom.Parameters.Add("@commissionTypeId", SqlDbType.VarChar);
                sqlpara.Value = CommissionTypeId;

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
        /// Returns the count as a decimal, for example 5m for a scalar of 5.
        /// </summary>
        public decimal CommissionTypesCount()
        {
            decimal cnt=new decimal();
            try
            {
                if(sqlcon.State==ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom=new SqlCommand("CommissionTypesCount",sqlcon);
                sqlcom.CommandType=CommandType.StoredProcedure;


                // A null scalar or text that is not a number throws, and the caught error leaves
                // cnt at zero.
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
    }
}
