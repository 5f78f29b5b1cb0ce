using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Opens the shop's local database file, attached from the Data folder beside the executable.
    /// </summary>
    class DbConnectionForPDB
    {       
        /// <summary>
        /// Static, so every instance shares one connection, and constructing a new instance
        /// replaces it for all users of this class.
        /// </summary>
        protected static SqlConnection sqlcon = new SqlConnection();

        public DbConnectionForPDB()
        {
            // Any open shared connection is closed before it is replaced, so that a stale open
            // connection is not left behind.
            if (sqlcon.State == ConnectionState.Open)
            {
                sqlcon.Close();
            }
            // The path under the startup folder names the shared database; if the server named by
            // the "DBMMS" setting cannot be reached, Open throws from the constructor, because
            // nothing here catches it.
            string Path = Application.StartupPath + "\\Data\\DBMMS.mdf";
            sqlcon = new SqlConnection(string.Format(System.Configuration.ConfigurationManager.ConnectionStrings["DBMMS"].ConnectionString, Path));//Use the database.mdf in your computer
            
            sqlcon.Open();
        }

    }
}
