/*
 * Wraps the stored procedures for purchase detail-two rows (model number, IMEI, serial number and
 * description, each tied to a parent detail-one id), offering add, edit, delete, a single-row
 * read, several table reads and a count. Every method uses the static connection inherited from
 * DBConnection in the same cycle: open it only if closed, run one StoredProcedure command or
 * adapter, then close it in finally. Errors never reach the caller; each exception is shown in a
 * message box and the method returns whatever it held at that point, such as an empty DataTable, a
 * partly filled info object or a count of 0. All DBConnection-derived classes share the one
 * connection, so their calls run one after another.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Gets sqlcon from DBConnection. Its constructor closes any open connection and, when a
    /// company id is set, opens a new one to that company's data file, so creating an instance
    /// reconnects every derived class because the field is static.
    /// </summary>
    class PurchaseDetailsTwoSP : DBConnection
    {

      /// <summary>
      /// Inserts one row by passing the six info properties, in this order, as VarChar parameters
      /// to PurchaseDetailsTwoAdd. Nothing is returned, so a failed insert shows only through the
      /// message box.
      /// </summary>
      public void PurchaseDetailsTwoAdd(PurchaseDetailsTwoInfo purchasedetailstwoinfo)
        {
            try
            {
                // Only a Closed connection is reopened. Right after construction the connection is
                // already open from the DBConnection constructor, and after any earlier call it
                // has been closed by that call's finally block.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand PurchaseDetailsTwoAddCmd = new SqlCommand("PurchaseDetailsTwoAdd", sqlcon);
                PurchaseDetailsTwoAddCmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();
                sqlpara = PurchaseDetailsTwoAddCmd.Parameters.Add("@purchaseDetailsTwoId", SqlDbType.VarChar);
                sqlpara.Value = purchasedetailstwoinfo.PurchaseDetailsTwoId;

                sqlpara = PurchaseDetailsTwoAddCmd.Parameters.Add("@purchaseDetailsOneId", SqlDbType.VarChar);
                sqlpara.Value = purchasedetailstwoinfo.PurchaseDetailsOneId;

                sqlpara = PurchaseDetailsTwoAddCmd.Parameters.Add("@modelNumber", SqlDbType.VarChar);
                sqlpara.Value = purchasedetailstwoinfo.ModelNumber;

                sqlpara = PurchaseDetailsTwoAddCmd.Parameters.Add("@imeiNumber", SqlDbType.VarChar);
                sqlpara.Value = purchasedetailstwoinfo.ImeiNumber;

                sqlpara = PurchaseDetailsTwoAddCmd.Parameters.Add("@mobileSerialNumber", SqlDbType.VarChar);
                sqlpara.Value = purchasedetailstwoinfo.MobileSerialNumber;

                sqlpara = PurchaseDetailsTwoAddCmd.Parameters.Add("@exDescription", SqlDbType.VarChar);
                sqlpara.Value = purchasedetailstwoinfo.ExDescription;


                // The affected-row count is discarded, so an insert that adds nothing looks the
                // same to the caller as one that succeeds.
                PurchaseDetailsTwoAddCmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                // Any failure, from Open through execution, is reported here and swallowed, and
                // the caller carries on as if the call had worked.
                MessageBox.Show(e.Message);
            }
            finally
            {
                // Runs on success and failure alike, so each method hands back a closed connection
                // and the next call reopens it with the same connection string.
                sqlcon.Close();
            }
        }

      /// <summary>
      /// Sends exactly the same six parameters as PurchaseDetailsTwoAdd and differs only in the
      /// procedure name, so both must change together when a column is added or renamed.
      /// </summary>
      public void PurchaseDetailsTwoEdit(PurchaseDetailsTwoInfo purchasedetailstwoinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand PurchaseDetailsTwoEditCmd = new SqlCommand("PurchaseDetailsTwoEdit", sqlcon);
                PurchaseDetailsTwoEditCmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();
                sqlpara = PurchaseDetailsTwoEditCmd.Parameters.Add("@purchaseDetailsTwoId", SqlDbType.VarChar);
                sqlpara.Value = purchasedetailstwoinfo.PurchaseDetailsTwoId;

                sqlpara = PurchaseDetailsTwoEditCmd.Parameters.Add("@purchaseDetailsOneId", SqlDbType.VarChar);
                sqlpara.Value = purchasedetailstwoinfo.PurchaseDetailsOneId;

                sqlpara = PurchaseDetailsTwoEditCmd.Parameters.Add("@modelNumber", SqlDbType.VarChar);
                sqlpara.Value = purchasedetailstwoinfo.ModelNumber;

                sqlpara = PurchaseDetailsTwoEditCmd.Parameters.Add("@imeiNumber", SqlDbType.VarChar);
                sqlpara.Value = purchasedetailstwoinfo.ImeiNumber;

                sqlpara = PurchaseDetailsTwoEditCmd.Parameters.Add("@mobileSerialNumber", SqlDbType.VarChar);
                sqlpara.Value = purchasedetailstwoinfo.MobileSerialNumber;

                sqlpara = PurchaseDetailsTwoEditCmd.Parameters.Add("@exDescription", SqlDbType.VarChar);
                sqlpara.Value = purchasedetailstwoinfo.ExDescription;


                PurchaseDetailsTwoEditCmd.ExecuteNonQuery();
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

      public DataTable PurchaseDetailsTwoViewAll()
        {
            DataTable Dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The connection is already open here, so Fill uses it as it is and leaves the
                // closing to the finally block.
                SqlDataAdapter oda = new SqlDataAdapter("PurchaseDetailsTwoViewAll", sqlcon);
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
            // On error this is the empty table created at the top, with no columns, so a grid
            // bound to it shows nothing instead of raising an exception.
            return Dtbl;
        }

      /// <summary>
      /// Filters on the same parent detail-one id that PurchaseDetailsTwoDeleteByOneId takes; the
      /// id is the only parameter.
      /// </summary>
      public DataTable PurchaseDetailsTwoViewbyDetailsOne(string purchaseDetailsOneId)
      {
          DataTable Dtbl = new DataTable();
          try
          {
              if (sqlcon.State == ConnectionState.Closed)
              {
                  sqlcon.Open();
              }
              SqlDataAdapter oda = new SqlDataAdapter("PurchaseDetailsTwoViewbyDetailsOne", sqlcon);
              oda.SelectCommand.CommandType = CommandType.StoredProcedure;
              oda.SelectCommand.Parameters.Add("@purchaseDetailsOneId", SqlDbType.VarChar).Value = purchaseDetailsOneId;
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
      /// Differs from PurchaseDetailsTwoViewByProductSold only in the procedure called, so whatever
      /// separates the two result sets lives in the stored procedures.
      /// </summary>
      public DataTable PurchaseDetailsTwoViewByProductUnsold(string purchaseDetailsOneId)
      {
          DataTable Dtbl = new DataTable();
          try
          {
              if (sqlcon.State == ConnectionState.Closed)
              {
                  sqlcon.Open();
              }
              SqlDataAdapter oda = new SqlDataAdapter("PurchaseDetailsTwoViewByProductUnsold", sqlcon);
              oda.SelectCommand.CommandType = CommandType.StoredProcedure;
              oda.SelectCommand.Parameters.Add("@purchaseDetailsOneId", SqlDbType.VarChar).Value = purchaseDetailsOneId;
               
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

      public DataTable PurchaseDetailsTwoViewByProductSold(string purchaseDetailsOneId)
      {
          DataTable Dtbl = new DataTable();
          try
          {
              if (sqlcon.State == ConnectionState.Closed)
              {
                  sqlcon.Open();
              }
              SqlDataAdapter oda = new SqlDataAdapter("PurchaseDetailsTwoViewByProductSold", sqlcon);
              oda.SelectCommand.CommandType = CommandType.StoredProcedure;
              oda.SelectCommand.Parameters.Add("@purchaseDetailsOneId", SqlDbType.VarChar).Value = purchaseDetailsOneId;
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
      /// Maps result columns to the info object by position, 0 to 5, so the procedure's column
      /// order must match the assignments below.
      /// </summary>
      public PurchaseDetailsTwoInfo PurchaseDetailsTwoView(string purchaseDetailsTwoId)
        {
             PurchaseDetailsTwoInfo PurchaseDetailsTwoInfo = new PurchaseDetailsTwoInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand PurchaseDetailsTwoViewCmd = new SqlCommand("PurchaseDetailsTwoView", sqlcon);
                PurchaseDetailsTwoViewCmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();
                sqlpara = PurchaseDetailsTwoViewCmd.Parameters.Add("@purchaseDetailsTwoId", SqlDbType.VarChar);
                sqlpara.Value = purchaseDetailsTwoId;

                SqlDataReader msdr = PurchaseDetailsTwoViewCmd.ExecuteReader();
                // Each row overwrites every field, so if several rows come back the last one wins,
                // and with no rows the object keeps the defaults it was created with.
                while (msdr.Read())
                {
                    // ToString turns a database NULL (DBNull) into an empty string, so null
                    // columns arrive as empty text rather than null.
                    PurchaseDetailsTwoInfo.PurchaseDetailsTwoId = msdr[0].ToString();
                    PurchaseDetailsTwoInfo.PurchaseDetailsOneId = msdr[1].ToString();
                    PurchaseDetailsTwoInfo.ModelNumber = msdr[2].ToString();
                    PurchaseDetailsTwoInfo.ImeiNumber = msdr[3].ToString();
                    PurchaseDetailsTwoInfo.MobileSerialNumber = msdr[4].ToString();
                    PurchaseDetailsTwoInfo.ExDescription = msdr[5].ToString();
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
            // Always returns an object, never null, so a caller must inspect its fields to tell
            // whether a row was found.
            return PurchaseDetailsTwoInfo;
        }

      /// <summary>
      /// Takes the detail-two id of a single row, while PurchaseDetailsTwoDeleteByOneId below takes
      /// the parent detail-one id instead.
      /// </summary>
      public void PurchaseDetailsTwoDelete(string PurchaseDetailsTwoId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand PurchaseDetailsTwoDeleteCmd = new SqlCommand("PurchaseDetailsTwoDelete", sqlcon);
                PurchaseDetailsTwoDeleteCmd.CommandType = CommandType.StoredProcedure;

                SqlParameter sqlpara = new SqlParameter();
                sqlpara = PurchaseDetailsTwoDeleteCmd.Parameters.Add("@purchaseDetailsTwoId", SqlDbType.VarChar);
                sqlpara.Value = PurchaseDetailsTwoId;

                PurchaseDetailsTwoDeleteCmd.ExecuteNonQuery();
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
      /// Passes only the parent detail-one id, so the procedure selects the rows it removes by that
      /// key alone.
      /// </summary>
      public void PurchaseDetailsTwoDeleteByOneId(string PurchaseDetailsOneId)
      {
          try
          {
              if (sqlcon.State == ConnectionState.Closed)
              {
                  sqlcon.Open();
              }
              SqlCommand PurchaseDetailsTwoDeleteByOneIdCmd = new SqlCommand("PurchaseDetailsTwoDeleteByOneId", sqlcon);
              PurchaseDetailsTwoDeleteByOneIdCmd.CommandType = CommandType.StoredProcedure;

              SqlParameter sqlpara = new SqlParameter();
              sqlpara = PurchaseDetailsTwoDeleteByOneIdCmd.Parameters.Add("@purchaseDetailsOneId", SqlDbType.VarChar);
              sqlpara.Value = PurchaseDetailsOneId;

              PurchaseDetailsTwoDeleteByOneIdCmd.ExecuteNonQuery();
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

   

      public decimal PurchaseDetailsTwoCount()
        {
             decimal count = new decimal(0);
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand PurchaseDetailsTwoCountCmd = new SqlCommand("PurchaseDetailsTwoCount", sqlcon);
                PurchaseDetailsTwoCountCmd.CommandType = CommandType.StoredProcedure;
                // ExecuteScalar reads the first column of the first row. With no rows it returns
                // null, ToString throws and count stays 0. Otherwise a scalar of 42 becomes "42",
                // which parses in the current culture to 42m.
                count = decimal.Parse(PurchaseDetailsTwoCountCmd.ExecuteScalar().ToString());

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

      public DataTable PurchaseDetailsTwoViewIMEIByMasterId(string pPurchaseMasterId)
      {
          DataTable Dtbl = new DataTable();
          try
          {
              if (sqlcon.State == ConnectionState.Closed)
              {
                  sqlcon.Open();
              }
              SqlDataAdapter oda = new SqlDataAdapter("PurchaseDetailsTwoViewIMEIByMasterId", sqlcon);
              oda.SelectCommand.CommandType = CommandType.StoredProcedure;
              oda.SelectCommand.Parameters.Add("@purchaseMasterId", SqlDbType.VarChar).Value = pPurchaseMasterId;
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
    }
}
