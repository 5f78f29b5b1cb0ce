/*
 * Holds the database calls for IMEI records, each tying a serial number to a product id, an IMEI
 * number and a sold flag. Writes send the record through named VarChar parameters plus a Bit for
 * the sold flag. Reads come back either as a DataTable filled by an adapter or as a single
 * ImeiCheckInfo built by column position. The duplicate check tests whether any row came back,
 * while the two count checks compare the scalar's text with "True" and "False". As in the other
 * data classes, the inherited sqlcon is opened only when closed and closed in finally, and
 * exceptions are shown in a MessageBox and swallowed, with default values returned.
 */
namespace RenriTec
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    internal class ImeiCheckSp : DBConnection
    {
        /// <summary>
        /// Serial number, product id and IMEI go as VarChar; Sold is bound as SqlDbType.Bit, so the
        /// bool is sent as 1 or 0.
        /// </summary>
        public void ImeiCheckAdd(ImeiCheckInfo imeicheckinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand command = new SqlCommand("ImeiCheckAdd", sqlcon);
                command.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = command.Parameters.Add("@SerialNo", SqlDbType.VarChar);
                parameter.Value = imeicheckinfo.SerialNo;
                parameter = command.Parameters.Add("@productId", SqlDbType.VarChar);
                parameter.Value = imeicheckinfo.ProductId;
                parameter = command.Parameters.Add("@imeiNumber", SqlDbType.VarChar);
                parameter.Value = imeicheckinfo.ImeiNumber;
                parameter = command.Parameters.Add("@Sold", SqlDbType.Bit);
                parameter.Value = imeicheckinfo.Sold;
                command.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Returns true as soon as ImeiCheckCheckDuplicateIMEINo yields a first cell, even a DBNull
        /// one, and false when it yields no rows. An exception also gives false, so a failed lookup
        /// looks the same as an unused IMEI to the caller.
        /// </summary>
        public bool CheckDuplicateIMEINumber(string pIMEINo)
        {
            bool flag = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand command = new SqlCommand("ImeiCheckCheckDuplicateIMEINo", sqlcon);
                command.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = command.Parameters.Add("@imeiNumber", SqlDbType.VarChar);
                parameter.Value = pIMEINo;
                object obj2 = command.ExecuteScalar();
                if (obj2 == null)
                {
                    flag = false;
                }
                else
                {
                    flag = true;
                }
            }
            catch (Exception exception)
            {
                // Shows the full exception text, with type and stack trace, as the other bool
                // checks in this class do.
                MessageBox.Show(exception.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return flag;
        }

        /// <summary>
        /// Parses the scalar's text as decimal, e.g. "7" becomes 7M. A null scalar or non-numeric
        /// text throws inside the try, so the method shows the error and returns 0.
        /// </summary>
        public decimal ImeiCheckCount()
        {
            decimal num = 0M;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand command = new SqlCommand("ImeiCheckCount", sqlcon);
                command.CommandType = CommandType.StoredProcedure;
                num = decimal.Parse(command.ExecuteScalar().ToString());
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return num;
        }

        public void ImeiCheckDelete(string pSlNo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand command = new SqlCommand("ImeiCheckDelete", sqlcon);
                command.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = command.Parameters.Add("@SerialNo", SqlDbType.VarChar);
                parameter.Value = pSlNo;
                command.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Sends the full record, including the serial number and the Bit-typed sold flag, to the
        /// edit procedure; the procedure decides which row it updates.
        /// </summary>
        public void ImeiCheckEdit(ImeiCheckInfo imeicheckinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand command = new SqlCommand("ImeiCheckEdit", sqlcon);
                command.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = command.Parameters.Add("@SerialNo", SqlDbType.VarChar);
                parameter.Value = imeicheckinfo.SerialNo;
                parameter = command.Parameters.Add("@productId", SqlDbType.VarChar);
                parameter.Value = imeicheckinfo.ProductId;
                parameter = command.Parameters.Add("@imeiNumber", SqlDbType.VarChar);
                parameter.Value = imeicheckinfo.ImeiNumber;
                parameter = command.Parameters.Add("@Sold", SqlDbType.Bit);
                parameter.Value = imeicheckinfo.Sold;
                command.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Asks ImeiCountCheck about one IMEI against one sales invoice and turns the scalar's text
        /// into a bool. Only the exact text "True" gives true. "False" and any other text leave
        /// flag at its false default, so a scalar of 1, whose text is "1", returns false. A null
        /// scalar throws at ToString, the error is shown, and false is returned.
        /// </summary>
        public bool ImeiCountCheck(string strImei, string strInvoiceId)
        {
            bool flag = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand command = new SqlCommand("ImeiCountCheck", sqlcon);
                command.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = command.Parameters.Add("@imeiId", SqlDbType.VarChar);
                parameter.Value = strImei;
                parameter = command.Parameters.Add("@salesInvoiceId", SqlDbType.VarChar);
                parameter.Value = strInvoiceId;
                object obj2 = command.ExecuteScalar();
                // A bit result arrives as a boxed bool whose ToString is "True" or "False"; a text
                // result has to match that casing exactly to count as true.
                if (obj2.ToString() == "True")
                {
                    flag = true;
                }
                else if (obj2.ToString() == "False")
                {
                    flag = false;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return flag;
        }

        /// <summary>
        /// Uses the same text-to-bool mapping as ImeiCountCheck, but checks the IMEI against a
        /// damage stock master id instead of a sales invoice.
        /// </summary>
        public bool ImeiCountCheckForDamage(string strImei, string strDamageMasterId)
        {
            bool flag = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand command = new SqlCommand("ImeiCountCheckForDamage", sqlcon);
                command.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = command.Parameters.Add("@imeiId", SqlDbType.VarChar);
                parameter.Value = strImei;
                parameter = command.Parameters.Add("@damageStockMasterId", SqlDbType.VarChar);
                parameter.Value = strDamageMasterId;
                object obj2 = command.ExecuteScalar();
                if (obj2.ToString() == "True")
                {
                    flag = true;
                }
                else if (obj2.ToString() == "False")
                {
                    flag = false;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return flag;
        }

        /// <summary>
        /// Lists every row the ImeiCheckViewAll procedure returns; the column set comes from the
        /// procedure, not from this code.
        /// </summary>
        public DataTable ImeiCheckViewAll()
        {
            DataTable dataTable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("ImeiCheckViewAll", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.Fill(dataTable);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dataTable;
        }

        /// <summary>
        /// Adds the parameter to the adapter's SelectCommand, so it is sent when Fill runs the
        /// procedure. The returned table holds every row the procedure selects for that serial
        /// number, possibly none.
        /// </summary>
        public DataTable ImeiCheckViewBySerialNoSoldintoTable(string strSerialNo)
        {
            DataTable dataTable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("ImeiCheckViewBySerialNoSoldintoTable", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = adapter.SelectCommand.Parameters.Add("@SerialNo", SqlDbType.VarChar);
                parameter.Value = strSerialNo;
                adapter.Fill(dataTable);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dataTable;
        }

        /// <summary>
        /// Looks up one record by serial number and maps columns 0 to 3 by position. When no row
        /// matches, the returned info keeps its defaults; when several match, the last one read
        /// wins.
        /// </summary>
        public ImeiCheckInfo ImeiCheckView(string serialNo)
        {
            ImeiCheckInfo info = new ImeiCheckInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand command = new SqlCommand("ImeiCheckView", sqlcon);
                command.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = command.Parameters.Add("@SerialNo", SqlDbType.VarChar);
                parameter.Value = serialNo;
                SqlDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    info.SerialNo = reader[0].ToString();
                    info.ProductId = reader[1].ToString();
                    info.ImeiNumber = reader[2].ToString();
                    // Column 3 must give text that bool.Parse accepts: "True" or "False", in any
                    // case, with surrounding spaces ignored. A bit column does. A NULL gives an
                    // empty string, and text such as "1" fails, so either throws a
                    // FormatException. The catch reports it, and the info keeps the fields already
                    // set from that row.
                    info.Sold = bool.Parse(reader[3].ToString());
                }
                reader.Close();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return info;
        }

        public ImeiCheckInfo ImeiCheckViewByImeiNo(string serialNo)
        {
            ImeiCheckInfo info = new ImeiCheckInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand command = new SqlCommand("ImeiCheckViewByImeiNo", sqlcon);
                command.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = command.Parameters.Add("@imeiNo", SqlDbType.VarChar);
                parameter.Value = serialNo;
                SqlDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    info.SerialNo = reader[0].ToString();
                    info.ProductId = reader[1].ToString();
                    info.ImeiNumber = reader[2].ToString();
                    info.Sold = bool.Parse(reader[3].ToString());
                }
                reader.Close();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return info;
        }

        /// <summary>
        /// Returns only one record for a product id. If the product has several IMEI rows, the loop
        /// overwrites the fields each time and the last row read is kept.
        /// ImeiCheckViewByProductIdintoTable returns all of them.
        /// </summary>
        public ImeiCheckInfo ImeiCheckViewByProductId(string productId)
        {
            ImeiCheckInfo info = new ImeiCheckInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand command = new SqlCommand("ImeiCheckViewByProductId", sqlcon);
                command.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = command.Parameters.Add("@productId", SqlDbType.VarChar);
                parameter.Value = productId;
                SqlDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    info.SerialNo = reader[0].ToString();
                    info.ProductId = reader[1].ToString();
                    info.ImeiNumber = reader[2].ToString();
                    info.Sold = bool.Parse(reader[3].ToString());
                }
                reader.Close();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return info;
        }

        /// <summary>
        /// Returns every row the procedure selects for the product id as a table, unlike
        /// ImeiCheckViewByProductId, which keeps only the last.
        /// </summary>
        public DataTable ImeiCheckViewByProductIdintoTable(string productId)
        {
            DataTable dataTable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("ImeiCheckViewByProductIdintoTable", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = adapter.SelectCommand.Parameters.Add("@productId", SqlDbType.VarChar);
                parameter.Value = productId;
                adapter.Fill(dataTable);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dataTable;
        }

        /// <summary>
        /// Has the same shape as ImeiCheckViewByProductIdintoTable but calls the Sold variant of
        /// the procedure. Which rows come back, by sold status or otherwise, is decided inside that
        /// procedure, not here.
        /// </summary>
        public DataTable ImeiCheckViewByProductIdSoldintoTable(string productId)
        {
            DataTable dataTable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("ImeiCheckViewByProductIdSoldintoTable", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = adapter.SelectCommand.Parameters.Add("@productId", SqlDbType.VarChar);
                parameter.Value = productId;
                adapter.Fill(dataTable);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dataTable;
        }
    }
}
