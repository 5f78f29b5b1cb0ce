/*
 * Keeps the pricing level assigned to a contact through stored procedures on the inherited sqlcon
 * connection. Each method opens the shared connection only when it is closed and closes it in
 * finally. Errors are shown in a message box; PricingLevelAdd alone rethrows after showing, while
 * the other methods swallow the error and return a default. PricingLevelViewByContactId returns a
 * filled PricingLevelInfo whose fields match the three parameters that PricingLevelEdit sends.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    class PricingLevelSP : DBConnection
    {
        /// <summary>
        /// Inserts a pricing level row for a contact; the id, the contact and the level all go as
        /// VarChar text.
        /// </summary>
        public void PricingLevelAdd(PricingLevelInfo pricinglevelinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PricingLevelAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@pricingLevelId", SqlDbType.VarChar);
                sqlpara.Value = pricinglevelinfo.PricingLevelId;
                sqlpara = sqlcmd.Parameters.Add("@contactId", SqlDbType.VarChar);
                sqlpara.Value = pricinglevelinfo.ContactId;
                sqlpara = sqlcmd.Parameters.Add("@pricingLevels", SqlDbType.VarChar);
                sqlpara.Value = pricinglevelinfo.PricingLevels;
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // Rethrows after the message, unlike the other methods here, so the exception
                // reaches the caller; finally still closes the connection first.
                throw;
            }
            finally
            {
                sqlcon.Close();
            }
        }

        public decimal PricingLevelCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PricingLevelCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // A null or non-numeric scalar makes Parse throw; the message is shown and count
                // stays 0.
                count = decimal.Parse(sqlcmd.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return count;
        }

        /// <summary>
        /// Deletes by pricing level id; a failure is only shown, and the method returns as if it
        /// had succeeded.
        /// </summary>
        public void PricingLevelDelete(string pricingLevelId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PricingLevelDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@pricingLevelId", SqlDbType.VarChar);
                sqlpara.Value = pricingLevelId;
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Sends the same three parameters as PricingLevelAdd to a different procedure, so a change
        /// to the parameter list must be made in both.
        /// </summary>
        public void PricingLevelEdit(PricingLevelInfo pricinglevelinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PricingLevelEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@pricingLevelId", SqlDbType.VarChar);
                sqlpara.Value = pricinglevelinfo.PricingLevelId;
                sqlpara = sqlcmd.Parameters.Add("@contactId", SqlDbType.VarChar);
                sqlpara.Value = pricinglevelinfo.ContactId;
                sqlpara = sqlcmd.Parameters.Add("@pricingLevels", SqlDbType.VarChar);
                sqlpara.Value = pricinglevelinfo.PricingLevels;
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        public PricingLevelInfo PricingLevelViewByContactId(string contactId)
        {
            // Created before the query, so the method always returns an object; with no matching
            // row or on an error, its strings stay null.
            PricingLevelInfo pricinglevelinfo = new PricingLevelInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("PricingLevelViewByContactId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@contactId", SqlDbType.VarChar);
                sqlpara.Value = contactId;
                SqlDataReader dr = sqlcmd.ExecuteReader();
                // Columns are read by position 0, 1 and 2, so the procedure must keep returning
                // id, contact and levels in that order; with several rows, the last one read wins.
                while (dr.Read())
                {
                    pricinglevelinfo.PricingLevelId = dr[0].ToString();
                    pricinglevelinfo.ContactId = dr[1].ToString();
                    pricinglevelinfo.PricingLevels = dr[2].ToString();
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes the shared connection even when the read fails.
                sqlcon.Close();
            }
            return pricinglevelinfo;
        }
    }
}
