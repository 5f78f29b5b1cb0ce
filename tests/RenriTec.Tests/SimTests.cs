/*
 * Drives the SIM purchase, SIM activation, claim settings and claim register forms against a
 * company seeded in the constructor, then checks stock, ledger postings, grids and message texts.
 * The seed has one provider with a 30-day CAF period and a plan of 99, SIM product 1 bought at 20
 * and sold at 50, an executive contact on ledger 25 and a customer contact on ledger 26. Purchase
 * and Activate fill a form with these ids and save it. Stock and Ledger then read the results back
 * from the stored tables. Checks read the newest message text, so each assertion must follow the
 * save it belongs to.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RenriTec.Tests
{
    /// <summary>
    /// SIM and claims: Sim Purchase, Sim Activation, Claim Settings, Claim Register and
    /// the SIM purchase, SIM activation and claim settings reports.
    /// </summary>
    public class SimTests : LoggedInTest
    {
        public SimTests()
        {
            // Empties the recorded message texts so that Last() in each test sees only texts
            // raised by that test's own steps.
            boxes.Texts.Clear();
            // Provider 1 with a CAF period of 30 days and a plan of 99; its SIM product 1 (group 4);
            // its executive (ledger 25) and a customer (ledger 26).
            new ServiceProviderMasterSP().ServiceProviderMasterAdd(new ServiceProviderMasterInfo { ServiceProviderMasterId = "1", ServiceProviderName = "Airtel", CustomerCareNo = "198", Description = "" });
            // The CAF period of 30 is what the activation form later shows as "30 days" in lblCaf.
            new ServiceProviderDetailsSP().ServiceProviderDetailsAdd(new ServiceProviderDetailsInfo { ServiceProviderDetailsId = "1", ServiceProviderMasterId = "1", CafPeriod = 30, EffectiveFrom = FinancialYearInfo._financialYearStartingDate, ExDescription = "" });
            // The plan amount 99 plus the retail rate 50 gives the 149 charged per activation, so
            // two activations post 298.
            new PlanMasterSP().PlanMasterAdd(new PlanMasterInfo { PlanMasterId = "1", ServiceProviderMasterId = "1", PlanName = "Talk 99", Amount = 99, ActveOrNot = true, Date = FinancialYearInfo._financialYearStartingDate, Description = "" });
            new ProductCreationSP().ProductCreationAdd(new ProductCreationInfo { ProductId = "1", ProductGroupId = "4", ProductName = "Airtel Sim", TaxId = "", ActiveOrNot = true });
            new ProductBrandOrSpSP().ProductBrandOrSpAdd(new ProductBrandOrSpInfo { ProductBrandOrSpId = "1", ProductId = "1", BrandOrSpId = "1" });
            // The purchase rate 20 is what txtRate must show, and 10 SIMs at 20 give the 200
            // posted. The retail rate 50 shows in the activation report.
            new ProductRateSP().ProductRateAdd(new ProductRateInfo { ProductRateId = "1", ProductId = "1", Date = FinancialYearInfo._financialYearStartingDate, PurchaseRate = 20, RetailRate = 50, Mrp = 50 });
            // Ledger 25 is the one chosen as supplier in purchases, and the executive company row
            // links contact 1 to provider 1 as an SP.
            AddContact("1", "25", "Ravi", "Executive", "27");
            new ExecutiveCompanySP().ExecutiveCompanyAdd(new ExecutiveCompanyInfo { ExecutivecompanyId = "1", ContactId = "1", BrandOrSpId = "1", BrandOrSp = "SP", ExDescription = "" });
            AddContact("2", "26", "Anu", "Customer", "28");
        }

        /// <summary>
        /// Adds a ledger in the given group plus a contact bound to it under the same name. The
        /// forms' combos take the ledger id, not the contact id, as SelectedValue, as Purchase uses
        /// 25 and Activate uses 26.
        /// </summary>
        static void AddContact(string id, string ledgerId, string name, string type, string groupId)
        {
            new AccountLedgerSP().AccountLedgerAdd(new AccountLedgerInfo { AccountLedgerId = ledgerId, AccountGroupId = groupId, AccountLedgerName = name, OpeningBalance = 0, CreditOrDebit = "Dr", EditableOrNot = true, Description = "", Type = "Contacts" });
            new ContactsSP().ContactsAdd(new ContactsInfo { ContactId = id, AccountLedgerId = ledgerId, Name = name, Address = "", City = "Kochi", State = "", Country = "", Phone = "", Mobile = "9876543210", Fax = "", EmailId = "", WebAddress = "", Type = type, ActiveOrNot = true, Description = "" });
        }

        static int Stock()
        {
            // Reads the first cell of product 1's inward/outward result as the net stock count.
            return int.Parse(new StockPostingSP().StockPostingInmwdOutward("1").Rows[0][0].ToString());
        }

        /// <summary>
        /// Keeps the postings of one ledger (column 1) and voucher type (column 4) and returns the
        /// sums of columns 5 and 6 in that order. With no matching rows, both sums are 0.
        /// </summary>
        static decimal[] Ledger(string ledgerId, string voucherType)
        {
            DataRow[] rows = new LedgerPostingSP().LedgerPostingViewAll().Rows.Cast<DataRow>()
                .Where(r => r[1].ToString() == ledgerId && r[4].ToString() == voucherType).ToArray();
            return new[] { rows.Sum(r => decimal.Parse(r[5].ToString())), rows.Sum(r => decimal.Parse(r[6].ToString())) };
        }

        /// <summary>
        /// Buys the SIMs from the executive: quantity and free of product 1 at the rate.
        /// </summary>
        frmSimPurchase Purchase(string quantity, string free)
        {
            frmSimPurchase form = Open<frmSimPurchase>("simPurchaseToolStripMenuItem");
            Field<ComboBox>(form, "cmbServiceProvider").SelectedValue = "1";
            Field<ComboBox>(form, "cmbSupplier").SelectedValue = "25";
            Field<ComboBox>(form, "cmbProduct").SelectedValue = "1";
            // Selecting the product must already have filled the seeded purchase rate before
            // quantities are typed.
            Assert.Equal("20.00", Field<TextBox>(form, "txtRate").Text);
            Field<TextBox>(form, "txtQuantity").Text = quantity;
            Field<TextBox>(form, "txtFree").Text = free;
            // The quantity and free are added as a grid line before the voucher is saved.
            form.AddLine();
            form.SaveFunction();
            return form;
        }

        /// <summary>
        /// Each call is a separate activation of one SIM of product 1 on plan 1 for customer ledger
        /// 26, taking one SIM from stock.
        /// </summary>
        frmSimActivation Activate()
        {
            frmSimActivation form = Open<frmSimActivation>("simAToolStripMenuItem");
            Field<ComboBox>(form, "cmbServiceProvider").SelectedValue = "1";
            Field<ComboBox>(form, "cmbProduct").SelectedValue = "1";
            Field<ComboBox>(form, "cmbPlan").SelectedValue = "1";
            Field<ComboBox>(form, "cmbCustomer").SelectedValue = "26";
            form.SaveFunction();
            return form;
        }

        [Fact]
        public void SimPurchaseAndTwoActivationsLeaveTheStock()
        {
            frmSimPurchase purchase = Purchase("10", "2");
            Assert.Equal("Saved successfully", boxes.Texts.Last());
            // 10 bought plus 2 free gives 12.
            Assert.Equal(12, Stock());
            // 10 × 20 = 200 falls in the second sum for the executive's ledger 25 and in the first
            // sum for ledger 16. Free SIMs add no amount.
            Assert.Equal(new[] { 0m, 200m }, Ledger("25", "Sim Purchase"));
            Assert.Equal(new[] { 200m, 0m }, Ledger("16", "Sim Purchase"));
            DataTable dtblLines = new SimPurchaseDetailsSP().SimPurchaseDetailsViewBySimPurchaseId("1");
            DataGridView dgvPurchases = Field<DataGridView>(purchase, "dgvPurchases");
            Assert.Equal("Ravi", dgvPurchases.Rows[0].Cells["Supplier"].Value.ToString());
            // The first column of the purchases grid is hidden.
            Assert.False(dgvPurchases.Columns[0].Visible);
            // Columns 2, 5, 6 and 7 of the detail line hold the product id, quantity, free and
            // amount.
            Assert.Equal(new[] { "1", "10", "2", "200.00" }, new[] { dtblLines.Rows[0][2], dtblLines.Rows[0][5], dtblLines.Rows[0][6], dtblLines.Rows[0][7] }.Select(o => o.ToString()).ToArray());

            frmSimActivation activation = Activate();
            Assert.Equal("Saved successfully", boxes.Texts.Last());
            // Selecting the provider again refreshes the CAF label from the provider's 30-day
            // period.
            Field<ComboBox>(activation, "cmbServiceProvider").SelectedValue = "1";
            Assert.Contains("30 days", Field<Label>(activation, "lblCaf").Text);
            Activate();
            // Two activations take the stock from 12 to 10.
            Assert.Equal(10, Stock());
            // 2 activations × 149 = 298 in the first sum for the customer, matched in the second
            // sum of ledger 20.
            Assert.Equal(new[] { 298m, 0m }, Ledger("26", "Sim Activation"));
            Assert.Equal(new[] { 0m, 298m }, Ledger("20", "Sim Activation"));

            // Edit: 5 bought, so the stock is 5 + 2 - 2; cutting below the SIMs activated and
            // deleting are refused.
            purchase.FillControls("1");
            DataGridView dgvLines = Field<DataGridView>(purchase, "dgvSimPurchase");
            // Quantity and amount are edited together (5 × 20 = 100), and CalculateTotal refreshes
            // the total before saving, so the supplier posting drops to 100.
            dgvLines.Rows[0].Cells["Quantity"].Value = "5";
            dgvLines.Rows[0].Cells["Amount"].Value = "100.00";
            purchase.CalculateTotal();
            purchase.SaveFunction();
            Assert.Equal("Updated successfully", boxes.Texts.Last());
            // 5 bought + 2 free − 2 activated = 5.
            Assert.Equal(5, Stock());
            Assert.Equal(new[] { 0m, 100m }, Ledger("25", "Sim Purchase"));
            purchase.FillControls("1");
            // Quantity 0 and free 1 leave one SIM, below the 2 already activated, so both this
            // update and the delete are refused and the stock stays 5.
            dgvLines.Rows[0].Cells["Quantity"].Value = "0";
            dgvLines.Rows[0].Cells["Free"].Value = "1";
            purchase.SaveFunction();
            Assert.Equal("Sims of this purchase are already activated", boxes.Texts.Last());
            purchase.DeleteFunction();
            Assert.Equal("Sims of this purchase are already activated", boxes.Texts.Last());
            Assert.Equal(5, Stock());
        }

        [Fact]
        public void ActivationWithNoStockAndSaveInAClosedYearAreRefused()
        {
            // With nothing purchased, the stock is 0, so the activation is refused and posts
            // nothing.
            Activate();
            Assert.Equal("Stock is not available", boxes.Texts.Last());
            Assert.Empty(new LedgerPostingSP().LedgerPostingViewAll().Rows.Cast<DataRow>().Where(r => r[4].ToString() == "Sim Activation"));

            // The financial year flag is static state seen by every form. The finally block
            // restores it so a failed assertion cannot leave the year closed for later tests.
            FinancialYearInfo._actingFinancialYear = false;
            try
            {
                Purchase("1", "0");
                Assert.Equal("The selected financial year has been closed", boxes.Texts.Last());
                // The refused purchase adds no stock.
                Assert.Equal(0, Stock());
            }
            finally
            {
                FinancialYearInfo._actingFinancialYear = true;
            }
        }

        [Fact]
        public void ClaimSettingAndTheRegisterAmountForTheActivationsInItsRange()
        {
            // 10 bought and 2 activated give the SIM product 2 activations in the register.
            Purchase("10", "0");
            Activate();
            Activate();
            frmClaimSettings settings = Open<frmClaimSettings>("claimSettingsToolStripMenuItem");
            Field<ComboBox>(settings, "cmbProduct").SelectedValue = "1";
            Field<TextBox>(settings, "txtActivationRate").Text = "15";
            Field<TextBox>(settings, "txtFirstRecharge").Text = "5";
            // The SIM's claim amount is 0; its claim comes from the activation rate and first
            // recharge instead.
            Field<TextBox>(settings, "txtClaimAmount").Text = "0";
            settings.SaveFunction();
            Assert.Equal("Saved successfully", boxes.Texts.Last());
            ClaimSettingsInfo claimInfo = new ClaimSettingsSP().ClaimSettingsView("1");
            Assert.Equal(new[] { 15m, 5m }, new[] { claimInfo.ActivationRate, claimInfo.FirstRecharge });
            Assert.True(claimInfo.ActiveOrNot);
            DataGridView dgvSettings = Field<DataGridView>(settings, "dgvClaimSettings");
            Assert.Equal("Airtel Sim", dgvSettings.Rows[0].Cells["Product"].Value.ToString());
            // The id column of the settings grid is hidden.
            Assert.False(dgvSettings.Columns["Claim Settings Id"].Visible);

            // A second setting of the product in the same period is refused.
            Field<ComboBox>(settings, "cmbProduct").SelectedValue = "1";
            settings.SaveFunction();
            Assert.Equal("Claim settings already exist for this product in this period", boxes.Texts.Last());

            // A coupon of the provider bought with 3 claims, at a claim amount of 2.
            new ProductCreationSP().ProductCreationAdd(new ProductCreationInfo { ProductId = "2", ProductGroupId = "5", ProductName = "Airtel 10", TaxId = "", ActiveOrNot = true });
            new ProductBrandOrSpSP().ProductBrandOrSpAdd(new ProductBrandOrSpInfo { ProductBrandOrSpId = "2", ProductId = "2", BrandOrSpId = "1" });
            new CouponPurchaseMasterSP().CouponPurchaseMasterAdd(new CouponPurchaseMasterInfo { CouponPurchaseMasterId = "1", AccountLedgerId = "25", ServiceProviderMasterId = "1", Date = FinancialYearInfo._financialYearStartingDate, Description = "", InVoiceNo = "C1" });
            // Claim = 3 on this coupon line is the count the register shows for the coupon
            // product.
            new CouponPurchaseDetailsSP().CouponPurchaseDetailsAdd(new CouponPurchaseDetailsInfo { CouponPurchaseDetailsId = "1", CouponPurchaseMasterId = "1", ProductId = "2", Rate = 9, Quantity = 10, Free = 0, Claim = 3, Amount = 90 });
            settings.ClearFunction();
            // FillProduct reloads the product combo after ClearFunction, so product 2, added after
            // the form opened, can be selected.
            settings.FillProduct();
            Field<ComboBox>(settings, "cmbProduct").SelectedValue = "2";
            Field<TextBox>(settings, "txtClaimAmount").Text = "2";
            settings.SaveFunction();
            Assert.Equal("Saved successfully", boxes.Texts.Last());

            frmClaimRegister register = Open<frmClaimRegister>("claimRegisterToolStripMenuItem");
            DataGridView dgvRegister = Field<DataGridView>(register, "dgvClaimRegister");
            // Coupon row: 0 activations and 3 claims, with 3 × 2 = 6.00.
            Assert.Equal(new[] { "Airtel", "Airtel 10", "0", "3", "6.00" }, new[] { 0, 1, 4, 7, 9 }.Select(i => dgvRegister.Rows[0].Cells[i].Value.ToString()).ToArray());
            // SIM row: 2 activations × (15 + 5) = 40.00, with no claims.
            Assert.Equal(new[] { "Airtel", "Airtel Sim", "2", "0", "40.00" }, new[] { 0, 1, 4, 7, 9 }.Select(i => dgvRegister.Rows[1].Cells[i].Value.ToString()).ToArray());
            // The provider's total row adds 6 + 40 = 46.00, and lblTotal shows the same figure.
            Assert.Equal(new[] { "Total Airtel", "46.00" }, new[] { 0, 9 }.Select(i => dgvRegister.Rows[2].Cells[i].Value.ToString()).ToArray());
            Assert.Equal("46.00", Field<Label>(register, "lblTotal").Text);
        }

        [Fact]
        public void ReportsListWhatWasEntered()
        {
            Purchase("10", "2");
            Activate();
            // The setting for product 1 spans the whole financial year and is stored directly,
            // without the form.
            ClaimSettingsInfo claimInfo = new ClaimSettingsInfo { ClaimSettingsId = "1", ProductId = "1", FromDate = FinancialYearInfo._financialYearStartingDate, ToDate = FinancialYearInfo._financialYearEndingDate, ClaimAmount = 0, FirstRecharge = 5, ActivationRate = 15, ActiveOrNot = true, Description = "" };
            new ClaimSettingsSP().ClaimSettingsAdd(claimInfo);

            DataGridView dgvPurchase = Field<DataGridView>(Open<rptSimPurchase>("simToolStripMenuItem1"), "dgvSimPurchase");
            // Row 1 of each report grid holds the entry. Cells 1 to 5 of the purchase report are
            // provider, supplier, quantity, free and amount.
            Assert.Equal(new[] { "Airtel", "Ravi", "10", "2", "200.00" }, Enumerable.Range(1, 5).Select(i => dgvPurchase.Rows[1].Cells[i].Value.ToString()).ToArray());
            DataGridView dgvSale = Field<DataGridView>(Open<rptSimSale>("simActivationReportToolStripMenuItem"), "dgvSimSale");
            // The retail rate 50 and plan 99 give 149.00 in the activation report.
            Assert.Equal(new[] { "Airtel", "Airtel Sim", "Anu", "50.00", "149.00" }, Enumerable.Range(1, 5).Select(i => dgvSale.Rows[1].Cells[i].Value.ToString()).ToArray());
            DataGridView dgvClaim = Field<DataGridView>(Open<rptClaimSettings>("claimSettingsToolStripMenuItem1"), "dgvClaimSettings");
            // ActiveOrNot true shows as "Yes".
            Assert.Equal(new[] { "Airtel Sim", "Airtel", "0.00", "5.00", "15.00", "Yes" }, new[] { 0, 1, 4, 5, 6, 7 }.Select(i => dgvClaim.Rows[1].Cells[i].Value.ToString()).ToArray());
        }
    }
}
