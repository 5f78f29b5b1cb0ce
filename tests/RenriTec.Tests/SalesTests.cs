/*
 * Drives the sales-invoice screens end to end in a logged-in session. Each test seeds products,
 * IMEIs, opening stock and customers through the data-access classes. It then fills the invoice
 * grid by setting cell values and calling the form's private handlers by name, saves, and reads
 * back the stored master, lines, serials, stock postings and ledger postings. Handlers such as
 * cell end-edit, leave and row delete are run by hand because setting a value or removing a row in
 * code does not raise them. Prompts are answered through the shared boxes object, whose Texts
 * collect the messages shown. The helpers at the end wrap each screen action so a test reads as a
 * sequence of user steps.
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
    /// Transactions › Sales Invoice with its IMEI popup, Register › Sales Invoice, the print, and
    /// the sales and tax reports.
    /// </summary>
    public class SalesTests : LoggedInTest
    {
        /// <summary>
        /// Seeded stock postings and the extra invoice in the print test use the date the
        /// financial-year settings start with, so they share one date.
        /// </summary>
        DateTime day
        {
            get { return FinancialYearInfo._financialYearStartingDate; }
        }

        public SalesTests()
        {
            // Every yes/no prompt is declined unless a test sets Answer to "Yes" first, as the
            // print and delete tests do.
            boxes.Answer = "No";
        }

        [Fact]
        public void OpensFromItsMenuItemWithNoMessage()
        {
            // Messages left from login or setup are dropped, so only those raised by opening the
            // form are counted.
            boxes.Texts.Clear();
            // Under Mono the menu's Show-then-MdiParent runs Load a second time.
            Open<frmSaleInvoice>("salesInvoiceToolStripMenuItem");
            Assert.Empty(boxes.Texts);
        }

        [Fact]
        public void InvoiceForAnExistingCustomerWithAHandsetAndAnAccessory()
        {
            // Two IMEIs are in stock but only 35001 is ticked below, so 35002 must stay unsold
            // after the save.
            string handset = Product("Nokia 3310", true, "35001", "35002");
            string charger = Product("Charger", false);
            string ledger = Customer("Anu");
            frmSaleInvoice invoice = NewInvoice("Anu");
            // Worked total: the handset at 1000 × 1 plus the charger at 50 × 2 gives 1100, and
            // paying 500 leaves the 600 balance checked after the save.
            int row = HandsetLine(invoice, handset, "35001");
            Price(invoice, row, "1000");
            row = Line(invoice, charger);
            Price(invoice, row, "50");
            Quantity(invoice, row, 2);
            Pay(invoice, "500");
            Assert.Equal("1100", Field<Label>(invoice, "lblGrandTotal").Text);
            invoice.FunctionSave();

            Assert.Contains("Saved successfully", boxes.Texts);
            string invoiceNo = LastInvoice();
            SalesMasterInfo master = new SalesMasterSP().SalesMasterView(invoiceNo);
            Assert.Equal(ledger, master.AccountLedgerId);
            Assert.Equal(500m, master.PaidAmount);
            Assert.Equal(600m, master.Balance);
            DataRow[] lines = Lines(invoiceNo);
            // Lines keep entry order, with the product in column 2 and the quantity in column 7;
            // the handset's quantity 1 comes from the single ticked IMEI, not from typing.
            Assert.Equal(new[] { handset, charger }, lines.Select(l => l[2].ToString()));
            Assert.Equal(new[] { 1, 2 }, lines.Select(l => (int)l[7]));
            // The handset line's id in column 0 finds its serial rows, and the one row holds the
            // serial number of IMEI 35001.
            Assert.Equal(Serial("35001"), Serials(lines[0][0].ToString()).Single()[2].ToString());
            Assert.True(Sold(Serial("35001")));
            Assert.False(Sold(Serial("35002")));
            // One stock posting is expected for each of the two lines.
            Assert.Equal(2, new StockPostingSP().StockPostingViewAllByVoucherAndType(invoiceNo, "Sales Invoice").Rows.Count);
            LedgerPostingInfo[] amounts = Postings(invoiceNo);
            // The three postings balance: 1100 credited to ledger "20" against 600 debited to the
            // customer and 500 to ledger "4", since 600 + 500 = 1100.
            Assert.Equal(new[] { "20", ledger, "4" }.OrderBy(x => x), amounts.Select(p => p.AccountledgerId).OrderBy(x => x));
            Assert.Equal(1100m, amounts.Single(p => p.AccountledgerId == "20").Credit);
            Assert.Equal(600m, amounts.Single(p => p.AccountledgerId == ledger).Debit);
            Assert.Equal(500m, amounts.Single(p => p.AccountledgerId == "4").Debit);
        }

        [Fact]
        public void AnAccessoryChosenInTheGridTakesATypedQuantity()
        {
            string charger = Product("Charger", false);
            Customer("Anu");
            frmSaleInvoice invoice = NewInvoice("Anu");
            // The line goes into the grid's blank new row, as a user typing into the last row
            // would, rather than a row added in code.
            int row = Grid(invoice).NewRowIndex;
            Choose(Grid(invoice), row, 1, "Charger");
            // The combo shows the product's name, but the cell stores its id.
            Assert.Equal(charger, Grid(invoice)[1, row].Value.ToString());
            Price(invoice, row, "50");
            // Typing 3 in the quantity column recalculates the line: 50 × 3 = 150.
            Assert.True(Type(Grid(invoice), row, 6, "3"));
            Assert.Equal("150", Field<Label>(invoice, "lblGrandTotal").Text);
        }

        [Fact]
        public void ANewCustomerTypedInIsSavedAsAContactWithItsLedger()
        {
            string charger = Product("Charger", false);
            frmSaleInvoice invoice = Open<frmSaleInvoice>("salesInvoiceToolStripMenuItem");
            // A name not on the list is typed and the leave handler is run; this shows the pricing
            // level box, as for a new customer.
            Field<ComboBox>(invoice, "cmbName").Text = "Biju";
            Run(invoice, "cmbName_Leave", invoice, EventArgs.Empty);
            Assert.True(Field<ComboBox>(invoice, "cmbPricingLevel").Visible);
            Field<TextBox>(invoice, "txtMobileNo").Text = "9847000001";
            int row = Line(invoice, charger);
            Price(invoice, row, "50");
            Quantity(invoice, row, 1);
            Pay(invoice, "50");
            invoice.FunctionSave();

            Assert.Contains("Saved successfully", boxes.Texts);
            // Exactly one contact by that name shows the save made the contact once.
            Assert.Equal(1, new ContactsSP().ContactsGetIdByName("Biju").Rows.Count);
            // The new customer's ledger id is read from column 1 of the name lookup and must sit
            // in group "28", the same group the Customer helper gives.
            string ledger = new SalesMasterSP().SalesMasterDuplicateNameTwo("Biju").Rows[0][1].ToString();
            Assert.Equal("28", new AccountLedgerSP().AccountLedgerView(ledger).AccountGroupId);
            Assert.Equal(ledger, new SalesMasterSP().SalesMasterView(LastInvoice()).AccountLedgerId);
            // The duplicate-name check is true for the name just saved and false for one never
            // entered.
            Assert.True(new SalesMasterSP().SalesMasterDuplicateName("Biju"));
            Assert.False(new SalesMasterSP().SalesMasterDuplicateName("Nobody"));
        }

        [Fact]
        public void NoStockPaidAboveTheTotalAndAClosedYearAreRefused()
        {
            // With no IMEIs the handset's opening stock is zero, because the helper uses the IMEI
            // count as its inward quantity, so choosing it is refused before any popup opens.
            string handset = Product("Nokia 3310", true);
            string charger = Product("Charger", false);
            Customer("Anu");
            frmSaleInvoice invoice = NewInvoice("Anu");
            Line(invoice, handset);
            Assert.Contains("No stock ", boxes.Texts);
            Assert.Null(Application.OpenForms["frmSalePopup"]);
            // The refused line is removed by hand so the grid holds only the charger.
            Grid(invoice).Rows.RemoveAt(0);
            int row = Line(invoice, charger);
            Price(invoice, row, "50");
            Quantity(invoice, row, 1);
            // 60 paid against a 50 total is over by 10 and must be refused at save.
            Pay(invoice, "60");
            invoice.FunctionSave();
            Assert.Contains("Paid amount greater than grand total ", boxes.Texts);
            Pay(invoice, "50");
            // The flag is restored in finally so a failed assertion cannot leave later tests in a
            // closed year.
            FinancialYearInfo._actingFinancialYear = false;
            try
            {
                // This save goes through the button's handler, and the closed-year message is
                // expected from it.
                Run(invoice, "btnSave_Click", invoice, EventArgs.Empty);
            }
            finally
            {
                FinancialYearInfo._actingFinancialYear = true;
            }
            Assert.Contains("The selected financial year has been closed", boxes.Texts);
            // None of the three attempts may have stored an invoice.
            Assert.Equal(0, new SalesMasterSP().SalesMasterViewAll().Rows.Count);
        }

        [Fact]
        public void AnInvoiceOpenedFromTheRegisterIsEditedWithALineAddedAndOneRemoved()
        {
            string charger = Product("Charger", false);
            string handset = Product("Nokia 3310", true, "35001");
            string cover = Product("Cover", false);
            string battery = Product("Battery", false);
            string ledger = Customer("Anu");
            frmSaleInvoice invoice = NewInvoice("Anu");
            int row = Line(invoice, charger);
            Price(invoice, row, "50");
            Quantity(invoice, row, 2);
            row = HandsetLine(invoice, handset, "35001");
            Price(invoice, row, "1000");
            invoice.FunctionSave();
            string invoiceNo = LastInvoice();
            // The handset is the second line, so its line id is kept to check after the edit that
            // its serial rows are gone.
            string handsetLine = Lines(invoiceNo)[1][0].ToString();

            frmSaleInvoice edit = FromRegister(invoiceNo);
            DataGridView grid = Grid(edit);
            Assert.Equal(handset, grid.Rows[1].Cells[1].Value.ToString());
            // The handset line is visited (its serials left as they are), then removed (S3, S1).
            grid.CurrentCell = grid.Rows[1].Cells[1];
            // UserDeletingRow is raised only for deletions made by the user, so its handler is run
            // by hand before the row is removed in code.
            Run(edit, "dgvMaster_RowEnter", grid, new DataGridViewCellEventArgs(1, 1));
            Run(edit, "dgvDetails_Leave", edit, EventArgs.Empty);
            Run(edit, "dgvMaster_UserDeletingRow", grid, new DataGridViewRowCancelEventArgs(grid.Rows[1]));
            grid.Rows.RemoveAt(1);
            // Two new lines (S2).
            row = Line(edit, cover);
            // Worked total after the edit: the 1000 handset is gone, leaving 50 × 2 + 30 + 200 =
            // 330.
            Price(edit, row, "30");
            Quantity(edit, row, 1);
            row = Line(edit, battery);
            Price(edit, row, "200");
            Quantity(edit, row, 1);
            edit.FunctionSave();

            Assert.Contains("Updated successfully", boxes.Texts);
            DataRow[] lines = Lines(invoiceNo);
            Assert.Equal(new[] { charger, cover, battery }, lines.Select(l => l[2].ToString()));
            // The untouched charger line keeps its quantity of 2.
            Assert.Equal(2, (int)lines[0][7]);
            Assert.Empty(Serials(handsetLine));
            // Dropping the handset line frees its IMEI again.
            Assert.False(Sold(Serial("35001")));
            // Three stock postings remain, one for each line left.
            Assert.Equal(3, new StockPostingSP().StockPostingViewAllByVoucherAndType(invoiceNo, "Sales Invoice").Rows.Count);
            // Anu is listed first, so opening the invoice changes no name, and her posting still
            // follows the new balance.
            LedgerPostingInfo[] amounts = Postings(invoiceNo);
            Assert.Equal(330m, amounts.Single(p => p.AccountledgerId == ledger).Debit);
            // Debits and credits must still balance after the edit.
            Assert.Equal(amounts.Sum(p => p.Credit), amounts.Sum(p => p.Debit));
            frmSalesRegister register = (frmSalesRegister)Application.OpenForms["frmSalesRegister"];
            // After the update the register is enabled again and lists the one invoice.
            Assert.True(register.Enabled);
            Assert.Equal(1, Field<DataGridView>(register, "dgvRegister").Rows.Count);
        }

        [Fact]
        public void APaymentAddedFromTheRegisterIsPostedToCashAndTakenOffTheCustomer()
        {
            string charger = Product("Charger", false);
            string ledger = Customer("Anu");
            frmSaleInvoice invoice = NewInvoice("Anu");
            int row = Line(invoice, charger);
            Price(invoice, row, "50");
            Quantity(invoice, row, 1);
            invoice.FunctionSave();
            string invoiceNo = LastInvoice();

            frmSaleInvoice edit = FromRegister(invoiceNo);
            // The first save had nothing paid, so the customer owed 50; paying 50 in the edit
            // moves all of it to ledger "4" and leaves 0 on the customer.
            Pay(edit, "50");
            edit.FunctionSave();

            LedgerPostingInfo[] amounts = Postings(invoiceNo);
            Assert.Equal(50m, amounts.Single(p => p.AccountledgerId == "4").Debit);
            Assert.Equal(0m, amounts.Single(p => p.AccountledgerId == ledger).Debit);
            Assert.Equal(amounts.Sum(p => p.Credit), amounts.Sum(p => p.Debit));
        }

        [Fact]
        public void DeletingAnInvoiceRestoresItsImeis()
        {
            string handset = Product("Nokia 3310", true, "35001", "35002");
            Customer("Anu");
            frmSaleInvoice invoice = NewInvoice("Anu");
            // Both IMEIs are ticked, so the one handset line holds quantity 2 and both serials are
            // marked sold.
            int row = HandsetLine(invoice, handset, "35001", "35002");
            Price(invoice, row, "1000");
            invoice.FunctionSave();
            string invoiceNo = LastInvoice();
            string line = Lines(invoiceNo)[0][0].ToString();
            Assert.True(Sold(Serial("35002")));

            frmSaleInvoice edit = FromRegister(invoiceNo);
            // The delete confirmation must be accepted for the delete to go ahead.
            boxes.Answer = "Yes";
            Run(edit, "btnDelete_Click", edit, EventArgs.Empty);

            Assert.Contains("Do you want to delete?", boxes.Texts);
            // Deleting must clear the master, lines, serial rows, stock and ledger postings, and
            // mark both IMEIs unsold again.
            Assert.Equal(0, new SalesMasterSP().SalesMasterViewAll().Rows.Count);
            Assert.Empty(Lines(invoiceNo));
            Assert.Empty(Serials(line));
            Assert.False(Sold(Serial("35001")));
            Assert.False(Sold(Serial("35002")));
            Assert.Equal(0, new StockPostingSP().StockPostingViewAllByVoucherAndType(invoiceNo, "Sales Invoice").Rows.Count);
            Assert.Equal(0, new LedgerPostingSP().LedgerPostingViewbyVoucherAndType(invoiceNo, "Sales Invoice").Rows.Count);
        }

        [Fact]
        public void ThePrintShowsTheSavedInvoiceNumber()
        {
            string charger = Product("Charger", false);
            string ledger = Customer("Anu");
            frmSaleInvoice invoice = NewInvoice("Anu");
            // Another invoice is stored while this one is open, so the number shown is taken.
            SalesMasterSP salesMasterSP = new SalesMasterSP();
            // The stored invoice takes the current row count as its id.
            salesMasterSP.SalesMasterAdd(new SalesMasterInfo { SalesInvoiceId = salesMasterSP.SalesMasterCount().ToString(), AccountLedgerId = ledger, InvoiceDate = day, PaidAmount = 0, Balance = 0, Description = "" });
            int row = Line(invoice, charger);
            Price(invoice, row, "50");
            Quantity(invoice, row, 1);
            // "Yes" accepts the print prompt after saving, so the viewer opens.
            boxes.Answer = "Yes";
            invoice.FunctionSave();

            // The last form titled "Sales Invoice" that holds a report viewer is the print, not
            // the invoice form itself.
            Form print = Application.OpenForms.Cast<Form>().Last(f => f.Text == "Sales Invoice" && f.Controls.OfType<CrystalReportViewer>().Any());
            // The viewer holds a tab control whose first page has a grid bound to the printed
            // table.
            DataGridView table = print.Controls.OfType<CrystalReportViewer>().Single().Controls.OfType<TabControl>().Single().TabPages[0].Controls.OfType<DataGridView>().Single();
            DataTable printed = (DataTable)table.DataSource;
            // The printed number must match the stored invoice, not the number the form showed
            // before the other invoice took it.
            Assert.Equal(LastInvoice(), printed.Rows[0]["Invoice No"].ToString());
            Assert.Equal("Anu", printed.Rows[0]["Customer"].ToString());
        }

        [Fact]
        public void TheSalesAndTaxReportsListTheSavedLines()
        {
            string charger = Product("Charger", false);
            Customer("Anu");
            frmSaleInvoice invoice = NewInvoice("Anu");
            int row = Line(invoice, charger);
            Price(invoice, row, "50");
            Quantity(invoice, row, 2);
            DataGridView grid = Grid(invoice);
            // Column 3 gets 10 and column 4 "Excluded", then end-edit on column 3 recalculates;
            // the reports later show 10.00 tax over the 100 of goods, 110.00 in all.
            grid.Rows[row].Cells[3].Value = "10";
            grid.Rows[row].Cells[4].Value = "Excluded";
            Run(invoice, "dgvMaster_CellEndEdit", grid, new DataGridViewCellEventArgs(3, row));
            invoice.FunctionSave();
            string invoiceNo = LastInvoice();

            rptSalesInvoice sales = Open<rptSalesInvoice>("mobileAndAccessorysToolStripMenuItem");
            DataGridView report = Field<DataGridView>(sales, "dgvReport");
            // Column 1 of the report holds the invoice number, and exactly one row must match it.
            DataGridViewRow line = report.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == invoiceNo);
            Assert.Equal("Anu", line.Cells[2].Value);
            Assert.Equal("10.00", line.Cells[7].Value);
            Assert.Equal("110.00", line.Cells[8].Value);
            ComboBox cmbProduct = Field<ComboBox>(sales, "cmbProduct");
            // Filtering the report by the charger must keep the invoice listed.
            cmbProduct.SelectedValue = charger;
            Assert.Contains(report.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[1].Value == invoiceNo);

            rptTaxReport tax = Open<rptTaxReport>("taxToolStripMenuItem");
            DataGridViewRow[] taxRows = Field<DataGridView>(tax, "dgvReport").Rows.Cast<DataGridViewRow>().ToArray();
            // The tax report must show the 10.00 both against the invoice and under "Output Tax".
            Assert.Contains(taxRows, r => (string)r.Cells[1].Value == invoiceNo && (string)r.Cells[5].Value == "10.00");
            Assert.Contains(taxRows, r => (string)r.Cells[3].Value == "Output Tax" && (string)r.Cells[5].Value == "10.00");
        }

        // ---- helpers ------------------------------------------------------------------------

        /// <summary>A handset (group "1") with serials in stock, or an accessory with stock.</summary>
        string Product(string name, bool handset, params string[] imeis)
        {
            // Group "1" makes a handset and group "2" an accessory.
            string productId = MakeProduct(name, handset ? "1" : "2");
            ImeiCheckSp imeiSP = new ImeiCheckSp();
            foreach (string imei in imeis)
            {
                // Each IMEI is stored unsold, with the table's row count taken before the add as
                // its serial.
                imeiSP.ImeiCheckAdd(new ImeiCheckInfo { SerialNo = imeiSP.ImeiCheckCount().ToString(), ProductId = productId, ImeiNumber = imei, Sold = false });
            }
            StockPostingSP stockSP = new StockPostingSP();
            // Opening stock is the IMEI count for a handset and 10 for an accessory; a handset
            // given no IMEIs therefore has none in stock.
            stockSP.StockPostingAdd(new StockPostingInfo { SerialNo = stockSP.StockPostingCount().ToString(), ProductId = productId, VoucherNo = "1", Date = day, VoucherType = "Opening Stock", InwardQuantity = handset ? imeis.Length : 10, OutwardQuantity = 0, Rate = 100 });
            return productId;
        }

        static string MakeProduct(string name, string groupId)
        {
            ProductCreationSP productSP = new ProductCreationSP();
            // The new id is the table's row count taken before the add.
            string productId = productSP.ProductCreationCount().ToString();
            productSP.ProductCreationAdd(new ProductCreationInfo { ProductId = productId, ProductGroupId = groupId, ProductName = name, TaxId = "", ActiveOrNot = true });
            return productId;
        }

        string Serial(string imei)
        {
            // Looks up the stored serial number for an IMEI so tests can check its sold flag and
            // serial rows.
            return new ImeiCheckSp().ImeiCheckViewByImeiNo(imei).SerialNo;
        }

        /// <summary>A customer with its ledger and pricing level, as Contacts saves one.</summary>
        string Customer(string name)
        {
            AccountLedgerSP ledgerSP = new AccountLedgerSP();
            // The ledger, contact and pricing level ids are each the row count of their table
            // before the add; the ledger id is returned because invoices store it as
            // AccountLedgerId.
            string ledgerId = ledgerSP.AccountLedgerCount().ToString();
            ledgerSP.AccountLedgerAdd(new AccountLedgerInfo { AccountLedgerId = ledgerId, AccountGroupId = "28", AccountLedgerName = name, OpeningBalance = 0, CreditOrDebit = "Cr", EditableOrNot = true, Description = "", Type = "Contacts" });
            ContactsSP contactsSP = new ContactsSP();
            string contactId = contactsSP.ContactsCount().ToString();
            contactsSP.ContactsAdd(new ContactsInfo { ContactId = contactId, AccountLedgerId = ledgerId, Name = name, Address = "MG Road", City = "", State = "", Country = "", Phone = "", Mobile = "9847012345", Fax = "", EmailId = "", WebAddress = "", Type = "Customer", ActiveOrNot = true, Description = "" });
            PricingLevelSP levelSP = new PricingLevelSP();
            levelSP.PricingLevelAdd(new PricingLevelInfo { PricingLevelId = levelSP.PricingLevelCount().ToString(), ContactId = contactId, PricingLevels = "Retail" });
            return ledgerId;
        }

        static DataGridView Grid(frmSaleInvoice invoice)
        {
            return Field<DataGridView>(invoice, "dgvMaster");
        }

        /// <summary>Chooses the item of a new line as the grid's end of edit does.</summary>
        static int Line(frmSaleInvoice invoice, string productId)
        {
            DataGridView grid = Grid(invoice);
            // Setting the value in code raises no end-edit, so the handler is run by hand with the
            // row's column 1 to load the product as a user's choice would.
            int row = grid.Rows.Add();
            grid.CurrentCell = grid.Rows[row].Cells[1];
            grid.Rows[row].Cells[1].Value = productId;
            Run(invoice, "dgvMaster_CellEndEdit", grid, new DataGridViewCellEventArgs(1, row));
            return row;
        }

        static void Price(frmSaleInvoice invoice, int row, string price)
        {
            DataGridView grid = Grid(invoice);
            // The price goes in column 5, then end-edit runs so the line and grand total are
            // recalculated.
            grid.Rows[row].Cells[5].Value = price;
            Run(invoice, "dgvMaster_CellEndEdit", grid, new DataGridViewCellEventArgs(5, row));
        }

        static void Quantity(frmSaleInvoice invoice, int row, int quantity)
        {
            // The typed quantity goes in column 6 through Type, and the test fails if it was not
            // taken.
            Assert.True(Type(Grid(invoice), row, 6, quantity.ToString()));
        }

        /// <summary>A handset line: the popup lists the product's IMEIs, the given ones are ticked.</summary>
        static int HandsetLine(frmSaleInvoice invoice, string productId, params string[] imeis)
        {
            int row = Line(invoice, productId);
            // Choosing a handset opens the IMEI popup and disables the invoice until the popup is
            // confirmed.
            frmSalePopup popup = (frmSalePopup)Application.OpenForms["frmSalePopup"];
            Assert.False(invoice.Enabled);
            DataGridView imeiGrid = Field<DataGridView>(popup, "dgvImei");
            foreach (DataGridViewRow imeiRow in imeiGrid.Rows)
            {
                // Column 2 of the popup holds the IMEI, and column 0 is ticked only for the IMEIs
                // given.
                imeiRow.Cells[0].Value = imeis.Contains(imeiRow.Cells[2].Value.ToString());
            }
            popup.OkFunction();
            Assert.True(invoice.Enabled);
            // After the popup closes, the details leave handler and end-edit on the quantity
            // column run, so the line takes its quantity from the ticked IMEIs.
            Run(invoice, "dgvDetails_Leave", invoice, EventArgs.Empty);
            Run(invoice, "dgvMaster_CellEndEdit", Grid(invoice), new DataGridViewCellEventArgs(6, row));
            return row;
        }

        frmSaleInvoice NewInvoice(string customer)
        {
            frmSaleInvoice invoice = Open<frmSaleInvoice>("salesInvoiceToolStripMenuItem");
            ComboBox cmbName = Field<ComboBox>(invoice, "cmbName");
            // FindStringExact gives -1 for a name not in the list, which leaves no customer
            // selected.
            cmbName.SelectedIndex = cmbName.FindStringExact(customer);
            return invoice;
        }

        static void Pay(frmSaleInvoice invoice, string amount)
        {
            Field<TextBox>(invoice, "txtPaidAmount").Text = amount;
            // The paid amount is applied only when the leave handler runs.
            Run(invoice, "txtPaidAmount_Leave", invoice, EventArgs.Empty);
        }

        static string LastInvoice()
        {
            // Takes the invoice number from column 0 of the last row of the full list.
            return new SalesMasterSP().SalesMasterViewAll().Rows.Cast<DataRow>().Last()[0].ToString();
        }

        static DataRow[] Lines(string invoiceNo)
        {
            return new SalesDetailsOneSP().SalesDetailsOneViewByMasterId(invoiceNo).Rows.Cast<DataRow>().ToArray();
        }

        static LedgerPostingInfo[] Postings(string invoiceNo)
        {
            // Each posting row's id in column 0 is loaded again in full to get its ledger, debit
            // and credit.
            return new LedgerPostingSP().LedgerPostingViewbyVoucherAndType(invoiceNo, "Sales Invoice").Rows.Cast<DataRow>().Select(r => new LedgerPostingSP().LedgerPostingView(r[0].ToString())).ToArray();
        }

        static DataRow[] Serials(string detailsOneId)
        {
            return new SalesDetailsTwoSP().SalesDetailsTwoViewByDetailsOneId(detailsOneId).Rows.Cast<DataRow>().ToArray();
        }

        static bool Sold(string serial)
        {
            return new ImeiCheckSp().ImeiCheckView(serial).Sold;
        }

        frmSaleInvoice FromRegister(string invoiceNo)
        {
            frmSalesRegister register = Open<frmSalesRegister>("salesInvoiceToolStripMenuItem1");
            DataGridView grid = Field<DataGridView>(register, "dgvRegister");
            // The register row is found by the invoice number in column 0.
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == invoiceNo).Index;
            register.OpenInvoice(row);
            // The register stays disabled while the invoice it opened is on screen.
            Assert.False(register.Enabled);
            // Other invoice forms may still be open, so the last one opened is the one the
            // register made.
            return Application.OpenForms.OfType<frmSaleInvoice>().Last();
        }
    }
}
