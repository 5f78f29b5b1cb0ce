/*
 * Runs the claim-setting stored procedures on the inherited sqlcon connection: add, edit, view
 * one, view all, delete, next id and an overlap check. Every method opens the connection only if
 * it is closed, runs one command, and closes it in finally, so the connection is closed again when
 * each call returns, even after an error. No method throws: any exception is shown in a message
 * box and swallowed, and the method returns its default, so callers cannot tell a failed call from
 * an empty result. Parameters are added by name, so their order here need not match the
 * procedure's.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Claim settings: per-product claim amounts over a date range.
    /// </summary>
    class ClaimSettingsSP : DBConnection
    {
        /// <summary>
        /// Inserts one setting from the info object; the id is supplied by the caller, not
        /// generated here, and a failure reaches the caller only as the message box.
        /// </summary>
        public void ClaimSettingsAdd(ClaimSettingsInfo claimsettingsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ClaimSettingsAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@claimSettingsId", SqlDbType.VarChar);
                sqlpara.Value = claimsettingsinfo.ClaimSettingsId;
                sqlpara = sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar);
                sqlpara.Value = claimsettingsinfo.ProductId;
                // The dates go in as DateTime, and the three amounts as Decimal with no precision
                // or scale set on the parameter.
                sqlpara = sqlcmd.Parameters.Add("@fromDate", SqlDbType.DateTime);
                sqlpara.Value = claimsettingsinfo.FromDate;
                sqlpara = sqlcmd.Parameters.Add("@toDate", SqlDbType.DateTime);
                sqlpara.Value = claimsettingsinfo.ToDate;
                sqlpara = sqlcmd.Parameters.Add("@claimAmount", SqlDbType.Decimal);
                sqlpara.Value = claimsettingsinfo.ClaimAmount;
                sqlpara = sqlcmd.Parameters.Add("@firstRecharge", SqlDbType.Decimal);
                sqlpara.Value = claimsettingsinfo.FirstRecharge;
                sqlpara = sqlcmd.Parameters.Add("@activationRate", SqlDbType.Decimal);
                sqlpara.Value = claimsettingsinfo.ActivationRate;
                sqlpara = sqlcmd.Parameters.Add("@activeOrNot", SqlDbType.Bit);
                sqlpara.Value = claimsettingsinfo.ActiveOrNot;
                sqlpara = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlpara.Value = claimsettingsinfo.Description;
                // The affected-row count is discarded, so this call cannot report how many rows
                // were written.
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
        /// Sends the same nine parameters as ClaimSettingsAdd, by the same names and types, to
        /// ClaimSettingsEdit; only the procedure name differs.
        /// </summary>
        public void ClaimSettingsEdit(ClaimSettingsInfo claimsettingsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ClaimSettingsEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@claimSettingsId", SqlDbType.VarChar);
                sqlpara.Value = claimsettingsinfo.ClaimSettingsId;
                sqlpara = sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar);
                sqlpara.Value = claimsettingsinfo.ProductId;
                sqlpara = sqlcmd.Parameters.Add("@fromDate", SqlDbType.DateTime);
                sqlpara.Value = claimsettingsinfo.FromDate;
                sqlpara = sqlcmd.Parameters.Add("@toDate", SqlDbType.DateTime);
                sqlpara.Value = claimsettingsinfo.ToDate;
                sqlpara = sqlcmd.Parameters.Add("@claimAmount", SqlDbType.Decimal);
                sqlpara.Value = claimsettingsinfo.ClaimAmount;
                sqlpara = sqlcmd.Parameters.Add("@firstRecharge", SqlDbType.Decimal);
                sqlpara.Value = claimsettingsinfo.FirstRecharge;
                sqlpara = sqlcmd.Parameters.Add("@activationRate", SqlDbType.Decimal);
                sqlpara.Value = claimsettingsinfo.ActivationRate;
                sqlpara = sqlcmd.Parameters.Add("@activeOrNot", SqlDbType.Bit);
                sqlpara.Value = claimsettingsinfo.ActiveOrNot;
                sqlpara = sqlcmd.Parameters.Add("@description", SqlDbType.VarChar);
                sqlpara.Value = claimsettingsinfo.Description;
                // The affected-row count is discarded, so this call cannot report how many
                // settings changed.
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
        /// Returns a new, empty info object when no row matches.
        /// </summary>
        public ClaimSettingsInfo ClaimSettingsView(string claimSettingsId)
        {
            // Created before the try, so the caller always gets an object back: empty when no row
            // matches, partly filled when a later column fails to parse.
            ClaimSettingsInfo claimsettingsinfo = new ClaimSettingsInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ClaimSettingsView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@claimSettingsId", SqlDbType.VarChar);
                sqlpara.Value = claimSettingsId;
                // Columns are read by position 0 to 8, so the procedure's column order must stay
                // id, product, from, to, claim amount, first recharge, activation rate, active,
                // description.
                SqlDataReader sqlread = sqlcmd.ExecuteReader();
                // If several rows come back, each overwrites the previous one, so the final row
                // wins.
                while (sqlread.Read())
                {
                    claimsettingsinfo.ClaimSettingsId = sqlread[0].ToString();
                    claimsettingsinfo.ProductId = sqlread[1].ToString();
                    // Each value goes through ToString and Parse in the current culture, and a
                    // NULL column becomes an empty string, which DateTime.Parse and decimal.Parse
                    // reject. Example: a NULL claim amount in column 4 throws there, the message
                    // is shown, and the object returns with id, product and both dates set but the
                    // amounts left at 0 and ActiveOrNot false.
                    claimsettingsinfo.FromDate = DateTime.Parse(sqlread[2].ToString());
                    claimsettingsinfo.ToDate = DateTime.Parse(sqlread[3].ToString());
                    claimsettingsinfo.ClaimAmount = decimal.Parse(sqlread[4].ToString());
                    claimsettingsinfo.FirstRecharge = decimal.Parse(sqlread[5].ToString());
                    claimsettingsinfo.ActivationRate = decimal.Parse(sqlread[6].ToString());
                    // A bit column reads as a bool whose text is True or False, which bool.Parse
                    // accepts.
                    claimsettingsinfo.ActiveOrNot = bool.Parse(sqlread[7].ToString());
                    claimsettingsinfo.Description = sqlread[8].ToString();
                }
                sqlread.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return claimsettingsinfo;
        }

        /// <summary>
        /// Every setting: 0 id, 1 product id, 2 product, 3 provider id, 4 provider, 5 from, 6 to,
        /// 7 claim amount, 8 first recharge, 9 activation rate, 10 active.
        /// </summary>
        public DataTable ClaimSettingsViewAll()
        {
            // Returned even on failure, so an error yields an empty table, or one holding only the
            // rows filled before it.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Fill would open a closed connection by itself, but here it is already open, so
                // it stays open until the finally closes it.
                SqlDataAdapter adapter = new SqlDataAdapter("ClaimSettingsViewAll", sqlcon);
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

        /// <summary>
        /// Deletes by id only; like Edit, it does not report whether any row was removed.
        /// </summary>
        public void ClaimSettingsDelete(string claimSettingsId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ClaimSettingsDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@claimSettingsId", SqlDbType.VarChar);
                sqlpara.Value = claimSettingsId;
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
        /// The next setting id (0 if the call fails).
        /// </summary>
        public decimal ClaimSettingsCount()
        {
            // Stays 0 when the procedure fails or returns no row or NULL: ExecuteScalar then gives
            // null or DBNull, ToString or decimal.Parse throws, and the catch swallows it.
            // Example: a scalar of 7 parses to 7.
            decimal no = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ClaimSettingsCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                no = decimal.Parse(sqlcmd.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return no;
        }

        /// <summary>
        /// True when another setting of the product overlaps the date range.
        /// </summary>
        public bool ClaimSettingsCheckExistence(string productId, DateTime fromDate, DateTime toDate, string claimSettingsId)
        {
            // Also false on failure, so a check that fails reads the same as no overlap.
            bool isExist = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ClaimSettingsCheckExistence", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                // All four values are sent as given; the dates are not compared here, so a range
                // whose from date is after its to date reaches the procedure unchanged.
                sqlpara = sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar);
                sqlpara.Value = productId;
                sqlpara = sqlcmd.Parameters.Add("@fromDate", SqlDbType.DateTime);
                sqlpara.Value = fromDate;
                sqlpara = sqlcmd.Parameters.Add("@toDate", SqlDbType.DateTime);
                sqlpara.Value = toDate;
                sqlpara = sqlcmd.Parameters.Add("@claimSettingsId", SqlDbType.VarChar);
                sqlpara.Value = claimSettingsId;
                // Any returned row counts: ExecuteScalar gives null only when the result has no
                // rows, so a row whose first column is NULL (DBNull.Value) still means an overlap.
                isExist = sqlcmd.ExecuteScalar() != null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return isExist;
        }
    }
}
