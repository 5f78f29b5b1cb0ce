/*
 * Runs the stored procedures for payments; each payment links an account ledger to a decimal
 * amount, a date and a description. Besides add, edit, view, delete and a scalar fetch, it offers
 * four listings: all rows, rows for a date passed as text, rows between two DateTime values, and
 * that same range narrowed to one ledger. Every method opens the inherited sqlcon connection if it
 * is closed and closes it in finally. Failures are reported only through a MessageBox, and the
 * method returns an empty table, a partly filled PaymentInfo or an empty string instead.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    class PaymentSP : DBConnection
    {

       /// <summary>
       /// Sends the payment's five properties to PaymentAdd. Nothing is returned, so a failure is
       /// visible only in the MessageBox.
       /// </summary>
       public void PaymentAdd(PaymentInfo paymentinfo)
        {
           try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PaymentAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcmd.Parameters.Add("@paymentId", SqlDbType.VarChar);
                sqlpara.Value = paymentinfo.PaymentId;

                sqlpara = sqlcmd.Parameters.Add("@accountLedgerId", SqlDbType.VarChar);
                sqlpara.Value = paymentinfo.AccountLedgerId;

                sqlpara = sqlcmd.Parameters.Add("@amount", SqlDbType.Decimal);
                sqlpara.Value = paymentinfo.Amount;

                // SQL Server's datetime type holds only years 1753 to 9999. An unset DateTime,
                // year 1, is therefore rejected when the command runs, and the method shows the
                // error.
                sqlpara = sqlcmd.Parameters.Add("@date", SqlDbType.DateTime);
                sqlpara.Value = paymentinfo.Date;

                sqlpara = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlpara.Value = paymentinfo.Description;
                

                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }
        
        /// <summary>
        /// Sends the same five parameters as the add method to PaymentEdit. The procedure decides
        /// from them which row changes.
        /// </summary>
        public void PaymentEdit(PaymentInfo paymentinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PaymentEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();

               

                sqlpara = sqlcmd.Parameters.Add("@paymentId", SqlDbType.VarChar);
                sqlpara.Value = paymentinfo.PaymentId;

                sqlpara = sqlcmd.Parameters.Add("@accountLedgerId", SqlDbType.VarChar);
                sqlpara.Value = paymentinfo.AccountLedgerId;

                sqlpara = sqlcmd.Parameters.Add("@amount", SqlDbType.Decimal);
                sqlpara.Value = paymentinfo.Amount;

                sqlpara = sqlcmd.Parameters.Add("@date", SqlDbType.DateTime);
                sqlpara.Value = paymentinfo.Date;

                sqlpara = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlpara.Value = paymentinfo.Description;

                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }



        /// <summary>
        /// Unlike the range listings, this passes the date as VarChar text. How pdate is read as a
        /// date, including day/month order, is decided by the procedure and the server's settings,
        /// not by this code.
        /// </summary>
        public DataTable PaymentViewAllandLedgername(string pdate)
        {
            DataTable datatable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PaymentviewAllAndLedgername", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcmd.Parameters.Add("@date", SqlDbType.VarChar);
                sqlpara.Value = pdate;  


                // The adapter is built around the prepared command so that its @date parameter is
                // used for the select. Fill leaves the already open connection open, and finally
                // closes it.
                SqlDataAdapter da = new SqlDataAdapter(sqlcmd);
                da.Fill(datatable);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return datatable;
        }

        /// <summary>
        /// Returns every row of PaymentViewAll, or an empty table if the call fails.
        /// </summary>
        public DataTable PaymentViewAll()
        {
            DataTable datatable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("PaymentViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.Fill(datatable);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return datatable;
        }

        /// <summary>
        /// Sends both bounds as typed DateTime values, so no text conversion or server date format
        /// is involved. Whether the ends are inclusive is decided by the procedure.
        /// </summary>
        public DataTable PaymentViewAllbetweenDatesAndLedger(DateTime fromdate, DateTime todate, string ledger)
        {
            DataTable datatable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("PaymentViewAllbetweenDatesAndLedger", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Parameters.Add returns the new SqlParameter, so the chained Value assignment
                // creates and fills each parameter in one statement.
                sqlda.SelectCommand.Parameters.Add("@fromdate", SqlDbType.DateTime).Value = fromdate;
                sqlda.SelectCommand.Parameters.Add("@todate", SqlDbType.DateTime).Value = todate;
                sqlda.SelectCommand.Parameters.Add("@ledger", SqlDbType.VarChar).Value = ledger;
                
                sqlda.Fill(datatable);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return datatable;
        }


        /// <summary>
        /// Same as the ledger-filtered range query, but with no ledger parameter.
        /// </summary>
        public DataTable PaymentViewAllbetweenDates(DateTime fromdate, DateTime todate)
        {
            DataTable datatable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("PaymentViewAllbetweenDates", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.SelectCommand.Parameters.Add("@fromdate", SqlDbType.DateTime).Value = fromdate;
                sqlda.SelectCommand.Parameters.Add("@todate", SqlDbType.DateTime).Value = todate;
                sqlda.Fill(datatable);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return datatable;
        }

        /// <summary>
        /// Maps columns 0 to 4 by position. Amount and Date are converted back to typed values; the
        /// rest stay text.
        /// </summary>
        public PaymentInfo PaymentView(string paymentId)
        {
            PaymentInfo paymentinfo = new PaymentInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PaymentView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcmd.Parameters.Add("@paymentId", SqlDbType.VarChar);
                sqlpara.Value = paymentId;

                SqlDataReader sqlreader = sqlcmd.ExecuteReader();
                while (sqlreader.Read())
                {
                    paymentinfo.PaymentId = sqlreader[0].ToString();
                    paymentinfo.AccountLedgerId = sqlreader[1].ToString();
                    // Amount makes a round trip through text in the current culture, so 250.75
                    // comes back as 250.75m. A NULL column becomes "", and decimal.Parse throws
                    // FormatException; Date and Description are then left as new PaymentInfo has
                    // them.
                    paymentinfo.Amount = decimal.Parse(sqlreader[2].ToString());
                    // The default DateTime text format has no fractions of a second, so this round
                    // trip drops any milliseconds stored in the column.
                    paymentinfo.Date = DateTime.Parse(sqlreader[3].ToString());
                    paymentinfo.Description = sqlreader[4].ToString();
                }
                sqlreader.Close();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return paymentinfo;
        }

        /// <summary>
        /// Deletes by id alone. The row count from ExecuteNonQuery is discarded, so an unknown id
        /// passes silently.
        /// </summary>
        public void PaymentDelete(string PaymentId)
        {

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PaymentDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcmd.Parameters.Add("@paymentId", SqlDbType.VarChar);
                sqlpara.Value = PaymentId;

                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Returns the scalar as text. If there is no row, ExecuteScalar returns null and ToString
        /// throws, so the method shows the error and returns "".
        /// </summary>
        public string PaymentCount()
        {
            string maxpaymentmasterid = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PaymentCount", sqlcon);
                sqlcmd.CommandType = System.Data.CommandType.StoredProcedure;
                maxpaymentmasterid = sqlcmd.ExecuteScalar().ToString();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return maxpaymentmasterid;
        }
    }
}
