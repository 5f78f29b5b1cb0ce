using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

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

        /// <summary>
        /// Chooses an item in a grid's combo cell as the user does: begins the edit, picks the
        /// item shown as text in the editing combo box and ends the edit.
        /// </summary>
        protected static void Choose(DataGridView grid, int row, int column, string text)
        {
            grid.CurrentCell = grid[column, row];
            Assert.True(grid.BeginEdit(true));
            ComboBox combo = (ComboBox)grid.EditingControl;
            combo.SelectedIndex = Enumerable.Range(0, combo.Items.Count).Single(i => combo.GetItemText(combo.Items[i]) == text);
            grid.EndEdit();
        }

        /// <summary>Types into a grid's text cell as the user does; false when the cell refuses the edit.</summary>
        protected static bool Type(DataGridView grid, int row, int column, string text)
        {
            grid.CurrentCell = grid[column, row];
            if (!grid.IsCurrentCellInEditMode && !grid.BeginEdit(true))
            {
                return false;
            }
            grid.EditingControl.Text = text;
            return grid.EndEdit();
        }

        /// <summary>Clicks a grid row's header, as a user selects the row, and presses Delete.</summary>
        protected static void PressDelete(DataGridView grid, int row)
        {
            System.Drawing.Rectangle header = grid.GetCellDisplayRectangle(-1, row, false);
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, header.X + 5, header.Y + header.Height / 2, 0);
            Run(grid, "OnMouseDown", click);
            Run(grid, "OnMouseUp", click);
            Run(grid, "OnKeyDown", new KeyEventArgs(Keys.Delete));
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
