using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;// Needed for Sqlcommand,sqlconnection,Sqldatareader,Sqlparaeter

namespace RenriTec
{
    /// <summary>
    /// Wraps the AgencyServiceDetail stored procedures, one handset per row. Every method opens
    /// sqlcon only when it is closed and always closes it in finally. Errors are shown in a message
    /// box and never rethrown, so callers get default or empty results instead of exceptions.
    /// </summary>
    class AgencyServiceDetailsSP:DBConnection
    {
        /// <summary>
        /// AgencyServiceDetailsAdd() method is used to add a new record in AgencyServiceDetail table using 
        /// stored procedure 'AgencyServiceDetailsAdd'
        /// </summary>
        /// <param name="agencyservicedetailsinfo">
        /// object of the class agencyServiceDetailsInfo used to get the paratmeters of AgencyServiceDetail table in DB
        /// </param>
        public void AgencyServiceDetailsAdd(agencyServiceDetailsInfo agencyservicedetailsinfo)
        {
            // If an exception is thrown anywhere in this block, nothing is inserted and the caller
            // is not told.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();// To open a connection
                SqlCommand cmd = new SqlCommand("AgencyServiceDetailsAdd", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;// to specify stored procedure
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@agencyServiceDetailsId", SqlDbType.VarChar);
                param.Value = agencyservicedetailsinfo.AgencyServiceDetailId;
                param = cmd.Parameters.Add("@agencyServiceMasterId", SqlDbType.VarChar);
                param.Value = agencyservicedetailsinfo.AgencyServiceMasterId;
                param = cmd.Parameters.Add("@brand", SqlDbType.VarChar);
                param.Value = agencyservicedetailsinfo.Brand;
                param = cmd.Parameters.Add("@model", SqlDbType.VarChar);
                param.Value = agencyservicedetailsinfo.Model;
                param = cmd.Parameters.Add("@imei", SqlDbType.VarChar);
                param.Value = agencyservicedetailsinfo.Imei;
                param = cmd.Parameters.Add("@missing", SqlDbType.VarChar);
                param.Value = agencyservicedetailsinfo.Missing;
                param = cmd.Parameters.Add("@complaint", SqlDbType.VarChar);
                param.Value = agencyservicedetailsinfo.Complaint;
                // The parameter name has to match the spelling declared in the stored procedure,
                // including "estiamtion", or the call fails with a missing parameter error.
                param = cmd.Parameters.Add("@estiamtionAmount", SqlDbType.Decimal);
                // Sent as SqlDbType.Decimal with no precision or scale set here.
                param.Value = agencyservicedetailsinfo.EstimationAmount;
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// AgencyServiceDetailsEdit() method is used to edit a record in AgencyServiceDetail table using 
        /// stored procedure 'AgencyServiceDetailsEdit'
        /// </summary>
        /// <param name="agencyservicedetailsinfo">
        /// object of the class agencyServiceDetailsInfo used to get the paratmeters of AgencyServiceDetail table in DB.
        /// </param>
        public void AgencyServiceDetailsEdit(agencyServiceDetailsInfo agencyservicedetailsinfo)
        {
            // Sends the full record, every column and not only the changed ones, keyed by the
            // detail id in the first parameter.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();// To open a connection
                SqlCommand cmd = new SqlCommand("AgencyServiceDetailsEdit", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;// to specify stored procedure
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@agencyServiceDetailsId", SqlDbType.VarChar);
                param.Value = agencyservicedetailsinfo.AgencyServiceDetailId;
                param = cmd.Parameters.Add("@agencyServiceMasterId", SqlDbType.VarChar);
                param.Value = agencyservicedetailsinfo.AgencyServiceMasterId;
                param = cmd.Parameters.Add("@brand", SqlDbType.VarChar);
                param.Value = agencyservicedetailsinfo.Brand;
                param = cmd.Parameters.Add("@model", SqlDbType.VarChar);
                param.Value = agencyservicedetailsinfo.Model;
                param = cmd.Parameters.Add("@imei", SqlDbType.VarChar);
                param.Value = agencyservicedetailsinfo.Imei;
                param = cmd.Parameters.Add("@missing", SqlDbType.VarChar);
                param.Value = agencyservicedetailsinfo.Missing;
                param = cmd.Parameters.Add("@complaint", SqlDbType.VarChar);
                param.Value = agencyservicedetailsinfo.Complaint;
                // Uses the same spelling as in the add, which must match the procedure's parameter
                // name.
                param = cmd.Parameters.Add("@estiamtionAmount", SqlDbType.Decimal);
                param.Value = agencyservicedetailsinfo.EstimationAmount;
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// AgencyServiceDetailsViewAll() method is used to view all records in AgencyServiceDetail table using 
        /// stored procedure 'AgencyServiceDetailsViewAll'
        /// </summary>
        /// <returns>
        /// returns records as datatable
        /// </returns>
        public DataTable AgencyServiceDetailsViewAll()
        {
            // On failure the returned table is empty or partly filled, never null.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();// To open a connection
                SqlDataAdapter sda = new SqlDataAdapter("AgencyServiceDetailsViewAll", sqlcon);
                sda.SelectCommand.CommandType = CommandType.StoredProcedure;// to specify stored procedure
                sda.Fill(dt);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// AgencyServiceDetailsView() method is used to view records in the AgencyServiceDetail table using 
        /// stored procedure 'AgencyServiceDetailsView'. Here view by primary key (AgencyServiceDetailId).
        /// </summary>
        /// <param name="pAgencyServiceDetailsId">
        /// string variable contains primary key to select a record.
        /// </param>
        /// <returns>
        /// returns a record by its primary key.
        /// </returns>
        public agencyServiceDetailsInfo AgencyServiceDetailsView(string pAgencyServiceDetailsId)
        {
            // The object is created before the query, so it is returned with default field values
            // when no row matches or an error occurs.
            agencyServiceDetailsInfo agencyservicedetailsinfo = new agencyServiceDetailsInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();// To open a connection
                SqlCommand cmd = new SqlCommand("AgencyServiceDetailsView", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;// to specify stored procedure
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@agencyServiceDetailsId", SqlDbType.VarChar);
                param.Value = pAgencyServiceDetailsId;
                SqlDataReader dr = cmd.ExecuteReader();
                // Later rows overwrite earlier ones, so only the last row returned is kept.
                while (dr.Read() == true)
                {
                    agencyservicedetailsinfo.AgencyServiceDetailId = dr[0].ToString();
                    agencyservicedetailsinfo.AgencyServiceMasterId = dr[1].ToString();
                    agencyservicedetailsinfo.Brand = dr[2].ToString();
                    agencyservicedetailsinfo.Model = dr[3].ToString();
                    agencyservicedetailsinfo.Imei = dr[4].ToString();
                    agencyservicedetailsinfo.Missing = dr[5].ToString();
                    agencyservicedetailsinfo.Complaint = dr[6].ToString();
                    // Columns are read by position: 0 id, 1 master id, 2 brand, 3 model, 4 IMEI, 5
                    // missing, 6 complaint, 7 estimate. A database null becomes an empty string,
                    // which decimal.Parse rejects, so the error is shown and the fields already
                    // set stay in the returned object. Parsing also follows the current culture,
                    // so for example "1500.50" can fail where the comma is the decimal mark.
                    agencyservicedetailsinfo.EstimationAmount = decimal.Parse(dr[7].ToString());

                }// to get the next record untill last record
                // Not reached when a read throws, but closing sqlcon in finally also ends the
                // reader.
                dr.Close();

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return agencyservicedetailsinfo;
        }
        /// <summary>
        /// AgencyServiceDetailsDelete() method is used to delete a record in the AgencyServiceDetail table using 
        /// stored procedure 'AgencyServiceDetailsDelete'
        /// </summary>
        /// <param name="pAgencyServiceDetailsId">
        /// string variable contains primary key to select a record.
        /// </param>
        public void AgencyServiceDetailsDelete(string pAgencyServiceDetailsId)
        {
            // Deleting an id that does not exist raises no error here.
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();// To open a connection
                SqlCommand cmd = new SqlCommand("AgencyServiceDetailsDelete", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;// to specify stored procedure
                SqlParameter param = new SqlParameter();
                param = cmd.Parameters.Add("@agencyServiceDetailsId", SqlDbType.VarChar);
                param.Value = pAgencyServiceDetailsId;
                cmd.ExecuteNonQuery();

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                sqlcon.Close();
            }
        }
        /// <summary>
        /// AgencyServiceDetailsCount() method is used to count the records in the 
        /// AgencyServiceDetail table using stored procedure 'AgencyServiceDetailsCount'
        /// </summary>
        /// <returns>
        /// returns string variable contains number of records.
        /// </returns>
        public string AgencyServiceDetailsCount()
        {
            // Returns "" when the call fails, so callers that parse this string must handle the
            // empty case. A null scalar throws and also leaves "".
            string count = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();// To open a connection
                SqlCommand cmd = new SqlCommand("AgencyServiceDetailsCount", sqlcon);
                cmd.CommandType = CommandType.StoredProcedure;// to specify stored procedure
                // Returned as text, unlike CompanyPathCount, which returns a decimal.
                count = cmd.ExecuteScalar().ToString();

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return count;
        }
        /// <summary>
        /// AgencyServiceDetailsViewAllBrands() method is used to view all brands in the agencyServiceDetail table
        /// using stored procedure 'AgencyServiceDetailsViewAllBrands'
        /// </summary>
        /// <returns>
        /// returns a datatable contains all brands in the AgencyServiceDetail table
        /// </returns>
        public DataTable AgencyServiceDetailsViewAllBrands()
        {

            // Returns an empty table on failure, which gives an empty list wherever it is bound.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();// To open a connection
                SqlDataAdapter sqlda = new SqlDataAdapter("AgencyServiceDetailsViewAllBrands", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;// to specify stored procedure
                sqlda.Fill(dt);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// AgencyServiceDetailsViewAllModelByBrand() method is used to view all models of a particaular brand in agentservicedetail
        /// using stored procedure 'AgencyServiceDetailsViewAllModelByBrand'
        /// </summary>
        /// <param name="strBrand">
        /// string variable contains brand to seleced all models in that brand
        /// </param>
        /// <returns>
        /// returns a datatable contrains all models in that brand
        /// </returns>
        public DataTable AgencyServiceDetailsViewAllModelByBrand(string strBrand)
        {

            // The brand is sent exactly as given. An unknown brand gives an empty table, not an
            // error.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();// To open a connection
                SqlDataAdapter sqlda = new SqlDataAdapter("AgencyServiceDetailsViewAllModelByBrand", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;// to specify stored procedure
                sqlda.SelectCommand.Parameters.Add("@brand", SqlDbType.VarChar).Value = strBrand;
                sqlda.Fill(dt);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// AgencyServiceDetailsViewByServiceMasterID() method is used to view all models by its ServiceMasterId in 
        /// agentservicedetail using stored procedure 'AgencyServiceDetailsViewByServiceMasterID'
        /// </summary>
        /// <param name="strMasterID">
        /// string variable contains servicemasterid to seleced all models
        /// </param>
        /// <returns>
        /// returns a datatable contains all models by service master id
        /// </returns>
        public DataTable AgencyServiceDetailsViewByServiceMasterID(string strMasterID)
        {
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();// To open a connection
                SqlDataAdapter sqlda = new SqlDataAdapter("AgencyServiceDetailsViewByServiceMasterID", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;// to specify stored procedure
                // Each table row is one handset under the given master id. An unmatched id gives
                // an empty table.
                sqlda.SelectCommand.Parameters.Add("@agencyServiceMasterId", SqlDbType.VarChar).Value = strMasterID;
                sqlda.Fill(dt);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// AgencyServiceDetailsViewByServiceMasterIDAndAccepted() method is used to view all models by its ServiceMasterId in 
        /// agentservicedetail, where accepted is true while eastimationamount posting
        /// using stored procedure 'AgencyServiceDetailsViewByServiceMasterIDAndAccepted'
        /// </summary>
        /// <param name="strMasterID">
        /// string variable contains servicemasterid to seleced
        /// </param>
        /// <returns>
        /// returns a datatable contains datas
        /// </returns>
        public DataTable AgencyServiceDetailsViewByServiceMasterIDAndAccepted(string strMasterID)
        {
            // Filters on the same master id as the method above, with any accepted-state filtering
            // done inside the procedure.
            DataTable dt = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();// To open a connection
                SqlDataAdapter sqlda = new SqlDataAdapter("AgencyServiceDetailsViewByServiceMasterIDAndAccepted", sqlcon);
                sqlda.SelectCommand.CommandType = CommandType.StoredProcedure;// to specify stored procedure
                sqlda.SelectCommand.Parameters.Add("@agencyServiceMasterId", SqlDbType.VarChar).Value = strMasterID;
                sqlda.Fill(dt);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return dt;
        }

    }
}
