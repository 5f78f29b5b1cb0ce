/*
 * Calls SQL Server stored procedures for damage stock master records: add, edit, two delete
 * variants, a single-record read, a count, list and date-range views, and damage reports filtered
 * by product, product group, and brand or service provider. Each method uses the inherited sqlcon
 * connection in the same way: open it if it is closed, run one procedure, and close it in finally.
 * Errors are shown in a MessageBox and swallowed. A failed read therefore returns an empty
 * DataTable, a blank info object or an empty string, and a failed write returns normally with no
 * sign of the failure.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
namespace RenriTec
{
    /// <summary>
    /// Declares no fields of its own. Every call goes through the single connection inherited from
    /// DBConnection, and each method leaves that connection closed.
    /// </summary>
    class DamageStockMasterSP : DBConnection
    {
        /// <summary>
        /// Inserts a record from the info object's id, date and extra description. The id comes
        /// from the caller, not from the database.
        /// </summary>
        public void DamageStockMasterAdd(DamageStockMasterInfo damagestockmasterinfo)
        {
            try
            {
                // Checking for Closed first avoids calling Open on a connection that is already
                // open, which would throw.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("DamageStockMasterAdd", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@damageStockMasterId", SqlDbType.VarChar);
                param.Value = damagestockmasterinfo.DamageStockMasterId;
                param = cmd.Parameters.Add("@date", SqlDbType.DateTime);
                param.Value = damagestockmasterinfo.Date;
                param = cmd.Parameters.Add("@exDescription", SqlDbType.VarChar);
                param.Value = damagestockmasterinfo.ExDescription;
                // The rows-affected count is ignored, so an insert that writes nothing is not
                // reported.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // The message is shown and the exception is dropped, so the caller continues as if
                // the insert succeeded.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }
        public void DamageStockMasterEdit(DamageStockMasterInfo damagestockmasterinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The fully qualified type names here refer to the same types as the short names
                // used elsewhere in this class.
                SqlCommand cmd = new System.Data.SqlClient.SqlCommand("DamageStockMasterEdit", sqlcon);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                SqlParameter param = new System.Data.SqlClient.SqlParameter();
                param = cmd.Parameters.Add("@damageStockMasterId", System.Data.SqlDbType.VarChar);
                param.Value = damagestockmasterinfo.DamageStockMasterId;
                param = cmd.Parameters.Add("@date", System.Data.SqlDbType.DateTime);
                param.Value = damagestockmasterinfo.Date;
                param = cmd.Parameters.Add("@exDescription", System.Data.SqlDbType.VarChar);
                param.Value = damagestockmasterinfo.ExDescription;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Returns every row the view-all procedure yields. If an error occurs, an empty table is
        /// returned instead.
        /// </summary>
        public DataTable DamageStockMasterViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapt = new SqlDataAdapter("DamageStockMasterViewAll", sqlcon);
                adapt.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                adapt.Fill(dt);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Damage report for a date range. Both bounds are sent as DateTime, and whether each bound
        /// is inclusive is decided by the procedure.
        /// </summary>
        public DataTable DamageReportAll(DateTime from, DateTime to)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapt = new SqlDataAdapter("DamageReportAll", sqlcon);
                adapt.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                adapt.SelectCommand.Parameters.Add("@from", SqlDbType.DateTime).Value = from;
                adapt.SelectCommand.Parameters.Add("@to", SqlDbType.DateTime).Value = to;
                adapt.Fill(dt);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        public DataTable DamageReportByProductId(DateTime from, DateTime to, string Product)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapt = new SqlDataAdapter("DamageReportByProductId", sqlcon);
                adapt.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                adapt.SelectCommand.Parameters.Add("@from", SqlDbType.DateTime).Value = from;
                adapt.SelectCommand.Parameters.Add("@to", SqlDbType.DateTime).Value = to;
                adapt.SelectCommand.Parameters.Add("@productId", SqlDbType.VarChar).Value = Product;
                adapt.Fill(dt);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        public DataTable DamageReportByGroupId(DateTime from, DateTime to, string GroupId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapt = new SqlDataAdapter("DamageReportByGroupId", sqlcon);
                adapt.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                adapt.SelectCommand.Parameters.Add("@from", SqlDbType.DateTime).Value = from;
                adapt.SelectCommand.Parameters.Add("@to", SqlDbType.DateTime).Value = to;
                adapt.SelectCommand.Parameters.Add("@productGroupId", SqlDbType.VarChar).Value = GroupId;
                adapt.Fill(dt);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        public DataTable DamageReportByGroupIdAndBrandOrSP(DateTime from, DateTime to, string GroupId, string brandSp)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapt = new SqlDataAdapter("DamageReportByGroupIdAndBrandOrSP", sqlcon);
                adapt.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                adapt.SelectCommand.Parameters.Add("@from", SqlDbType.DateTime).Value = from;
                adapt.SelectCommand.Parameters.Add("@to", SqlDbType.DateTime).Value = to;
                adapt.SelectCommand.Parameters.Add("@productGroupId", SqlDbType.VarChar).Value = GroupId;
                adapt.SelectCommand.Parameters.Add("@brandOrSpId", SqlDbType.VarChar).Value = brandSp;
                adapt.Fill(dt);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Loads one record by id and reads the columns by position: 0 id, 1 date, 2 extra
        /// description. With no rows the object is returned as newly constructed. With several rows
        /// each pass overwrites the fields, so the last row's values remain.
        /// </summary>
        public DamageStockMasterInfo DamageStockMasterView(string damageStockMasterId)
        {
            DamageStockMasterInfo damagestockmasterinfo = new DamageStockMasterInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("DamageStockMasterView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@damageStockMasterId", SqlDbType.VarChar);
                param.Value = damageStockMasterId;
                SqlDataReader drd = cmd.ExecuteReader();
                while (drd.Read())
                {
                    damagestockmasterinfo.DamageStockMasterId = drd[0].ToString();
                    // The date is parsed from its string form with the current culture. A NULL
                    // date gives an empty string, and Parse then throws. The catch returns the
                    // object with only the id set from that row.
                    damagestockmasterinfo.Date = DateTime.Parse(drd[1].ToString());
                    damagestockmasterinfo.ExDescription = drd[2].ToString();
                }
                // The reader is closed here only when no exception occurred. Otherwise only the
                // connection close in finally runs.
                drd.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return damagestockmasterinfo;
        }
        /// <summary>
        /// Runs DamageStockMasterDeleteandstock, a separate procedure from the one called by
        /// DamageStockMasterDelete, with the same single id parameter. What each of the two
        /// procedures changes is defined in the database, so a caller must choose the right method.
        /// </summary>
        public void DamageStockMasterDeleteandstock(string DamageStockMasterId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new System.Data.SqlClient.SqlCommand("DamageStockMasterDeleteandstock", sqlcon);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                SqlParameter param = new System.Data.SqlClient.SqlParameter();
                param = cmd.Parameters.Add("@damageStockMasterId", System.Data.SqlDbType.VarChar);
                param.Value = DamageStockMasterId;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Deletes through the DamageStockMasterDelete procedure, passing only the id. Any failure
        /// is shown and swallowed like the other writes.
        /// </summary>
        public void DamageStockMasterDelete(string DamageStockMasterId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new System.Data.SqlClient.SqlCommand("DamageStockMasterDelete", sqlcon);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                SqlParameter param = new System.Data.SqlClient.SqlParameter();
                param = cmd.Parameters.Add("@damageStockMasterId", System.Data.SqlDbType.VarChar);
                param.Value = DamageStockMasterId;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// Returns the procedure's scalar value as a string. If no row comes back, ExecuteScalar
        /// returns null, ToString throws, and the method returns the initial "".
        /// </summary>
        public string DamageStockMasterCount()
        {
            string strDamageStockMasterCount = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("DamageStockMasterCount", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                strDamageStockMasterCount = cmd.ExecuteScalar().ToString();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return strDamageStockMasterCount;
        }


        /// <summary>
        /// Lists master records between the two dates. The procedure decides whether each end is
        /// inclusive.
        /// </summary>
        public DataTable DamageStockMasterViewbybetweendate(DateTime fromdate, DateTime todate)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapt = new SqlDataAdapter("DamageStockMasterViewbybetweendate", sqlcon);
                adapt.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                adapt.SelectCommand.Parameters.Add("@fromdate", SqlDbType.DateTime).Value = fromdate;
                adapt.SelectCommand.Parameters.Add("@todate", SqlDbType.DateTime).Value = todate;

                adapt.Fill(dt);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Same date-range inputs as the view above, sent to a separate procedure whose result
        /// columns are defined on the database side.
        /// </summary>
        public DataTable DamageStockViewAllBetweenDatesForRegister(DateTime fromdate, DateTime todate)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapt = new SqlDataAdapter("DamageStockViewAllBetweenDatesForRegister", sqlcon);
                adapt.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                adapt.SelectCommand.Parameters.Add("@fromdate", SqlDbType.DateTime).Value = fromdate;
                adapt.SelectCommand.Parameters.Add("@todate", SqlDbType.DateTime).Value = todate;

                adapt.Fill(dt);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
    }
}
