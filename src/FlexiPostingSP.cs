/*
 * Reads and writes flexi top-up postings through stored procedures, each posting carrying a serial
 * number, service provider id, voucher number and type, date, and inward and outward top-up
 * amounts. Every method uses the inherited sqlcon connection in the same way: open it if it is
 * closed, run one procedure, show any exception in a message box and close the connection in
 * finally. Postings are added and edited by full record, and deleted or listed by voucher number
 * and type together. A balance per service provider and an overall count come back as decimals
 * that default to 0 when a call fails.
 */
namespace RenriTec
{
    /// <summary>
    /// On Page SQL Statements
    /// </summary>
    class FlexiPostingSP:DBConnection
    {
    
        /// <summary>
        /// This function use for add record to the database
        /// </summary>
		/// <param name ="flexipostinginfo">variable of FlexiPostingInfo class</param>
		
        public void FlexiPostingAdd(FlexiPostingInfo flexipostinginfo)
        {
            // Any failure is shown to the user and swallowed, so the caller cannot detect that the
            // posting was not saved.
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("FlexiPostingAdd", sqlcon);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter();
               
                param = cmd.Parameters.Add("@serialNo", System.Data.SqlDbType.VarChar);
                param.Value = flexipostinginfo.SerialNo;
                
                param = cmd.Parameters.Add("@serviceProviderMasterId", System.Data.SqlDbType.VarChar);
                param.Value = flexipostinginfo.ServiceProviderMasterId;
                
                param = cmd.Parameters.Add("@voucherNo", System.Data.SqlDbType.VarChar);
                param.Value = flexipostinginfo.VoucherNo;
                
                // The date is sent as DateTime, while identifiers and voucher fields are sent as
                // VarChar.
                param = cmd.Parameters.Add("@date", System.Data.SqlDbType.DateTime);
                param.Value = flexipostinginfo.Date;
                
                param = cmd.Parameters.Add("@voucherType", System.Data.SqlDbType.VarChar);
                param.Value = flexipostinginfo.VoucherType;
                
                // Inward and outward top-ups are sent as separate Decimal parameters; how they
                // combine into a balance is left to the stored procedures.
                param = cmd.Parameters.Add("@inwardTopup", System.Data.SqlDbType.Decimal);
                param.Value = flexipostinginfo.InwardTopup;
                
                param = cmd.Parameters.Add("@outwardTopup", System.Data.SqlDbType.Decimal);
                param.Value = flexipostinginfo.OutwardTopup;
                
               
                // The affected row count is not checked.
                cmd.ExecuteNonQuery();
            }
            catch (System.Exception exc)
            {
                // The error message is shown and the method returns normally.
                System.Windows.Forms.MessageBox.Show(exc.Message);
            }
            finally
            {
               sqlcon.Close();
            }
        }

        /// <summary>
        /// This function use for edit record to the database
        /// </summary>
		/// <param name ="flexipostinginfo">variable of FlexiPostingInfo class</param>
		
