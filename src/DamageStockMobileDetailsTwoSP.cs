/*
 * Wraps a set of stored procedures for damage stock mobile detail records, each identified by an
 * id and linked to a parent details-one id, with an IMEI number and a description. Every method
 * runs the same cycle on the inherited sqlcon connection: open it if it is closed, run one stored
 * procedure, show any exception in a message box and close the connection in finally. Because each
 * method closes the connection itself, calls can follow one another in any order, but none of them
 * holds the connection open between calls. Errors never reach the caller, so a failed call looks
 * like an empty or default result.
 */
namespace RenriTec
{
    /// <summary>
    /// Summary description for DamageStockMobileDetailsTwoSP.
    /// </summary>
    class DamageStockMobileDetailsTwoSP:DBConnection
    {
    
        /// <summary>
        /// This function is to add record
        /// </summary>
		
        public void DamageStockMobileDetailsTwoAdd(DamageStockMobileDetailsTwoInfo damagestockmobiledetailstwoinfo)
        {
            // Exceptions from opening, parameter setup or execution all land in the catch below,
            // so the caller cannot tell a failed insert from a successful one.
            try
            {
                // The connection is opened only when it is fully closed; the finally block always
                // closes it again, so the next method finds it closed.
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The command text is the stored procedure name, not SQL, which is why CommandType
                // is set to StoredProcedure on the next line.
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("DamageStockMobileDetailsTwoAdd", sqlcon);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                // The parameter created here is replaced by the first Parameters.Add; param is
                // then reused to set the value of each parameter just added.
                System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter();
                // Parameters are bound by name, so each name must match the procedure's declared
                // parameter; all four are sent as VarChar, whatever the property types are.
                param = cmd.Parameters.Add("@damageStockMobileDetailstwoId", System.Data.SqlDbType.VarChar);
                param.Value = damagestockmobiledetailstwoinfo.DamageStockMobileDetailstwoId;
                param = cmd.Parameters.Add("@damageStockDetailsOneId", System.Data.SqlDbType.VarChar);
                param.Value = damagestockmobiledetailstwoinfo.DamageStockDetailsOneId;
                param = cmd.Parameters.Add("@imeiNumber", System.Data.SqlDbType.VarChar);
                param.Value = damagestockmobiledetailstwoinfo.ImeiNumber;
                param = cmd.Parameters.Add("@exDescription", System.Data.SqlDbType.VarChar);
                param.Value = damagestockmobiledetailstwoinfo.ExDescription;

                // The affected row count returned by ExecuteNonQuery is discarded.
                cmd.ExecuteNonQuery();
            }
            catch (System.Exception exc)
            {
                // The error is reported to the user here and not rethrown, so the method returns
                // normally after a failure.
                System.Windows.Forms.MessageBox.Show(exc.Message);
            }
            finally
            {
               // Closing in finally runs on both success and failure, keeping the open/close
               // pairing that every other method relies on.
               sqlcon.Close();
            }
        }

        /// <summary>
        /// This function is to update record
        /// </summary>
		
