/*
 * Wraps the AgencyBillDetailsOne stored procedures for adding, editing, reading, deleting and
 * counting bill detail rows, all over the sqlcon connection inherited from DBConnection. Every
 * method follows one pattern: open sqlcon if it is closed, build a stored-procedure command or
 * adapter, run it, and close sqlcon in finally, so the connection is always closed when a method
 * returns. Errors never reach the caller; each is shown in a MessageBox and the method falls back
 * to its default result. Add and Edit send the same ten parameters from an
 * AgencyBillDetailsOneInfo, and View fills one back from a reader by column position.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    class AgencyBillDetailsOneSP : DBConnection
    {
        #region Methods

        /// <summary>
        /// Inserts one detail row by passing the ten properties of the info object to
        /// AgencyBillDetailsOneAdd; Amount goes as Decimal, Delivered as Bit and Date as DateTime,
        /// and the rest go as VarChar.
        /// </summary>
        public void AgencyBillDetailsOneAdd(AgencyBillDetailsOneInfo agencybilldetailsoneinfo)
        {
            try
            {
                // Open throws on a connection that is already open, so it is called only when
                // sqlcon is closed; the finally block below closes it in either case.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("AgencyBillDetailsOneAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();
                sqlp = sqlcmd.Parameters.Add("@agencyBillDetailsOne", SqlDbType.VarChar);
                sqlp.Value = agencybilldetailsoneinfo.AgencyBillDetailsOneId;
                sqlp = sqlcmd.Parameters.Add("@agencyBillMasterId", SqlDbType.VarChar);
                sqlp.Value = agencybilldetailsoneinfo.AgencyBillMasterId;
                sqlp = sqlcmd.Parameters.Add("@brand", SqlDbType.VarChar);
                sqlp.Value = agencybilldetailsoneinfo.brand;
                sqlp = sqlcmd.Parameters.Add("@model", SqlDbType.VarChar);
                sqlp.Value = agencybilldetailsoneinfo.Model;
                sqlp = sqlcmd.Parameters.Add("@imei", SqlDbType.VarChar);
                sqlp.Value = agencybilldetailsoneinfo.ImeiNumber;
                sqlp = sqlcmd.Parameters.Add("@remark", SqlDbType.VarChar);
                sqlp.Value = agencybilldetailsoneinfo.Remarks;
                sqlp = sqlcmd.Parameters.Add("@amount", SqlDbType.Decimal);
                sqlp.Value = agencybilldetailsoneinfo.Amount;
                sqlp = sqlcmd.Parameters.Add("@employeeId", SqlDbType.VarChar);
                sqlp.Value = agencybilldetailsoneinfo.EmployeeId;
                sqlp = sqlcmd.Parameters.Add("@delivered", SqlDbType.Bit);
                sqlp.Value = agencybilldetailsoneinfo.Delivered;
                sqlp = sqlcmd.Parameters.Add("@date", SqlDbType.DateTime);
                sqlp.Value = agencybilldetailsoneinfo.Date;
                // A failure here, such as a rejected value or a missing procedure, is caught
                // below, and the caller gets no sign of it except the message box.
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
        /// Sends the same parameters as AgencyBillDetailsOneAdd, this time to
        /// AgencyBillDetailsOneEdit; which row changes is decided by the procedure.
        /// </summary>
        public void AgencyBillDetailsOneEdit(AgencyBillDetailsOneInfo agencybilldetailsoneinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("AgencyBillDetailsOneEdit", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();
                sqlp = sqlcmd.Parameters.Add("@agencyBillDetailsOne", SqlDbType.VarChar);
                sqlp.Value = agencybilldetailsoneinfo.AgencyBillDetailsOneId;
                sqlp = sqlcmd.Parameters.Add("@agencyBillMasterId", SqlDbType.VarChar);
                sqlp.Value = agencybilldetailsoneinfo.AgencyBillMasterId;
                sqlp = sqlcmd.Parameters.Add("@brand", SqlDbType.VarChar);
                sqlp.Value = agencybilldetailsoneinfo.brand;
                sqlp = sqlcmd.Parameters.Add("@model", SqlDbType.VarChar);
                sqlp.Value = agencybilldetailsoneinfo.Model;
                sqlp = sqlcmd.Parameters.Add("@imei", SqlDbType.VarChar);
                sqlp.Value = agencybilldetailsoneinfo.ImeiNumber;
                sqlp = sqlcmd.Parameters.Add("@remark", SqlDbType.VarChar);
                sqlp.Value = agencybilldetailsoneinfo.Remarks;
                sqlp = sqlcmd.Parameters.Add("@amount", SqlDbType.Decimal);
                sqlp.Value = agencybilldetailsoneinfo.Amount;
                sqlp = sqlcmd.Parameters.Add("@employeeId", SqlDbType.VarChar);
                sqlp.Value = agencybilldetailsoneinfo.EmployeeId;
                sqlp = sqlcmd.Parameters.Add("@delivered", SqlDbType.Bit);
                sqlp.Value = agencybilldetailsoneinfo.Delivered;
                sqlp = sqlcmd.Parameters.Add("@date", SqlDbType.DateTime);
                sqlp.Value = agencybilldetailsoneinfo.Date;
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
        /// Returns every row the procedure yields as a DataTable; on error the same table, possibly
        /// empty or partly filled, is returned from the last line.
        /// </summary>
        public DataTable AgencyBillDetailsOneViewAll()
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("AgencyBillDetailsOneViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.Fill(dtbl);
                // The finally block still runs after this return, so the table comes back with
                // sqlcon already closed.
                return dtbl;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }

        /// <summary>
        /// Loads one record by id. The loop copies columns 0 to 9 by position, so the procedure's
        /// column order must match; with several rows the last one wins, and with none the caller
        /// gets a fresh object with default values.
        /// </summary>
        public AgencyBillDetailsOneInfo AgencyBillDetailsOneView(string agencyBillDetailsOneId)
        {
            AgencyBillDetailsOneInfo agencybilldetailsoneinfo = new AgencyBillDetailsOneInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AgencyBillDetailsOneView", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();
                sqlp = sqlcmd.Parameters.Add("@agencyBillDetailsOne", SqlDbType.VarChar);
                sqlp.Value = agencyBillDetailsOneId;
                SqlDataReader sqlred = sqlcmd.ExecuteReader();
                while (sqlred.Read())
                {
                    agencybilldetailsoneinfo.AgencyBillDetailsOneId = sqlred[0].ToString();
                    agencybilldetailsoneinfo.AgencyBillMasterId = sqlred[1].ToString();
                    agencybilldetailsoneinfo.brand = sqlred[2].ToString();
                    agencybilldetailsoneinfo.Model = sqlred[3].ToString();
                    agencybilldetailsoneinfo.ImeiNumber = sqlred[4].ToString();
                    agencybilldetailsoneinfo.Remarks = sqlred[5].ToString();
                    // A NULL column becomes an empty string here, which makes the Parse calls
                    // throw; the catch then shows the message and returns the object filled only
                    // up to that column.
                    agencybilldetailsoneinfo.Amount = decimal.Parse(sqlred[6].ToString());
                    agencybilldetailsoneinfo.EmployeeId = sqlred[7].ToString();
                    // A bit column reads back as "True" or "False", which bool.Parse accepts.
                    agencybilldetailsoneinfo.Delivered = bool.Parse(sqlred[8].ToString());
                    // The value is turned into text and parsed back, both times with the current
                    // culture.
                    agencybilldetailsoneinfo.Date = DateTime.Parse(sqlred[9].ToString());



                }
                sqlred.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }

            return agencybilldetailsoneinfo;
        }

        public void AgencyBillDetailsOneDelete(string agencyBillDetailsOneId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                SqlCommand sqlcmd = new SqlCommand("AgencyBillDetailsOneDelete", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlp = new SqlParameter();
                sqlp = sqlcmd.Parameters.Add("@agencyBillDetailsOne", SqlDbType.VarChar);
                sqlp.Value = agencyBillDetailsOneId;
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
        /// Returns the procedure's single scalar value as a decimal, or 0 when anything fails.
        /// </summary>
        public decimal AgencyBillDetailsOneCount(  )
        {
            decimal decCount=0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("AgencyBillDetailsOneCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // ExecuteScalar gives null when no row comes back, so ToString throws and the
                // method returns the initial 0; a result of 7 comes back as 7m.
                decCount = decimal.Parse(sqlcmd.ExecuteScalar().ToString());

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }

            return decCount;
        }

        public DataTable AgencyBillDetailsOneViewByAgencyServiceBillMasterId(string strMasterId)
        {
            DataTable dtbl = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("AgencyBillDetailsOneViewByAgencyServiceBillMasterId", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                sqlda.SelectCommand.Parameters.Add("@agencyBillMasterId", SqlDbType.VarChar).Value = strMasterId;
                sqlda.Fill(dtbl);
                return dtbl;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }
        #endregion


    }
}
