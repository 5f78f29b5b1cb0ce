/*
 * Drives the main MDI window the way a user would, from an empty start to a logged-in menu, and
 * checks the menus, quick-launch buttons and stored rows each step leaves behind. The session
 * lives in static fields such as CompanyInfo._companyId and UserLoginInfo, so the constructor
 * clears them before the window is shown and Dispose clears the company id again. CreateCompany
 * must run first in every test, because it creates the company that Login, Company Edit, Company
 * Select and the financial-year steps all work on. Forms are found by name through
 * Application.OpenForms, and their private controls are reached through Field.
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
    /// From the start to the enabled menu: each test opens the main window and creates a fresh
    /// company through Company Create, as a user would.
    /// </summary>
    public class StartToMenuTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own main window, and
        /// Dispose closes it afterwards.
        /// </summary>
        readonly MDIRenriTec mdi = new MDIRenriTec();
        /// <summary>
        /// The tests read the texts of shown message boxes through Texts and choose the reply to a
        /// question through Answer.
        /// </summary>
        readonly MessageBoxAnswerer boxes = new MessageBoxAnswerer();

        /// <summary>
        /// Static session fields outlive a test, so they are reset here; otherwise a company id
        /// left by an earlier test would carry into the next one.
        /// </summary>
        public StartToMenuTests()
        {
            CompanyInfo._companyId = null;
            UserLoginInfo._userName = null;
            UserLoginInfo._userType = null;
            mdi.Show();
        }

        /// <summary>
        /// The answerer is disposed before the window is.
        /// </summary>
        public void Dispose()
        {
            boxes.Dispose();
            mdi.Dispose();
            CompanyInfo._companyId = null;
        }

        /// <summary>
        /// Instance with both NonPublic and Public reaches designer-generated private controls. A
        /// misspelled name makes GetField return null, and the test then fails with a
        /// NullReferenceException rather than an assertion message.
        /// </summary>
        internal static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// Looks up a menu item of this test's window by its field name.
        /// </summary>
        ToolStripMenuItem Item(string field)
        {
            return MainWindowTests.Item(mdi, field);
        }

        /// <summary>
        /// Fills in name, city, user and password and saves, as the create form would on its Save
        /// button.
        /// </summary>
        string CreateCompany(string name)
        {
            Item("createToolStripMenuItem").PerformClick();
            // The click opens the form, which is found by its Name; if it did not open, the cast
            // yields null and the next line throws.
            frmCreatCompany create = (frmCreatCompany)Application.OpenForms["frmCreatCompany"];
            Field<TextBox>(create, "txtCompanyName").Text = name;
            Field<TextBox>(create, "txtCity").Text = "Kochi";
            Field<TextBox>(create, "txtUserName").Text = "boss";
            Field<TextBox>(create, "txtPassword").Text = "secret";
            // SaveFunction is called directly instead of clicking Save.
            create.SaveFunction();
            // The constructor set _companyId to null, so if the save stored no id, this returns
            // null.
            return CompanyInfo._companyId;
        }

        void Login(string user, string password)
        {
            // Needs the login form to be open already; in these tests it is open after
            // CreateCompany.
            frmUserLogin login = (frmUserLogin)Application.OpenForms["frmUserLogin"];
            Field<TextBox>(login, "txtUserName").Text = user;
            Field<TextBox>(login, "txtPassword").Text = password;
            login.LoginFunction();
        }

        [Fact]
        public void CreatedCompanyAdminLogsInToEveryMenu()
        {
            CreateCompany("Metro Mobiles");
            // Last() is the most recent message box.
            Assert.Equal("Saved successfully", boxes.Texts.Last());
            // The window title puts the company name in brackets after two spaces.
            Assert.Equal("Dravitro Mobile Shop  [ Metro Mobiles ]", mdi.Text);
            // The first row of the company table, read by column position: 1 is the name and 5 is
            // the city.
            DataRow profile = new CompanySP().CompanyViewAll().Rows[0];
            Assert.Equal("Metro Mobiles", profile[1].ToString());
            Assert.Equal("Kochi", profile[5].ToString());

            Login("boss", "secret");
            // A successful login closes the login form.
            Assert.Null(Application.OpenForms["frmUserLogin"]);
            Assert.Equal("Admin", UserLoginInfo._userType);
            Assert.True(FinancialYearInfo._actingFinancialYear);
            Assert.True(Item("masterToolStripMenuItem").Enabled);
            Assert.True(Item("reportsToolStripMenuItem").Enabled);
            Assert.True(Item("companyEditToolStripMenuItem").Enabled);
            // Once a company exists and the admin is logged in, Company Create is turned off.
            Assert.False(Item("createToolStripMenuItem").Enabled);
            // Even the admin gets every entry under toolStripMenuItem4 disabled.
            Assert.All(Item("toolStripMenuItem4").DropDownItems.Cast<ToolStripItem>(), i => Assert.False(i.Enabled));

            // Quick-launch buttons sit in the flpButtons panel, and the admin gets all of them
            // enabled.
            Control buttons = Field<Control>(Application.OpenForms["frmQuickLaunch"], "flpButtons");
            Assert.All(buttons.Controls.Cast<Control>(), b => Assert.True(b.Enabled));
        }

        [Fact]
        public void CompanyEditShowsAndSavesTheProfile()
        {
            CreateCompany("Old Name Mobiles");
            Login("boss", "secret");
            // Company Edit opens the same frmCreatCompany form, already filled with the saved
            // profile.
            Item("companyEditToolStripMenuItem").PerformClick();
            frmCreatCompany edit = (frmCreatCompany)Application.OpenForms["frmCreatCompany"];
            Assert.Equal("Kochi", Field<TextBox>(edit, "txtCity").Text);
            Field<TextBox>(edit, "txtCompanyName").Text = "New Name Mobiles";
            edit.SaveFunction();
            // Opened for editing, the same SaveFunction updates the row instead of adding one.
            Assert.Equal("Updated successfully", boxes.Texts.Last());
            Assert.Equal("New Name Mobiles", new CompanySP().CompanyViewAll().Rows[0][1].ToString());
            Assert.Equal("Dravitro Mobile Shop  [ New Name Mobiles ]", mdi.Text);
        }

        [Fact]
        public void WrongPasswordKeepsMenusDisabled()
        {
            CreateCompany("Corner Phones");
            // A wrong password must leave the session empty, keep the menus off and keep the login
            // form open for another try.
            Login("boss", "guess");
            Assert.Equal("Invalid user name or password", boxes.Texts.Last());
            Assert.Null(UserLoginInfo._userName);
            Assert.Null(UserLoginInfo._userType);
            Assert.False(Item("masterToolStripMenuItem").Enabled);
            Assert.NotNull(Application.OpenForms["frmUserLogin"]);
        }

        [Fact]
        public void UserGetsExactlyThePrivilegedItems()
        {
            CreateCompany("Signal Store");
            // The user and its privileges are written straight through the SP classes, with no
            // form involved.
            new UserLoginSP().UserLoginAdd(new UserLoginInfo { UserName = "clerk", UserPassword = "c1", UserType = "User" });
            PrivilegeSP privilegeSP = new PrivilegeSP();
            // Each PrivilegeId is read from PrivilegeCount just before its add, so the second add
            // sees the count that includes the first row.
            privilegeSP.PrivilegeAdd(new PrivilegeInfo { PrivilegeId = privilegeSP.PrivilegeCount().ToString(), UserName = "clerk", FormName = "Sales Invoice", TabName = "Transactions" });
            privilegeSP.PrivilegeAdd(new PrivilegeInfo { PrivilegeId = privilegeSP.PrivilegeCount().ToString(), UserName = "clerk", FormName = "Brand Creation", TabName = "Master" });

            Login("clerk", "c1");
            // Only the privileged Master item is enabled, and Reports stays off because no report
            // privilege was given.
            Assert.Equal(new[] { "Brand Creation" }, Item("masterToolStripMenuItem").DropDownItems.Cast<ToolStripItem>().Where(i => i.Enabled).Select(i => i.Text));
            Assert.Equal(new[] { "Sales Invoice" }, Item("transactionsToolStripMenuItem").DropDownItems.Cast<ToolStripItem>().Where(i => i.Enabled).Select(i => i.Text));
            Assert.False(Item("reportsToolStripMenuItem").Enabled);

            Control buttons = Field<Control>(Application.OpenForms["frmQuickLaunch"], "flpButtons");
            // Of the quick-launch buttons, only the one matching the privilege is enabled.
            Assert.Equal(new[] { "Sales Invoice" }, buttons.Controls.Cast<Control>().Where(b => b.Enabled).Select(b => b.Text));
        }

        [Fact]
        public void CompanySelectListsTheCompanyAndLeadsToLogin()
        {
            string id = CreateCompany("Hill Top Cells");
            // Creating a company leaves the login form open; it is closed here, and the company is
            // cleared, so that selecting the company has to set it again.
            Application.OpenForms["frmUserLogin"].Close();
            CompanyInfo._companyId = null;
            CompanyInfo._companyName = null;

            Item("selectToolStripMenuItem").PerformClick();
            frmSelectCompany select = (frmSelectCompany)Application.OpenForms["frmSelectCompany"];
            ListBox companies = Field<ListBox>(select, "lstCompany");
            // The list is bound by id, and its Text shows the company name for that id.
            companies.SelectedValue = id;
            Assert.Equal("Hill Top Cells", companies.Text);
            // Selecting stores both the id and the name of the company and opens the login form,
            // which the later Login finds.
            select.SelectFunction();
            Assert.Equal(id, CompanyInfo._companyId);
            Assert.Equal("Hill Top Cells", CompanyInfo._companyName);
            Login("boss", "secret");
            Assert.True(Item("masterToolStripMenuItem").Enabled);
        }

        [Fact]
        public void NewFinancialYearBecomesTheActingOne()
        {
            CreateCompany("Year End Mobiles");
            Login("boss", "secret");
            // The first year's end date, used to check where the next year starts.
            DateTime firstEnd = FinancialYearInfo._financialYearEndingDate;

            // The form is built and parented by hand rather than opened through a menu.
            frmChangeFianancialYear next = new frmChangeFianancialYear();
            next.MdiParent = mdi;
            next.Show();
            next.SaveFunction();
            Assert.Equal("Saved successfully", boxes.Texts.Last());
            // The new year starts one day after the first one ended, and it becomes the acting
            // year.
            Assert.Equal(firstEnd.AddDays(1), FinancialYearInfo._financialYearStartingDate);
            Assert.True(FinancialYearInfo._actingFinancialYear);
            DataTable years = new FinancialYearSP().FinancialYearViewAll();
            Assert.Equal(2, years.Rows.Count);
            // Column 2 of the second year row holds that start date.
            Assert.Equal(firstEnd.AddDays(1), DateTime.Parse(years.Rows[1][2].ToString()));

            // Company > Change Financial Year goes back to the first one.
            Item("restoreToolStripMenuItem").PerformClick();
            // Company > Change Financial Year opens a list of years; index 0 is the first year
            // created.
            frmSelectFinancialYear select = (frmSelectFinancialYear)Application.OpenForms["frmSelectFinancialYear"];
            Field<ListBox>(select, "lstFinancialYear").SelectedIndex = 0;
            select.SelectFunction();
            Assert.Equal(firstEnd, FinancialYearInfo._financialYearEndingDate);
        }

        [Fact]
        public void FinancialYearCloseLeavesNoActingYear()
        {
            CreateCompany("Closing Cells");
            Login("boss", "secret");
            // The close handler is private, so it is found by reflection and invoked with a null
            // sender.
            MethodInfo close = typeof(MDIRenriTec).GetMethod("financialYearCloseToolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic);
            // Answers Yes to the confirmation the close asks for.
            boxes.Answer = "Yes";
            close.Invoke(mdi, new object[] { null, EventArgs.Empty });
            Assert.Equal("Financial year closed ", boxes.Texts.Last());
            // After the close, no year is marked as acting.
            Assert.Equal(0, new FinancialYearSP().FinancialYearViewByActing().Rows.Count);
            // A second close finds no acting year and says so.
            close.Invoke(mdi, new object[] { null, EventArgs.Empty });
            Assert.Equal("No financial year to close ", boxes.Texts.Last());
        }
    }
}
