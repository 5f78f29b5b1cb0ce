/*
 * Reads and writes TIN and CST records, looked up by contact: each method opens the inherited
 * sqlcon when closed, runs the stored procedure of its own name and closes the connection in
 * finally. Exceptions are shown in a message box and not rethrown, so callers see only the default
 * result. Add and Edit send the same five fields of TinAndCstInfo, and TinAndCstViewByContactId
 * reads the same five back by position, so the three must stay in step.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    class TinAndCstSP : DBConnection
    {
        /// <summary>
        /// The caller supplies TinAndCstId; nothing here generates it.
        /// </summary>
        public void TinAndCstAdd(TinAndCstInfo tinandcstinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("TinAndCstAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@tinAndCstId", SqlDbType.VarChar);
                sqlpara.Value = tinandcstinfo.TinAndCstId;
                sqlpara = sqlcmd.Parameters.Add("@contactId", SqlDbType.VarChar);
                sqlpara.Value = tinandcstinfo.ContactId;
                sqlpara = sqlcmd.Parameters.Add("@tinNo", SqlDbType.VarChar);
                sqlpara.Value = tinandcstinfo.TinNo;
                sqlpara = sqlcmd.Parameters.Add("@cstNo", SqlDbType.VarChar);
                sqlpara.Value = tinandcstinfo.CstNo;
                sqlpara = sqlcmd.Parameters.Add("@exDescription", SqlDbType.VarChar);
                sqlpara.Value = tinandcstinfo.ExDescription;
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
        /// Returns the procedure's scalar as a decimal, or 0 when the call fails, the procedure
        /// returns no row, or the value is not numeric.
        /// </summary>
        public decimal TinAndCstCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("TinAndCstCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // ExecuteScalar reads only the first column of the first row; for example a scalar
                // of 15 becomes 15m through its text form.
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
        /// Removes by record id, not contact id; an id with no row is not reported since the row
        /// count is ignored.
        /// </summary>
        public void TinAndCstDelete(string tinAndCstId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("TinAndCstDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@tinAndCstId", SqlDbType.VarChar);
                sqlpara.Value = tinAndCstId;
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
        /// Same parameters in the same order as TinAndCstAdd; only the procedure name differs, so
        /// field changes go in both.
        /// </summary>
        public void TinAndCstEdit(TinAndCstInfo tinandcstinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("TinAndCstEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@tinAndCstId", SqlDbType.VarChar);
                sqlpara.Value = tinandcstinfo.TinAndCstId;
                sqlpara = sqlcmd.Parameters.Add("@contactId", SqlDbType.VarChar);
                sqlpara.Value = tinandcstinfo.ContactId;
                sqlpara = sqlcmd.Parameters.Add("@tinNo", SqlDbType.VarChar);
                sqlpara.Value = tinandcstinfo.TinNo;
                sqlpara = sqlcmd.Parameters.Add("@cstNo", SqlDbType.VarChar);
                sqlpara.Value = tinandcstinfo.CstNo;
                sqlpara = sqlcmd.Parameters.Add("@exDescription", SqlDbType.VarChar);
                sqlpara.Value = tinandcstinfo.ExDescription;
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
        /// Looks up by contact id; with no match or on error the returned object has all five
        /// strings null.
        /// </summary>
        public TinAndCstInfo TinAndCstViewByContactId(string contactId)
        {
            TinAndCstInfo tinandcstinfo = new TinAndCstInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("TinAndCstViewByContactId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@contactId", SqlDbType.VarChar);
                sqlpara.Value = contactId;
                // Columns are taken by position: id, contact, TIN, CST, description, so the
                // procedure's select order must match.
                SqlDataReader dr = sqlcmd.ExecuteReader();
                // If a contact has several rows, each one overwrites the fields and the last row
                // read is returned.
                while (dr.Read())
                {
                    tinandcstinfo.TinAndCstId = dr[0].ToString();
                    tinandcstinfo.ContactId = dr[1].ToString();
                    tinandcstinfo.TinNo = dr[2].ToString();
                    tinandcstinfo.CstNo = dr[3].ToString();
                    // All five values pass through ToString, so a database NULL becomes an empty
                    // string rather than null.
                    tinandcstinfo.ExDescription = dr[4].ToString();
                }
                // Closed here before the finally closes the connection; an exception while reading
                // skips this line.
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
            return tinandcstinfo;
        }
    }
}
