using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Base class that holds one connection shared by all SP classes through a static field, so
    /// every instance reads and writes the same SqlConnection.
    /// </summary>
    public class DBConnection
    {
        protected static SqlConnection sqlcon = new SqlConnection();
 
        /// <summary>
        /// Each new SP object closes and replaces the shared connection, which affects any other
        /// instance that is using it at that moment.
        /// </summary>
        public DBConnection()
        {

            if (sqlcon.State == ConnectionState.Open)
            {
                sqlcon.Close();
            }

            // With no company selected, the old connection object stays in place; if it was never
            // given a connection string, the Open calls in the SP methods throw.
            if (CompanyInfo._companyId != null)
            {
                // Each company has its own database file at StartupPath\Data\companyId\DBMMS.mdf.
                string MdfFilePath = System.Windows.Forms.Application.StartupPath + "\\Data" + "\\" +
                                     CompanyInfo._companyId + "\\" + "DBMMS" + ".mdf";

            // User Instance with AttachDbFilename attaches the file to a per-user SQL Server
            // Express instance; the 30 second timeout gives time for that first attach.
            sqlcon = new SqlConnection(@"Data Source=.\SQLEXPRESS;AttachDbFilename=" + MdfFilePath + 
                                        ";Integrated Security=True;Connect Timeout=30;User Instance=True");
            sqlcon.Open();
            }
        }
    }
}
