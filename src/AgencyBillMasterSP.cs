/*
 * Reads and writes agency bill master rows through stored procedures on the sqlcon connection
 * inherited from DBConnection. Every method follows one pattern: it opens sqlcon only if it is
 * closed, runs one procedure, and closes sqlcon in finally, so no connection stays open between
 * calls. Errors are not rethrown. The exception text goes to a message box, and the method returns
 * whatever it had built so far, such as 0, an empty DataSet or a partly filled info object.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    class AgencyBillMasterSP : DBConnection
    {
        /// <summary>
        /// Inserts one bill header. Each info property maps by name to a procedure parameter, so
        /// these names must match the ones the procedure declares.
        /// </summary>
        public void AgencyBillMasterAdd(AgencyBillMasterInfo agencybillmasterinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AgencyBillMasterAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@agencyBillMasterId", SqlDbType.VarChar);
                sqlpara.Value = agencybillmasterinfo.AgencyBillMasterId;
                sqlpara = sqlcmd.Parameters.Add("@agencyMasterId", SqlDbType.VarChar);
                sqlpara.Value = agencybillmasterinfo.AgencyMasterId;
                sqlpara = sqlcmd.Parameters.Add("@remark", SqlDbType.VarChar);
                sqlpara.Value = agencybillmasterinfo.Remark;
                sqlpara = sqlcmd.Parameters.Add("@serviceCharge", SqlDbType.Decimal);
                sqlpara.Value = agencybillmasterinfo.ServiceCharge;
                sqlpara = sqlcmd.Parameters.Add("@discount", SqlDbType.Decimal);
                sqlpara.Value = agencybillmasterinfo.Discount;
                sqlpara = sqlcmd.Parameters.Add("@otherCharges", SqlDbType.Decimal);
                sqlpara.Value = agencybillmasterinfo.OtherCharges;
                sqlpara = sqlcmd.Parameters.Add("@paidAmount", SqlDbType.Decimal);
                sqlpara.Value = agencybillmasterinfo.PaidAmount;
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

        public decimal AgencyBillMasterCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AgencyBillMasterCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // ExecuteScalar gives the first column of the first row. A null result throws on
                // ToString, and a DBNull gives empty text that decimal.Parse rejects. In either
                // case the catch shows the message and 0 is returned.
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
        /// Sends only the id. A failure is shown to the user, and the caller gets no other signal.
        /// </summary>
        public void AgencyBillMasterDelete(string agencyBillMasterId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AgencyBillMasterDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@agencyBillMasterId", SqlDbType.VarChar);
                sqlpara.Value = agencyBillMasterId;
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

        public AgencyBillMasterInfo AgencyBillMasterViewByServiceMasterID(string agencyMasterId)
        {
            AgencyBillMasterInfo agencybillmasterinfo = new AgencyBillMasterInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AgencyBillMasterViewByServiceMasterID", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlpara = new SqlParameter();
                sqlpara = sqlcmd.Parameters.Add("@agencyMasterId", SqlDbType.VarChar);
                sqlpara.Value = agencyMasterId;
                SqlDataReader dr = sqlcmd.ExecuteReader();
                // Each row overwrites the same object. With several rows the last one wins, and
                // with none the caller gets a new object with null strings and zero amounts.
                while (dr.Read())
                {
                    agencybillmasterinfo.AgencyBillMasterId = dr[0].ToString();
                    agencybillmasterinfo.AgencyMasterId = dr[1].ToString();
                    agencybillmasterinfo.Remark = dr[2].ToString();
                    // A NULL amount column becomes empty text and makes decimal.Parse throw.
                    // Fields assigned before that point keep their values in the returned object.
                    agencybillmasterinfo.ServiceCharge = decimal.Parse(dr[3].ToString());
                    agencybillmasterinfo.Discount = decimal.Parse(dr[4].ToString());
                    agencybillmasterinfo.OtherCharges = decimal.Parse(dr[5].ToString());
                    agencybillmasterinfo.PaidAmount = decimal.Parse(dr[6].ToString());
                }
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
            return agencybillmasterinfo;
        }

        /// <summary>
        /// Fills a DataSet rather than a table, so each result set the printing procedure returns
        /// becomes its own table in ds.
        /// </summary>
        public DataSet AgencyServiceMasterforPrinting(string agencyServiceMasterId)
        {
            DataSet ds = new DataSet();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("AgencyServiceMasterforPrinting", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.Add("@agencyServiceMasterId", SqlDbType.VarChar).Value = agencyServiceMasterId;
                // Fill would open a closed connection itself and leave it as found. Because sqlcon
                // was opened above, it stays open until finally closes it.
                adapter.Fill(ds);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return ds;
        }
    }
}
