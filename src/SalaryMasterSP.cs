/*
 * Runs the salary master stored procedures over the inherited sqlcon connection: add, edit,
 * delete, list all, count, look up one record by id or by month, and fetch the data set for a
 * salary slip. Single records travel as SalaryMasterInfo objects. Their two dates go in as
 * DateTime parameters and come back through a string round trip. Each method opens the connection
 * only when it is closed and reports exceptions in a MessageBox instead of throwing, then returns
 * the value it began with.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace RenriTec
{

    /// <summary>
    /// Stateless apart from the connection it inherits from DBConnection.
    /// </summary>
    class SalaryMasterSP : DBConnection
    {
        //To Add
        public void SalaryMasterAdd(SalaryMasterInfo salarymasterinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("SalaryMasterAdd", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = sqlcom.Parameters.Add("@salaryMasterId", SqlDbType.VarChar); param.Value = salarymasterinfo.SalaryMasterId;
                // Both dates go in as DateTime, so no text formatting is involved on the way in.
                // SalaryMonth is sent as a full date value, not as a month number.
                param = sqlcom.Parameters.Add("@salaryDate", SqlDbType.DateTime); param.Value = salarymasterinfo.SalaryDate;
                param = sqlcom.Parameters.Add("@salaryMonth", SqlDbType.DateTime); param.Value = salarymasterinfo.SalaryMonth;
                param = sqlcom.Parameters.Add("@exDescription", SqlDbType.VarChar); param.Value = salarymasterinfo.ExDescription;

                // The row count from ExecuteNonQuery is discarded.
                sqlcom.ExecuteNonQuery();                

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

        //To Update
        public void SalaryMasterEdit(SalaryMasterInfo salarymasterinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("SalaryMasterEdit", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                // Same four parameters as the add path, sent to SalaryMasterEdit, so both
                // procedures must share these names.
                param = sqlcom.Parameters.Add("@salaryMasterId", SqlDbType.VarChar); param.Value = salarymasterinfo.SalaryMasterId;
                param = sqlcom.Parameters.Add("@salaryDate", SqlDbType.DateTime); param.Value = salarymasterinfo.SalaryDate;
                param = sqlcom.Parameters.Add("@salaryMonth", SqlDbType.DateTime); param.Value = salarymasterinfo.SalaryMonth;
                param = sqlcom.Parameters.Add("@exDescription", SqlDbType.VarChar); param.Value = salarymasterinfo.ExDescription;

                sqlcom.ExecuteNonQuery();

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

        //To View All 
        public DataTable SalaryMasterViewAll()
        {
            DataTable dtbl = new DataTable();

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter sqlda = new SqlDataAdapter("SalaryMasterViewAll", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;
                // If the procedure or the connection fails, the empty table is returned after the
                // MessageBox.
                sqlda.Fill(dtbl);

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dtbl;
        }


        //To view using id
        public SalaryMasterInfo SalaryMasterView(string salaryMasterId)
        {
            SalaryMasterInfo salarymasterinfo = new SalaryMasterInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("SalaryMasterView", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = sqlcom.Parameters.Add("@salaryMasterId", SqlDbType.VarChar); param.Value = salaryMasterId;
         

                SqlDataReader dr = sqlcom.ExecuteReader();
                // The last row read wins, and with no rows the object keeps its constructed
                // values. Columns are taken by position: id, salary date, salary month,
                // description.
                while (dr.Read())
                {
                    salarymasterinfo.SalaryMasterId = dr[0].ToString();
                    // Dates come back through text: the column value is formatted with the current
                    // culture and parsed with that same culture, so fractional seconds are not
                    // kept. A DB null gives an empty string, DateTime.Parse throws, and the catch
                    // leaves the id set but the dates as constructed.
                    salarymasterinfo.SalaryDate = DateTime.Parse(dr[1].ToString());
                    salarymasterinfo.SalaryMonth = DateTime.Parse(dr[2].ToString());
                    salarymasterinfo.ExDescription = dr[3].ToString();


                }
                dr.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return salarymasterinfo;
        }

        
        //To Delete
        public void SalaryMasterDelete(string salaryMasterId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("SalaryMasterDelete", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                param = sqlcom.Parameters.Add("@salaryMasterId", SqlDbType.VarChar); param.Value = salaryMasterId;
               

                sqlcom.ExecuteNonQuery();

              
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

        //To Count
        public decimal SalaryMasterCount()
        {
            decimal count = 0;

            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("SalaryMasterCount", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                // The count comes from the scalar's text: 3 becomes "3" and then 3m. A null or
                // DB-null result throws, and the caught error leaves count at 0.
                count = decimal.Parse(sqlcom.ExecuteScalar().ToString());
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return count;
        }

        //To view using month
        public SalaryMasterInfo SalaryMasterViewALLByMonth(DateTime dtMonth)
        {
            SalaryMasterInfo salarymasterinfo = new SalaryMasterInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand sqlcom = new SqlCommand("SalaryMasterViewALLByMonth", sqlcon);
                sqlcom.CommandType = CommandType.StoredProcedure;

                SqlParameter param = new SqlParameter();
                // The month filter is sent as a full DateTime, and how it is matched against
                // stored months is up to the procedure.
                param = sqlcom.Parameters.Add("@salaryMonth", SqlDbType.DateTime); param.Value = dtMonth;


                SqlDataReader dr = sqlcom.ExecuteReader();
                // Only one SalaryMasterInfo is returned, so when several records match the month
                // the last row read is the one kept.
                while (dr.Read())
                {
                    salarymasterinfo.SalaryMasterId = dr[0].ToString();
                    salarymasterinfo.SalaryDate = DateTime.Parse( dr[1].ToString());
                    salarymasterinfo.SalaryMonth = DateTime.Parse(dr[2].ToString());
                    salarymasterinfo.ExDescription = dr[3].ToString();


                }
                dr.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return salarymasterinfo;
        }


        //Salary Slip Printing
        public DataSet SalarySlipPrinting(string strEmpId,DateTime dtMonth) 
        {
            DataSet ds1 = new DataSet();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Calls the procedure ZSalarySlipPrinting. Filling a DataSet adds one table for
                // each result set the procedure returns.
                SqlDataAdapter sqldad = new SqlDataAdapter("ZSalarySlipPrinting", sqlcon);
                sqldad.SelectCommand.CommandType = CommandType.StoredProcedure;
                // The employee id goes in as VarChar.
                sqldad.SelectCommand.Parameters.Add("@employeeId", SqlDbType.VarChar).Value = strEmpId;
                // The month goes in as a DateTime, so no culture-formatted text is sent.
                sqldad.SelectCommand.Parameters.Add("@salaryMonth", SqlDbType.DateTime).Value = dtMonth;
                sqldad.Fill(ds1);
                // Closes the connection once Fill has read the results.
                sqlcon.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // If the call failed, the caller receives the DataSet as it stood, which is empty when
            // the failure came before Fill.
            return ds1;
        }
    }
}
