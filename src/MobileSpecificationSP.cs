/*
 * Reads and writes handset specifications through stored procedures named like its methods, over
 * the sqlcon connection inherited from DBConnection. Each method opens the connection only when it
 * is closed, runs one command, and closes it in finally, so no call leaves it open. Errors are not
 * rethrown: each method shows the message in a message box and returns what it had so far, so
 * callers get no exception, a view may return an empty info or table, and the count may return 0.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// A handset's specification, kept with its product (Product Creation) and listed by the
    /// Mobile Features report.
    /// </summary>
    class MobileSpecificationSP : DBConnection
    {
        public void MobileSpecificationAdd(MobileSpecificationInfo mobilespecificationinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Every parameter is sent as VarChar, and the names must match those the stored
                // procedure declares.
                SqlCommand sqlcmd = new SqlCommand("MobileSpecificationAdd", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.Add("@mobileSpecificationId", SqlDbType.VarChar).Value = mobilespecificationinfo.MobileSpecificationId;
                sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar).Value = mobilespecificationinfo.ProductId;
                sqlcmd.Parameters.Add("@modelNo", SqlDbType.VarChar).Value = mobilespecificationinfo.ModelNo;
                sqlcmd.Parameters.Add("@display", SqlDbType.VarChar).Value = mobilespecificationinfo.Display;
                sqlcmd.Parameters.Add("@memory", SqlDbType.VarChar).Value = mobilespecificationinfo.Memory;
                sqlcmd.Parameters.Add("@musicPlayer", SqlDbType.VarChar).Value = mobilespecificationinfo.MusicPlayer;
                sqlcmd.Parameters.Add("@fmRadio", SqlDbType.VarChar).Value = mobilespecificationinfo.FmRadio;
                sqlcmd.Parameters.Add("@bluetooth", SqlDbType.VarChar).Value = mobilespecificationinfo.Bluetooth;
                sqlcmd.Parameters.Add("@infraRed", SqlDbType.VarChar).Value = mobilespecificationinfo.InfraRed;
                sqlcmd.Parameters.Add("@gprs", SqlDbType.VarChar).Value = mobilespecificationinfo.Gprs;
                sqlcmd.Parameters.Add("@edge", SqlDbType.VarChar).Value = mobilespecificationinfo.Edge;
                sqlcmd.Parameters.Add("@threeG", SqlDbType.VarChar).Value = mobilespecificationinfo.ThreeG;
                sqlcmd.Parameters.Add("@exDescription", SqlDbType.VarChar).Value = mobilespecificationinfo.ExDescription;
                // Runs the insert; a failure is only shown in the message box, so the caller
                // carries on.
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

        public decimal MobileSpecificationCount()
        {
            decimal count = 0;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("MobileSpecificationCount", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // The scalar is converted through its text; if the procedure returns no row,
                // ToString on null throws and the catch leaves count at 0.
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

        public MobileSpecificationInfo MobileSpecificationViewByProductId(string productId)
        {
            // Created before the query so the method returns an info with default properties when
            // no row or an error comes back.
            MobileSpecificationInfo mobilespecificationinfo = new MobileSpecificationInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("MobileSpecificationViewByProductId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar).Value = productId;
                // Columns are read by position, 0 to 12, in the order the procedure returns them;
                // if several rows come back the last one's values remain.
                SqlDataReader dr = sqlcmd.ExecuteReader();
                while (dr.Read())
                {
                    mobilespecificationinfo.MobileSpecificationId = dr[0].ToString();
                    mobilespecificationinfo.ProductId = dr[1].ToString();
                    mobilespecificationinfo.ModelNo = dr[2].ToString();
                    mobilespecificationinfo.Display = dr[3].ToString();
                    mobilespecificationinfo.Memory = dr[4].ToString();
                    mobilespecificationinfo.MusicPlayer = dr[5].ToString();
                    mobilespecificationinfo.FmRadio = dr[6].ToString();
                    mobilespecificationinfo.Bluetooth = dr[7].ToString();
                    mobilespecificationinfo.InfraRed = dr[8].ToString();
                    mobilespecificationinfo.Gprs = dr[9].ToString();
                    mobilespecificationinfo.Edge = dr[10].ToString();
                    mobilespecificationinfo.ThreeG = dr[11].ToString();
                    mobilespecificationinfo.ExDescription = dr[12].ToString();
                }
                // The reader is closed before finally closes the connection, so the connection can
                // be reused by the next call.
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
            return mobilespecificationinfo;
        }

        public void MobileSpecificationDeleteByProductId(string productId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcmd = new SqlCommand("MobileSpecificationDeleteByProductId", sqlcon);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.Add("@productId", SqlDbType.VarChar).Value = productId;
                // Removes the specification kept for the product id.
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
        /// The handsets with their specification; a product id of "0" (the "All" row) lists all.
        /// </summary>
        public DataTable MobileSpecificationViewAll(string productId)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("MobileSpecificationViewAll", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.Add("@productId", SqlDbType.VarChar).Value = productId;
                // Fill adds the result rows to dt; on an error the message is shown and dt is
                // returned as it stands.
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
