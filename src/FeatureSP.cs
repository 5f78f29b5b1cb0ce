/*
 * Gives the program stored-procedure access to feature records: add, edit, delete, list, view one,
 * count, and two existence checks by id and by name. Each method opens the inherited sqlcon only
 * if it is closed, runs a single procedure, and closes the connection in finally. Any exception is
 * shown in a MessageBox instead of being rethrown, so callers always get a value back. The checks
 * return false and the count returns an empty string on failure, which the caller cannot tell
 * apart from a real negative or empty answer.
 */
namespace RenriTec
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    internal class FeatureSP : DBConnection
    {
        /// <summary>
        /// Binds id, name and description as VarChar and runs the insert without reading any result
        /// back.
        /// </summary>
        public void FeatureAdd(FeatureInfo featureinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand command = new SqlCommand("FeatureAdd", sqlcon);
                command.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = command.Parameters.Add("@featureId", SqlDbType.VarChar);
                parameter.Value = featureinfo.FeatureId;
                parameter = command.Parameters.Add("@featureName", SqlDbType.VarChar);
                parameter.Value = featureinfo.FeatureName;
                parameter = command.Parameters.Add("@description", SqlDbType.VarChar);
                parameter.Value = featureinfo.Description;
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
        /// Sends the same three parameters as FeatureAdd to the edit procedure, with the feature id
        /// among them.
        /// </summary>
        public void FeatureEdit(FeatureInfo featureinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand command = new SqlCommand("FeatureEdit", sqlcon);
                command.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = command.Parameters.Add("@featureId", SqlDbType.VarChar);
                parameter.Value = featureinfo.FeatureId;
                parameter = command.Parameters.Add("@featureName", SqlDbType.VarChar);
                parameter.Value = featureinfo.FeatureName;
                parameter = command.Parameters.Add("@description", SqlDbType.VarChar);
                parameter.Value = featureinfo.Description;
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
        /// Fills a fresh table from FeatureViewAll; after a failure the caller gets that table
        /// empty or partly filled rather than null.
        /// </summary>
        public DataTable FeatureViewAll()
        {
            DataTable dataTable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("FeatureViewAll", sqlcon);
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
        /// Returns true when FeatureIdCheckinPlan yields any first cell and false when it yields no
        /// rows. ExecuteScalar returns null only for an empty result set. A row whose first column
        /// is NULL comes back as DBNull.Value, which is not null, so that case also returns true.
        /// </summary>
        public bool CheckDuplicatefeatureId(string pFeatureId)
        {
            bool flag = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand command = new SqlCommand("FeatureIdCheckinPlan", sqlcon);
                command.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = command.Parameters.Add("@featureId", SqlDbType.VarChar);
                parameter.Value = pFeatureId;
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
                // Unlike the add, edit and view methods, both checks show exception.ToString(),
                // which adds the exception type and stack trace to the message.
                MessageBox.Show(exception.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return flag;
        }

        /// <summary>
        /// Applies the same null-versus-anything rule as the id check, using FeatureDuplicateName
        /// with the name as its only parameter. An exception leaves flag false, the same answer as
        /// no match.
        /// </summary>
        public bool CheckDuplicatefeatureName(string pFeatureName)
        {
            bool flag = false;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand command = new SqlCommand("FeatureDuplicateName", sqlcon);
                command.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = command.Parameters.Add("@featureName", SqlDbType.VarChar);
                parameter.Value = pFeatureName;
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
                MessageBox.Show(exception.ToString());
            }
            finally
            {
                sqlcon.Close();
            }
            return flag;
        }

        /// <summary>
        /// Reads columns 0 to 2 by position as id, name and description. With no matching row the
        /// info keeps its defaults; with several, the last row read wins.
        /// </summary>
        public FeatureInfo FeatureView(string featureId)
        {
            FeatureInfo info = new FeatureInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand command = new SqlCommand("FeatureView", sqlcon);
                command.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = command.Parameters.Add("@featureId", SqlDbType.VarChar);
                parameter.Value = featureId;
                SqlDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    info.FeatureId = reader[0].ToString();
                    info.FeatureName = reader[1].ToString();
                    info.Description = reader[2].ToString();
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
        /// Removes a feature by id; the number of rows deleted is not checked or returned.
        /// </summary>
        public void FeatureDelete(string FeatureId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand command = new SqlCommand("FeatureDelete", sqlcon);
                command.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = command.Parameters.Add("@featureId", SqlDbType.VarChar);
                parameter.Value = FeatureId;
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
        /// Returns the scalar's text unparsed, where the designation and IMEI counts parse theirs
        /// to decimal. If the procedure returns no rows, ExecuteScalar gives null and ToString
        /// throws; after that or any other failure the result stays the initial empty string.
        /// </summary>
        public string FeatureCount()
        {
            string str = "";
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand command = new SqlCommand("FeatureCount", sqlcon);
                command.CommandType = CommandType.StoredProcedure;
                str = command.ExecuteScalar().ToString();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            finally
            {
                sqlcon.Close();
            }
            return str;
        }
    }
}
