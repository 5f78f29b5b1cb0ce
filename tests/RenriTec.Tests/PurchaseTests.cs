/*
 * Drives the purchase invoice screen, its IMEI popup, the purchase register and the purchase
 * report by setting grid cells and calling their private handlers by name, the way a user's edits
 * would fire them. It checks what save, update, delete, clear and print leave in the purchase,
 * IMEI, stock and ledger tables. The constructor creates one vendor through the contacts screen
 * and seeds a brand, a handset in group "1" and an accessory in group "2". It then clears the
 * recorded messages so each test sees only its own. Results are read back by column position
 * through small static lookups.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using Xunit;

namespace RenriTec.Tests
{
    /// <summary>
    /// Purchase invoice: entry with the IMEI popup, register, print and the purchase
    /// report, on a fresh company with one vendor, one handset (group "1") and one accessory.
    /// </summary>
    public class PurchaseTests : LoggedInTest
    {
        /// <summary>
        /// Shared by every test: the vendor's ledger id and the two product ids seeded in the
        /// constructor.
        /// </summary>
        readonly string vendorId;
        readonly string handsetId;
        readonly string accessoryId;

        public PurchaseTests()
        {
            frmContacts contacts = Open<frmContacts>("contactsToolStripMenuItem");
            Field<ComboBox>(contacts, "cmbType").SelectedItem = "Vendor";
            Field<TextBox>(contacts, "txtName").Text = "Kerala Mobiles";
            Field<TextBox>(contacts, "txtMobile").Text = "9876543210";
            contacts.SaveFunction();
            contacts.Close();
            // The first active vendor row is taken as the vendor just saved on the contacts
            // screen.
            vendorId = new ContactsSP().ContactsViewActiveVendor().Rows[0]["Account Ledger Id"].ToString();
            ProductTests.AddBrand("1", "Nokia");
            handsetId = "1";
            accessoryId = "2";
            ProductTests.AddProduct(handsetId, "1", "Nokia 1100", "1", 1000);
            ProductTests.AddProduct(accessoryId, "2", "Charger", "1", 150);
            // Clears the messages produced during setup, so tests that compare whole message lists
            // see only their own.
            boxes.Texts.Clear();
        }

        frmPurchaseInvoice NewInvoice(string invoiceNo)
        {
            // Each call opens the screen afresh from its menu item and fills the invoice number
            // and vendor before any line is added.
            frmPurchaseInvoice invoice = Open<frmPurchaseInvoice>("purchaseInvoiceToolStripMenuItem");
            Field<TextBox>(invoice, "txtInvoicceNo").Text = invoiceNo;
            Field<ComboBox>(invoice, "cmbVenderName").SelectedValue = vendorId;
            return invoice;
        }

        /// <summary>Picks the product in a new grid row as the user does, then the quantity or the serials.</summary>
        void Line(frmPurchaseInvoice invoice, string productId, string quantity, params string[] imeis)
        {
            DataGridView grid = Field<DataGridView>(invoice, "dgvPuchase");
            int row = grid.Rows.Add();
            Pick(invoice, row, productId);
            // With serials, the handset's quantity comes from the popup rows and the quantity
            // argument is ignored; two IMEIs give a quantity of 2.
            if (imeis.Length > 0)
            {
                frmPurchasePopup popup = Popup();
                foreach (string imei in imeis)
                {
                    AddSerial(popup, imei);
                }
                popup.OkFunction();
            }
            else
            {
                // Without serials, the quantity is written to cell 6 and the end-edit handler is
                // run as if the user had typed it.
                grid.Rows[row].Cells[6].Value = quantity;
                Run(invoice, "dgvPuchase_CellEndEdit", grid, new DataGridViewCellEventArgs(6, row));
            }
        }

        void Pick(frmPurchaseInvoice invoice, int row, string productId)
        {
            DataGridView grid = Field<DataGridView>(invoice, "dgvPuchase");
            // Cell 1 is made current and any edit is cancelled before writing, so no edit in
            // progress replaces the product id. The end-edit handler then fills the line, and for
            // a handset the popup is expected to open.
            grid.CurrentCell = grid.Rows[row].Cells[1];
            grid.CancelEdit();
            grid.Rows[row].Cells[1].Value = productId;
            Run(invoice, "dgvPuchase_CellEndEdit", grid, new DataGridViewCellEventArgs(1, row));
        }

        static frmPurchasePopup Popup()
        {
            // DoEvents lets a popup shown by a handler come up before it is looked up by name; the
            // lookup returns null when no such form is open.
            Application.DoEvents();
            return (frmPurchasePopup)Application.OpenForms["frmPurchasePopup"];
        }

        static void AddSerial(frmPurchasePopup popup, string imei)
        {
            DataGridView grid = Field<DataGridView>(popup, "dgvIMEI");
            int row = grid.Rows.Add();
            // The IMEI goes in column 4 and a serial number made from it goes in column 5.
            grid.Rows[row].Cells[4].Value = imei;
            grid.Rows[row].Cells[5].Value = "SN" + imei;
        }

        /// <summary>Saves a handset line with the given IMEIs and an accessory line of 3; returns the master id.</summary>
        string SaveInvoice(string invoiceNo, params string[] imeis)
        {
            frmPurchaseInvoice invoice = NewInvoice(invoiceNo);
            Line(invoice, handsetId, null, imeis);
            Line(invoice, accessoryId, "3");
            // Answering No declines the print question asked after a save, so no report viewer is
            // left open.
            boxes.Answer = "No";
            Run(invoice, "btnSave_Click", null, EventArgs.Empty);
            return MasterId(invoiceNo);
        }

        static string MasterId(string invoiceNo)
        {
            // Matches column 3 to the invoice number with an exact, case-sensitive comparison and
            // returns column 0. It returns null when nothing matches, as after a delete.
            DataRow master = new PurchaseMasterSP().PurchaseMasterViewAll().Rows.Cast<DataRow>().FirstOrDefault(r => r.ItemArray[3].ToString() == invoiceNo);
            return master == null ? null : master.ItemArray[0].ToString();
        }

        static string[] Serials(string masterId)
        {
            // Returns the stored IMEIs of a master sorted, so order of entry does not matter; it
            // returns an empty array when none are stored.
            return new PurchaseDetailsTwoSP().PurchaseDetailsTwoViewIMEIByMasterId(masterId).Rows.Cast<DataRow>().Select(r => r.ItemArray[3].ToString()).OrderBy(s => s).ToArray();
        }

        static int Stock(string productId)
        {
            // Parses the single value in the first row as the product's stock, which is expected
            // to be 0 once every posting is removed.
            return int.Parse(new StockPostingSP().StockPostingInmwdOutward(productId).Rows[0].ItemArray[0].ToString());
        }

        frmPurchaseInvoice OpenFromRegister(string masterId, out frmPurchaseRegister register)
        {
            register = Open<frmPurchaseRegister>("purchaseInvoiceToolStripMenuItem1");
            DataGridView grid = Field<DataGridView>(register, "dgvRegister");
            // First throws if the register has no row for the master, so a failed save shows up
            // here.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == masterId);
            grid.CurrentCell = row.Cells[1];
            // Double-clicking the row opens the invoice; DoEvents lets it appear, and the last
            // open invoice form is taken as that one.
            Run(register, "dgvRegister_CellDoubleClick", grid, new DataGridViewCellEventArgs(1, row.Index));
            Application.DoEvents();
            return Application.OpenForms.OfType<frmPurchaseInvoice>().Last();
        }

        [Fact]
        public void OpensFromItsMenuItemWithNoMessage()
        {
            // Under Mono the menu's Show-then-MdiParent runs Load a second time.
            Open<frmPurchaseInvoice>("purchaseInvoiceToolStripMenuItem");
            // Opening the screen is expected to show no message at all.
            Assert.Empty(boxes.Texts);
        }

        [Fact]
        public void InvoiceWithHandsetAndAccessorySavesLinesSerialsStockAndLedger()
        {
            string masterId = SaveInvoice("P-100", "356938035643809", "356938035643817");

            Assert.Equal(new[] { "Saved successfully", "Do you want to print ?" }, boxes.Texts);
            Assert.NotNull(masterId);
            DataTable lines = new PurchaseDetailsOneSP().PurchaseDetailsOneViewByPurchaseMaster(masterId);
            // Columns 2 and 7 of each line hold the product id and quantity: 2 handsets from the
            // two IMEIs and 3 accessories.
            Assert.Equal(new[] { handsetId + ":2", accessoryId + ":3" }, lines.Rows.Cast<DataRow>().Select(r => r.ItemArray[2] + ":" + r.ItemArray[7]).ToArray());
            Assert.Equal(new[] { "356938035643809", "356938035643817" }, Serials(masterId));
            Assert.True(new ImeiCheckSp().CheckDuplicateIMEINumber("356938035643809"));
            Assert.Equal(2, Stock(handsetId));
            Assert.Equal(3, Stock(accessoryId));
            DataTable ledger = new LedgerPostingSP().LedgerPostingViewbyVoucherAndType(masterId, "Purchase Invoice");
            // The line totals in column 10 add up to the invoice total. Debits and credits must
            // each equal it, and the vendor's ledger must hold the whole total as a credit.
            decimal grand = lines.Rows.Cast<DataRow>().Sum(r => decimal.Parse(r.ItemArray[10].ToString()));
            decimal credit = ledger.Rows.Cast<DataRow>().Sum(r => decimal.Parse(r.ItemArray[6].ToString()));
            decimal debit = ledger.Rows.Cast<DataRow>().Sum(r => decimal.Parse(r.ItemArray[5].ToString()));
            Assert.Equal(grand, credit);
            Assert.Equal(grand, debit);
            Assert.Contains(ledger.Rows.Cast<DataRow>(), r => r.ItemArray[1].ToString() == vendorId && decimal.Parse(r.ItemArray[6].ToString()) == grand);
        }

        [Fact]
        public void AnItemChosenInTheGridIsKeptByItsIdAndFillsItsLine()
        {
            frmPurchaseInvoice invoice = NewInvoice("P-GRID");
            DataGridView grid = Field<DataGridView>(invoice, "dgvPuchase");
            int row = grid.NewRowIndex;
            Choose(grid, row, 1, "Nokia 1100");
            // The cell keeps the product id as its value while it shows the product name.
            Assert.Equal(handsetId, grid[1, row].Value.ToString());
            Assert.Equal("Nokia 1100", grid[1, row].FormattedValue);
            // Picking the handset is expected to fill a rate above zero in column 5 and open the
            // popup.
            Assert.True(decimal.Parse(grid[5, row].Value.ToString()) > 0);
            Assert.NotNull(Popup());
        }

        [Fact]
        public void PopupRefusesAnImeiAlreadyStoredOrEnteredTwice()
        {
            SaveInvoice("P-101", "356938035643809");
            frmPurchaseInvoice invoice = NewInvoice("P-102");
            DataGridView grid = Field<DataGridView>(invoice, "dgvPuchase");
            Pick(invoice, grid.Rows.Add(), handsetId);
            frmPurchasePopup popup = Popup();
            boxes.Texts.Clear();

            // The first IMEI is already stored by P-101. The second attempt puts the same new IMEI
            // in rows 0 and 1, so it is entered twice.
            AddSerial(popup, "356938035643809");
            popup.OkFunction();
            Field<DataGridView>(popup, "dgvIMEI").Rows[0].Cells[4].Value = "490154203237518";
            AddSerial(popup, "490154203237518");
            popup.OkFunction();

            Assert.Equal(new[] { "IMEI number already exist", "IMEI number already exist" }, boxes.Texts);
            // After each refusal the popup stays open and the invoice stays disabled behind it.
            Assert.True(popup.Visible);
            Assert.False(invoice.Enabled);
        }

        [Fact]
        public void DuplicateInvoiceNumberOfTheVendorAndAClosedYearAreRefused()
        {
            SaveInvoice("P-103", "356938035643809");
            boxes.Texts.Clear();

            // Lower-case "p-103" for the same vendor is expected to be refused as a duplicate, so
            // the check ignores case.
            SaveInvoice("p-103", "490154203237518");
            // After the refusal the invoice form stays open and is found by name, so it can be
            // saved again under a new number.
            frmPurchaseInvoice invoice = (frmPurchaseInvoice)Application.OpenForms["frmPurchaseInvoice"];
            Field<TextBox>(invoice, "txtInvoicceNo").Text = "P-104";
            FinancialYearInfo._actingFinancialYear = false;
            // The finally block restores the shared financial-year flag even if the handler
            // throws.
            try
            {
                Run(invoice, "btnSave_Click", null, EventArgs.Empty);
            }
            finally
            {
                FinancialYearInfo._actingFinancialYear = true;
            }

            Assert.Equal(new[] { "Invoice number already exist", "The selected financial year has been closed" }, boxes.Texts);
            // Only P-103 is expected to be stored; both later attempts were refused.
            Assert.Equal(1, new PurchaseMasterSP().PurchaseMasterViewAll().Rows.Count);
        }

        [Fact]
        public void InvoiceOpenedFromTheRegisterIsChangedSavedAndRefilledThere()
        {
            string masterId = SaveInvoice("P-104", "356938035643809", "356938035643817");
            frmPurchaseRegister register;
            frmPurchaseInvoice invoice = OpenFromRegister(masterId, out register);
            // The register is expected to stay disabled while an invoice opened from it is open.
            Assert.False(register.Enabled);
            DataGridView grid = Field<DataGridView>(invoice, "dgvPuchase");
            Assert.Equal("P-104", Field<TextBox>(invoice, "txtInvoicceNo").Text);
            // Row 1 is the accessory line; its quantity is changed from 3 to 5.
            grid.CurrentCell = grid.Rows[1].Cells[6];
            grid.CancelEdit();
            grid.Rows[1].Cells[6].Value = "5";
            Run(invoice, "dgvPuchase_CellEndEdit", grid, new DataGridViewCellEventArgs(6, 1));
            boxes.Texts.Clear();

            Run(invoice, "btnSave_Click", null, EventArgs.Empty);
            Application.DoEvents();

            Assert.Equal(new[] { "Updated successfully", "Do you want to print ?" }, boxes.Texts);
            // The update is expected to replace the accessory's stock, giving 5 rather than 3 + 5
            // = 8, and to leave the handset stock and serials as they were.
            Assert.Equal(5, Stock(accessoryId));
            Assert.Equal(2, Stock(handsetId));
            Assert.Equal(new[] { "356938035643809", "356938035643817" }, Serials(masterId));
            Assert.True(register.Enabled);
            decimal total = new PurchaseDetailsOneSP().PurchaseDetailsOneViewByPurchaseMaster(masterId).Rows.Cast<DataRow>().Sum(r => decimal.Parse(r.ItemArray[10].ToString()));
            // After the update the register is expected to be enabled again and to list one row
            // whose column 6 equals the new total.
            DataGridViewRow listed = Field<DataGridView>(register, "dgvRegister").Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal(total, decimal.Parse(listed.Cells[6].Value.ToString()));
        }

        [Fact]
        public void DeleteRemovesTheInvoiceItsSerialsStockAndLedger()
        {
            string masterId = SaveInvoice("P-105", "356938035643809", "356938035643817");
            frmPurchaseRegister register;
            frmPurchaseInvoice invoice = OpenFromRegister(masterId, out register);
            boxes.Texts.Clear();
            boxes.Answer = "Yes";

            Run(invoice, "btnDelete_Click", null, EventArgs.Empty);

            // Answering Yes to the only message expected, the delete confirmation, removes the
            // master, lines, serials, stock and ledger rows, and empties the register.
            Assert.Equal(new[] { "Do you want to delete?" }, boxes.Texts);
            Assert.Null(MasterId("P-105"));
            Assert.Equal(0, new PurchaseDetailsOneSP().PurchaseDetailsOneViewByPurchaseMaster(masterId).Rows.Count);
            Assert.Empty(Serials(masterId));
            // Once the invoice is deleted, its IMEI no longer counts as a duplicate.
            Assert.False(new ImeiCheckSp().CheckDuplicateIMEINumber("356938035643809"));
            Assert.Equal(0, Stock(handsetId));
            Assert.Equal(0, Stock(accessoryId));
            Assert.Equal(0, new LedgerPostingSP().LedgerPostingViewbyVoucherAndType(masterId, "Purchase Invoice").Rows.Count);
            Assert.Empty(Field<DataGridView>(register, "dgvRegister").Rows.Cast<DataGridViewRow>());
        }

        /// <summary>Clear forgets the serials removed in the popup.</summary>
        [Fact]
        public void ClearForgetsSerialsRemovedInThePopup()
        {
            string masterId = SaveInvoice("P-106", "356938035643809", "356938035643817");
            frmPurchaseRegister register;
            frmPurchaseInvoice invoice = OpenFromRegister(masterId, out register);
            // Picking the handset again on row 0 reopens the popup with the two stored serials.
            Pick(invoice, 0, handsetId);
            frmPurchasePopup popup = Popup();
            DataGridView serials = Field<DataGridView>(popup, "dgvIMEI");
            DataGridViewRowCancelEventArgs removing = new DataGridViewRowCancelEventArgs(serials.Rows[1]);
            // The row-deleting handler runs before RemoveAt, in the same order as when the grid
            // deletes a row.
            Run(popup, "dgvIMEI_UserDeletingRow", serials, removing);
            serials.Rows.RemoveAt(1);
            popup.OkFunction();

            // Clear then starts a new invoice; the serial removed in the popup must not be deleted
            // when the new invoice is saved.
            Run(invoice, "btnClr_Click", null, EventArgs.Empty);
            Field<TextBox>(invoice, "txtInvoicceNo").Text = "P-107";
            Field<ComboBox>(invoice, "cmbVenderName").SelectedValue = vendorId;
            Line(invoice, accessoryId, "2");
            boxes.Answer = "No";
            Run(invoice, "btnSave_Click", null, EventArgs.Empty);

            Assert.NotNull(MasterId("P-107"));
            Assert.Equal(new[] { "356938035643809", "356938035643817" }, Serials(masterId));
            Assert.True(new ImeiCheckSp().CheckDuplicateIMEINumber("356938035643817"));
        }

        [Fact]
        public void PrintAfterSaveShowsTheInvoiceInTheViewer()
        {
            frmPurchaseInvoice invoice = NewInvoice("P-108");
            Line(invoice, handsetId, null, "356938035643809", "356938035643817");
            Line(invoice, accessoryId, "3");
            boxes.Answer = "Yes";

            Run(invoice, "btnSave_Click", null, EventArgs.Empty);

            // The viewer is found by its title and its report viewer. Each tab page holds one grid
            // bound to a report table, read in order: invoice header, lines, serials.
            Form viewer = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Purchase Invoice" && f.Controls.OfType<CrystalReportViewer>().Any());
            DataGridView[] tables = viewer.Controls.OfType<CrystalReportViewer>().Single().Controls.OfType<TabControl>().Single()
                .TabPages.Cast<TabPage>().Select(p => p.Controls.OfType<DataGridView>().Single()).ToArray();
            DataTable invoiceRow = (DataTable)tables[0].DataSource;
            DataTable lines = (DataTable)tables[1].DataSource;
            DataTable printedSerials = (DataTable)tables[2].DataSource;
            Assert.Equal("P-108", invoiceRow.Rows[0]["Invoice No"].ToString());
            Assert.Equal(new[] { "2", "3" }, lines.Rows.Cast<DataRow>().Select(r => r["Quantity"].ToString()).ToArray());
            Assert.Equal(2, printedSerials.Rows.Count);
            // Closing the viewer keeps later tests from finding it among the open forms.
            viewer.Close();
        }

        [Fact]
        public void PurchaseReportListsTheLinesByGroupBrandAndProduct()
        {
            SaveInvoice("P-109", "356938035643809");
            rptPurchaseInvoices report = Open<rptPurchaseInvoices>("mobileAccessorysToolStripMenuItem");
            DataGridView grid = Field<DataGridView>(report, "dgvReport");
            Func<string[]> products = () => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value.ToString()).ToArray();
            // Unfiltered, three rows are expected; the filtered views below end in a "Total" row.
            Assert.Equal(3, products().Length);

            Field<ComboBox>(report, "cmbGroup").SelectedValue = "1";
            string[] byGroup = products();
            // Index 1 is the first brand after index 0, and the only brand seeded is Nokia, so the
            // rows are expected to match the group filter alone.
            Field<ComboBox>(report, "cmbBrand").SelectedIndex = 1;
            string[] byGroupAndBrand = products();
            // Group and brand are set back to index 0 first, so only the product filter applies.
            Field<ComboBox>(report, "cmbGroup").SelectedIndex = 0;
            Field<ComboBox>(report, "cmbBrand").SelectedIndex = 0;
            Field<ComboBox>(report, "cmbProduct").SelectedValue = accessoryId;
            string[] byProduct = products();

            Assert.Equal(2, byGroup.Length);
            Assert.Equal("Total", byGroup[1]);
            Assert.Equal(byGroup, byGroupAndBrand);
            Assert.Equal(2, byProduct.Length);
            // The accessory filter is expected to give a different first line than the handset
            // group.
            Assert.NotEqual(byGroup[0], byProduct[0]);
        }
    }
}
