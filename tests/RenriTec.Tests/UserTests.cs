/*
 * Exercises User Creation and Privilege Settings by invoking the private click handlers of their
 * disabled menu items, then checks saved rows, grids, and the menus a newly logged-in user
 * receives. SaveUser reuses an open User Creation form or opens one, and SaveClerkPrivileges
 * builds on it and leaves both forms open, which the delete test relies on. Privileges are saved
 * through SavePrivilegeByLoop because the form's own Save button only shows Demo. The inherited
 * mdi, boxes, Item and Field carry the window, the message log and the reflection helpers.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RenriTec.Tests
{
    /// <summary>
    /// User › User Creation and User › Privilege Settings. Every item under User stays disabled
    /// after login, so the tests run the code behind those items (their click handlers) and the
    /// code behind the privilege Save, which itself only shows the demo notice.
    /// </summary>
    public class UserTests : LoggedInTest
    {
        /// <summary>
        /// Must match the message box text exactly, including the leading space and the line break.
        /// </summary>
        const string Demo = " Thank you for using Mobile Shop demo.\n To gain access please buy full version.";

        /// <summary>
        /// The assertion makes a test fail if the item ever becomes enabled. The handler name is
        /// built as the field name plus "_Click", and the form is found under its type name, which
        /// assumes its Name equals its class name.
        /// </summary>
        T OpenDisabled<T>(string menuField) where T : Form
        {
            Assert.False(Item(menuField).Enabled);
            mdi.GetType().GetMethod(menuField + "_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(mdi, new object[] { null, EventArgs.Empty });
            // Lets pending window messages run so the new form has finished loading before it is
            // looked up.
            Application.DoEvents();
            return (T)Application.OpenForms[typeof(T).Name];
        }

        frmUserCreation SaveUser(string name, string password, string type)
        {
            // Reuses an open User Creation form so that repeated saves go through one form and one
            // grid.
            frmUserCreation users = (frmUserCreation)Application.OpenForms["frmUserCreation"]
                ?? OpenDisabled<frmUserCreation>("userCreationToolStripMenuItem");
            Field<TextBox>(users, "txtUserName").Text = name;
            Field<TextBox>(users, "txtPassword").Text = password;
            // The user type is set through the combo's Text, not through a selected index.
            Field<ComboBox>(users, "cmbUserType").Text = type;
            users.SaveFunction();
            return users;
        }

        /// <summary>Makes "clerk" and gives it Brand Creation, Account Ledger and Sales Invoice.</summary>
        frmUserPrivilegSettings SaveClerkPrivileges()
        {
            SaveUser("clerk", "c1", "User");
            frmUserPrivilegSettings privileges = OpenDisabled<frmUserPrivilegSettings>("privilegeSettingsToolStripMenuItem");
            // Selecting the user loads its stored privileges into the boxes, as the reopen test
            // shows.
            Field<ComboBox>(privileges, "cmbUser").SelectedValue = "clerk";
            Field<CheckBox>(privileges, "cbxBrandCreation").Checked = true;
            Field<CheckBox>(privileges, "cbxAccountLedger").Checked = true;
            Field<CheckBox>(privileges, "cbxSalesInvoice").Checked = true;
            // Saves the ticked boxes directly, because btnASave only shows the demo notice.
            privileges.SavePrivilegeByLoop();
            Assert.Equal("Saved successfully", boxes.Texts.Last());
            return privileges;
        }

        static string[] Enabled(ToolStripMenuItem menu)
        {
            // Sorted, so the order of the items in the menu does not affect the comparison.
            return menu.DropDownItems.Cast<ToolStripItem>().Where(i => i.Enabled).Select(i => i.Text).OrderBy(t => t).ToArray();
        }

        [Fact]
        public void UserCreationSavesEditsAndRefusesADuplicate()
        {
            frmUserCreation users = SaveUser("clerk", "c1", "User");
            Assert.Equal("Saved successfully", boxes.Texts.Last());
            // Saving another user leaves the logged-in session as it was.
            Assert.Equal("boss", UserLoginInfo._userName);
            Assert.Equal("Admin", UserLoginInfo._userType);
            DataGridView grid = Field<DataGridView>(users, "dgvRegister");
            Assert.Equal(new[] { "boss", "clerk" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));

            // The same name is refused even with a different password and type.
            SaveUser("clerk", "other", "Admin");
            Assert.Equal("User name existed", boxes.Texts.Last());

            // Setting the current cell to row 1 and calling the cell-click handler loads that row
            // into the fields, so the next save updates it.
            grid.CurrentCell = grid.Rows[1].Cells[0];
            typeof(frmUserCreation).GetMethod("dgvRegister_CellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(users, new object[] { grid, new DataGridViewCellEventArgs(0, 1) });
            Field<TextBox>(users, "txtPassword").Text = "c2";
            users.SaveFunction();
            Assert.Equal("Updated successfully", boxes.Texts.Last());
            Assert.Equal("Admin", UserLoginInfo._userType);

            // A DataTable filter by name; exactly one row proves the update did not add a second
            // one.
            DataRow[] rows = new UserLoginSP().UserLoginViewAll().Select("userName = 'clerk'");
            Assert.Single(rows);
            Assert.Equal("c2", rows[0][1].ToString());
            Assert.Equal("User", rows[0][2].ToString());

            // With the acting-year flag off, the save is refused and no row is written.
            FinancialYearInfo._actingFinancialYear = false;
            SaveUser("cashier", "c3", "User");
            Assert.Equal("The selected financial year has been closed", boxes.Texts.Last());
            Assert.Empty(new UserLoginSP().UserLoginViewAll().Select("userName = 'cashier'"));
        }

        [Fact]
        public void SavedPrivilegesGiveThatUserExactlyThoseMenus()
        {
            frmUserPrivilegSettings privileges = SaveClerkPrivileges();
            // Both buttons only show the notice and change nothing, so the count stays at the four
            // rows SaveClerkPrivileges wrote: its three ticked boxes gave four rows, and the
            // fourth appears below as Accounts.
            Field<Button>(privileges, "btnASave").PerformClick();
            Assert.Equal(Demo, boxes.Texts.Last());
            Field<Button>(privileges, "btnADelete").PerformClick();
            Assert.Equal(Demo, boxes.Texts.Last());
            Assert.Equal(4, new PrivilegeSP().PrivilegeViewByUserName("clerk").Rows.Count);

            // Closing every child, disabling the menus and reloading the login form returns the
            // window to a logged-out state without making a new one.
            foreach (Form child in mdi.MdiChildren)
            {
                child.Close();
            }
            mdi.DisableMenus();
            mdi.LoadLoginForm();
            frmUserLogin login = (frmUserLogin)Application.OpenForms["frmUserLogin"];
            Field<TextBox>(login, "txtUserName").Text = "clerk";
            Field<TextBox>(login, "txtPassword").Text = "c1";
            login.LoginFunction();

            Assert.Equal("clerk", UserLoginInfo._userName);
            Assert.Equal(new[] { "Accounts", "Brand Creation" }, Enabled(Item("masterToolStripMenuItem")));
            // The item whose field is productCreationToolStripMenuItem carries Account Ledger.
            Assert.Equal(new[] { "Account Ledger" }, Enabled(Item("productCreationToolStripMenuItem")));
            Assert.Equal(new[] { "Sales Invoice" }, Enabled(Item("transactionsToolStripMenuItem")));
            Assert.False(Item("reportsToolStripMenuItem").Enabled);
            Assert.False(Item("toolStripMenuItem1").Enabled);
        }

        [Fact]
        public void ReopeningTheUserTicksTheSameBoxes()
        {
            frmUserPrivilegSettings privileges = SaveClerkPrivileges();
            ComboBox user = Field<ComboBox>(privileges, "cmbUser");
            // Clearing the selection unticks the boxes.
            user.SelectedIndex = -1;
            Assert.False(Field<CheckBox>(privileges, "cbxBrandCreation").Checked);

            // Choosing the user again reloads its privileges and switches the button to Update.
            user.SelectedValue = "clerk";
            Assert.Equal("Update", Field<Button>(privileges, "btnASave").Text);
            // Gathers every ticked box across the five privilege panels.
            string[] ticked = new[] { "pnlCompany", "pnlMaster", "pnlTransactn", "pnlReport", "pnlReport2" }
                .SelectMany(p => Field<Panel>(privileges, p).Controls.OfType<CheckBox>())
                .Where(c => c.Checked).Select(c => c.Text).OrderBy(t => t).ToArray();
            Assert.Equal(new[] { "Account Ledger", "Accounts", "Brand Creation", "Sales Invoice" }, ticked);
        }

        [Fact]
        public void DeletingTheUserRemovesItsPrivileges()
        {
            SaveClerkPrivileges();
            Assert.Equal(4, new PrivilegeSP().PrivilegeViewByUserName("clerk").Rows.Count);

            // Still open from SaveClerkPrivileges.
            frmUserCreation users = (frmUserCreation)Application.OpenForms["frmUserCreation"];
            DataGridView grid = Field<DataGridView>(users, "dgvRegister");
            // Row 0 is the admin, so row 1 is clerk.
            grid.CurrentCell = grid.Rows[1].Cells[0];
            typeof(frmUserCreation).GetMethod("dgvRegister_CellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(users, new object[] { grid, new DataGridViewCellEventArgs(0, 1) });
            // Answers Yes to the delete question.
            boxes.Answer = "Yes";
            users.DeleteFunction();

            Assert.Equal("Do you want to delete?", boxes.Texts.Last());
            // Deleting the user also deletes its privilege rows, and the grid refreshes down to
            // the admin row alone.
            Assert.Equal(0, new PrivilegeSP().PrivilegeViewByUserName("clerk").Rows.Count);
            Assert.Empty(new UserLoginSP().UserLoginViewAll().Select("userName = 'clerk'"));
            Assert.Equal(1, grid.RowCount);
        }

        [Fact]
        public void WindowsListsTheOpenScreens()
        {
            OpenDisabled<frmUserCreation>("userCreationToolStripMenuItem");
            OpenDisabled<frmUserPrivilegSettings>("privilegeSettingsToolStripMenuItem");
            ToolStripMenuItem windows = Item("windowsToolStripMenuItem");
            // Lets the Windows menu catch up with the newly opened forms before it is read.
            Application.DoEvents();
            string[] texts = windows.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
            // EndsWith allows any prefix the Windows menu puts before a form's title.
            Assert.Contains(texts, t => t.EndsWith("User Creation"));
            Assert.Contains(texts, t => t.EndsWith("Privilege Settings"));
        }
    }
}
