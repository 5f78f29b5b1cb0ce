/*
 * Tax rate storage: every method opens the inherited sqlcon only if it is closed, calls one stored
 * procedure, and closes the connection in finally. Most methods call the procedure of their own
 * name, while CheckDuplicateTaxName calls TaxDuplicateName. Errors are shown in a message box and
 * swallowed, so each method returns its starting value: an empty table, a blank TaxInfo, 0 or
 * false. TaxAdd and TaxEdit send the same three parameters, and TaxView reads id, name and rate
 * back by position.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Tax rates (Master › Tax Creation); products carry the tax id.
    /// </summary>
    class TaxSP : DBConnection
    {
        /// <summary>
        /// This method does not itself call CheckDuplicateTaxName; a caller that needs unique names
        /// checks before calling.
        /// </summary>
        public void TaxAdd(TaxInfo taxinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("TaxAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@taxId", SqlDbType.VarChar);
                sqlpara.Value = taxinfo.TaxId;
                sqlpara = sqlcmd.Parameters.Add("@taxName", SqlDbType.VarChar);
                sqlpara.Value = taxinfo.TaxName;
                // No precision or scale is set; ADO.NET infers them from the value, so 12.5m is
                // sent with scale 1.
                sqlpara = sqlcmd.Parameters.Add("@rate", SqlDbType.Decimal);
                sqlpara.Value = taxinfo.Rate;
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
        /// Same three parameters in the same order as TaxAdd; only the procedure name differs.
        /// </summary>
        public void TaxEdit(TaxInfo taxinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("TaxEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@taxId", SqlDbType.VarChar);
                sqlpara.Value = taxinfo.TaxId;
                sqlpara = sqlcmd.Parameters.Add("@taxName", SqlDbType.VarChar);
                sqlpara.Value = taxinfo.TaxName;
                sqlpara = sqlcmd.Parameters.Add("@rate", SqlDbType.Decimal);
                sqlpara.Value = taxinfo.Rate;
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
        /// Columns "Tax Id", "Tax Name", "Rate".
        /// </summary>
        public DataTable TaxViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("TaxViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                // On failure the returned table has no columns, so code that looks up the named
                // columns must allow for that.
                sqlda.Fill(dt);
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

        public TaxInfo TaxView(string taxId)
        {
            // Returned as is when no row matches or on error: TaxId and TaxName null, Rate 0.
            TaxInfo taxinfo = new TaxInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("TaxView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@taxId", SqlDbType.VarChar);
                sqlpara.Value = taxId;
                SqlDataReader sdr = sqlcmd.ExecuteReader();
                // Each row overwrites the fields, so with several matches the last one wins.
                while (sdr.Read())
                {
                    taxinfo.TaxId = sdr[0].ToString();
                    taxinfo.TaxName = sdr[1].ToString();
                    // Rate is read as text and parsed back with the current culture; a NULL rate
                    // gives an empty string, decimal.Parse throws, and the caller gets id and name
                    // with Rate 0.
                    taxinfo.Rate = decimal.Parse(sdr[2].ToString());
                }
                sdr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return taxinfo;
        }

        public void TaxDelete(string taxId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("TaxDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@taxId", SqlDbType.VarChar);
                sqlpara.Value = taxId;
                // The affected-row count is ignored, so deleting an unknown id looks the same as a
                // real delete.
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
        /// The next tax id; 0 when the query fails.
        /// </summary>
        public decimal TaxCount()
        {
            decimal cnt = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("TaxCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // The scalar's text must parse as a decimal; a procedure returning no row gives
                // null, ToString throws, and 0 is returned after the message. A scalar of 7
                // returns 7m.
                cnt = decimal.Parse(sqlcmd.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return cnt;
        }

        /// <summary>
        /// True when a tax of that name exists.
        /// </summary>
        public bool CheckDuplicateTaxName(string pTaxName)
        {
            bool f = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("TaxDuplicateName", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@taxName", SqlDbType.VarChar);
                sqlpara.Value = pTaxName;
                // True for any returned first row, even one whose first column is database NULL,
                // since that arrives as DBNull.Value rather than null; false for no rows or on
                // error.
                f = sqlcmd.ExecuteScalar() != null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return f;
        }
    }
}
