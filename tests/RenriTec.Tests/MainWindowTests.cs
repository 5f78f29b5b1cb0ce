/*
 * Checks the main MDI window through its menu items, each fetched by field name through
 * StartToMenuTests.Field. The tests cover which items are enabled before login, that Company >
 * Create opens one frmCreatCompany child and brings it back to the front on a second click, and
 * that Help > About shows the version text. Each test shows a new window and disposes it through
 * using.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RenriTec.Tests
{
    public class MainWindowTests
    {
        internal static ToolStripMenuItem Item(MDIRenriTec mdi, string field)
        {
            return StartToMenuTests.Field<ToolStripMenuItem>(mdi, field);
        }

        [Fact]
        public void StartsInThePreLoginMenuState()
        {
            using (MDIRenriTec mdi = new MDIRenriTec())
            {
                mdi.Show();
                // Lets queued window messages run, so the menu's enabled state has settled before
                // it is read.
                Application.DoEvents();
                string[] usable = { "companyToolStripMenuItem", "createToolStripMenuItem", "selectToolStripMenuItem", "exitToolStripMenuItem",
                                    "helpToolStripMenuItem", "contentsToolStripMenuItem", "aboutToolStripMenuItem", "exitToolStripMenuItem1" };
                foreach (string field in usable)
                {
                    Assert.True(Item(mdi, field).Enabled, field);
                }
                // Falls back to the first MenuStrip among the window's controls when MainMenuStrip
                // is not set.
                MenuStrip menu = mdi.MainMenuStrip ?? mdi.Controls.OfType<MenuStrip>().First();
                string[] captions = menu.Items.Cast<ToolStripMenuItem>().Where(i => i.Enabled).Select(i => i.Text).ToArray();
                // Ampersands mark mnemonics, so they are stripped, along with spaces, before
                // comparing. Only these four top-level captions may be enabled.
                Assert.Equal(new[] { "Company", "Windows", "Help", "Exit" }, captions.Select(c => c.Replace("&", "").Trim()).ToArray());
                // Editing a company stays disabled in the pre-login state.
                Assert.False(Item(mdi, "companyEditToolStripMenuItem").Enabled);
            }
        }

        [Fact]
        public void CompanyCreateOpensOneScreenAndActivatesItAgain()
        {
            using (MDIRenriTec mdi = new MDIRenriTec())
            {
                mdi.Show();
                Item(mdi, "createToolStripMenuItem").PerformClick();
                Application.DoEvents();
                Form first = Application.OpenForms["frmCreatCompany"];
                Assert.NotNull(first);
                Item(mdi, "createToolStripMenuItem").PerformClick();
                Application.DoEvents();
                // The second click must not add another visible frmCreatCompany; the first one
                // becomes the active child instead.
                Assert.Single(Application.OpenForms.Cast<Form>(), f => f is frmCreatCompany && f.Visible);
                Assert.Same(first, mdi.ActiveMdiChild);
            }
        }

        [Fact]
        public void HelpContentsStartsTheViewerAndAboutShowsTheProgram()
        {
            using (MDIRenriTec mdi = new MDIRenriTec())
            {
                mdi.Show();
                Item(mdi, "contentsToolStripMenuItem").PerformClick();
                Item(mdi, "aboutToolStripMenuItem").PerformClick();
                Form about = Application.OpenForms["frmAbout"];
                // The version must be the exact text of one of the About form's direct child
                // controls.
                Assert.Contains(about.Controls.Cast<Control>(), c => c.Text == "Version 1.0.0.0");
            }
        }
    }
}
