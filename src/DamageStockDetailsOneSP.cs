/*
 * Wraps the DamageStockDetailsOne stored procedures that add, edit, list, filter by master, view,
 * delete and count detail lines, all on the inherited sqlcon connection. Each method opens sqlcon
 * if it is closed, runs one procedure and closes it in finally, so one instance serves one call at
 * a time. Error handling differs by method: Add and Delete show the message and rethrow, while
 * Edit, the views and the count show it and return a default result. Add and Edit send the same
 * eight parameters, and DamageStockDetailsOneView reads them back in that order by column
 * position.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace RenriTec
{
    internal class DamageStockDetailsOneSP : DBConnection
    {        

        /// <summary>
        /// Inserts one detail line. Any database error is shown in a message box and then passed on
        /// to the caller.
        /// </summary>
        public void DamageStockDetailsOneAdd(DamageStockDetailsOneInfo damagestockdetailsoneinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcomm = new SqlCommand("DamageStockDetailsOneAdd", sqlcon);
                sqlcomm.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcomm.Parameters.Add("@DamageStockDetailsOneId", SqlDbType.VarChar);
                sqlpara.Value = damagestockdetailsoneinfo.DamageStockDetailsOneId;
                // The parameter name is spelled @DamageStockMasteId and must match the procedure's
                // declaration exactly; Edit and the by-master lookup use the same spelling.
                sqlpara = sqlcomm.Parameters.Add("@DamageStockMasteId", SqlDbType.VarChar);
                sqlpara.Value = damagestockdetailsoneinfo.DamageStockMasterId;
                sqlpara = sqlcomm.Parameters.Add("@productId", SqlDbType.VarChar);
                sqlpara.Value = damagestockdetailsoneinfo.ProductId;
                sqlpara = sqlcomm.Parameters.Add("@category", SqlDbType.VarChar);
                sqlpara.Value = damagestockdetailsoneinfo.Category;
                // Quantity goes as Int, while Rate and Amount go as Decimal; no precision or scale
                // is set on the Decimal parameters here.
                sqlpara = sqlcomm.Parameters.Add("@quantity", SqlDbType.Int);
                sqlpara.Value = damagestockdetailsoneinfo.Quantity;
                sqlpara = sqlcomm.Parameters.Add("@rate", SqlDbType.Decimal);
                sqlpara.Value = damagestockdetailsoneinfo.Rate;

                // Amount is sent as stored on the info object; nothing here checks it against
                // Quantity times Rate.
                sqlpara = sqlcomm.Parameters.Add("@amount", SqlDbType.Decimal);
                sqlpara.Value = damagestockdetailsoneinfo.Amount;
                sqlpara = sqlcomm.Parameters.Add("@exDescription", SqlDbType.VarChar);
                sqlpara.Value = damagestockdetailsoneinfo.ExDescription;

                sqlcomm.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                // The bare throw keeps the original stack trace; callers of Add must catch it,
                // after the user has already seen the message once.
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Sends the same eight parameters as Add, but unlike Add its catch does not rethrow, so a
        /// failed edit returns normally after the message.
        /// </summary>
        public void DamageStockDetailsOneEdit(DamageStockDetailsOneInfo damagestockdetailsoneinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcomm = new SqlCommand("DamageStockDetailsOneEdit", sqlcon);
                sqlcomm.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcomm.Parameters.Add("@DamageStockDetailsOneId", SqlDbType.VarChar);
                sqlpara.Value = damagestockdetailsoneinfo.DamageStockDetailsOneId;
                sqlpara = sqlcomm.Parameters.Add("@DamageStockMasteId", SqlDbType.VarChar);
                sqlpara.Value = damagestockdetailsoneinfo.DamageStockMasterId;
                sqlpara = sqlcomm.Parameters.Add("@productId", SqlDbType.VarChar);
                sqlpara.Value = damagestockdetailsoneinfo.ProductId;
                sqlpara = sqlcomm.Parameters.Add("@category", SqlDbType.VarChar);
                sqlpara.Value = damagestockdetailsoneinfo.Category;
                sqlpara = sqlcomm.Parameters.Add("@quantity", SqlDbType.Int);
                sqlpara.Value = damagestockdetailsoneinfo.Quantity;
                sqlpara = sqlcomm.Parameters.Add("@rate", SqlDbType.Decimal);
                sqlpara.Value = damagestockdetailsoneinfo.Rate;

                sqlpara = sqlcomm.Parameters.Add("@amount", SqlDbType.Decimal);
                sqlpara.Value = damagestockdetailsoneinfo.Amount;
                sqlpara = sqlcomm.Parameters.Add("@exDescription", SqlDbType.VarChar);
                sqlpara.Value = damagestockdetailsoneinfo.ExDescription;

                sqlcomm.ExecuteNonQuery();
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
        /// Returns every row from DamageStockDetailsOneViewAll; on failure the table is still
        /// returned non-null rather than the exception.
        /// </summary>
        public DataTable DamageStockDetailsOneViewAll()
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlada = new SqlDataAdapter("DamageStockDetailsOneViewAll", sqlcon);
                sqlada.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlada.Fill(dtbl);
                
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }

       public DataTable DamageStockDetailsOneViewbyMsaterId(String pDamageMasterId)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcomm = new SqlCommand("DamageStockDetailsOneViewbyMsaterId", sqlcon);
                sqlcomm.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcomm.Parameters.Add("@DamageStockMasteId", SqlDbType.VarChar);
                sqlpara.Value = pDamageMasterId;
                // Wrapping the prepared command keeps its parameter; the adapter finds sqlcon
                // already open and leaves it open, so the finally block is what closes it.
                SqlDataAdapter sqlada = new SqlDataAdapter(sqlcomm);
                sqlada.Fill(dtbl);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }

        public DamageStockDetailsOneInfo DamageStockDetailsOneView(string damageStockDetailsOneId)
        {
            // Returned even if no row matches, with its string properties null and Quantity, Rate
            // and Amount at 0.
            DamageStockDetailsOneInfo damagestockdetailsoneinfo = new DamageStockDetailsOneInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcomm = new SqlCommand("DamageStockDetailsOneView", sqlcon);
                sqlcomm.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcomm.Parameters.Add("@DamageStockDetailsOneId", SqlDbType.VarChar);
                sqlpara.Value = damageStockDetailsOneId;
                SqlDataReader sqlread = sqlcomm.ExecuteReader();
                // With several rows, the last one read overwrites the others.
                while (sqlread.Read())
                {
                    damagestockdetailsoneinfo.DamageStockDetailsOneId = sqlread[0].ToString();
                    damagestockdetailsoneinfo.DamageStockMasterId = sqlread[1].ToString();
                    damagestockdetailsoneinfo.ProductId = sqlread[2].ToString();
                    damagestockdetailsoneinfo.Category = sqlread[3].ToString();
                    // Numbers are parsed from their string form; a NULL column gives an empty
                    // string, Parse throws FormatException, and the catch then returns the object
                    // filled only up to the previous column.
                    damagestockdetailsoneinfo.Quantity = Int32.Parse(sqlread[4].ToString());
                    damagestockdetailsoneinfo.Rate= decimal.Parse(sqlread[5].ToString());

                    damagestockdetailsoneinfo.Amount = decimal.Parse(sqlread[6].ToString());
                    // Column 7 must stay ExDescription; the reader indexes positions 0 to 7 in the
                    // same order Add sends its parameters.
                    damagestockdetailsoneinfo.ExDescription = sqlread[7].ToString();             
                }
                sqlread.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return damagestockdetailsoneinfo;

        }

        /// <summary>
        /// Like Add, this rethrows after showing the message, so a caller deleting several lines
        /// can stop at the first failure.
        /// </summary>
        public void DamageStockDetailsOneDelete(string DamageStockDetailsOneId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcomm = new SqlCommand("DamageStockDetailsOneDelete", sqlcon);
                sqlcomm.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcomm.Parameters.Add("@DamageStockDetailsOneId", SqlDbType.VarChar);
                sqlpara.Value = DamageStockDetailsOneId;

                // The affected-row count is ignored, so an id with no row deletes nothing without
                // any error.
                sqlcomm.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Returns the scalar as text instead of a number, so callers parse it themselves.
        /// </summary>
        public string DamageStockDetailsOneCount()
        {
            // An empty string is the result when the query fails, including when it returns no
            // value and ToString throws on null; callers parsing this must allow for it.
            string retval = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcomm = new SqlCommand("DamageStockDetailsOneCount", sqlcon);
                sqlcomm.CommandType = CommandType.StoredProcedure;
               
                retval = sqlcomm.ExecuteScalar().ToString();
                
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return retval;
        }

    }
}
