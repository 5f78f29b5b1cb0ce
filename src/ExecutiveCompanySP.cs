/*
 * Runs the executive-company stored procedures over the inherited sqlcon connection, opening it
 * when closed and closing it in finally. Add and Edit bind the same five VarChar parameters from
 * an ExecutiveCompanyInfo, Delete takes only the id, and the lookup goes by contact id rather than
 * by the record's own id. Errors are shown in a message box and not rethrown, so callers receive 0
 * or a default object and cannot tell a failure from an empty result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    class ExecutiveCompanySP : DBConnection
    {
        public void ExecutiveCompanyAdd(ExecutiveCompanyInfo executivecompanyinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ExecutiveCompanyAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                // Parameter names must match the ExecutiveCompanyAdd procedure exactly; values are
                // sent as is, with null strings bound as null Values.
                sqlpara = sqlcmd.Parameters.Add("@executivecompanyId", SqlDbType.VarChar);
                sqlpara.Value = executivecompanyinfo.ExecutivecompanyId;
                sqlpara = sqlcmd.Parameters.Add("@contactId", SqlDbType.VarChar);
                sqlpara.Value = executivecompanyinfo.ContactId;
                sqlpara = sqlcmd.Parameters.Add("@brandOrSpId", SqlDbType.VarChar);
                sqlpara.Value = executivecompanyinfo.BrandOrSpId;
                sqlpara = sqlcmd.Parameters.Add("@brandOrSp", SqlDbType.VarChar);
                sqlpara.Value = executivecompanyinfo.BrandOrSp;
                sqlpara = sqlcmd.Parameters.Add("@exDescription", SqlDbType.VarChar);
                sqlpara.Value = executivecompanyinfo.ExDescription;
                // Nothing is returned; success is signalled only by no message box appearing.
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
        /// Returns 0 both for a real count of zero and for any failure.
        /// </summary>
        public decimal ExecutiveCompanyCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ExecutiveCompanyCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // First column of the first row, parsed with the current culture; an empty result
                // makes ToString throw on null, so 0 is returned after the message. A NULL value
                // becomes an empty string, which decimal.Parse rejects, also giving 0.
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

        public void ExecutiveCompanyDelete(string executivecompanyId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ExecutiveCompanyDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@executivecompanyId", SqlDbType.VarChar);
                // Removes by id only; no dependent-record check runs before it.
                sqlpara.Value = executivecompanyId;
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

        public void ExecutiveCompanyEdit(ExecutiveCompanyInfo executivecompanyinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Mirrors ExecutiveCompanyAdd parameter for parameter and only the procedure name
                // differs, so a change to one binding list must be made in both.
                SqlCommand sqlcmd = new SqlCommand("ExecutiveCompanyEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@executivecompanyId", SqlDbType.VarChar);
                sqlpara.Value = executivecompanyinfo.ExecutivecompanyId;
                sqlpara = sqlcmd.Parameters.Add("@contactId", SqlDbType.VarChar);
                sqlpara.Value = executivecompanyinfo.ContactId;
                sqlpara = sqlcmd.Parameters.Add("@brandOrSpId", SqlDbType.VarChar);
                sqlpara.Value = executivecompanyinfo.BrandOrSpId;
                sqlpara = sqlcmd.Parameters.Add("@brandOrSp", SqlDbType.VarChar);
                sqlpara.Value = executivecompanyinfo.BrandOrSp;
                sqlpara = sqlcmd.Parameters.Add("@exDescription", SqlDbType.VarChar);
                sqlpara.Value = executivecompanyinfo.ExDescription;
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

        public ExecutiveCompanyInfo ExecutiveCompanyViewByContactId(string contactId)
        {
            // Created before the query so that no match yields an object with all five properties
            // null.
            ExecutiveCompanyInfo executivecompanyinfo = new ExecutiveCompanyInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("ExecutiveCompanyViewByContactId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@contactId", SqlDbType.VarChar);
                sqlpara.Value = contactId;
                SqlDataReader dr = sqlcmd.ExecuteReader();
                // Loops over every row and overwrites the fields each time, so when a contact has
                // several rows only the last one is returned; the order depends on the procedure.
                while (dr.Read())
                {
                    executivecompanyinfo.ExecutivecompanyId = dr[0].ToString();
                    executivecompanyinfo.ContactId = dr[1].ToString();
                    executivecompanyinfo.BrandOrSpId = dr[2].ToString();
                    executivecompanyinfo.BrandOrSp = dr[3].ToString();
                    executivecompanyinfo.ExDescription = dr[4].ToString();
                }
                // Skipped if Read throws; the catch then shows the error and the partly filled
                // object is returned.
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
            return executivecompanyinfo;
        }
    }
}