        public void FlexiPostingEdit(FlexiPostingInfo flexipostinginfo)
        {
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Sends the same seven named parameters as the add method; the procedure decides
                // which existing row the values apply to.
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("FlexiPostingEdit", sqlcon);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter();
                param = cmd.Parameters.Add("@serialNo", System.Data.SqlDbType.VarChar);
                param.Value = flexipostinginfo.SerialNo;
                param = cmd.Parameters.Add("@serviceProviderMasterId", System.Data.SqlDbType.VarChar);
                param.Value = flexipostinginfo.ServiceProviderMasterId;
                param = cmd.Parameters.Add("@voucherNo", System.Data.SqlDbType.VarChar);
                param.Value = flexipostinginfo.VoucherNo;
                param = cmd.Parameters.Add("@date", System.Data.SqlDbType.DateTime);
                param.Value = flexipostinginfo.Date;
                param = cmd.Parameters.Add("@voucherType", System.Data.SqlDbType.VarChar);
                param.Value = flexipostinginfo.VoucherType;
                param = cmd.Parameters.Add("@inwardTopup", System.Data.SqlDbType.Decimal);
                param.Value = flexipostinginfo.InwardTopup;
                param = cmd.Parameters.Add("@outwardTopup", System.Data.SqlDbType.Decimal);
                param.Value = flexipostinginfo.OutwardTopup;
               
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
        /// This function use for delete a record from the database
        /// </summary>
      
        public void FlexiPostingDeleteByVoucherAndType(string pVouchrNo,string pVouchrType)
        {
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Rows are removed by the pair of voucher number and voucher type, so a voucher
                // number shared by two types is only deleted for the type given.
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("FlexiPostingDeleteByVoucherAndType", sqlcon);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter();
                // The parameter names must match those in the stored procedure, because values are
                // bound by name.
                param = cmd.Parameters.Add("@voucherNo", System.Data.SqlDbType.VarChar);
                param.Value = pVouchrNo;
                param = cmd.Parameters.Add("@voucherType", System.Data.SqlDbType.VarChar);
                param.Value = pVouchrType;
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
        /// This function is used to  get all the record
        /// </summary>
		/// <returns> DataTable</returns>
	
        public System.Data.DataTable FlexiPostingViewAll()
        {
            // The table is created before the try so that callers receive an empty table, not
            // null, when the call fails.
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                System.Data.SqlClient.SqlDataAdapter adapt = new System.Data.SqlClient.SqlDataAdapter("FlexiPostingViewAll", sqlcon);
                adapt.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                
                // Rows filled before an exception stay in dt and are returned.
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
        /// This function is used to  get record by voucher Id and type
        /// </summary>
		/// <param name="pVoucherID">Pass the voucher no</param>
		/// <param name="pVoucherType">Pass the voucher type</param>
		/// <returns> DataTable</returns>
       
        public System.Data.DataTable FlexiPostingViewByVoucherAndType(string pVoucherID, string pVoucherType)
        {
            // Returns the postings for one voucher number and type pair as a table.
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                System.Data.SqlClient.SqlDataAdapter adapt = new System.Data.SqlClient.SqlDataAdapter("FlexiPostingViewByVoucherAndType", sqlcon);
                adapt.SelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
                // Each Add returns the new parameter, so its value is assigned in the same
                // statement.
                adapt.SelectCommand.Parameters.Add("@voucherNo", System.Data.SqlDbType.VarChar).Value = pVoucherID;
                adapt.SelectCommand.Parameters.Add("@voucherType", System.Data.SqlDbType.VarChar).Value = pVoucherType;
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
        /// This function is used to  get a record by id
        /// </summary>
		/// <param name="flexiPostingId">Pass the flexiPosting id</param>
		/// <returns> object</returns>
		public FlexiPostingInfo FlexiPostingView(string flexiPostingId)
        {
            // A new info object is returned even when no row is found, holding default values.
            FlexiPostingInfo flexipostinginfo = new FlexiPostingInfo();
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("FlexiPostingView", sqlcon);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter();
                param = cmd.Parameters.Add("@flexiPostingId", System.Data.SqlDbType.VarChar);
                param.Value = flexiPostingId;
                // The reader must be closed before the shared connection is used again.
                System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader();


                // Columns are read by position, 0 to 6, so the procedure's column order must
                // match; with several rows the last one wins.
                while (dr.Read())
                {
                    flexipostinginfo.SerialNo = dr[0].ToString();
                    flexipostinginfo.ServiceProviderMasterId = dr[1].ToString();
                    flexipostinginfo.VoucherNo = dr[2].ToString();
                    // The date goes through text and back with DateTime.Parse, both steps using
                    // the current culture; a null column gives an empty string, Parse throws, and
                    // the exception is caught with the earlier fields already set.
                    flexipostinginfo.Date = System.DateTime.Parse(dr[3].ToString());
                    flexipostinginfo.VoucherType = dr[4].ToString();
                    // decimal.Parse on a null column's empty string throws FormatException, which
                    // the catch below turns into a message box.
                    flexipostinginfo.InwardTopup = decimal.Parse(dr[5].ToString());
                    flexipostinginfo.OutwardTopup = decimal.Parse(dr[6].ToString());
                }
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

            // After an error the returned object may be only partly filled.
            return flexipostinginfo;
        }


        /// <summary>
        /// This function is used to  get Flexi balance amount of  particular supplier
        /// </summary>
          public decimal FlexiPostingTotalBalanceBySPId(string pSpId)
        {
            // Stays 0 when the procedure returns DBNull or when an exception occurs.
            decimal balanceFlexi = 0;
            try
            {
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("FlexiPostingTotalBalanceBySPId", sqlcon);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter();
                param = cmd.Parameters.Add("@serviceProviderMasterId", System.Data.SqlDbType.VarChar);
                param.Value = pSpId;
                // A DBNull result means no balance value, and balanceFlexi keeps its 0 default;
                // for any other value the text of the scalar is parsed as a decimal.
                if (cmd.ExecuteScalar() != System.DBNull.Value)
                {
                    balanceFlexi = decimal.Parse(cmd.ExecuteScalar().ToString());
                    
                }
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

            // The balance is returned as a decimal, 0 by default.
            return balanceFlexi;
        }
        /// <summary>
        /// This function is used to  get flexiposting count
        /// </summary>
          public decimal FlexiPostingCount()
          {

              // Returns 0 if the procedure fails or its result cannot be parsed.
              decimal pVoucherNo = 0;
              try
              {
                  if (sqlcon.State == System.Data.ConnectionState.Closed)
                  {
                      sqlcon.Open();
                  }
                  System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("FlexiPostingCount", sqlcon);
                  cmd.CommandType = System.Data.CommandType.StoredProcedure;
                  // The first column of the first row is turned into text and parsed as a decimal;
                  // a null scalar makes ToString throw, and the catch shows the message and leaves
                  // 0.
                  pVoucherNo = decimal.Parse(cmd.ExecuteScalar().ToString());


              }
              catch (System.Exception exc)
              {
                  System.Windows.Forms.MessageBox.Show(exc.Message);
              }
              finally
              {
                  sqlcon.Close();
              }

              // The count is returned as a decimal rather than an integer type.
              return pVoucherNo;
          }
    }
}
