/*
 * Runs the flexi-purchase stored procedures over the inherited sqlcon connection, opening it when
 * closed and closing it in finally. Add and Edit are thin wrappers over one private save method
 * that differs only in the procedure name, so both procedures receive the same seven parameters.
 * The list method returns a DataTable whose column 1 FlexiPurchaseEnum names Supplier, and the
 * view method maps one row onto a FlexiPurchaseInfo. Errors are shown in a message box and not
 * rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    class FlexiPurchaseSP : DBConnection
    {
        public DataTable FlexiPurchaseViewAll()
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("FlexiPurchaseViewAll", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                // On error the message is shown and dt is returned as Fill left it.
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
            /// <summary>
        /// Adds (procedure FlexiPurchaseAdd) or edits (FlexiPurchaseEdit) a flexi purchase.
        /// </summary>
        private void FlexiPurchaseSave(string procedureName, FlexiPurchaseInfo flexipurchaseinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand(procedureName, sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                // Every property is bound by name with its own SqlDbType; values pass as is, so a
                // null string goes as a null Value.
                cmd.Parameters.Add("@flexiPurchaseId", SqlDbType.VarChar).Value = flexipurchaseinfo.FlexiPurchaseId;
                cmd.Parameters.Add("@accountLedgerId", SqlDbType.VarChar).Value = flexipurchaseinfo.AccountLedgerId;
                cmd.Parameters.Add("@serviceProviderMasterId", SqlDbType.VarChar).Value = flexipurchaseinfo.ServiceProviderMasterId;
                cmd.Parameters.Add("@voucherNo", SqlDbType.VarChar).Value = flexipurchaseinfo.VoucherNo;
                // An unset Date is DateTime.MinValue, outside the SqlDbType.DateTime range, so the
                // command fails and the message box shows it.
                cmd.Parameters.Add("@date", SqlDbType.DateTime).Value = flexipurchaseinfo.Date;
                cmd.Parameters.Add("@inwardTopup", SqlDbType.Decimal).Value = flexipurchaseinfo.InwardTopup;
                cmd.Parameters.Add("@description", SqlDbType.VarChar).Value = flexipurchaseinfo.Description;
                // No row count is returned; a failed save is visible only through the message box.
                cmd.ExecuteNonQuery();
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

        public void FlexiPurchaseAdd(FlexiPurchaseInfo flexipurchaseinfo)
        {
            FlexiPurchaseSave("FlexiPurchaseAdd", flexipurchaseinfo);
        }

        public void FlexiPurchaseEdit(FlexiPurchaseInfo flexipurchaseinfo)
        {
            FlexiPurchaseSave("FlexiPurchaseEdit", flexipurchaseinfo);
        }

        /// <summary>
        /// The purchase with this id; an empty Info (null id) when there is none.
        /// </summary>
        public FlexiPurchaseInfo FlexiPurchaseView(string flexiPurchaseId)
        {
            FlexiPurchaseInfo flexipurchaseinfo = new FlexiPurchaseInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("FlexiPurchaseView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@flexiPurchaseId", SqlDbType.VarChar).Value = flexiPurchaseId;
                SqlDataReader dr = cmd.ExecuteReader();
                // Each row overwrites the fields, so with several rows the last one wins.
                while (dr.Read())
                {
                    flexipurchaseinfo.FlexiPurchaseId = dr[0].ToString();
                    flexipurchaseinfo.AccountLedgerId = dr[1].ToString();
                    flexipurchaseinfo.ServiceProviderMasterId = dr[2].ToString();
                    flexipurchaseinfo.VoucherNo = dr[3].ToString();
                    // Round-trips through text in the current culture: the column value is printed
                    // and parsed back, and a NULL gives an empty string that DateTime.Parse
                    // rejects, ending in the catch with later fields unset.
                    flexipurchaseinfo.Date = DateTime.Parse(dr[4].ToString());
                    // decimal.Parse also uses the current culture; for example a value printed as
                    // 150.00 parses back to 150.00.
                    flexipurchaseinfo.InwardTopup = decimal.Parse(dr[5].ToString());
                    flexipurchaseinfo.Description = dr[6].ToString();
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
            return flexipurchaseinfo;
        }

        public void FlexiPurchaseDelete(string flexiPurchaseId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand cmd = new SqlCommand("FlexiPurchaseDelete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@flexiPurchaseId", SqlDbType.VarChar).Value = flexiPurchaseId;
                // Deletes by id only; no check runs here first.
                cmd.ExecuteNonQuery();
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
    }
}
