using System;
using System.Reflection;
using System.Windows.Forms;

namespace RenriTec.Tests
{
    /// <summary>
    /// Base of the area tests: opens the main window, creates a fresh company through Company
    /// Create and logs in as its admin, as a user would; Open clicks a menu item and returns the
    /// screen it opened.
    /// </summary>
    public abstract class LoggedInTest : IDisposable
    {
        protected readonly MDIRenriTec mdi = new MDIRenriTec();
        protected readonly MessageBoxAnswerer boxes = new MessageBoxAnswerer();

        protected LoggedInTest()
        {
            CompanyInfo._companyId = null;
            UserLoginInfo._userName = null;
            UserLoginInfo._userType = null;
            try
            {
                Start();
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        void Start()
        {
            mdi.Show();
            Item("createToolStripMenuItem").PerformClick();
            frmCreatCompany create = (frmCreatCompany)Application.OpenForms["frmCreatCompany"];
            Field<TextBox>(create, "txtCompanyName").Text = GetType().Name;
            Field<TextBox>(create, "txtCity").Text = "Kochi";
            Field<TextBox>(create, "txtUserName").Text = "boss";
            Field<TextBox>(create, "txtPassword").Text = "secret";
            create.SaveFunction();
            frmUserLogin login = (frmUserLogin)Application.OpenForms["frmUserLogin"];
            Field<TextBox>(login, "txtUserName").Text = "boss";
            Field<TextBox>(login, "txtPassword").Text = "secret";
            login.LoginFunction();
        }

        public void Dispose()
        {
            boxes.Dispose();
            mdi.Dispose();
            CompanyInfo._companyId = null;
            System.Data.SqlClient.SqlConnection.ClearAllPools();
        }

        protected static T Field<T>(object form, string name)
        {
            return StartToMenuTests.Field<T>(form, name);
        }

        /// <summary>
        /// Runs a method of a screen, private ones too, as its control or caller would.
        /// </summary>
        protected static object Run(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }

        /// <summary>
        /// Runs an event handler of a screen with the screen as sender and empty event arguments.
        /// </summary>
        protected static void RunHandler(object form, string handler)
        {
            Run(form, handler, form, EventArgs.Empty);
        }

        protected ToolStripMenuItem Item(string field)
        {
            return MainWindowTests.Item(mdi, field);
        }

        protected T Open<T>(string menuField) where T : Form
        {
            Item(menuField).PerformClick();
            Application.DoEvents();
            return (T)Application.OpenForms[typeof(T).Name];
        }
    }
}
