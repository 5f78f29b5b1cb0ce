/*
 * Wraps the stored procedures for designation detail rows, each carrying a details id, a
 * designation master id, a payhead id and an extra description. Every method runs the same cycle
 * on the connection sqlcon inherited from DBConnection: open it if it is closed, run one stored
 * procedure, and close it in finally so the next call finds it closed again. Exceptions never
 * reach the caller. The catch shows the message in a MessageBox and the method falls through to
 * its default result: nothing, an empty table, a blank info object, or 0.
 */
namespace RenriTec
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    internal class DesignationDetailsSP : DBConnection
    {
        /// <summary>
        /// Sends all four fields as named VarChar parameters, so the ids travel as strings whatever
        /// their column type. The affected-row count from ExecuteNonQuery is discarded, and a
        /// failure only shows a message box, so the caller cannot tell whether the insert took
        /// place.
        /// </summary>
        public void DesignationDetailsAdd(DesignationDetailsInfo designationdetailsinfo)
        {
            try
            {
                // Opens only from the Closed state; a connection in any other state is used as it
                // is, and the finally block closes it either way.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand command = new SqlCommand("DesignationDetailsAdd", sqlcon);
                command.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = command.Parameters.Add("@designationDetailsId", SqlDbType.VarChar);
                parameter.Value = designationdetailsinfo.DesignationDetailsId;
                parameter = command.Parameters.Add("@designationMasterId", SqlDbType.VarChar);
                parameter.Value = designationdetailsinfo.DesignationMasterId;
                parameter = command.Parameters.Add("@payheadId", SqlDbType.VarChar);
                parameter.Value = designationdetailsinfo.PayheadId;
                parameter = command.Parameters.Add("@exDescription", SqlDbType.VarChar);
                parameter.Value = designationdetailsinfo.ExDescription;
                command.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            finally
            {
                // Runs after success and after a caught error alike, so the shared connection is
                // always closed when the method returns.
                sqlcon.Close();
            }
        }

        /// <summary>
        /// Takes the same four parameters as the add, including the details id, and hands them to
        /// the edit procedure; which row changes is decided inside that procedure.
        /// </summary>
        public void DesignationDetailsEdit(DesignationDetailsInfo designationdetailsinfo)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand command = new SqlCommand("DesignationDetailsEdit", sqlcon);
                command.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = command.Parameters.Add("@designationDetailsId", SqlDbType.VarChar);
                parameter.Value = designationdetailsinfo.DesignationDetailsId;
                parameter = command.Parameters.Add("@designationMasterId", SqlDbType.VarChar);
                parameter.Value = designationdetailsinfo.DesignationMasterId;
                parameter = command.Parameters.Add("@payheadId", SqlDbType.VarChar);
                parameter.Value = designationdetailsinfo.PayheadId;
                parameter = command.Parameters.Add("@exDescription", SqlDbType.VarChar);
                parameter.Value = designationdetailsinfo.ExDescription;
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
        /// Returns whatever columns the procedure selects; on an error the table comes back empty
        /// or partly filled, never null.
        /// </summary>
        public DataTable DesignationDetailsViewAll()
        {
            DataTable dataTable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("DesignationDetailsViewAll", sqlcon);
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
        /// Maps columns by position 0 to 3, so the procedure's select list must stay in the order
        /// details id, master id, payhead id, description. If several rows come back, each
        /// overwrites the last, and the last one wins; if none come back, the info keeps its
        /// default values.
        /// </summary>
        public DesignationDetailsInfo DesignationDetailsView(string designationDetailsId)
        {
            DesignationDetailsInfo info = new DesignationDetailsInfo();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand command = new SqlCommand("DesignationDetailsView", sqlcon);
                command.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = command.Parameters.Add("@designationDetailsId", SqlDbType.VarChar);
                parameter.Value = designationDetailsId;
                SqlDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    // ToString on a DBNull value yields an empty string, so NULL columns arrive as
                    // empty text rather than null.
                    info.DesignationDetailsId = reader[0].ToString();
                    info.DesignationMasterId = reader[1].ToString();
                    info.PayheadId = reader[2].ToString();
                    info.ExDescription = reader[3].ToString();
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

        public DataTable DesignationDetailsViewBydesignationMasterId(string designationMasterId)
        {
            DataTable dataTable = new DataTable();
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlDataAdapter adapter = new SqlDataAdapter("DesignationDetailsViewBydesignationMasterId", sqlcon);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Adds and values the parameter in one expression. Fill finds sqlcon already open
                // and leaves it open, so the finally block is what closes it.
                adapter.SelectCommand.Parameters.Add("@designationMasterId", SqlDbType.VarChar).Value = designationMasterId;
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
        /// Deletes by details id; an id that matches nothing raises no error because the
        /// affected-row count is ignored.
        /// </summary>
        public void DesignationDetailsDelete(string DesignationDetailsId)
        {
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand command = new SqlCommand("DesignationDetailsDelete", sqlcon);
                command.CommandType = CommandType.StoredProcedure;
                SqlParameter parameter = new SqlParameter();
                parameter = command.Parameters.Add("@designationDetailsId", SqlDbType.VarChar);
                parameter.Value = DesignationDetailsId;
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
        /// Converts the scalar through its string form, so a count of 12 becomes "12" and then 12M.
        /// A null scalar makes ToString throw, and non-numeric text makes Parse throw. Both cases
        /// land in the catch, show a message, and return 0.
        /// </summary>
        public decimal DesignationDetailsCount()
        {
            decimal num = 0M;
            try
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                SqlCommand command = new SqlCommand("DesignationDetailsCount", sqlcon);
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
    }
}
