/*
 * Drives the flexi and coupon screens of a freshly logged-in company through their menu items. It
 * sets controls by field name and calls the screens' save, add-line, fill and delete methods, then
 * checks the results in ledger postings, flexi balances, stock and report grids. The constructor
 * adds service provider 1 and its plan, which the tests pick by id. Helpers add contacts with
 * their own ledgers and coupon products before any screen uses them. Postings, Stock and GridRows
 * turn stored rows into strings or numbers so whole results compare at once, and each test reads
 * the last recorded box text to tell success from refusal.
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
    /// The flexi window, flexi purchase and sale, coupon purchase and sale, the coupon
    /// purchase register and the flexi and coupon reports.
    /// </summary>
    public class FlexiTests : LoggedInTest
    {
        /// <summary>
        /// Clears the boxes recorded while the base created the company and logged in, so Last and
        /// Contains see only this test's messages. It then adds provider 1 and its 149 plan.
        /// </summary>
        public FlexiTests()
        {
            boxes.Texts.Clear();
            new ServiceProviderMasterSP().ServiceProviderMasterAdd(new ServiceProviderMasterInfo { ServiceProviderMasterId = "1", ServiceProviderName = "Airtel", CustomerCareNo = "198", Description = "" });
            new PlanMasterSP().PlanMasterAdd(new PlanMasterInfo { PlanMasterId = "1", ServiceProviderMasterId = "1", PlanName = "Top up 149", Amount = 149, ActveOrNot = true, Date = FinancialYearInfo._financialYearStartingDate, Description = "" });
        }

        /// <summary>
        /// A contact with its own ledger (customer in group 28, executive in 27); an executive is
        /// linked to provider 1. Returns the ledger id.
        /// </summary>
        static string AddContact(string name, string type)
        {
            AccountLedgerSP ledgerSP = new AccountLedgerSP();
            // The ledger count becomes the new ledger's id, so contact ledgers follow on after the
            // built-in ones.
            string ledgerId = ledgerSP.AccountLedgerCount();
            // Only "Customer" goes to group 28; any other type, "Executive" included, is placed in
            // group 27.
            ledgerSP.AccountLedgerAdd(new AccountLedgerInfo { AccountLedgerId = ledgerId, AccountGroupId = type == "Customer" ? "28" : "27", AccountLedgerName = name, OpeningBalance = 0, CreditOrDebit = "Dr", EditableOrNot = true, Description = "", Type = "Contacts" });
            ContactsSP contactsSP = new ContactsSP();
            string contactId = contactsSP.ContactsCount().ToString();
            contactsSP.ContactsAdd(new ContactsInfo { ContactId = contactId, AccountLedgerId = ledgerId, Name = name, Address = "", City = "Kochi", State = "", Country = "", Phone = "", Mobile = "9876543210", Fax = "", EmailId = "", WebAddress = "", Type = type, ActiveOrNot = true, Description = "" });
            // Only executives get an executive-company row, linking the contact to provider 1 as
            // "SP" under an id taken from that table's own count.
            if (type == "Executive")
            {
                ExecutiveCompanySP ecSP = new ExecutiveCompanySP();
                ecSP.ExecutiveCompanyAdd(new ExecutiveCompanyInfo { ExecutivecompanyId = ecSP.ExecutiveCompanyCount().ToString(), ContactId = contactId, BrandOrSpId = "1", BrandOrSp = "SP", ExDescription = "" });
            }
            return ledgerId;
        }

        /// <summary>
        /// A coupon (product group 5) of provider 1.
        /// </summary>
        static void AddCoupon(string id, string name)
        {
            // The product and its brand-or-provider row share the given id, so an id passed in
            // must be unused in both tables.
            new ProductCreationSP().ProductCreationAdd(new ProductCreationInfo { ProductId = id, ProductGroupId = "5", ProductName = name, TaxId = "", ActiveOrNot = true });
            new ProductBrandOrSpSP().ProductBrandOrSpAdd(new ProductBrandOrSpInfo { ProductBrandOrSpId = id, ProductId = id, BrandOrSpId = "1" });
        }

        /// <summary>
        /// Returns each posting of a voucher as text such as "16 Dr 1000.00 Cr 0.00". Column 1 is
        /// the ledger id, and columns 5 and 6 are the debit and credit, formatted to two places.
        /// The order is the query's own.
        /// </summary>
        static string[] Postings(string voucherNo, string voucherType)
        {
            return new LedgerPostingSP().LedgerPostingViewbyVoucherAndType(voucherNo, voucherType).Rows.Cast<DataRow>()
                .Select(r => r[1] + " Dr " + ((decimal)r[5]).ToString("0.00") + " Cr " + ((decimal)r[6]).ToString("0.00")).ToArray();
        }

        /// <summary>
        /// Reads a product's balance from the first cell of the inward/outward query, e.g. 105
        /// after 100 bought with 5 free.
        /// </summary>
        static int Stock(string productId)
        {
            return int.Parse(new StockPostingSP().StockPostingInmwdOutward(productId).Rows[0][0].ToString());
        }

        /// <summary>
        /// Joins each row's visible cells with '|' and writes empty text for null cells. Hidden
        /// columns therefore never shift the compared strings, and a totals row reads like
        /// "||||1250.00".
        /// </summary>
        static string[] GridRows(Form report)
        {
            return Field<DataGridView>(report, "dgvReport").Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Where(c => c.OwningColumn.Visible).Select(c => c.Value == null ? "" : c.Value.ToString()))).ToArray();
        }

        /// <summary>
        /// Fills a flexi purchase for provider 1 from the given ledger and amount and saves it;
        /// callers read the outcome from the last box.
        /// </summary>
        void BuyFlexi(string executiveLedger, string amount)
        {
            frmFlexiPurchase purchase = Open<frmFlexiPurchase>("flexiPurchaseToolStripMenuItem");
            Field<ComboBox>(purchase, "cmbServiceProvider").SelectedValue = "1";
            Field<ComboBox>(purchase, "cmbExecutive").SelectedValue = executiveLedger;
            Field<TextBox>(purchase, "txtAmount").Text = amount;
            purchase.SaveFunction();
        }

        /// <summary>
        /// Sets only product, rate and quantity on a line; callers fill free or claim themselves
        /// and call the form's AddLine.
        /// </summary>
        void AddLine(Form form, string productId, string rate, string quantity)
        {
            Field<ComboBox>(form, "cmbProduct").SelectedValue = productId;
            Field<TextBox>(form, "txtRate").Text = rate;
            Field<TextBox>(form, "txtQuantity").Text = quantity;
        }

        /// <summary>
        /// Each line is {product, rate, quantity, free, claim}, and empty strings leave free or
        /// claim blank. No executive is chosen here, unlike the purchase built by hand in the
        /// duplicate-invoice test.
        /// </summary>
        frmCouponPurchase BuyCoupons(string invoiceNo, params string[][] lines)
        {
            frmCouponPurchase purchase = Open<frmCouponPurchase>("couponPurchaseToolStripMenuItem1");
            Field<TextBox>(purchase, "txtInvoiceNo").Text = invoiceNo;
            Field<ComboBox>(purchase, "cmbServiceProvider").SelectedValue = "1";
            foreach (string[] line in lines)
            {
                AddLine(purchase, line[0], line[1], line[2]);
                Field<TextBox>(purchase, "txtFree").Text = line[3];
                Field<TextBox>(purchase, "txtClaim").Text = line[4];
                purchase.AddLine();
            }
            purchase.SaveFunction();
            return purchase;
        }

        [Fact]
        public void FlexiBoughtThenSoldInTheFlexiWindowLeavesTheDifference()
        {
            string executive = AddContact("Airtel Executive", "Executive");
            // The flexi posting count read before saving is expected to be the number the save
            // gives its voucher; it is read again before the sale for the same reason.
            string voucher = new FlexiPostingSP().FlexiPostingCount().ToString();
            BuyFlexi(executive, "1000");
            Assert.Equal("Saved successfully", boxes.Texts.Last());
            // Buying flexi is expected to debit ledger 16 and credit the executive by the same
            // amount.
            Assert.Equal(new[] { "16 Dr 1000.00 Cr 0.00", executive + " Dr 0.00 Cr 1000.00" }, Postings(voucher, "Flexi Purchase"));
            Assert.Equal(executive, new FlexiPurchaseSP().FlexiPurchaseViewAll().Rows[0][(int)FlexiPurchaseEnum.Supplier].ToString());

            // The flexi window is reached through its static instance, which is expected to exist
            // already after login.
            frmMDIFlexi flexi = frmMDIFlexi.MDIFlexiObj;
            Assert.NotNull(flexi);
            flexi.ClearFunction();
            Field<ComboBox>(flexi, "cmbServiceProvider").SelectedValue = "1";
            // Choosing the provider shows its balance, here the 1000 just bought.
            Assert.Equal("1000.00", Field<Label>(flexi, "lblBalanceAmount").Text);
            Field<ComboBox>(flexi, "cmbPlan").SelectedValue = "1";
            Assert.Equal("149.00", Field<TextBox>(flexi, "txtAmount").Text);
            string saleVoucher = new FlexiPostingSP().FlexiPostingCount().ToString();
            flexi.SaveFunction();
            Assert.Equal("Saved successfully", boxes.Texts.Last());
            // 1000 bought less 149 sold leaves 851.
            Assert.Equal(851m, new FlexiPostingSP().FlexiPostingTotalBalanceBySPId("1"));
            // With no customer chosen, the flexi window's sale is expected to post Cash (ledger 4)
            // Dr against ledger 20 Cr.
            Assert.Equal(new[] { "4 Dr 149.00 Cr 0.00", "20 Dr 0.00 Cr 149.00" }, Postings(saleVoucher, "Flexi Sale"));

            // 900 is more than the 851 left, so the save is refused and the balance stays at 851.
            Field<TextBox>(flexi, "txtAmount").Text = "900";
            flexi.SaveFunction();
            Assert.Equal("Insufficient flexi balance", boxes.Texts.Last());
            Assert.Equal(851m, new FlexiPostingSP().FlexiPostingTotalBalanceBySPId("1"));
        }

        [Fact]
        public void AContactSavedWhileTheFlexiWindowIsOpenShowsInItsList()
        {
            // The contact is saved through the contacts screen rather than AddContact, so the
            // already open flexi window must pick it up in its customer list.
            frmContacts contacts = Open<frmContacts>("contactsToolStripMenuItem");
            Field<ComboBox>(contacts, "cmbType").SelectedItem = "Customer";
            Field<TextBox>(contacts, "txtName").Text = "Ravi Traders";
            Field<TextBox>(contacts, "txtMobile").Text = "9876543210";
            Field<TextBox>(contacts, "txtCity").Text = "Kochi";
            contacts.SaveFunction();
            Assert.Contains("Saved successfully", boxes.Texts);
            ComboBox customers = Field<ComboBox>(frmMDIFlexi.MDIFlexiObj, "cmbCustomer");
            // The combo's items are DataRowViews, so names are read from their Name column.
            Assert.Contains("Ravi Traders", customers.Items.Cast<DataRowView>().Select(r => r["Name"].ToString()));
        }

        [Fact]
        public void FlexiPurchaseAndSaleAreEditedAndDeletedWithTheirPostings()
        {
            string customer = AddContact("Ravi Traders", "Customer");
            string voucher = new FlexiPostingSP().FlexiPostingCount().ToString();
            // This purchase is bought from ledger 4, Cash, rather than from an executive.
            BuyFlexi("4", "500");
            // The purchase screen is expected to stay open after saving and is found by form name.
            // FillControls loads the voucher, so the next save updates it instead of adding a new
            // one.
            frmFlexiPurchase purchase = (frmFlexiPurchase)Application.OpenForms["frmFlexiPurchase"];
            purchase.FillControls(voucher);
            Field<TextBox>(purchase, "txtAmount").Text = "600";
            purchase.SaveFunction();
            Assert.Equal("Updated successfully", boxes.Texts.Last());
            // The balance follows the edit: 600, not 500 plus 600.
            Assert.Equal(600m, new FlexiPostingSP().FlexiPostingTotalBalanceBySPId("1"));
            Assert.Equal(new[] { "16 Dr 600.00 Cr 0.00", "4 Dr 0.00 Cr 600.00" }, Postings(voucher, "Flexi Purchase"));

            frmFlexiSale sale = Open<frmFlexiSale>("flexiSaleToolStripMenuItem1");
            Field<ComboBox>(sale, "cmbServiceProvider").SelectedValue = "1";
            Field<ComboBox>(sale, "cmbCustomer").SelectedValue = customer;
            Field<TextBox>(sale, "txtAmount").Text = "abc";
            sale.SaveFunction();
            Assert.Equal("Enter a valid amount", boxes.Texts.Last());
            // The voucher number is read only after the refused save, which is expected to have
            // posted nothing.
            string saleVoucher = new FlexiPostingSP().FlexiPostingCount().ToString();
            Field<TextBox>(sale, "txtAmount").Text = "200";
            sale.SaveFunction();
            // 600 bought less 200 sold leaves 400, and the sale grid lists that one sale.
            Assert.Equal(400m, new FlexiPostingSP().FlexiPostingTotalBalanceBySPId("1"));
            Assert.Equal(1, Field<DataGridView>(sale, "dgvFlexiSale").Rows.Count);
            // Loading the sale restores its customer. Saving 250 then rewrites both postings and
            // moves the balance to 600 − 250 = 350.
            sale.FillControls(saleVoucher);
            Assert.Equal(customer, Field<ComboBox>(sale, "cmbCustomer").SelectedValue);
            Field<TextBox>(sale, "txtAmount").Text = "250";
            sale.SaveFunction();
            Assert.Equal("Updated successfully", boxes.Texts.Last());
            Assert.Equal(new[] { customer + " Dr 250.00 Cr 0.00", "20 Dr 0.00 Cr 250.00" }, Postings(saleVoucher, "Flexi Sale"));
            Assert.Equal(350m, new FlexiPostingSP().FlexiPostingTotalBalanceBySPId("1"));

            sale.FillControls(saleVoucher);
            // Answering Yes confirms the delete prompt the screen is expected to raise.
            boxes.Answer = "Yes";
            sale.DeleteFunction();
            Assert.Empty(Postings(saleVoucher, "Flexi Sale"));
            purchase = Open<frmFlexiPurchase>("flexiPurchaseToolStripMenuItem");
            purchase.FillControls(voucher);
            boxes.Answer = "Yes";
            purchase.DeleteFunction();
            // After both vouchers are deleted, no flexi balance, purchase row or ledger posting is
            // expected to remain.
            Assert.Equal(0m, new FlexiPostingSP().FlexiPostingTotalBalanceBySPId("1"));
            Assert.Empty(new FlexiPurchaseSP().FlexiPurchaseViewAll().Rows);
            Assert.Empty(new LedgerPostingSP().LedgerPostingViewAll().Rows);
        }

        [Fact]
        public void CouponPurchaseWithFreeAndClaimQuantitiesStocksThemAndADuplicateInvoiceIsRefused()
        {
            AddCoupon("1", "Airtel 10");
            AddCoupon("2", "Airtel 50");
            string executive = AddContact("Airtel Executive", "Executive");
            frmCouponPurchase purchase = Open<frmCouponPurchase>("couponPurchaseToolStripMenuItem1");
            Field<TextBox>(purchase, "txtInvoiceNo").Text = "INV-1";
            Field<ComboBox>(purchase, "cmbServiceProvider").SelectedValue = "1";
            Field<ComboBox>(purchase, "cmbExecutive").SelectedValue = executive;
            AddLine(purchase, "1", "9.50", "100");
            Field<TextBox>(purchase, "txtFree").Text = "5";
            Field<TextBox>(purchase, "txtClaim").Text = "2";
            purchase.AddLine();
            AddLine(purchase, "2", "48", "20");
            purchase.AddLine();
            // 100 × 9.50 + 20 × 48 = 950 + 960 = 1910; free and claim quantities add nothing to
            // the amount.
            Assert.Equal("1910.00", Field<Label>(purchase, "lblTotalAmount").Text);
            purchase.SaveFunction();
            Assert.Equal("Saved successfully", boxes.Texts.Last());
            // Coupon 1 holds 100 bought plus 5 free, which is 105; the 2 claimed add no stock.
            // Coupon 2 holds its 20.
            Assert.Equal(105, Stock("1"));
            Assert.Equal(20, Stock("2"));
            // Detail id 1 is the first line, with amount 100 × 9.50 = 950.
            CouponPurchaseDetailsInfo line = new CouponPurchaseDetailsSP().CouponPurchaseDetailsView("1");
            Assert.Equal(new object[] { 100, 5, 2, 950.00m }, new object[] { line.Quantity, line.Free, line.Claim, line.Amount });
            // As the company's first coupon purchase it is expected under voucher 1: ledger 16 Dr
            // and the executive Cr 1910.
            Assert.Equal(new[] { "16 Dr 1910.00 Cr 0.00", executive + " Dr 0.00 Cr 1910.00" }, Postings("1", "Coupon Purchase"));

            // Reusing INV-1 is refused, leaving one master row and the stock unchanged.
            BuyCoupons("INV-1", new[] { "1", "9.50", "10", "", "" });
            Assert.Equal("Invoice number already exists", boxes.Texts.Last());
            Assert.Single(new CouponPurchaseMasterSP().CouponPurchaseMasterViewAll().Rows);
            Assert.Equal(105, Stock("1"));
        }

        [Fact]
        public void CouponSaleReducesTheStockAndMoreThanTheStockIsRefused()
        {
            AddCoupon("1", "Airtel 10");
            string customer = AddContact("Ravi Traders", "Customer");
            // Stock of coupon 1 becomes 100 plus 5 free, 105.
            BuyCoupons("INV-1", new[] { "1", "9.50", "100", "5", "0" });
            frmCouponSale sale = Open<frmCouponSale>("couponSaleToolStripMenuItem");
            Field<ComboBox>(sale, "cmbCustomer").SelectedValue = customer;
            Field<ComboBox>(sale, "cmbServiceProvider").SelectedValue = "1";
            // 200 is more than the 105 held, so the line is refused already at AddLine, before any
            // save.
            AddLine(sale, "1", "10", "200");
            sale.AddLine();
            Assert.Equal("Insufficient stock", boxes.Texts.Last());
            AddLine(sale, "1", "10", "30");
            sale.AddLine();
            // The ledger posting count before saving is expected to be the sale's voucher number.
            string voucher = new LedgerPostingSP().LedgerPostingCount();
            sale.SaveFunction();
            Assert.Equal("Saved successfully", boxes.Texts.Last());
            // 105 less 30 sold leaves 75, and the sale posts 30 × 10 = 300, with the customer Dr
            // and ledger 20 Cr.
            Assert.Equal(75, Stock("1"));
            Assert.Equal(new[] { customer + " Dr 300.00 Cr 0.00", "20 Dr 0.00 Cr 300.00" }, Postings(voucher, "Coupon Sale"));

            rptCouponSale report = Open<rptCouponSale>("couponToolStripMenuItem");
            string[] rows = GridRows(report);
            // Row 1 is compared from its first '|' on, skipping its first visible cell. The last
            // row is the totals row carrying only quantity and amount.
            Assert.Equal("|" + voucher + "|Ravi Traders|Airtel 10|10.00|30|300.00", rows[1].Substring(rows[1].IndexOf('|')));
            Assert.Equal("|||||30|300.00", rows.Last());
        }

        [Fact]
        public void RegisterOpensThePurchaseWhichIsThenUpdatedAndDeleted()
        {
            AddCoupon("1", "Airtel 10");
            // Two purchases of coupon 1: 105 from INV-1, then 10 more from INV-2.
            BuyCoupons("INV-1", new[] { "1", "9.50", "100", "5", "0" });
            BuyCoupons("INV-2", new[] { "1", "9", "10", "0", "0" });
            frmCouponPurchaseRegister register = Open<frmCouponPurchaseRegister>("couponPurchaseToolStripMenuItem");
            DataGridView grid = Field<DataGridView>(register, "dgvRegister");
            Assert.Equal(2, grid.Rows.Count);
            // OpenPurchase takes a grid row index, and row 1 is INV-2, worth 10 × 9 = 90.
            register.OpenPurchase(1);
            frmCouponPurchase purchase = (frmCouponPurchase)Application.OpenForms["frmCouponPurchase"];
            Assert.Equal("INV-2", Field<TextBox>(purchase, "txtInvoiceNo").Text);
            Assert.Equal("90.00", Field<Label>(purchase, "lblTotalAmount").Text);
            // Renaming to the other purchase's invoice number is refused, while renaming to a new
            // one updates that grid row in place.
            Field<TextBox>(purchase, "txtInvoiceNo").Text = "INV-1";
            purchase.SaveFunction();
            Assert.Equal("Invoice number already exists", boxes.Texts.Last());
            Field<TextBox>(purchase, "txtInvoiceNo").Text = "INV-3";
            purchase.SaveFunction();
            Assert.Equal("Updated successfully", boxes.Texts.Last());
            Assert.Equal("INV-3", grid.Rows[1].Cells["Invoice No"].Value);
            // Updating leaves stock at 105 + 10 = 115, so the edited lines are not counted twice.
            Assert.Equal(115, Stock("1"));

            // Row 0, INV-1, loads into the same purchase form, and deleting it removes its 105
            // from stock and its postings under voucher 1.
            register.OpenPurchase(0);
            boxes.Answer = "Yes";
            purchase.DeleteFunction();
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal(10, Stock("1"));
            Assert.Empty(Postings("1", "Coupon Purchase"));
        }

        [Fact]
        public void FlexiAndCouponPurchaseReportsListWhatWasEntered()
        {
            AddCoupon("1", "Airtel 10");
            // Two flexi purchases from Cash, 1000 and 250, and then a 300 sale from the flexi
            // window.
            BuyFlexi("4", "1000");
            BuyFlexi("4", "250");
            frmMDIFlexi flexi = frmMDIFlexi.MDIFlexiObj;
            flexi.ClearFunction();
            Field<ComboBox>(flexi, "cmbServiceProvider").SelectedValue = "1";
            Field<TextBox>(flexi, "txtAmount").Text = "300";
            flexi.SaveFunction();
            BuyCoupons("INV-1", new[] { "1", "9.50", "100", "5", "2" });

            string[] rows = GridRows(Open<rptFlexiPurchase>("flexiToolStripMenuItem"));
            // Row order is not relied on, so both purchases are found by their endings, and the
            // totals row sums them to 1250.
            Assert.Equal(2, rows.Count(r => r.EndsWith("|Airtel|Cash|1000.00") || r.EndsWith("|Airtel|Cash|250.00")));
            Assert.Equal("||||1250.00", rows.Last());
            rows = GridRows(Open<rptFlexiSale>("flexiSaleToolStripMenuItem2"));
            Assert.EndsWith("|Airtel|Cash|300.00", rows[1]);
            Assert.Equal("||||300.00", rows.Last());
            rows = GridRows(Open<rptcouponPurchase>("couponToolStripMenuItem2"));
            Assert.EndsWith("|INV-1|Airtel|Cash|Airtel 10|9.50|100|5|2|950.00", rows[1]);
            // The coupon report's totals row sums only quantity and amount, 100 and 950.00.
            Assert.Equal("||||||100|||950.00", rows.Last());
        }

        void ExportsHtml(Form report, string title)
        {
            string file = Path.Combine(Application.StartupPath, "Report.html");
            // The old file is deleted first, so the check reads only what this export wrote.
            File.Delete(file);
            // Index 1 of the export combo is the choice expected to write Report.html beside the
            // executable.
            Field<ComboBox>(report, "cmbExport").SelectedIndex = 1;
            RunHandler(report, "btnExport_Click");
            Assert.Contains(title, File.ReadAllText(file));
        }

        [Fact]
        public void TheFlexiAndCouponReportsExportAsHtml()
        {
            ExportsHtml(Open<rptFlexiPurchase>("flexiToolStripMenuItem"), "Flexi Purchase Report");
            ExportsHtml(Open<rptFlexiSale>("flexiSaleToolStripMenuItem2"), "Flexi Sales Report");
            ExportsHtml(Open<rptcouponPurchase>("couponToolStripMenuItem2"), "Coupon Purchase Report");
            ExportsHtml(Open<rptCouponSale>("couponToolStripMenuItem"), "Coupon Sales Report");
        }

        [Fact]
        public void ClosedFinancialYearRefusesFlexiAndCouponSaves()
        {
            // The static flag is saved here and restored in finally, so later tests run in an open
            // year.
            bool acting = FinancialYearInfo._actingFinancialYear;
            FinancialYearInfo._actingFinancialYear = false;
            try
            {
                BuyFlexi("4", "100");
                Assert.Equal("The selected financial year has been closed", boxes.Texts.Last());
                frmCouponSale sale = Open<frmCouponSale>("couponSaleToolStripMenuItem");
                // The coupon sale is saved with nothing entered; the closed-year message is
                // expected before any other check.
                sale.SaveFunction();
                Assert.Equal("The selected financial year has been closed", boxes.Texts.Last());
            }
            finally
            {
                FinancialYearInfo._actingFinancialYear = acting;
            }
            // Checked after the flag is restored: the refused flexi purchase must have left no
            // flexi posting.
            Assert.Empty(new FlexiPostingSP().FlexiPostingViewAll().Rows);
        }
    }
}
