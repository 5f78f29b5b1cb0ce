/*
 * Drives the master-data screens as a user would: each screen is opened from its menu item through
 * Open, controls are fetched by field name and typed into, and the tests then check what the SP
 * classes read back from the store. Rows are selected through ClickRow, which calls the grid's
 * cell-click handler. The shared boxes answerer answers message boxes and records their texts;
 * each test clears those texts just after opening its screen and compares the whole sequence at
 * the end. AddServiceProvider, AddFeature and AddPlan write directly through the SP classes to set
 * up referenced data without a screen.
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
    /// Brands, service providers, plan features, plans, tax rates and the brand and plan
    /// reports, each opened from its menu item after login.
    /// </summary>
    public class MastersTests : LoggedInTest
    {
        /// <summary>
        /// Selects a grid row as a click would, by calling the named handler with the form as
        /// sender. The handler is the only way the screen learns which row was picked.
        /// </summary>
        static void ClickRow(Form form, string grid, string handler, int column, string text)
        {
            DataGridView dgv = Field<DataGridView>(form, grid);
            // Picks the first row whose cell in the given column matches the text exactly. First
            // throws when no row matches, which fails the test at this point.
            int row = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == text).Index;
            Run(form, handler, form, new DataGridViewCellEventArgs(column, row));
        }

        static string[] Column(DataTable dtbl, string column)
        {
            // Returns the values in the table's row order, so the assertions that use it also
            // check the order in which the view returns rows.
            return dtbl.Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
        }

        /// <summary>
        /// The text of one column of a report grid, below its header row.
        /// </summary>
        static string[] ReportColumn(Form form, string grid, string header)
        {
            DataGridView dgv = Field<DataGridView>(form, grid);
            // Columns[string] looks the column up by its Name, so header must be the column's
            // name.
            int column = dgv.Columns[header].Index;
            // Skip(1) leaves out the first grid row, which holds the header text and not data.
            return dgv.Rows.Cast<DataGridViewRow>().Skip(1).Select(r => r.Cells[column].Value.ToString()).ToArray();
        }

        static void AddServiceProvider(string id, string name)
        {
            // Inserts directly through the SP class, so no screen validation or message box is
            // involved.
            new ServiceProviderMasterSP().ServiceProviderMasterAdd(new ServiceProviderMasterInfo { ServiceProviderMasterId = id, ServiceProviderName = name, CustomerCareNo = "198", Description = "" });
        }

        static void AddFeature(string id, string name)
        {
            new FeatureSP().FeatureAdd(new FeatureInfo { FeatureId = id, FeatureName = name, Description = "" });
        }

        /// <summary>
        /// A plan of provider 1 with one line per feature id, stored through the SP classes.
        /// </summary>
        static void AddPlan(string id, string name, decimal amount, params string[] featureIds)
        {
            // Always attaches the plan to provider "1", so callers must first add a provider with
            // that id.
            new PlanMasterSP().PlanMasterAdd(new PlanMasterInfo { PlanMasterId = id, ServiceProviderMasterId = "1", PlanName = name, Amount = amount, ActveOrNot = true, Date = FinancialYearInfo._financialYearStartingDate, Description = "" });
            PlanDetailsSP plandetailssp = new PlanDetailsSP();
            foreach (string featureId in featureIds)
            {
                // Asks PlanDetailsCount() again for each line, so the id follows the lines already
                // stored, including those added earlier in this loop.
                plandetailssp.PlanDetailsAdd(new PlanDetailsInfo { PlanDetailsId = plandetailssp.PlanDetailsCount().ToString(), PlanMasterId = id, FeatureId = featureId, Particular = "100 min", ExDescription = "" });
            }
        }

        [Fact]
        public void BrandIsAddedEditedAndDeletedThroughItsScreen()
        {
            frmBrandCreation form = Open<frmBrandCreation>("brandCreationToolStripMenuItem");
            // Discards any message texts raised while the screen opened, so the final comparison
            // sees only the actions below.
            boxes.Texts.Clear();
            Field<TextBox>(form, "txtBrandName").Text = "Nokia";
            Field<TextBox>(form, "txtDescription").Text = "Finland";
            // The first save goes through the button and the second through SaveFunction, so both
            // paths are exercised.
            Field<Button>(form, "btnSave").PerformClick();
            Field<TextBox>(form, "txtBrandName").Text = "Samsung";
            form.SaveFunction();
            Assert.Equal(new[] { "Nokia", "Samsung" }, Column(new BrandSP().BrandViewAll(), "Brand Name"));
            Assert.Equal(2, Field<DataGridView>(form, "dgvBrand").RowCount);

            // Column 1 of dgvBrand holds the brand name. Clicking the row loads it into the edit
            // boxes, so the next save is an update.
            ClickRow(form, "dgvBrand", "dgvBrand_CellClick", 1, "Nokia");
            Assert.Equal("Finland", Field<TextBox>(form, "txtDescription").Text);
            Field<TextBox>(form, "txtBrandName").Text = "Nokia Mobile";
            form.SaveFunction();
            // The first brand saved gets id "1"; the update keeps its description.
            BrandInfo edited = new BrandSP().BrandView("1");
            Assert.Equal("Nokia Mobile", edited.BrandName);
            Assert.Equal("Finland", edited.Description);

            ClickRow(form, "dgvBrand", "dgvBrand_CellClick", 1, "Samsung");
            // The delete confirmation is answered Yes from here on.
            boxes.Answer = "Yes";
            Field<Button>(form, "btnDelete").PerformClick();
            Assert.Equal(new[] { "Nokia Mobile" }, Column(new BrandSP().BrandViewAll(), "Brand Name"));

            // A brand that a product carries is not deleted.
            ProductTests.AddProduct("1", "1", "Nokia 1100", "1", 1000);
            ClickRow(form, "dgvBrand", "dgvBrand_CellClick", 1, "Nokia Mobile");
            Field<Button>(form, "btnDelete").PerformClick();
            Assert.Equal(new[] { "Nokia Mobile" }, Column(new BrandSP().BrandViewAll(), "Brand Name"));
            // The second delete shows no "Do you want to delete?", so the reference check runs
            // before the confirmation is asked.
            Assert.Equal(new[] { "Saved successfully", "Saved successfully", "Updated successfully", "Do you want to delete?", "Cannot delete,reference exist" }, boxes.Texts);
        }

        [Fact]
        public void EmptyOrDuplicateBrandNameIsRefused()
        {
            frmBrandCreation form = Open<frmBrandCreation>("brandCreationToolStripMenuItem");
            boxes.Texts.Clear();
            Field<TextBox>(form, "txtBrandName").Text = "Nokia";
            form.SaveFunction();
            // Leading and trailing spaces and a different letter case still count as the same
            // name, so this save is refused as a duplicate.
            Field<TextBox>(form, "txtBrandName").Text = " nokia ";
            form.SaveFunction();
            // A name of spaces only is treated as empty.
            Field<TextBox>(form, "txtBrandName").Text = "  ";
            form.SaveFunction();
            Assert.Equal(new[] { "Saved successfully", "Brand name existed", "Enter brand name" }, boxes.Texts);
            Assert.Equal(new[] { "Nokia" }, Column(new BrandSP().BrandViewAll(), "Brand Name"));
        }

        [Fact]
        public void ServiceProviderIsSavedWithItsCafPeriodsEditedAndDeleted()
        {
            DateTime start = FinancialYearInfo._financialYearStartingDate;
            frmServiceProviderCreation form = Open<frmServiceProviderCreation>("serviToolStripMenuItem");
            boxes.Texts.Clear();
            Field<TextBox>(form, "txtServiceProviderName").Text = "Airtel";
            Field<TextBox>(form, "txtCustomerCareNo").Text = "121";
            // Adds two CAF periods: 15 days from the start of the financial year and 45 days from
            // 30 days later.
            foreach (int days in new[] { 0, 30 })
            {
                Field<TextBox>(form, "txtCafPeriod").Text = (15 + days).ToString();
                Field<DateTimePicker>(form, "dtpEffectiveFrom").Value = start.AddDays(days);
                Field<Button>(form, "btnAdd").PerformClick();
            }
            form.SaveFunction();
            Field<TextBox>(form, "txtServiceProviderName").Text = "airtel";
            form.SaveFunction();
            Assert.Equal(new[] { "Saved successfully", "Service provider name existed" }, boxes.Texts);
            Assert.Equal("121", new ServiceProviderMasterSP().ServiceProviderMasterView("1").CustomerCareNo);
            Assert.Equal(new[] { "15", "45" }, Column(new ServiceProviderDetailsSP().ServiceProviderDetailsViewBySPId("1"), "CAF Period"));
            // The period in force on a date, as the SIM activation asks for it.
            Assert.Equal(15, new ServiceProviderDetailsSP().ServiceProviderDetailsViewByDateAndSpId("1", start.AddDays(29)).CafPeriod);
            Assert.Equal(45, new ServiceProviderDetailsSP().ServiceProviderDetailsViewByDateAndSpId("1", start.AddDays(40)).CafPeriod);

            // Clears the screen before reloading the provider from the grid, so the edit starts
            // from the stored data and not from the typed values.
            form.ClearFunction();
            ClickRow(form, "dgvServiceProvider", "dgvServiceProvider_CellClick", 1, "Airtel");
            DataGridView periods = Field<DataGridView>(form, "dgvCafPeriod");
            Assert.Equal(2, periods.RowCount);
            // Selecting row 0, the 15-day period, makes it the one btnRemove removes.
            periods.CurrentCell = periods.Rows[0].Cells[1];
            Field<Button>(form, "btnRemove").PerformClick();
            Field<TextBox>(form, "txtCustomerCareNo").Text = "12345";
            // Saving the edit updates the master and leaves only the remaining period, 45, among
            // the stored details.
            form.SaveFunction();
            Assert.Equal("12345", new ServiceProviderMasterSP().ServiceProviderMasterView("1").CustomerCareNo);
            Assert.Equal(new[] { "45" }, Column(new ServiceProviderDetailsSP().ServiceProviderDetailsViewBySPId("1"), "CAF Period"));

            ClickRow(form, "dgvServiceProvider", "dgvServiceProvider_CellClick", 1, "Airtel");
            boxes.Answer = "Yes";
            // Deleting the provider removes both the master row and all its period rows.
            form.DeleteFunction();
            Assert.Empty(new ServiceProviderMasterSP().ServiceProviderMasterViewAll().Rows);
            Assert.Empty(new ServiceProviderDetailsSP().ServiceProviderDetailsViewAll().Rows);
        }

        [Fact]
        public void FeatureAndProviderUsedByAPlanAreNotDeleted()
        {
            AddServiceProvider("1", "Airtel");
            frmFeatureCreation form = Open<frmFeatureCreation>("featuresCreationToolStripMenuItem");
            boxes.Texts.Clear();
            Field<TextBox>(form, "txtFeatureName").Text = "Local calls";
            form.SaveFunction();
            Field<TextBox>(form, "txtFeatureName").Text = "SMS";
            form.SaveFunction();
            // The plan uses feature "1" (Local calls) and provider "1" (Airtel), so both become
            // referenced.
            AddPlan("1", "Talk 199", 199m, "1");

            boxes.Answer = "Yes";
            ClickRow(form, "dgvFeature", "dgvFeature_CellClick", 1, "Local calls");
            // Local calls is refused with the reference message and no confirmation; SMS is unused
            // and is deleted after the confirmation.
            Field<Button>(form, "btnDelete").PerformClick();
            ClickRow(form, "dgvFeature", "dgvFeature_CellClick", 1, "SMS");
            form.DeleteFunction();
            Assert.Equal(new[] { "Local calls" }, Column(new FeatureSP().FeatureViewAll(), "Feature Name"));

            frmServiceProviderCreation providers = Open<frmServiceProviderCreation>("serviToolStripMenuItem");
            ClickRow(providers, "dgvServiceProvider", "dgvServiceProvider_CellClick", 1, "Airtel");
            // Airtel is refused because the plan refers to it, so one provider remains.
            providers.DeleteFunction();
            Assert.Single(new ServiceProviderMasterSP().ServiceProviderMasterViewAll().Rows);
            Assert.Equal(new[] { "Saved successfully", "Saved successfully", "Cannot delete,reference exist", "Do you want to delete?", "Cannot delete,reference exist" }, boxes.Texts);
        }

        [Fact]
        public void PlanWithTwoFeatureLinesIsSavedReadBackAndDeleted()
        {
            AddServiceProvider("1", "Airtel");
            AddServiceProvider("2", "Idea");
            AddFeature("1", "Local calls");
            AddFeature("2", "SMS");
            frmPlanCreation form = Open<frmPlanCreation>("featuresCreationToolStripMenuItem1");
            boxes.Texts.Clear();
            // Provider "2" is chosen so the stored plan shows that the selection, not the first
            // provider, is saved.
            Field<ComboBox>(form, "cmbServiceProvider").SelectedValue = "2";
            Field<TextBox>(form, "txtPlanName").Text = "Talk 199";
            Field<TextBox>(form, "txtAmount").Text = "199.50";
            Field<CheckBox>(form, "cbxActive").Checked = false;
            Field<DateTimePicker>(form, "dtpDate").Value = FinancialYearInfo._financialYearStartingDate.AddDays(3);
            Field<TextBox>(form, "txtDescription").Text = "28 days";
            // Feature "2" is added twice; the third add is refused with "Feature already added",
            // so the plan keeps two lines.
            foreach (string feature in new[] { "1", "2", "2" })
            {
                Field<ComboBox>(form, "cmbFeature").SelectedValue = feature;
                Field<TextBox>(form, "txtParticular").Text = "line " + feature;
                Field<Button>(form, "btnAdd").PerformClick();
            }
            Field<Button>(form, "btnSave").PerformClick();
            Assert.Equal(new[] { "Feature already added", "Saved successfully" }, boxes.Texts);

            PlanMasterInfo plan = new PlanMasterSP().PlanMasterView("1");
            // Compared as one array, so each saved field, including the inactive flag and the date
            // 3 days after the year start, is checked in a single assertion.
            Assert.Equal(new object[] { "2", "Talk 199", 199.50m, false, FinancialYearInfo._financialYearStartingDate.AddDays(3), "28 days" },
                         new object[] { plan.ServiceProviderMasterId, plan.PlanName, plan.Amount, plan.ActveOrNot, plan.Date, plan.Description });
            DataTable lines = new PlanDetailsSP().PlanDetailsViewByPlanMasterId("1");
            Assert.Equal(new[] { "Local calls", "SMS" }, Column(lines, "Feature"));
            Assert.Equal(new[] { "line 1", "line 2" }, Column(lines, "Particular"));

            ClickRow(form, "dgvPlan", "dgvPlan_CellClick", 1, "Talk 199");
            DataGridView dgvFeatures = Field<DataGridView>(form, "dgvFeatures");
            Assert.Equal(2, dgvFeatures.RowCount);
            // Row 1 is the SMS line; removing it and saving leaves only Local calls.
            dgvFeatures.CurrentCell = dgvFeatures.Rows[1].Cells[1];
            Field<Button>(form, "btnRemove").PerformClick();
            form.SaveFunction();
            Assert.Equal(new[] { "Local calls" }, Column(new PlanDetailsSP().PlanDetailsViewByPlanMasterId("1"), "Feature"));

            ClickRow(form, "dgvPlan", "dgvPlan_CellClick", 1, "Talk 199");
            boxes.Answer = "Yes";
            // Deleting the plan removes its master row and all its feature lines.
            form.DeleteFunction();
            Assert.Empty(new PlanMasterSP().PlanMasterViewAll().Rows);
            Assert.Empty(new PlanDetailsSP().PlanDetailsViewByPlanMasterId("1").Rows);
        }

        [Fact]
        public void TaxRateIsSavedAndListed()
        {
            frmTaxCreation form = Open<frmTaxCreation>("taxCreationToolStripMenuItem");
            boxes.Texts.Clear();
            Field<TextBox>(form, "txtTaxName").Text = "VAT 14.5";
            Field<TextBox>(form, "txtRate").Text = "14.5";
            form.SaveFunction();
            Field<TextBox>(form, "txtTaxName").Text = "VAT 4";
            // A rate that is not a number gets the same "Enter tax rate" message as an empty one,
            // and the rate 104 is refused as 100 or more.
            Field<TextBox>(form, "txtRate").Text = "four";
            form.SaveFunction();
            Field<TextBox>(form, "txtRate").Text = "104";
            form.SaveFunction();
            Field<TextBox>(form, "txtRate").Text = "4";
            Field<Button>(form, "btnSave").PerformClick();
            Assert.Equal(new[] { "Saved successfully", "Enter tax rate", "Rate must be below 100", "Saved successfully" }, boxes.Texts);
            DataTable taxes = new TaxSP().TaxViewAll();
            // The expected order is not by name as text: "VAT 4" comes first, although it sorts
            // after "VAT 14.5" alphabetically.
            Assert.Equal(new[] { "VAT 4", "VAT 14.5" }, Column(taxes, "Tax Name"));
            Assert.Equal(new[] { 4m, 14.5m }, taxes.Rows.Cast<DataRow>().Select(r => (decimal)r["Rate"]).ToArray());
            Assert.Equal(2, Field<DataGridView>(form, "dgvTax").RowCount);
        }

        [Fact]
        public void ClosedFinancialYearRefusesSavingAMaster()
        {
            frmBrandCreation form = Open<frmBrandCreation>("brandCreationToolStripMenuItem");
            boxes.Texts.Clear();
            // The closed-year flag is static, so finally restores it even if the save throws, and
            // later tests still see an open year.
            FinancialYearInfo._actingFinancialYear = false;
            try
            {
                Field<TextBox>(form, "txtBrandName").Text = "Nokia";
                form.SaveFunction();
            }
            finally
            {
                FinancialYearInfo._actingFinancialYear = true;
            }
            Assert.Equal(new[] { "The selected financial year has been closed" }, boxes.Texts);
            // Nothing is stored while the year is closed.
            Assert.Empty(new BrandSP().BrandViewAll().Rows);
        }

        [Fact]
        public void BrandReportListsTheBrands()
        {
            new BrandSP().BrandAdd(new BrandInfo { BrandId = "1", BrandName = "Nokia", Description = "Finland" });
            new BrandSP().BrandAdd(new BrandInfo { BrandId = "2", BrandName = "Samsung", Description = "Korea" });
            rptBrand report = Open<rptBrand>("brandToolStripMenuItem");
            Assert.Equal(new[] { "Nokia", "Samsung" }, ReportColumn(report, "dgvBrand", "Brand"));
            // Choosing brand "2" narrows the report to that brand's row only.
            Field<ComboBox>(report, "cmbBrand").SelectedValue = "2";
            Assert.Equal(new[] { "Korea" }, ReportColumn(report, "dgvBrand", "Description"));
        }

        [Fact]
        public void PlanReportListsThePlansAndAPlansFeatures()
        {
            AddServiceProvider("1", "Airtel");
            AddServiceProvider("2", "Idea");
            AddFeature("1", "Local calls");
            AddFeature("2", "SMS");
            AddPlan("1", "Talk 199", 199m, "1", "2");
            AddPlan("2", "Data 99", 99m);
            rptPlan report = Open<rptPlan>("planToolStripMenuItem");
            // Both plans belong to provider "1" because AddPlan fixes it, so the filter by "2"
            // below leaves no rows.
            Assert.Equal(new[] { "Data 99", "Talk 199" }, ReportColumn(report, "dgvPlan", "Plan Name"));
            Assert.Equal(new[] { "Airtel", "Airtel" }, ReportColumn(report, "dgvPlan", "Service Provider"));
            Field<ComboBox>(report, "cmbServiceProvider").SelectedValue = "2";
            Assert.Empty(ReportColumn(report, "dgvPlan", "Plan Name"));
            Field<ComboBox>(report, "cmbServiceProvider").SelectedValue = "1";
            // With one plan chosen, the grid shows one row per feature, each with the plan's
            // amount formatted to two decimals.
            Field<ComboBox>(report, "cmbPlan").SelectedValue = "1";
            Assert.Equal(new[] { "Local calls", "SMS" }, ReportColumn(report, "dgvPlan", "Feature"));
            Assert.Equal(new[] { "199.00", "199.00" }, ReportColumn(report, "dgvPlan", "Amount"));
        }
    }
}
