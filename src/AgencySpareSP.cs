/*
 * Wraps the AgencySpare stored procedures for add, edit, list, single view, delete and count, all
 * on the sqlcon connection inherited from DBConnection. Each method opens that connection only if
 * it is closed, runs one stored procedure, and closes it in finally, so calls on one instance must
 * not overlap. Exceptions raised in the try never reach the caller: each catch shows the message
 * in a MessageBox and the method returns its default result instead. Add and Edit send the same
 * four VarChar parameters from an AgencySpareInfo, and View fills the same four fields back by
 * column position.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace RenriTec
{
    /// <summary>
    /// The methods here share the one inherited sqlcon object rather than creating a connection of
    /// their own.
    /// </summary>
    internal class AgencySpareSP: DBConnection
    {

        #region Options
        /// <summary>
        /// AgencySpareAdd
        /// </summary>
        /// <param name="agencyspareinfo"></param>

        public void AgencySpareAdd(AgencySpareInfo agencyspareinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcomm = new SqlCommand("AgencySpareAdd", sqlcon);
                sqlcomm.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();

                // Parameter names must match those the AgencySpareAdd procedure declares; all four
                // are sent as VarChar.
                sqlpara = sqlcomm.Parameters.Add("@agencySpareId", SqlDbType.VarChar);
                sqlpara.Value = agencyspareinfo.AgencySpareId;

                sqlpara = sqlcomm.Parameters.Add("@agencyServiceMasterId", SqlDbType.VarChar);
                sqlpara.Value = agencyspareinfo.AgencyServiceMasterId;

                sqlpara = sqlcomm.Parameters.Add("@spareSupplyMasterId", SqlDbType.VarChar);
                sqlpara.Value = agencyspareinfo.SpareSupplyMasterId;

                sqlpara = sqlcomm.Parameters.Add("@exDescription", SqlDbType.VarChar);
                sqlpara.Value = agencyspareinfo.ExDescription;

                // The affected-row count from ExecuteNonQuery is ignored, so an Add that inserts
                // nothing returns without any sign of it.
                sqlcomm.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                // Closing in finally runs on success and failure alike, so the next call on this
                // instance finds the connection Closed and reopens it.
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Sends the same four parameters, in the same order and types, as AgencySpareAdd, so both
        /// must change together if AgencySpareInfo gains a field.
        /// </summary>
        public void AgencySpareEdit(AgencySpareInfo agencyspareinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcomm = new SqlCommand("AgencySpareEdit", sqlcon);
                sqlcomm.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcomm.Parameters.Add("@agencySpareId", SqlDbType.VarChar);
                sqlpara.Value = agencyspareinfo.AgencySpareId;

                sqlpara = sqlcomm.Parameters.Add("@agencyServiceMasterId", SqlDbType.VarChar);
                sqlpara.Value = agencyspareinfo.AgencyServiceMasterId;

                sqlpara = sqlcomm.Parameters.Add("@spareSupplyMasterId", SqlDbType.VarChar);
                sqlpara.Value = agencyspareinfo.SpareSupplyMasterId;

                sqlpara = sqlcomm.Parameters.Add("@exDescription", SqlDbType.VarChar);
                sqlpara.Value = agencyspareinfo.ExDescription;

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
        /// AgencySpareViewAll
        /// </summary>
        /// <returns></returns>
        public DataTable AgencySpareViewAll()
        {
            // Created before the try so that a failure still returns a non-null table, possibly
            // empty.
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The adapter is built from the procedure name and then switched to
                // StoredProcedure; without that line the name would be sent as SQL text.
                SqlDataAdapter sqlada = new SqlDataAdapter("AgencySpareViewAll", sqlcon);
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

        /// <summary>
        /// AgencySpareView
        /// </summary>
        /// <param name="agencySpareId"></param>
        /// <returns></returns>
        public AgencySpareInfo AgencySpareView(string agencySpareId)
        {
            // Returned even when no row matches: its properties then stay null, so callers should
            // test AgencySpareId rather than test for null.
            AgencySpareInfo agencyspareinfo = new AgencySpareInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcomm = new SqlCommand("AgencySpareView", sqlcon);
                sqlcomm.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();

                sqlpara = sqlcomm.Parameters.Add("@agencySpareId", SqlDbType.VarChar);
                sqlpara.Value = agencySpareId;

                SqlDataReader sqlread = sqlcomm.ExecuteReader();
                // If more than one row comes back, each overwrites the previous one, so the final
                // row wins.
                while (sqlread.Read())
                {
                    // Columns are read by position 0 to 3, so the procedure's select order must
                    // stay AgencySpareId, AgencyServiceMasterId, SpareSupplyMasterId,
                    // ExDescription; a database NULL becomes an empty string through ToString.
                    agencyspareinfo.AgencySpareId = sqlread[0].ToString();
                    agencyspareinfo.AgencyServiceMasterId = sqlread[1].ToString();
                    agencyspareinfo.SpareSupplyMasterId = sqlread[2].ToString();
                    agencyspareinfo.ExDescription = sqlread[3].ToString();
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
            return agencyspareinfo;
        }

        /// <summary>
        /// AgencySpareDelete
        /// </summary>
        /// <param name="agencySpareId"></param>
        public void AgencySpareDelete(string agencySpareId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcomm = new SqlCommand("AgencySpareDelete", sqlcon);
                sqlcomm.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcomm.Parameters.Add("@agencySpareId", SqlDbType.VarChar);
                sqlpara.Value = agencySpareId;

                // The number of rows deleted is not checked, so deleting an unknown id ends
                // quietly.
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
        /// AgencySpareCount
        /// </summary>
        public decimal AgencySpareCount()
        {
            // Starts at 0, which is also what callers get when the query or the parse fails.
            decimal rowcount=0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcomm = new SqlCommand("AgencySpareCount", sqlcon);
                sqlcomm.CommandType = CommandType.StoredProcedure;
                // The scalar goes through a string into decimal, e.g. 12 becomes "12" and then
                // 12m; a null scalar throws on ToString, which the catch turns into a message and
                // a 0 result.
                rowcount = decimal.Parse(sqlcomm.ExecuteScalar().ToString());
                
             }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return rowcount;


        }

        #endregion
    }
}
