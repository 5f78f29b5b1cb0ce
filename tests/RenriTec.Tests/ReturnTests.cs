/*
 * Each test starts from a vendor, a customer, two products and one stored purchase, all written
 * directly through the SP classes. It then fills the return or damage screen opened from its menu
 * item through named controls, adds lines and saves. Results are read back four ways: net stock
 * per product, the IMEI sold flag, ledger postings flattened to strings, and register and report
 * grids. Screen messages are checked in boxes.Texts. boxes.Answer is set to "Yes" before each
 * delete so its confirmation goes through. Expected numbers follow from the constructor's stock:
 * two handsets at 1000 and five covers at 50.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RenriTec.Tests
{
    /// <summary>
    /// Purchase return, sales return and damage stock with their stock, ledger and IMEI
    /// effects, their registers and reports, and the export through the Excel stand-in. The
    /// purchases and sales they start from are stored through the invoices' SP classes.
    /// </summary>
    public class ReturnTests : LoggedInTest
    {
        private string vendor, customer, phone, cover;

        /// <summary>
        /// Order matters here: Purchase reads the vendor, phone and cover fields, so the contacts
        /// and products must exist first. Stock then starts at 2 handsets and 5 covers.
        /// </summary>
        public ReturnTests()
        {
            vendor = AddContact("Vendor One", "27", "Vendor");
            customer = AddContact("Customer One", "28", "Customer");
            phone = AddProduct("Phone X", "1");
            cover = AddProduct("Cover", "2");
            // A purchase of two handsets at 1000 and five covers at 50.
            Purchase("INV-1", new[] { "111", "222" }, 1000m, 5, 50m);
        }

        #region helpers

        /// <summary>
        /// Adds a ledger, then a contact pointing at it. The ledger id is returned because tests
        /// use it both as the combo value that picks the party and as the ledger column of
        /// postings.
        /// </summary>
        private static string AddContact(string name, string groupId, string type)
        {
            // The new id is whatever AccountLedgerCount returns at this moment, so calls must not
            // overlap.
            AccountLedgerSP ledgerSP = new AccountLedgerSP();
            string ledgerId = ledgerSP.AccountLedgerCount();
            ledgerSP.AccountLedgerAdd(new AccountLedgerInfo { AccountLedgerId = ledgerId, AccountGroupId = groupId, AccountLedgerName = name, OpeningBalance = 0, CreditOrDebit = "Dr", EditableOrNot = true, Description = "", Type = "Contacts" });
            ContactsSP contactsSP = new ContactsSP();
            contactsSP.ContactsAdd(new ContactsInfo { ContactId = contactsSP.ContactsCount().ToString(), AccountLedgerId = ledgerId, Name = name, Address = "", City = "", State = "", Country = "", Phone = "", Mobile = "", Fax = "", EmailId = "", WebAddress = "", Type = type, ActiveOrNot = true, Description = "" });
            return ledgerId;
        }

        /// <summary>
        /// The id comes from ProductCreationCount before the insert, the same pattern as
        /// AddContact.
        /// </summary>
        private static string AddProduct(string name, string groupId)
        {
            ProductCreationSP productSP = new ProductCreationSP();
            string id = productSP.ProductCreationCount().ToString();
            productSP.ProductCreationAdd(new ProductCreationInfo { ProductId = id, ProductGroupId = groupId, ProductName = name, TaxId = "", ActiveOrNot = true });
            return id;
        }

        /// <summary>
        /// Writes one stock posting dated today. StockOf later reads the product's net of all
        /// inward and outward rows.
        /// </summary>
        private static void Stock(string productId, string voucherNo, string type, int inward, int outward, decimal rate)
        {
            StockPostingSP stockSP = new StockPostingSP();
            stockSP.StockPostingAdd(new StockPostingInfo { SerialNo = stockSP.StockPostingCount().ToString(), ProductId = productId, VoucherNo = voucherNo, Date = DateTime.Today, VoucherType = type, InwardQuantity = inward, OutwardQuantity = outward, Rate = rate });
        }

        /// <summary>
        /// Stores a purchase as a master, a handset line and a cover line. Each IMEI gets a detail
        /// row under the handset line and an unsold ImeiCheck row. Stock postings then raise stock
        /// by the IMEI count and the cover count.
        /// </summary>
        private void Purchase(string invoiceNo, string[] imeis, decimal phoneRate, int covers, decimal coverRate)
        {
            PurchaseMasterSP masterSP = new PurchaseMasterSP();
            string masterId = masterSP.PurchaseMasterCount().ToString();
            masterSP.PurchaseMasterAdd(new PurchaseMasterInfo { PurchaseMasterId = masterId, AccountLedgerId = vendor, PurchaseDate = DateTime.Today, InvoiceNo = invoiceNo, InvoiceDate = DateTime.Today, PaidOrNot = false, Description = "" });
            PurchaseDetailsOneSP oneSP = new PurchaseDetailsOneSP();
            // The handset line's id is kept so each IMEI detail row below can point at it.
            string phoneLine = oneSP.PurchaseDetailsOneCount().ToString();
            // Quantity is the IMEI count and the total is rate times count, e.g. 2 × 1000 = 2000.
            oneSP.PurchaseDetailsOneAdd(new PurchaseDetailsOneInfo { PurchaseDetailsOneId = phoneLine, PurchaseMasterId = masterId, ProductId = phone, Category = "Mobile", UnitPrice = phoneRate, RateOfTax = 0, IncludedOrExcluded = "", Quantity = imeis.Length, Discount = 0, TaxAmount = 0, Total = phoneRate * imeis.Length, ExDescription = "" });
            oneSP.PurchaseDetailsOneAdd(new PurchaseDetailsOneInfo { PurchaseDetailsOneId = oneSP.PurchaseDetailsOneCount().ToString(), PurchaseMasterId = masterId, ProductId = cover, Category = "Accessory", UnitPrice = coverRate, RateOfTax = 0, IncludedOrExcluded = "", Quantity = covers, Discount = 0, TaxAmount = 0, Total = coverRate * covers, ExDescription = "" });
            PurchaseDetailsTwoSP twoSP = new PurchaseDetailsTwoSP();
            ImeiCheckSp imeiSP = new ImeiCheckSp();
            foreach (string imei in imeis)
            {
                twoSP.PurchaseDetailsTwoAdd(new PurchaseDetailsTwoInfo { PurchaseDetailsTwoId = twoSP.PurchaseDetailsTwoCount().ToString(), PurchaseDetailsOneId = phoneLine, ModelNumber = "", ImeiNumber = imei, MobileSerialNumber = "", ExDescription = "" });
                imeiSP.ImeiCheckAdd(new ImeiCheckInfo { SerialNo = imeiSP.ImeiCheckCount().ToString(), ProductId = phone, ImeiNumber = imei, Sold = false });
            }
            Stock(phone, masterId, "Purchase Invoice", imeis.Length, 0, phoneRate);
            Stock(cover, masterId, "Purchase Invoice", covers, 0, coverRate);
        }

        /// <summary>
        /// A sale to the customer of one handset at 1500 and two covers at 80; sales lines keep
        /// the handset's ImeiCheck serial.
        /// </summary>
        private string Sale(string imei)
        {
            SalesMasterSP masterSP = new SalesMasterSP();
            string invoiceId = masterSP.SalesMasterCount().ToString();
            // The balance 1660 is the handset's 1500 plus two covers at 80.
            masterSP.SalesMasterAdd(new SalesMasterInfo { SalesInvoiceId = invoiceId, AccountLedgerId = customer, InvoiceDate = DateTime.Today, PaidAmount = 0, Balance = 1660, Description = "" });
            SalesDetailsOneSP oneSP = new SalesDetailsOneSP();
            string phoneLine = oneSP.SalesDetailsOneCount().ToString();
            oneSP.SalesDetailsOneAdd(new SalesDetailsOneInfo { SalesDetailsOneId = phoneLine, SalesInvoiceId = invoiceId, ProductId = phone, Category = "Mobile", RateOfTax = 0, IncludedOrExcluded = "", UnitPrice = 1500, Quantity = 1, Discount = 0, TaxAmount = 0, Total = 1500, ExDescription = "" });
            oneSP.SalesDetailsOneAdd(new SalesDetailsOneInfo { SalesDetailsOneId = oneSP.SalesDetailsOneCount().ToString(), SalesInvoiceId = invoiceId, ProductId = cover, Category = "Accessory", RateOfTax = 0, IncludedOrExcluded = "", UnitPrice = 80, Quantity = 2, Discount = 0, TaxAmount = 0, Total = 160, ExDescription = "" });
            ImeiCheckSp imeiSP = new ImeiCheckSp();
            ImeiCheckInfo handset = imeiSP.ImeiCheckViewByImeiNo(imei);
            SalesDetailsTwoSP twoSP = new SalesDetailsTwoSP();
            twoSP.SalesDetailsTwoAdd(new SalesDetailsTwoInfo { SalesDetailsTwoId = twoSP.SalesDetailsTwoCount().ToString(), SalesDetailsOneId = phoneLine, ImeiNumber = handset.SerialNo, BatteryNumber = "", ChargerNumber = "", ExDescription = "" });
            // Marking the handset sold is what a sales return must undo.
            handset.Sold = true;
            imeiSP.ImeiCheckEdit(handset);
            // Outward postings bring stock from 2 to 1 handsets and from 5 to 3 covers.
            Stock(phone, invoiceId, "Sales Invoice", 0, 1, 1500);
            Stock(cover, invoiceId, "Sales Invoice", 0, 2, 80);
            return invoiceId;
        }

        private static int StockOf(string productId)
        {
            // Takes the first cell of the returned table as the net quantity, e.g. 2 for the
            // handset right after the constructor.
            return int.Parse(new StockPostingSP().StockPostingInmwdOutward(productId).Rows[0][0].ToString());
        }

        private static bool Sold(string imei)
        {
            return new ImeiCheckSp().ImeiCheckViewByImeiNo(imei).Sold;
        }

        /// <summary>
        /// Flattens each posting to its ledger (column 1), debit (column 5) and credit (column 6),
        /// formatted to two decimals, e.g. "17 Dr 0.00 Cr 1100.00".
        /// </summary>
        private static string[] Postings(string voucherNo, string voucherType)
        {
            return new LedgerPostingSP().LedgerPostingViewbyVoucherAndType(voucherNo, voucherType).Rows.Cast<DataRow>()
                .Select(r => r[1] + " Dr " + ((decimal)r[5]).ToString("0.00") + " Cr " + ((decimal)r[6]).ToString("0.00")).ToArray();
        }

        /// <summary>
        /// The handset is chosen by ticking its IMEI instead of typing a quantity. An IMEI not in
        /// the list gives index -1, which SetItemChecked rejects with an exception.
        /// </summary>
        private static void Tick(Form form, string imei)
        {
            CheckedListBox list = Field<CheckedListBox>(form, "clbImei");
            list.SetItemChecked(list.Items.IndexOf(imei), true);
        }

        /// <summary>
        /// Returns the handset "111" and two covers against INV-1.
        /// </summary>
        private frmPurchaseReturn ReturnToVendor()
        {
            // The vendor is set before the invoice index and the product before its quantity, the
            // same order a user would follow.
            frmPurchaseReturn screen = Open<frmPurchaseReturn>("purchaseReturnToolStripMenuItem");
            Field<ComboBox>(screen, "cmbVendor").SelectedValue = vendor;
            Field<ComboBox>(screen, "cmbInvoice").SelectedIndex = 0;
            Field<ComboBox>(screen, "cmbProduct").SelectedValue = phone;
            Tick(screen, "111");
            screen.AddLine();
            Field<ComboBox>(screen, "cmbProduct").SelectedValue = cover;
            // This return's value is 1000 + 2 × 50 = 1100, the amount the postings assert.
            Field<TextBox>(screen, "txtQuantity").Text = "2";
            screen.AddLine();
            screen.SaveFunction();
            return screen;
        }

        /// <summary>
        /// Takes back the handset "111" and one cover of the sale.
        /// </summary>
        private frmSalesReturn ReturnFromCustomer()
        {
            // The sale is made first so there is an invoice to return against.
            Sale("111");
            frmSalesReturn screen = Open<frmSalesReturn>("salesReturnToolStripMenuItem");
            Field<ComboBox>(screen, "cmbCustomer").SelectedValue = customer;
            Field<ComboBox>(screen, "cmbInvoice").SelectedIndex = 0;
            Field<ComboBox>(screen, "cmbProduct").SelectedValue = phone;
            Tick(screen, "111");
            screen.AddLine();
            Field<ComboBox>(screen, "cmbProduct").SelectedValue = cover;
            // Three covers exceed the two sold, so this AddLine must be refused before the
            // quantity is corrected to 1.
            Field<TextBox>(screen, "txtQuantity").Text = "3";
            screen.AddLine();
            Assert.Contains("Quantity exceeds the sold quantity", boxes.Texts);
            Field<TextBox>(screen, "txtQuantity").Text = "1";
            screen.AddLine();
            // The saved value is 1500 + 80 = 1580.
            screen.SaveFunction();
            return screen;
        }

        /// <summary>
        /// Writes off the handset "222" and two covers at 50.
        /// </summary>
        private frmDamageStrock Damage()
        {
            frmDamageStrock screen = Open<frmDamageStrock>("damageStockToolStripMenuItem");
            // The group values "1" and "2" are the groups AddProduct gave the handset and the
            // cover in the constructor.
            Field<ComboBox>(screen, "cmbGroup").SelectedValue = "1";
            Field<ComboBox>(screen, "cmbProduct").SelectedValue = phone;
            Tick(screen, "222");
            Field<TextBox>(screen, "txtRate").Text = "1000";
            screen.AddLine();
            Field<ComboBox>(screen, "cmbGroup").SelectedValue = "2";
            Field<ComboBox>(screen, "cmbProduct").SelectedValue = cover;
            Field<TextBox>(screen, "txtQuantity").Text = "2";
            Field<TextBox>(screen, "txtRate").Text = "50";
            // Written-off value is 1000 + 2 × 50 = 1100.
            screen.AddLine();
            screen.SaveFunction();
            return screen;
        }

        /// <summary>
        /// Visible cells of each row are joined with "|", and an empty cell becomes "". Hidden
        /// columns are left out, so the expected strings list only what the user sees.
        /// </summary>
        private static string[] GridRows(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Where(c => c.OwningColumn.Visible).Select(c => c.Value == null ? "" : c.Value.ToString()))).ToArray();
        }

        #endregion helpers

        [Fact]
        public void PurchaseReturnOfAHandsetByImeiAndAnAccessoryPostsStockAndLedger()
        {
            ReturnToVendor();
            Assert.Contains("Saved successfully", boxes.Texts);
            // Stock falls from 2 to 1 handsets and from 5 to 3 covers.
            Assert.Equal(1, StockOf(phone));
            Assert.Equal(3, StockOf(cover));
            // The returned handset stays flagged sold so it cannot be sold again, while "222" is
            // untouched.
            Assert.True(Sold("111"));
            Assert.False(Sold("222"));
            // The vendor is debited 1100 and ledger 17 credited the same, under return number 1.
            Assert.Equal(new[] { vendor + " Dr 1100.00 Cr 0.00", "17 Dr 0.00 Cr 1100.00" }, Postings("1", "Purchase Return"));
            DataTable lines = new PurchaseReturnMasterSP().PurchaseReturnDetailsViewPrdtByMasterIdForEdit("1");
            // Columns 2, 4 and 6 of each detail row are product name, quantity and amount.
            Assert.Equal(new[] { "Phone X 1 1000.00", "Cover 2 100.00" }, lines.Rows.Cast<DataRow>().Select(r => r[2] + " " + r[4] + " " + r[6]).ToArray());
            Assert.Equal("INV-1", new PurchaseReturnMasterSP().PurchaseReturnMasterView("1").PurchaseSerialNo);
            // The purchase invoice sees the products returned against it.
            Assert.Equal(2, new PurchaseDetailsOneSP().PurchaseReturnViewProdctByVenderAndInvice("INV-1", vendor).Rows.Count);
        }

        [Fact]
        public void PurchaseReturnRefusesMoreThanPurchasedAndAClosedYearAndEditAndDeleteUndoIt()
        {
            frmPurchaseReturn screen = ReturnToVendor();
            // Reloads the saved return so the save below becomes an update.
            screen.FillControls("1");
            Field<ComboBox>(screen, "cmbProduct").SelectedValue = cover;
            // Six covers exceed the five purchased on INV-1.
            Field<TextBox>(screen, "txtQuantity").Text = "6";
            screen.AddLine();
            Assert.Contains("Quantity exceeds the purchased quantity", boxes.Texts);
            Field<TextBox>(screen, "txtQuantity").Text = "1";
            screen.AddLine();
            screen.SaveFunction();
            Assert.Contains("Updated successfully", boxes.Texts);
            // The update leaves the cover line at one, not 2 + 1: stock is 5 - 1 = 4 and the
            // posting is 1000 + 50 = 1050.
            Assert.Equal(4, StockOf(cover));
            Assert.Equal(1, StockOf(phone));
            Assert.True(Sold("111"));
            Assert.Equal(new[] { vendor + " Dr 1050.00 Cr 0.00", "17 Dr 0.00 Cr 1050.00" }, Postings("1", "Purchase Return"));

            screen.FillControls("1");
            // Clearing the acting-year flag makes the save refuse. The finally block restores it
            // so the delete below, and later tests, are not refused too.
            FinancialYearInfo._actingFinancialYear = false;
            try
            {
                screen.SaveFunction();
            }
            finally
            {
                FinancialYearInfo._actingFinancialYear = true;
            }
            Assert.Contains("The selected financial year has been closed", boxes.Texts);

            boxes.Answer = "Yes";
            screen.DeleteFunction();
            Assert.Contains("Do you want to delete?", boxes.Texts);
            Assert.Empty(new PurchaseReturnMasterSP().PurchaseReturnMasterViewAll().Rows);
            // The delete undoes everything: stock is back to 2 and 5, "111" is unsold and no
            // postings remain.
            Assert.Equal(2, StockOf(phone));
            Assert.Equal(5, StockOf(cover));
            Assert.False(Sold("111"));
            Assert.Empty(Postings("1", "Purchase Return"));
        }

        [Fact]
        public void SalesReturnMakesTheImeiSellableAgainAndPostsStockAndLedger()
        {
            frmSalesReturn screen = ReturnFromCustomer();
            Assert.Contains("Saved successfully", boxes.Texts);
            Assert.False(Sold("111"));
            // Column 1 of the product's IMEI table holds the number, so "111" is listed again as
            // sellable.
            Assert.Contains("111", new ImeiCheckSp().ImeiCheckViewByProductIdintoTable(phone).Rows.Cast<DataRow>().Select(r => r[1].ToString()));
            // After the sale's 1 and 3, the return brings stock to 2 handsets and 4 covers.
            Assert.Equal(2, StockOf(phone));
            Assert.Equal(4, StockOf(cover));
            // Ledger 19 is debited 1580 and the customer credited, the reverse side of the
            // purchase return.
            Assert.Equal(new[] { "19 Dr 1580.00 Cr 0.00", customer + " Dr 0.00 Cr 1580.00" }, Postings("1", "Sales Return"));

            screen.FillControls("1");
            boxes.Answer = "Yes";
            screen.DeleteFunction();
            Assert.True(Sold("111"));
            // Deleting the return puts the state back to just after the sale.
            Assert.Equal(1, StockOf(phone));
            Assert.Equal(3, StockOf(cover));
            Assert.Empty(Postings("1", "Sales Return"));
        }

        [Fact]
        public void DamageBeyondStockIsRefusedAndDeleteTakesTheStockBack()
        {
            frmDamageStrock screen = Open<frmDamageStrock>("damageStockToolStripMenuItem");
            Field<ComboBox>(screen, "cmbGroup").SelectedValue = "2";
            Field<ComboBox>(screen, "cmbProduct").SelectedValue = cover;
            // Six covers exceed the five in stock.
            Field<TextBox>(screen, "txtQuantity").Text = "6";
            Field<TextBox>(screen, "txtRate").Text = "50";
            screen.AddLine();
            Assert.Contains("Quantity exceeds the stock", boxes.Texts);
            // The refused screen is closed so Damage starts from a fresh one.
            screen.Close();

            Damage();
            Assert.Contains("Saved successfully", boxes.Texts);
            Assert.Equal(1, StockOf(phone));
            Assert.Equal(3, StockOf(cover));
            // A damaged handset is flagged sold and dropped from the product's IMEI list, so it
            // cannot be sold.
            Assert.True(Sold("222"));
            Assert.Empty(new ImeiCheckSp().ImeiCheckViewByProductIdintoTable(phone).Rows.Cast<DataRow>().Where(r => r[1].ToString() == "222"));

            // The saved screen is still open and is looked up by its form name.
            screen = (frmDamageStrock)Application.OpenForms["frmDamageStrock"];
            screen.FillControls("1");
            boxes.Answer = "Yes";
            screen.DeleteFunction();
            Assert.Empty(new DamageStockMasterSP().DamageStockMasterViewAll().Rows);
            Assert.Empty(new DamageStockDetailsOneSP().DamageStockDetailsOneViewAll().Rows);
            // Deleting the damage entry restores stock to 2 and 5 and makes "222" unsold again.
            Assert.Equal(2, StockOf(phone));
            Assert.Equal(5, StockOf(cover));
            Assert.False(Sold("222"));
        }

        [Fact]
        public void EachRegisterOpensItsEntry()
        {
            // Each entry is closed after saving so its register opens the entry form afresh.
            ReturnToVendor().Close();
            ReturnFromCustomer().Close();
            Damage().Close();
            OpenFromRegister<frmPurchaseReturnRegister, frmPurchaseReturn>("PurchaseReturn1ToolStripMenuItem1", "txtReturnNo");
            OpenFromRegister<frmSalesReturnRegister, frmSalesReturn>("salesReturnToolStripMenuItem1", "txtReturnNo");
            OpenFromRegister<frmDamageRegister, frmDamageStrock>("damageStockToolStripMenuItem1", "txtDamageNo");
        }

        /// <summary>
        /// Opens the register and expects one row numbered "1". It selects that row and invokes the
        /// register's public OpenSelectedEntry by reflection. The entry form, found by its type
        /// name, must show number 1 in edit mode with lines loaded. The register stays disabled
        /// until the entry closes.
        /// </summary>
        private void OpenFromRegister<TRegister, TEntry>(string menuField, string numberField) where TRegister : Form where TEntry : Form
        {
            TRegister register = Open<TRegister>(menuField);
            DataGridView grid = Field<DataGridView>(register, "dgvRegister");
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("1", grid.Rows[0].Cells[0].Value.ToString());
            // A cell of row 0 is made current because OpenSelectedEntry works from the selected
            // row.
            grid.CurrentCell = grid.Rows[0].Cells[1];
            register.GetType().GetMethod("OpenSelectedEntry").Invoke(register, null);
            TEntry entry = (TEntry)Application.OpenForms[typeof(TEntry).Name];
            Assert.Equal("1", Field<TextBox>(entry, numberField).Text);
            Assert.Equal("Update", Field<Button>(entry, "btnSave").Text);
            // Only the damage screen names its grid dgvDamage; both return screens use dgvReturn.
            Assert.NotEqual(0, Field<DataGridView>(entry, typeof(TEntry) == typeof(frmDamageStrock) ? "dgvDamage" : "dgvReturn").Rows.Count);
            Assert.False(register.Enabled);
            entry.Close();
            Assert.True(register.Enabled);
        }

        [Fact]
        public void EachReportListsWhatWasEntered()
        {
            ReturnToVendor().Close();
            ReturnFromCustomer().Close();
            Damage().Close();

            rptPurchaseReturn purchaseReport = Open<rptPurchaseReturn>("purchaseReturnToolStripMenuItem1");
            // Unfiltered, the grid lists one row per product under a header row, then an underline
            // row and the total 1100.
            Assert.Equal(new[] { "Vendor|Product|Quantity|Total", "Vendor One|Phone X|1|1000.00", "Vendor One|Cover|2|100.00", "|||______________________", "|||1100.00" }, GridRows(Field<DataGridView>(purchaseReport, "dgvPurchaseReturn")));
            Field<ComboBox>(purchaseReport, "cmbparty").SelectedValue = vendor;
            Field<ComboBox>(purchaseReport, "cmbProduct").SelectedValue = phone;
            // Picking a vendor and a product switches the grid to per-IMEI rows: only "111" at
            // 1000.
            Assert.Equal(new[] { "IMEI|Quantity|Total", "111|1|1000.00", "||______________________", "||1000.00" }, GridRows(Field<DataGridView>(purchaseReport, "dgvPurchaseReturn")));

            rptSalesReturn salesReport = Open<rptSalesReturn>("salesReturnToolStripMenuItem2");
            Assert.Equal(new[] { "Customer|Product|Quantity|Total", "Customer One|Phone X|1|1500.00", "Customer One|Cover|1|80.00", "|||______________________", "|||1580.00" }, GridRows(Field<DataGridView>(salesReport, "dgvSalesRetunr")));

            rptDamageStock damageReport = Open<rptDamageStock>("damageStockToolStripMenuItem2");
            string today = DateTime.Today.ToString("dd-MMM-yyyy");
            // Dates show as dd-MMM-yyyy. The rows total 1000 + 100 = 1100.
            Assert.Equal(new[] { "Date|Damage No|Product|Quantity|Rate|Amount", today + "|1|Phone X|1|1000.00|1000.00", today + "|1|Cover|2|50.00|100.00", "|||||______________________", "|||||1100.00" }, GridRows(Field<DataGridView>(damageReport, "dgvDamageStock")));
            Field<ComboBox>(damageReport, "cmbGroup").SelectedValue = "2";
            // Filtering on the cover's group leaves three rows after the header: the cover line,
            // the underline and the total.
            Assert.Equal(3, GridRows(Field<DataGridView>(damageReport, "dgvDamageStock")).Length - 1);
        }

        [Fact]
        public void ExportWithHeaderLeavesAnHtmlFileWithTheHeaderAndTheRows()
        {
            Damage().Close();
            rptDamageStock report = Open<rptDamageStock>("damageStockToolStripMenuItem2");
            string file = Path.Combine(Application.StartupPath, "Report.html");
            // The old file is deleted first so the read below cannot pick up an earlier export.
            // File.Delete does not throw when the file is absent.
            File.Delete(file);
            new ExportToExcelWithHeader().ExportExcel(Field<DataGridView>(report, "dgvDamageStock"), new DataGridView(), "Damage Stock Report", 1, 0, "Html");
            string html = File.ReadAllText(file);
            // The exported page is expected to carry the running test class's name besides the
            // title and the rows.
            Assert.Contains(GetType().Name, html);
            Assert.Contains("Damage Stock Report", html);
            Assert.Contains("Phone X", html);
            Assert.Contains("Cover", html);
            Assert.Contains("1100.00", html);
        }
    }
}
