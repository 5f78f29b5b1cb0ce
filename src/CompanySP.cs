/*
 * Saves and lists company profile rows through three stored procedures on the inherited sqlcon
 * connection. Add and edit copy all fifteen CompanyInfo properties into named parameters and run a
 * non-query, while view-all fills a DataTable. Each method opens the connection only when it is
 * closed and closes it in finally, so it is closed again after every call. Any exception is shown
 * in a message box and swallowed rather than passed to the caller. The profile's own CompanyId
 * property is sent, never the static working-company id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    class CompanySP : DBConnection
    {
        /// <summary>
        /// Inserts one profile; the id comes from the caller, and nothing here sets
        /// CompanyInfo._companyId, so adding a company does not select it.
        /// </summary>
        public void CompanyAdd(CompanyInfo companyinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("CompanyAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                // A property left null is sent with a null Value, which SqlClient does not turn
                // into DBNull. The procedure then gets no value for that parameter and either uses
                // its default or fails, and such a failure ends in the message box.
                sqlpara = sqlcmd.Parameters.Add("@companyId", SqlDbType.VarChar);
                sqlpara.Value = companyinfo.CompanyId;
                sqlpara = sqlcmd.Parameters.Add("@companyName", SqlDbType.VarChar);
                sqlpara.Value = companyinfo.CompanyName;
                sqlpara = sqlcmd.Parameters.Add("@address", SqlDbType.VarChar);
                sqlpara.Value = companyinfo.Address;
                sqlpara = sqlcmd.Parameters.Add("@state", SqlDbType.VarChar);
                sqlpara.Value = companyinfo.State;
                sqlpara = sqlcmd.Parameters.Add("@country", SqlDbType.VarChar);
                sqlpara.Value = companyinfo.Country;
                sqlpara = sqlcmd.Parameters.Add("@city", SqlDbType.VarChar);
                sqlpara.Value = companyinfo.City;
                sqlpara = sqlcmd.Parameters.Add("@pin", SqlDbType.VarChar);
                sqlpara.Value = companyinfo.Pin;
                sqlpara = sqlcmd.Parameters.Add("@phone", SqlDbType.VarChar);
                sqlpara.Value = companyinfo.Phone;
                sqlpara = sqlcmd.Parameters.Add("@email", SqlDbType.VarChar);
                sqlpara.Value = companyinfo.Email;
                sqlpara = sqlcmd.Parameters.Add("@website", SqlDbType.VarChar);
                sqlpara.Value = companyinfo.Website;
                // Tax is a bool sent as a bit, so a profile whose Tax was never set sends false.
                sqlpara = sqlcmd.Parameters.Add("@tax", SqlDbType.Bit);
                sqlpara.Value = companyinfo.Tax;
                sqlpara = sqlcmd.Parameters.Add("@mobile", SqlDbType.VarChar);
                sqlpara.Value = companyinfo.Mobile;
                sqlpara = sqlcmd.Parameters.Add("@fax", SqlDbType.VarChar);
                sqlpara.Value = companyinfo.Fax;
                sqlpara = sqlcmd.Parameters.Add("@tin", SqlDbType.VarChar);
                sqlpara.Value = companyinfo.Tin;
                sqlpara = sqlcmd.Parameters.Add("@cst", SqlDbType.VarChar);
                sqlpara.Value = companyinfo.Cst;
                // The affected-row count is discarded, so the caller cannot tell how many rows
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
        /// Differs from CompanyAdd only in the procedure name; both build the same fifteen
        /// parameters with the same names and types.
        /// </summary>
        public void CompanyEdit(CompanyInfo companyinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("CompanyEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@companyId", SqlDbType.VarChar);
                sqlpara.Value = companyinfo.CompanyId;
                sqlpara = sqlcmd.Parameters.Add("@companyName", SqlDbType.VarChar);
                sqlpara.Value = companyinfo.CompanyName;
                sqlpara = sqlcmd.Parameters.Add("@address", SqlDbType.VarChar);
                sqlpara.Value = companyinfo.Address;
                sqlpara = sqlcmd.Parameters.Add("@state", SqlDbType.VarChar);
                sqlpara.Value = companyinfo.State;
                sqlpara = sqlcmd.Parameters.Add("@country", SqlDbType.VarChar);
                sqlpara.Value = companyinfo.Country;
                sqlpara = sqlcmd.Parameters.Add("@city", SqlDbType.VarChar);
                sqlpara.Value = companyinfo.City;
                sqlpara = sqlcmd.Parameters.Add("@pin", SqlDbType.VarChar);
                sqlpara.Value = companyinfo.Pin;
                sqlpara = sqlcmd.Parameters.Add("@phone", SqlDbType.VarChar);
                sqlpara.Value = companyinfo.Phone;
                sqlpara = sqlcmd.Parameters.Add("@email", SqlDbType.VarChar);
                sqlpara.Value = companyinfo.Email;
                sqlpara = sqlcmd.Parameters.Add("@website", SqlDbType.VarChar);
                sqlpara.Value = companyinfo.Website;
                sqlpara = sqlcmd.Parameters.Add("@tax", SqlDbType.Bit);
                sqlpara.Value = companyinfo.Tax;
                sqlpara = sqlcmd.Parameters.Add("@mobile", SqlDbType.VarChar);
                sqlpara.Value = companyinfo.Mobile;
                sqlpara = sqlcmd.Parameters.Add("@fax", SqlDbType.VarChar);
                sqlpara.Value = companyinfo.Fax;
                sqlpara = sqlcmd.Parameters.Add("@tin", SqlDbType.VarChar);
                sqlpara.Value = companyinfo.Tin;
                sqlpara = sqlcmd.Parameters.Add("@cst", SqlDbType.VarChar);
                sqlpara.Value = companyinfo.Cst;
                // As in CompanyAdd, the affected-row count is discarded, so a call that changes
                // nothing looks the same as one that succeeds.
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
        /// Returns the procedure's columns as it gives them; on failure the table comes back empty,
        /// or with only the rows read before the error.
        /// </summary>
        public DataTable CompanyViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("CompanyViewAll", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                // The connection is already open, so Fill leaves it open and the finally closes
                // it.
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
    }
}
