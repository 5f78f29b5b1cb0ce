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

            // The "DBMMS" connection string in App.config names the server; the file goes in its
            // AttachDbFilename, and the server attaches it as this company's database.
            sqlcon = new SqlConnection(string.Format(System.Configuration.ConfigurationManager
                                        .ConnectionStrings["DBMMS"].ConnectionString, MdfFilePath));
            sqlcon.Open();
            }
        }
    }
}
