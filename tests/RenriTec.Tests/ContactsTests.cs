/*
 * Checks the contact, account group and account ledger screens and the address book against what
 * lands in the database. SaveContact fills the contact screen and runs its save code directly, and
 * ClickRow selects a register row through the private click handler, so edits and deletes work on
 * that record. ContactByName reads a contact back by its shown name. The tests compare the message
 * texts in order, then the stored contact, ledger, group or posting rows. Ledgers with postings
 * are added by hand to show that a referenced contact or ledger is never deleted.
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
    /// Contacts with their ledgers, account groups, account ledgers and the address book.
    /// </summary>
    public class ContactsTests : LoggedInTest
    {
        /// <summary>
        /// The text both the contact Save and Delete buttons show instead of saving or deleting.
        /// </summary>
        const string DemoNotice = " Thank you for using Mobile Shop demo.\n To gain access please buy full version.";

        public ContactsTests()
        {
            // The company creation of the base leaves its own message behind.
            boxes.Texts.Clear();
        }

        frmContacts OpenContacts()
        {
            return Open<frmContacts>("contactsToolStripMenuItem");
        }

        /// <summary>
        /// Fills the contact screen and runs the code behind Save (the button shows the demo notice).
        /// </summary>
        static void SaveContact(frmContacts form, string name, string type, string balance, string crOrDr)
        {
            Field<ComboBox>(form, "cmbType").SelectedItem = type;
            Field<TextBox>(form, "txtName").Text = name;
            Field<TextBox>(form, "txtMobile").Text = "9876543210";
            Field<TextBox>(form, "txtCity").Text = "Kochi";
            Field<TextBox>(form, "txtOpeningBalance").Text = balance;
            Field<ComboBox>(form, "cmbCrOrDr").SelectedItem = crOrDr;
            form.SaveFunction();
        }

        /// <summary>
        /// Picks a register row as a click does.
        /// </summary>
        static void ClickRow(Form form, string name)
        {
            DataGridView grid = Field<DataGridView>(form, "dgvRegister");
            // Takes the first row whose visible cells include the exact name. First() throws if no
            // row shows it, which fails the test at the click.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => c.Visible && c.Value.ToString() == name));
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // The handler is private, so it is called by reflection with column 0 and the found
            // row index, after the current cell is moved onto that row.
            form.GetType().GetMethod("dgvRegister_CellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(0, row.Index) });
        }

        static ContactsInfo ContactByName(string name)
        {
            ContactsSP cntSP = new ContactsSP();
            // Column 2 of the full contact list holds the name and column 0 the id. The full
            // record is then loaded by that id.
            DataRow row = cntSP.ContactsViewAll().Rows.Cast<DataRow>().First(r => r[2].ToString() == name);
            return cntSP.ContactsView(row[0].ToString());
        }

        /// <summary>
        /// A customer goes under group 28 with its opening balance and Dr side and gets the
        /// Wholesale pricing level. A vendor with a blank balance goes under group 27 with Cr. The
        /// two get separate ledgers.
        /// </summary>
        [Fact]
        public void CustomerAndVendorAreSavedWithTheirLedgersInTheirGroups()
        {
            frmContacts form = OpenContacts();
            SaveContact(form, "Ravi Traders", "Customer", "1500.50", "Dr");
            SaveContact(form, "Kerala Mobiles", "Vendor", "", "Cr");
            Assert.Equal(new[] { "Saved successfully", "Saved successfully" }, boxes.Texts);

            ContactsInfo customer = ContactByName("Ravi Traders");
            AccountLedgerInfo customerLedger = new AccountLedgerSP().AccountLedgerView(customer.AccountLedgerId);
            Assert.Equal("Customer", customer.Type);
            Assert.Equal("28", customerLedger.AccountGroupId);
            Assert.Equal(1500.50m, customerLedger.OpeningBalance);
            Assert.Equal("Dr", customerLedger.CreditOrDebit);
            Assert.Equal("Wholesale", new PricingLevelSP().PricingLevelViewByContactId(customer.ContactId).PricingLevels);

            ContactsInfo vendor = ContactByName("Kerala Mobiles");
            AccountLedgerInfo vendorLedger = new AccountLedgerSP().AccountLedgerView(vendor.AccountLedgerId);
            Assert.Equal("27", vendorLedger.AccountGroupId);
            Assert.Equal("Cr", vendorLedger.CreditOrDebit);
            Assert.NotEqual(customer.AccountLedgerId, vendor.AccountLedgerId);
            // The seeded groups the contact ledgers go under.
            Assert.Equal("Sundry Debtors", new AccountGroupSP().AccountGroupView("28").GroupName);
            Assert.Equal("Sundry Creditors", new AccountGroupSP().AccountGroupView("27").GroupName);
        }

        [Fact]
        public void CustomerListShowsOnlyTheNamesAcrossTheGrid()
        {
            frmContacts form = OpenContacts();
            SaveContact(form, "Ravi Traders", "Customer", "", "Dr");
            SaveContact(form, "Kerala Mobiles", "Vendor", "", "Cr");
            // Choosing the customer filter must list only customers, in a single visible column
            // that takes more than half the grid width.
            Field<RadioButton>(form, "rbtnCustomer").PerformClick();

            DataGridView grid = Field<DataGridView>(form, "dgvRegister");
            DataGridViewColumn name = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.Visible);
            Assert.Equal(new[] { "Ravi Traders" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[name.Index].Value.ToString()));
            Assert.True(name.Width > grid.ClientSize.Width / 2, "Name is " + name.Width + " of " + grid.ClientSize.Width + " pixels");
        }

        [Fact]
        public void SaveAndDeleteButtonsShowTheDemoNotice()
        {
            frmContacts form = OpenContacts();
            Field<TextBox>(form, "txtName").Text = "Demo Customer";
            // The buttons themselves only show the notice. No contact is stored, even with a name
            // filled in.
            Field<Button>(form, "btnSave").PerformClick();
            Field<Button>(form, "btnDelete").PerformClick();
            // DoEvents lets any message queued by the clicks arrive before the texts are compared.
            Application.DoEvents();
            Assert.Equal(new[] { DemoNotice, DemoNotice }, boxes.Texts);
            Assert.Equal(0, new ContactsSP().ContactsViewAll().Rows.Count);
        }

        /// <summary>
        /// The slip: a blank balance on update was stored with Cr/Dr "", so the next update threw
        /// inside and left the ledger unchanged while saying "Updated successfully".
        /// </summary>
        [Fact]
        public void ContactEditedTwiceWithABlankBalanceKeepsItsLedgerInStep()
        {
            frmContacts form = OpenContacts();
            SaveContact(form, "Anu Stores", "Customer", "100", "Cr");
            // The contact is saved at 100 Cr and then updated with a blank balance, which must
            // keep the Cr side.
            ClickRow(form, "Anu Stores");
            Field<TextBox>(form, "txtOpeningBalance").Text = "";
            form.SaveFunction();
            string ledgerId = ContactByName("Anu Stores").AccountLedgerId;
            Assert.Equal("Cr", new AccountLedgerSP().AccountLedgerView(ledgerId).CreditOrDebit);
            ClickRow(form, "Anu Stores");
            Field<TextBox>(form, "txtName").Text = "Anu Super Stores";
            // The second update only renames the contact. The ledger name must follow, while
            // balance 0 and side Cr stay as they were.
            form.SaveFunction();

            Assert.Equal(new[] { "Saved successfully", "Updated successfully", "Updated successfully" }, boxes.Texts);
            AccountLedgerInfo ledger = new AccountLedgerSP().AccountLedgerView(ledgerId);
            Assert.Equal("Anu Super Stores", ledger.AccountLedgerName);
            Assert.Equal(0m, ledger.OpeningBalance);
            Assert.Equal("Cr", ledger.CreditOrDebit);
        }

        [Fact]
        public void ContactMistakesAreRefusedAndAPostedContactIsNotDeleted()
        {
            frmContacts form = OpenContacts();
            SaveContact(form, "", "Customer", "", "Cr");
            Field<TextBox>(form, "txtPhone").Text = "12345678";
            // A phone of "12345678" is refused with "Invalid phone number". The phone is cleared
            // again so later saves pass.
            SaveContact(form, "Bad Phone", "Customer", "", "Cr");
            Field<TextBox>(form, "txtPhone").Text = "";
            SaveContact(form, "Joy Agencies", "Agency", "", "Cr");
            // A second contact named "joy agencies" is refused as existing, so the duplicate check
            // ignores case.
            SaveContact(form, "joy agencies", "Customer", "", "Cr");
            Assert.Equal(new[] { "Enter contact name", "Invalid phone number", "Saved successfully", "Contact name existed" }, boxes.Texts);

            // A posting on the ledger keeps the contact.
            ContactsInfo agency = ContactByName("Joy Agencies");
            // An agency ledger goes under group 28, the same group as a customer's.
            Assert.Equal("28", new AccountLedgerSP().AccountLedgerView(agency.AccountLedgerId).AccountGroupId);
            LedgerPostingInfo posting = new LedgerPostingInfo();
            posting.SerialNo = new LedgerPostingSP().LedgerPostingCount();
            posting.AccountledgerId = agency.AccountLedgerId;
            posting.PostingDate = FinancialYearInfo._financialYearStartingDate;
            posting.VoucherNo = "1";
            posting.VoucherType = "Receipt";
            posting.Debit = 0;
            posting.Credit = 50;
            // A 50 credit posting on the agency ledger is the reference that must block the delete
            // below.
            new LedgerPostingSP().LedgerPostingAdd(posting);
            ClickRow(form, "Joy Agencies");
            // The answer Yes stays set for the later delete, so that confirmation goes through as
            // well.
            boxes.Answer = "Yes";
            form.DeleteFunction();
            Assert.Equal("Cannot delete,reference exist", boxes.Texts.Last());

            // Without references the contact goes with its ledger.
            Field<Button>(form, "btnClear").PerformClick();
            SaveContact(form, "Free Vendor", "Vendor", "", "Cr");
            ContactsInfo vendor = ContactByName("Free Vendor");
            ClickRow(form, "Free Vendor");
            form.DeleteFunction();
            // With no postings the last message is the confirmation prompt, and both the contact
            // and its ledger are removed.
            Assert.Equal("Do you want to delete?", boxes.Texts.Last());
            Assert.Null(new ContactsSP().ContactsView(vendor.ContactId).ContactId);
            Assert.Null(new AccountLedgerSP().AccountLedgerView(vendor.AccountLedgerId).AccountLedgerId);
        }

        [Fact]
        public void ExecutiveIsSavedWithItsBrandAndRefusedWithoutOne()
        {
            frmContacts form = OpenContacts();
            // An executive saved before any brand exists is refused with "Select Brand or Service
            // Provider".
            SaveContact(form, "Suresh", "Executive", "", "Cr");
            BrandInfo brand = new BrandInfo();
            brand.BrandId = new BrandSP().BrandCount().ToString();
            brand.BrandName = "Nokia";
            brand.Description = "";
            new BrandSP().BrandAdd(brand);
            // The type is switched away and back, so picking Executive again is a real change of
            // selection after the Nokia brand is added.
            Field<ComboBox>(form, "cmbType").SelectedItem = "Customer";
            SaveContact(form, "Suresh", "Executive", "", "Cr");
            Assert.Equal(new[] { "Select Brand or Service Provider", "Saved successfully" }, boxes.Texts);

            ContactsInfo executive = ContactByName("Suresh");
            ExecutiveCompanyInfo company = new ExecutiveCompanySP().ExecutiveCompanyViewByContactId(executive.ContactId);
            Assert.Equal("Brand", company.BrandOrSp);
            Assert.Equal(brand.BrandId, company.BrandOrSpId);
            // The executive's ledger goes under group 27, the vendor group, and the saved link
            // records it as a brand pointing to the new brand id.
            Assert.Equal("27", new AccountLedgerSP().AccountLedgerView(executive.AccountLedgerId).AccountGroupId);
            ClickRow(form, "Suresh");
            Assert.Equal("Nokia", Field<ComboBox>(form, "cmbBrandOrSp").Text);
        }

        [Fact]
        public void AccountGroupIsSavedAndBuiltInGroupsAndDuplicatesAreRefused()
        {
            frmAccountGroup form = Open<frmAccountGroup>("accountGroupToolStripMenuItem");
            DataGridView grid = Field<DataGridView>(form, "dgvRegister");
            // The register starts empty even though the under-group list has entries, so built-in
            // groups are not listed. Only the name column is shown.
            Assert.Equal(0, grid.Rows.Count);
            Assert.Equal(new[] { "Group Name" }, grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText));
            ComboBox under = Field<ComboBox>(form, "cmbGroupUnder");
            Assert.True(under.Items.Count > 0);

            Field<TextBox>(form, "txtGroupName").Text = "Branch Accounts";
            under.SelectedValue = "28";
            form.SaveFunction();
            // "Sundry Debtors" is refused as an existing name, so user groups cannot take the name
            // of a built-in group.
            Field<TextBox>(form, "txtGroupName").Text = "Sundry Debtors";
            under.SelectedValue = "28";
            form.SaveFunction();
            Assert.Equal(new[] { "Saved successfully", "Group name existed" }, boxes.Texts);

            Assert.Equal(1, grid.Rows.Count);
            ClickRow(form, "Branch Accounts");
            Field<TextBox>(form, "txtAlias").Text = "Branches";
            form.SaveFunction();
            // The hidden first cell of the row holds the group id the stored record is read by.
            // The update keeps the group under 28 and not built in.
            AccountGroupInfo group = new AccountGroupSP().AccountGroupView(grid.Rows[0].Cells[0].Value.ToString());
            Assert.Equal("Updated successfully", boxes.Texts.Last());
            Assert.Equal("Branches", group.Alias);
            Assert.Equal("28", group.GroupUnderId);
            Assert.False(group.BuiltInGroup);
        }

        [Fact]
        public void AccountLedgerIsSavedDuplicatesRefusedAndAPostedLedgerKept()
        {
            frmAccountsLedger form = Open<frmAccountsLedger>("accountLedgerToolStripMenuItem");
            Field<TextBox>(form, "txtLedgerName").Text = "Shop Rent";
            Field<ComboBox>(form, "cmbGroup").SelectedValue = "28";
            Field<TextBox>(form, "txtOpeningBalance").Text = "2500";
            Field<ComboBox>(form, "cmbCrOrDr").SelectedItem = "Dr";
            form.SaveFunction();
            // The lower-case "shop rent" is refused as an existing name. The next save is refused
            // because "12a" is not a number.
            Field<TextBox>(form, "txtLedgerName").Text = "shop rent";
            Field<ComboBox>(form, "cmbGroup").SelectedValue = "28";
            form.SaveFunction();
            Field<TextBox>(form, "txtLedgerName").Text = "Rent";
            Field<ComboBox>(form, "cmbGroup").SelectedValue = "28";
            Field<TextBox>(form, "txtOpeningBalance").Text = "12a";
            form.SaveFunction();
            Assert.Equal(new[] { "Saved successfully", "Ledger name existed", "Check opening balance" }, boxes.Texts);

            DataRow row = new AccountLedgerSP().AccountLedgerViewAll().Rows.Cast<DataRow>().First(r => r[2].ToString() == "Shop Rent");
            AccountLedgerInfo ledger = new AccountLedgerSP().AccountLedgerView(row[0].ToString());
            Assert.Equal("28", ledger.AccountGroupId);
            Assert.Equal(2500m, ledger.OpeningBalance);
            Assert.Equal("Dr", ledger.CreditOrDebit);

            // A 2500 debit posting references the ledger, so the delete below must be refused and
            // the name left as it was.
            LedgerPostingInfo posting = new LedgerPostingInfo();
            posting.SerialNo = new LedgerPostingSP().LedgerPostingCount();
            posting.AccountledgerId = ledger.AccountLedgerId;
            posting.PostingDate = FinancialYearInfo._financialYearStartingDate;
            posting.VoucherNo = "1";
            posting.VoucherType = "Payment";
            posting.Debit = 2500;
            posting.Credit = 0;
            new LedgerPostingSP().LedgerPostingAdd(posting);
            ClickRow(form, "Shop Rent");
            boxes.Answer = "Yes";
            form.DeleteFunction();
            Assert.Equal("Cannot delete,reference exist", boxes.Texts.Last());
            Assert.Equal("Shop Rent", new AccountLedgerSP().AccountLedgerView(ledger.AccountLedgerId).AccountLedgerName);
        }

        [Fact]
        public void AddressBookListsTheSavedContactsByCategoryAndState()
        {
            frmContacts contacts = OpenContacts();
            SaveContact(contacts, "Ravi Traders", "Customer", "", "Cr");
            // Unticking Active before the second save stores Kerala Mobiles as inactive, while
            // Ravi Traders stays active.
            Field<CheckBox>(contacts, "cbxActive").Checked = false;
            SaveContact(contacts, "Kerala Mobiles", "Vendor", "", "Cr");

            rptAddressBook report = Open<rptAddressBook>("addressBookToolStripMenuItem");
            DataGridView grid = Field<DataGridView>(report, "dgvAddressBook");
            // The first grid row holds the "Name" heading, followed by Kerala Mobiles and then
            // Ravi Traders. Column 4 of row 2 shows Ravi Traders' mobile.
            Assert.Equal(new[] { "Name", "Kerala Mobiles", "Ravi Traders" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
            Assert.Equal("9876543210", grid[4, 2].Value);
            Field<ComboBox>(report, "cmbStatus").SelectedItem = "Active";
            Assert.Equal(new[] { "Name", "Ravi Traders" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
            // The type and status filters combine: Vendor plus Inactive leaves only Kerala
            // Mobiles.
            Field<ComboBox>(report, "cmbType").SelectedItem = "Vendor";
            Field<ComboBox>(report, "cmbStatus").SelectedItem = "Inactive";
            Assert.Equal(new[] { "Name", "Kerala Mobiles" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
        }
    }
}