        public void DamageStockMobileDetailsTwoEdit(DamageStockMobileDetailsTwoInfo damagestockmobiledetailstwoinfo)
        {
            // Sends the same four named parameters as the add method; which row changes, and how,
            // is decided inside the stored procedure.
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("DamageStockMobileDetailsTwoEdit", sqlcon);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter();
                param = cmd.Parameters.Add("@damageStockMobileDetailstwoId", System.Data.SqlDbType.VarChar);
                param.Value = damagestockmobiledetailstwoinfo.DamageStockMobileDetailstwoId;
                param = cmd.Parameters.Add("@damageStockDetailsOneId", System.Data.SqlDbType.VarChar);
                param.Value = damagestockmobiledetailstwoinfo.DamageStockDetailsOneId;
                param = cmd.Parameters.Add("@imeiNumber", System.Data.SqlDbType.VarChar);
                param.Value = damagestockmobiledetailstwoinfo.ImeiNumber;
                param = cmd.Parameters.Add("@exDescription", System.Data.SqlDbType.VarChar);
                param.Value = damagestockmobiledetailstwoinfo.ExDescription;

                cmd.ExecuteNonQuery();
            }
            catch (System.Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message);
            }
            finally
            {
               sqlcon.Close();
            }
        }

        /// <summary>
        /// This function is to return all the details from the database
        /// </summary>
		/// <returns>DataTable</returns>
        public System.Data.DataTable DamageStockMobileDetailsTwoViewAll()
        {
            // The table is created before the try so that an empty table, not null, is returned
            // when opening or filling fails.
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The adapter's select command runs the stored procedure on the shared connection.
                System.Data.SqlClient.SqlDataAdapter adapt = new System.Data.SqlClient.SqlDataAdapter("DamageStockMobileDetailsTwoViewAll", sqlcon);
                adapt.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;

                // Fill adds one row per result row; if it throws partway, the rows loaded so far
                // stay in dt and are returned.
                adapt.Fill(dt);
            }
            catch (System.Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message);
            }
            finally
            {
               sqlcon.Close();
            }

            return dt;
        }
      
        /// <summary>
        /// This function is to select the details from the database
        /// </summary>
		/// <param name="damageStockMobileDetailstwoId">Pass the id</param>
		/// <returns>object</returns>
		public DamageStockMobileDetailsTwoInfo DamageStockMobileDetailsTwoView(string damageStockMobileDetailstwoId)
        {
            // A fresh info object is returned even when no row matches, so callers receive default
            // field values rather than null.
            DamageStockMobileDetailsTwoInfo damagestockmobiledetailstwoInfo = new DamageStockMobileDetailsTwoInfo();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("DamageStockMobileDetailsTwoView", sqlcon);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter();
                param = cmd.Parameters.Add("@damageStockMobileDetailstwoId", System.Data.SqlDbType.VarChar);
                param.Value = damageStockMobileDetailstwoId;

                // The reader uses the shared connection and must be closed before the connection
                // is reused or closed.
                System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader();


                // Columns are read by position, 0 to 3, so the procedure's column order must match
                // these assignments; with several rows the last row's values win.
                while (dr.Read())
                {
                    damagestockmobiledetailstwoInfo.DamageStockMobileDetailstwoId = dr[0].ToString();
                    damagestockmobiledetailstwoInfo.DamageStockDetailsOneId = dr[1].ToString();
                    damagestockmobiledetailstwoInfo.ImeiNumber = dr[2].ToString();
                    damagestockmobiledetailstwoInfo.ExDescription = dr[3].ToString();
                }
                // If an exception occurs before this point, the reader is not closed here, and the
                // finally block still closes the connection.
                dr.Close();

            }
            catch (System.Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message);
            }
            finally
            {
               sqlcon.Close();
            }

            // On error the object may be partly filled, holding the columns assigned before the
            // failure.
            return damagestockmobiledetailstwoInfo;
        }
      
        /// <summary>
        /// This function is to delete a record from the database
        /// </summary>
		
        public void DamageStockMobileDetailsTwoDelete(string DamageStockMobileDetailstwoId)
        {
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Deletes by the detail id alone; the parent details-one id is not sent.
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("DamageStockMobileDetailsTwoDelete", sqlcon);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter();
                param = cmd.Parameters.Add("@damageStockMobileDetailstwoId", System.Data.SqlDbType.VarChar);
                param.Value = DamageStockMobileDetailstwoId;

                cmd.ExecuteNonQuery();
            }
            catch (System.Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message);
            }
            finally
            {
               sqlcon.Close();
            }
        }

        /// <summary>
        /// This function is to get count
        /// </summary>
          public string DamageStockMobileDetailsTwoCount()
          {

              // An empty string is returned if the procedure fails or throws, for example when
              // ExecuteScalar yields no row and ToString throws.
              string pBrandId = "";
              try
              {
                  if (sqlcon.State == System.Data.ConnectionState.Closed)
                  {
                      sqlcon.Open();
                  }
                  System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("DamageStockMobileDetailsTwoCount", sqlcon);
                  cmd.CommandType = System.Data.CommandType.StoredProcedure;
                  // ExecuteScalar reads the first column of the first row, and the result is
                  // converted to text whatever its SQL type.
                  pBrandId = cmd.ExecuteScalar().ToString();


              }
              catch (System.Exception exc)
              {
                  System.Windows.Forms.MessageBox.Show(exc.Message);
              }
              finally
              {
                  sqlcon.Close();
              }

              // Callers receive text, so any numeric use needs parsing on their side.
              return pBrandId;
          }
        /// <summary>
          /// This function is to select the damageDetailsId from the database
        /// </summary>
		/// <param name="pdamagedetailsId">Pass the damagedetails id</param>
		/// <returns>DataTable</returns>
      
        public System.Data.DataTable DamageStockMobileDetailsTwoViewbydetailsId(string pdamagedetailsId)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Returns every detail row under one parent details-one id, one table row per
                // result row.
                System.Data.SqlClient.SqlDataAdapter adapt = new System.Data.SqlClient.SqlDataAdapter("DamageStockMobileDetailsTwoViewbydetailsId", sqlcon);
                adapt.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                // Parameters.Add returns the new parameter, so the value is set in the same
                // statement.
                adapt.SelectCommand.Parameters.Add("@damageStockDetailsOneId", System.Data.SqlDbType.VarChar).Value = pdamagedetailsId;
                adapt.Fill(dt);
            }
            catch (System.Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message);
            }
            finally
            {
               sqlcon.Close();
            }

            return dt;
        }
    }
}
