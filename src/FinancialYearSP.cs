/*
 * Runs the financial-year stored procedures over the inherited sqlcon connection, opening it when
 * closed and closing it in finally after each call. Add and Edit send the same five parameters
 * from a FinancialYearInfo: two VarChar values, two DateTime values and a Bit flag. Two listing
 * methods return DataTables, one from FinancialYearViewAll and one from FinancialYearViewByActing,
 * and a count method returns a decimal. Failures are shown in a message box and swallowed, leaving
 * an empty table, 0 or no change.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    class FinancialYearSP : DBConnection
    {
        public void FinancialYearAdd(FinancialYearInfo financialyearinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("FinancialYearAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                // Names and order mirror FinancialYearEdit; both procedures must accept these five
                // parameters.
                sqlpara = sqlcmd.Parameters.Add("@serialNo", SqlDbType.VarChar);
                sqlpara.Value = financialyearinfo.SerialNo;
                sqlpara = sqlcmd.Parameters.Add("@companyId", SqlDbType.VarChar);
                sqlpara.Value = financialyearinfo.CompanyId;
                // Sent as SqlDbType.DateTime, whose lower limit is far above DateTime.MinValue, so
                // a date holding that default fails when the command executes and the error is
                // shown.
                sqlpara = sqlcmd.Parameters.Add("@financialYearStartingDate", SqlDbType.DateTime);
                sqlpara.Value = financialyearinfo.FinancialYearStartingDate;
                sqlpara = sqlcmd.Parameters.Add("@financialYearEndingDate", SqlDbType.DateTime);
                sqlpara.Value = financialyearinfo.FinancialYearEndingDate;
                // Sent as Bit; the value must convert to a boolean or ExecuteNonQuery throws and
                // the message box shows the error.
                sqlpara = sqlcmd.Parameters.Add("@actingFinancialYear", SqlDbType.Bit);
                sqlpara.Value = financialyearinfo.ActingFinancialYear;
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
        /// A 0 result cannot be told apart from a failed call.
        /// </summary>
        public decimal FinancialYearCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("FinancialYearCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // First column of the first row, parsed with the current culture; with no row the
                // null result throws, and the method returns 0 after the message.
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

        public void FinancialYearEdit(FinancialYearInfo financialyearinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("FinancialYearEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@serialNo", SqlDbType.VarChar);
                sqlpara.Value = financialyearinfo.SerialNo;
                sqlpara = sqlcmd.Parameters.Add("@companyId", SqlDbType.VarChar);
                sqlpara.Value = financialyearinfo.CompanyId;
                sqlpara = sqlcmd.Parameters.Add("@financialYearStartingDate", SqlDbType.DateTime);
                sqlpara.Value = financialyearinfo.FinancialYearStartingDate;
                sqlpara = sqlcmd.Parameters.Add("@financialYearEndingDate", SqlDbType.DateTime);
                sqlpara.Value = financialyearinfo.FinancialYearEndingDate;
                sqlpara = sqlcmd.Parameters.Add("@actingFinancialYear", SqlDbType.Bit);
                sqlpara.Value = financialyearinfo.ActingFinancialYear;
                // The affected row count is ignored, so an edit that matches no row reports
                // nothing.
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

        public DataTable FinancialYearViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("FinancialYearViewAll", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill uses the connection opened above and leaves it open; the finally block
                // closes it.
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

        public DataTable FinancialYearViewByActing()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Same as FinancialYearViewAll except for the procedure; with no matching year the
                // table is empty, not null.
                SqlDataAdapter adapter = new SqlDataAdapter("FinancialYearViewByActing", sqlcon);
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
    }
}
