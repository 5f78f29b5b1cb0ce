/*
 * Persists the product lines of agency bills through stored procedures on the inherited sqlcon:
 * add, count, delete by line id, and list by bill id. Every method repeats the open-if-closed,
 * run, close-in-finally sequence, so the class keeps no state between calls beyond the connection
 * object. Exceptions are caught and shown in a message box, and the method then returns its
 * default result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    class AgencyBillPartsSP : DBConnection
    {
        /// <summary>
        /// Quantity goes as Int, and rate and amount go as Decimal. Amount is sent as given and is
        /// not computed from quantity times rate here, so for 2 at 150 the caller must set 300.
        /// </summary>
        public void AgencyBillPartsAdd(AgencyBillPartsInfo agencybillpartsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AgencyBillPartsAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@agencyBillPartsId", SqlDbType.VarChar);
                sqlpara.Value = agencybillpartsinfo.AgencyBillPartsId;
                sqlpara = sqlcmd.Parameters.Add("@agencyBillMasterId", SqlDbType.VarChar);
                sqlpara.Value = agencybillpartsinfo.AgencyBillMasterId;
                sqlpara = sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar);
                sqlpara.Value = agencybillpartsinfo.ProductId;
                sqlpara = sqlcmd.Parameters.Add("@quantity", SqlDbType.Int);
                sqlpara.Value = agencybillpartsinfo.Quantity;
                sqlpara = sqlcmd.Parameters.Add("@rate", SqlDbType.Decimal);
                sqlpara.Value = agencybillpartsinfo.Rate;
                sqlpara = sqlcmd.Parameters.Add("@amount", SqlDbType.Decimal);
                sqlpara.Value = agencybillpartsinfo.Amount;
                sqlpara = sqlcmd.Parameters.Add("@imei", SqlDbType.VarChar);
                sqlpara.Value = agencybillpartsinfo.Imei;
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

        public decimal AgencyBillPartsCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AgencyBillPartsCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // The scalar is parsed from its text, so a result of 12 arrives as 12m. A null or
                // NULL result ends in the catch, and 0 is returned.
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
        /// Removes one product line by its own id; the bill header is not touched here.
        /// </summary>
        public void AgencyBillPartsDelete(string agencyBillPartsId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AgencyBillPartsDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@agencyBillPartsId", SqlDbType.VarChar);
                sqlpara.Value = agencyBillPartsId;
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

        public DataTable AgencyBillPartsViewByBillPartsMasterId(string agencyBillMasterId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("AgencyBillPartsViewByBillPartsMasterId", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.Add("@agencyBillMasterId", SqlDbType.VarChar).Value = agencyBillMasterId;
                // After a failure, dt is returned as it stands once the message box closes, so
                // callers get an empty table rather than null.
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
