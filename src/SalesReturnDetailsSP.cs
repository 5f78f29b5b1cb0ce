/*
 * Moves sales-return detail lines (ids, product, category, quantity, rate, amount, description) to
 * and from stored procedures: add, edit, a single-line read, a read by return master id, delete
 * and a count. It shares DBConnection's static connection and follows the same cycle in each
 * method: open it if closed, run one StoredProcedure command, show any exception in a message box,
 * and close it in finally. Quantity is sent as Int and rate and amount as Decimal, and the other
 * fields go as VarChar. On read, the numeric columns are parsed back from text, which is where a
 * read is most likely to fail.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Inherits the static sqlcon, so building an instance closes and replaces the connection every
    /// other derived class uses.
    /// </summary>
    class SalesReturnDetailsSP : DBConnection
    {

      /// <summary>
      /// Sends eight parameters and computes nothing. Amount is passed as given and is not derived
      /// from quantity and rate, so a caller sending quantity 2 at rate 50 must set amount to 100
      /// itself.
      /// </summary>
      public void SalesReturnDetailsAdd(SalesReturnDetailsInfo salesreturndetailsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand SalesReturnDetailsAddCmd = new SqlCommand("SalesReturnDetailsAdd", sqlcon);
                SalesReturnDetailsAddCmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();
                sqlpara = SalesReturnDetailsAddCmd.Parameters.Add("@salesReturnDetailsId", SqlDbType.VarChar);
                sqlpara.Value = salesreturndetailsinfo.SalesReturnDetailsId;

                sqlpara = SalesReturnDetailsAddCmd.Parameters.Add("@salesReturnMasterId", SqlDbType.VarChar);
                sqlpara.Value = salesreturndetailsinfo.SalesReturnMasterId;

                sqlpara = SalesReturnDetailsAddCmd.Parameters.Add("@productId", SqlDbType.VarChar);
                sqlpara.Value = salesreturndetailsinfo.ProductId;

                sqlpara = SalesReturnDetailsAddCmd.Parameters.Add("@category", SqlDbType.VarChar);
                sqlpara.Value = salesreturndetailsinfo.Category;

                sqlpara = SalesReturnDetailsAddCmd.Parameters.Add("@quantity", SqlDbType.Int);
                sqlpara.Value = salesreturndetailsinfo.Quantity;

                sqlpara = SalesReturnDetailsAddCmd.Parameters.Add("@rate", SqlDbType.Decimal);
                sqlpara.Value = salesreturndetailsinfo.Rate;

                sqlpara = SalesReturnDetailsAddCmd.Parameters.Add("@amount", SqlDbType.Decimal);
                sqlpara.Value = salesreturndetailsinfo.Amount;

                sqlpara = SalesReturnDetailsAddCmd.Parameters.Add("@exDescription", SqlDbType.VarChar);
                sqlpara.Value = salesreturndetailsinfo.ExDescription;


                // The affected-row count is discarded, so a no-op insert looks the same to the
                // caller as a successful one.
                SalesReturnDetailsAddCmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                // Shows and swallows every exception, so a caller saving several lines in a loop
                // goes on to the next line even after one fails.
                MessageBox.Show(e.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }

      /// <summary>
      /// Uses the same eight parameters in the same order as SalesReturnDetailsAdd and differs only
      /// in the procedure name, so a column change must be made in both.
      /// </summary>
      public void SalesReturnDetailsEdit(SalesReturnDetailsInfo salesreturndetailsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand SalesReturnDetailsEditCmd = new SqlCommand("SalesReturnDetailsEdit", sqlcon);
                SalesReturnDetailsEditCmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();
                sqlpara = SalesReturnDetailsEditCmd.Parameters.Add("@salesReturnDetailsId", SqlDbType.VarChar);
                sqlpara.Value = salesreturndetailsinfo.SalesReturnDetailsId;

                sqlpara = SalesReturnDetailsEditCmd.Parameters.Add("@salesReturnMasterId", SqlDbType.VarChar);
                sqlpara.Value = salesreturndetailsinfo.SalesReturnMasterId;

                sqlpara = SalesReturnDetailsEditCmd.Parameters.Add("@productId", SqlDbType.VarChar);
                sqlpara.Value = salesreturndetailsinfo.ProductId;

                sqlpara = SalesReturnDetailsEditCmd.Parameters.Add("@category", SqlDbType.VarChar);
                sqlpara.Value = salesreturndetailsinfo.Category;

                sqlpara = SalesReturnDetailsEditCmd.Parameters.Add("@quantity", SqlDbType.Int);
                sqlpara.Value = salesreturndetailsinfo.Quantity;

                sqlpara = SalesReturnDetailsEditCmd.Parameters.Add("@rate", SqlDbType.Decimal);
                sqlpara.Value = salesreturndetailsinfo.Rate;

                sqlpara = SalesReturnDetailsEditCmd.Parameters.Add("@amount", SqlDbType.Decimal);
                sqlpara.Value = salesreturndetailsinfo.Amount;

                sqlpara = SalesReturnDetailsEditCmd.Parameters.Add("@exDescription", SqlDbType.VarChar);
                sqlpara.Value = salesreturndetailsinfo.ExDescription;


                SalesReturnDetailsEditCmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }

      /// <summary>
      /// Returns every row the procedure selects, or an empty table with no columns if anything
      /// fails.
      /// </summary>
      public DataTable SalesReturnDetailsViewAll()
        {
            DataTable Dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter oda = new SqlDataAdapter("SalesReturnDetailsViewAll", sqlcon);
                oda.SelectCommand.CommandType = CommandType.StoredProcedure;
                oda.Fill(Dtbl);

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message); ;
            }
            finally
            {
                sqlcon.Close();
            }
            return Dtbl;
        }

      public DataTable SalesReturnDetailsViewByMasterId(string pMasterId)
      {
          DataTable Dtbl = new DataTable();
          try
          {
              if (sqlcon.State == ConnectionState.Closed)
              {
                  sqlcon.Open();
              }
              SqlDataAdapter oda = new SqlDataAdapter("SalesReturnDetailsViewByMasterId", sqlcon);
              oda.SelectCommand.CommandType = CommandType.StoredProcedure;
              oda.SelectCommand.Parameters.Add("@salesReturnMasterId", SqlDbType.VarChar).Value = pMasterId;
              oda.Fill(Dtbl);

          }
          catch (Exception e)
          {
              MessageBox.Show(e.Message); ;
          }
          finally
          {
              sqlcon.Close();
          }
          return Dtbl;
      }

      /// <summary>
      /// Reads columns by position, 0 to 7, into a fresh info object. Each row overwrites all the
      /// fields, so the last row wins, and if there are no rows the defaults remain.
      /// </summary>
      public SalesReturnDetailsInfo SalesReturnDetailsView(string salesReturnDetailsId)
        {
             SalesReturnDetailsInfo SalesReturnDetailsInfo = new SalesReturnDetailsInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand SalesReturnDetailsViewCmd = new SqlCommand("SalesReturnDetailsView", sqlcon);
                SalesReturnDetailsViewCmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();
                sqlpara = SalesReturnDetailsViewCmd.Parameters.Add("@salesReturnDetailsId", SqlDbType.VarChar);
                sqlpara.Value = salesReturnDetailsId;

                SqlDataReader msdr = SalesReturnDetailsViewCmd.ExecuteReader();
                while (msdr.Read())
                {
                    SalesReturnDetailsInfo.SalesReturnDetailsId = msdr[0].ToString();
                    SalesReturnDetailsInfo.SalesReturnMasterId = msdr[1].ToString();
                    SalesReturnDetailsInfo.ProductId = msdr[2].ToString();
                    SalesReturnDetailsInfo.Category = msdr[3].ToString();
                    // A NULL quantity becomes an empty string through ToString, which int.Parse
                    // rejects. The FormatException jumps to the catch, so the ids, product and
                    // category from this row are already set while quantity, rate, amount and
                    // description keep their defaults. Rate and amount go through text in the
                    // current culture for both ToString and Parse, so a value such as 12.50 comes
                    // back as 12.50m.
                    SalesReturnDetailsInfo.Quantity = int.Parse(msdr[4].ToString());
                    SalesReturnDetailsInfo.Rate = Decimal.Parse(msdr[5].ToString());
                    SalesReturnDetailsInfo.Amount = Decimal.Parse(msdr[6].ToString());
                    SalesReturnDetailsInfo.ExDescription = msdr[7].ToString();
                }
                msdr.Close();

            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            // Returned even after a parse failure, so the caller may get a partly filled object
            // with no sign of the error beyond the message box.
            return SalesReturnDetailsInfo;
        }

      /// <summary>
      /// Removes a single line by its details id and discards the count of removed rows.
      /// </summary>
      public void SalesReturnDetailsDelete(string SalesReturnDetailsId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand SalesReturnDetailsDeleteCmd = new SqlCommand("SalesReturnDetailsDelete", sqlcon);
                SalesReturnDetailsDeleteCmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();
                sqlpara = SalesReturnDetailsDeleteCmd.Parameters.Add("@salesReturnDetailsId", SqlDbType.VarChar);
                sqlpara.Value = SalesReturnDetailsId;

                SalesReturnDetailsDeleteCmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }

      public decimal SalesReturnDetailsCount()
        {
             decimal count = new decimal(0);
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand SalesReturnDetailsCountCmd = new SqlCommand("SalesReturnDetailsCount", sqlcon);
                SalesReturnDetailsCountCmd.CommandType = CommandType.StoredProcedure;
                // If ExecuteScalar finds no row it returns null and ToString throws. If the scalar
                // is DBNull, ToString gives an empty string and decimal.Parse throws. Both cases
                // end in the catch with count still 0, the same value an empty table would give.
                count = decimal.Parse(SalesReturnDetailsCountCmd.ExecuteScalar().ToString());

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return count;
        }


    }
}
