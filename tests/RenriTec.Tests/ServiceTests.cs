/*
 * Runs the customer-service voucher through its tabs in a logged-in session. Tests open the
 * voucher from its menu, make a service type and accessories through the voucher's own buttons,
 * fill the service, estimate and bill tabs and call their click handlers by name. They then read
 * the stored master, details, estimate, bill and ledger postings back through the data-access
 * classes. MakeTypeAndAccessories must run before MakeBilledJob, because the job ticks the first
 * two accessories and uses service type id "1". Later tests reopen saved jobs through the search
 * combo, the service book, the print viewer and the reports, and prompts are answered through the
 * shared boxes object.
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
    /// Customer service: a handset from voucher to estimate to bill to delivery, the service
    /// types and accessories made from the voucher, the customer service book, the print and the
    /// two reports.
    /// </summary>
    public class ServiceTests : LoggedInTest
    {
        frmServiceVoucher Voucher()
        {
            // Each call opens the voucher through its menu item.
            return Open<frmServiceVoucher>("serviceVoucherToolStripMenuItem");
        }

        /// <summary>
        /// Picks the first employee the screen listed; with none on record, lists one.
        /// </summary>
        static void Staff(ComboBox cmb)
        {
            // An empty list gets a one-row table with id "1", bound with the same display and
            // value column names the screen uses, so a staff member can always be chosen.
            if (cmb.Items.Count == 0)
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("Employee Id");
                dt.Columns.Add("Employee Name");
                dt.Rows.Add("1", "Ravi");
                cmb.DataSource = dt;
                cmb.DisplayMember = "Employee Name";
                cmb.ValueMember = "Employee Id";
            }
            cmb.SelectedIndex = 0;
        }

        /// <summary>
        /// A service type "Software" and the accessories Battery, Charger and Cover, made from the
        /// voucher's own buttons.
        /// </summary>
        void MakeTypeAndAccessories(frmServiceVoucher voucher)
        {
            // The service type form is reached from the voucher's button, and closing it is what
            // lets the voucher reload its service types.
            RunHandler(voucher, "btnServiceType_Click");
            frmServiceTypeCreation type = (frmServiceTypeCreation)Application.OpenForms["frmServiceTypeCreation"];
            Field<TextBox>(type, "txtServiceTypeName").Text = "Software";
            type.SaveFunction();
            type.Close();
            RunHandler(voucher, "btnCreateAccessory_Click");
            frmServiceAccessoryCreation accessory = (frmServiceAccessoryCreation)Application.OpenForms["frmServiceAccessoryCreation"];
            // Saving in this order puts Battery, Charger and Cover at positions 0, 1 and 2; the
            // tests tick and delete by those positions.
            foreach (string name in new[] { "Battery", "Charger", "Cover" })
            {
                Field<TextBox>(accessory, "txtAccessoryName").Text = name;
                accessory.SaveFunction();
            }
            accessory.Close();
        }

        /// <summary>
        /// Saves a voucher for the name with Battery and Charger ticked, accepts an estimate of
        /// software 150 + charge 200 and saves the bill of the same, paid in full; returns its
        /// serial number.
        /// </summary>
        string MakeBilledJob(frmServiceVoucher voucher, string name)
        {
            // The voucher shows its serial number before saving, and that is the id every later
            // lookup uses.
            string serial = Field<Label>(voucher, "lblSericalNo").Text;
            Field<ComboBox>(voucher, "cmbName").Text = name;
            Field<TextBox>(voucher, "txtAddress").Text = "MG Road";
            Field<TextBox>(voucher, "txtMobileNo").Text = "9876543210";
            Field<ComboBox>(voucher, "cmbBrand").Text = "Nokia";
            Field<ComboBox>(voucher, "cmbModel").Text = "1100";
            // The IMEI is "35" plus the serial padded to 13 digits, so serial "1" gives
            // 350000000000001 and each job's IMEI is unique.
            Field<TextBox>(voucher, "txtInsideImei").Text = "35" + serial.PadLeft(13, '0');
            Staff(Field<ComboBox>(voucher, "cmbEntryStaff"));
            CheckedListBox accessories = Field<CheckedListBox>(voucher, "cblxAccessory");
            // Ticking positions 0 and 1 marks Battery and Charger as received with the handset.
            accessories.SetItemChecked(0, true);
            accessories.SetItemChecked(1, true);
            RunHandler(voucher, "btnSave_Click");

            Field<TabControl>(voucher, "tbServiceVoucher").SelectedTab = Field<TabPage>(voucher, "tbpgeEstimation");
            Staff(Field<ComboBox>(voucher, "cmbCheckedBy"));
            // One other-service row of type "1" (Software) at 150 plus a charge of 200 gives an
            // estimate total of 350.
            Field<DataGridView>(voucher, "dgvEstOtherServices").Rows.Add(null, "1", "150");
            Field<TextBox>(voucher, "txtServiceCharges").Text = "200";
            voucher.CalculateTotal();
            // Accepting the estimate sets its status, which later tests read as true.
            RunHandler(voucher, "btnAccept_Click");

            Field<TabControl>(voucher, "tbServiceVoucher").SelectedTab = Field<TabPage>(voucher, "tbpgeBill");
            Staff(Field<ComboBox>(voucher, "cmbServiceMan"));
            // The bill repeats the estimate: 150 + 200 = 350, with 350 paid, so nothing is left
            // owing.
            Field<DataGridView>(voucher, "dgvServiceVoucherBill").Rows.Add(null, "1", "150");
            Field<TextBox>(voucher, "txtBServiceCharges").Text = "200";
            Field<TextBox>(voucher, "txtBPaidAmount").Text = "350";
            voucher.CalculateBillTotal();
            RunHandler(voucher, "btnBSave_Click");
            return serial;
        }

        [Fact]
        public void VoucherEstimateBillAndDelivery()
        {
            frmServiceVoucher voucher = Voucher();
            MakeTypeAndAccessories(voucher);
            string serial = MakeBilledJob(voucher, "Anu");

            Assert.Contains("Saved successfully", boxes.Texts);
            Assert.Equal("Anu", new ServiceMasterSP().ServiceMasterView(serial).CustomerName);
            // The voucher's detail rows hold the accessory id in column 2, which resolves back to
            // the ticked names.
            DataTable accessories = new ServiceDetailsSP().ServiceDetailsViewByMasterId(serial);
            Assert.Equal(new[] { "Battery", "Charger" }, accessories.Rows.Cast<DataRow>()
                .Select(r => new ServiceAccessorySP().ServiceAccessoryView(r.ItemArray[2].ToString()).ServiceAccessoryName));
            Assert.True(new ServiceEstimationMasterSP().ServiceEstimationMasterViewByServiceMasterId(serial).Status);
            ServiceBillMasterInfo bill = new ServiceBillMasterSP().ServiceBillMasterViewByServiceMasterId(serial);
            // The bill amount holds the 200 service charge, while the paid amount is the full 350.
            Assert.Equal(200m, bill.ServiceBillAmount);
            Assert.Equal(350m, bill.Paidamount);
            Assert.False(bill.DeliveredOrNot);
            // Paid in full: the grand total is credited to ledger 21 and the payment debited to 4.
            LedgerPostingSP spLedgerPosting = new LedgerPostingSP();
            var postings = spLedgerPosting.LedgerPostingViewbyvoucherno(serial, "Service Voucher").Rows.Cast<DataRow>()
                .Select(r => spLedgerPosting.LedgerPostingView(r.ItemArray[0].ToString()))
                .Select(p => p.AccountledgerId + ":" + p.Debit.ToString("0.00") + "/" + p.Credit.ToString("0.00")).OrderBy(s => s);
            // The two postings are formatted as ledger:debit/credit and sorted, so the check does
            // not depend on the order they were stored in.
            Assert.Equal(new[] { "21:0.00/350.00", "4:350.00/0.00" }, postings);

            // "Yes" confirms delivery when asked.
            boxes.Answer = "Yes";
            RunHandler(voucher, "btnDelivered_Click");
            Assert.True(new ServiceBillMasterSP().ServiceBillMasterViewByServiceMasterId(serial).DeliveredOrNot);
            // A delivered job is neither updated nor deleted.
            RunHandler(voucher, "btnSave_Click");
            RunHandler(voucher, "btnDelete_Click");
            Assert.Contains("Delivered bill cannot update ", boxes.Texts);
            Assert.Contains("Delivered Bill cannot delete ", boxes.Texts);
            Assert.Equal("Anu", new ServiceMasterSP().ServiceMasterView(serial).CustomerName);
        }

        [Fact]
        public void ADeliveryStoppedForWantOfAServiceManLeavesTheBillOpen()
        {
            frmServiceVoucher voucher = Voucher();
            MakeTypeAndAccessories(voucher);
            string serial = MakeBilledJob(voucher, "Anu");
            ComboBox serviceMan = Field<ComboBox>(voucher, "cmbServiceMan");
            // Under Mono the first -1 only moves a bound combo box back to its first item.
            serviceMan.SelectedIndex = -1;
            serviceMan.SelectedIndex = -1;
            boxes.Answer = "Yes";
            RunHandler(voucher, "btnDelivered_Click");
            // Delivering with no service man chosen is refused, and the bill must stay
            // undelivered.
            Assert.Contains("Incomplete details", boxes.Texts);
            Assert.False(new ServiceBillMasterSP().ServiceBillMasterViewByServiceMasterId(serial).DeliveredOrNot);

            // Choosing a service man again lets the same delivery go through.
            Staff(serviceMan);
            RunHandler(voucher, "btnDelivered_Click");
            Assert.True(new ServiceBillMasterSP().ServiceBillMasterViewByServiceMasterId(serial).DeliveredOrNot);
        }

        [Fact]
        public void AnEstimatePartQuantityThatIsNotWholeIsBlanked()
        {
            frmServiceVoucher voucher = Voucher();
            Field<TabControl>(voucher, "tbServiceVoucher").SelectedTab = Field<TabPage>(voucher, "tbpgeEstimation");
            DataGridView grid = Field<DataGridView>(voucher, "dgvMaster");
            int row = grid.Rows.Add(null, "1", "450");
            // A quantity of 1.5 in column 3 is not whole, so the cell is blanked and carries the
            // error text checked below.
            Type(grid, row, 3, "1.5");
            Assert.Equal("", grid[3, row].Value);
            Assert.Equal("Intiger values only allowed", grid[3, row].ErrorText);
        }

        [Fact]
        public void AnEstimateRowMadeBeforeAServiceTypeOffersIt()
        {
            frmServiceVoucher voucher = Voucher();
            DataGridView grid = Field<DataGridView>(voucher, "dgvEstOtherServices");
            // The row exists before any service type does, so the combo must pick up types made
            // afterwards.
            int row = grid.Rows.Add();
            MakeTypeAndAccessories(voucher);
            Choose(grid, row, 1, "Software");
            // Choosing "Software" by name stores its id, "1".
            Assert.Equal("1", grid[1, row].Value.ToString());
        }

        /// <summary>The chosen customer's phone and address come from its contact.</summary>
        [Fact]
        public void ChosenCustomerFillsPhoneAndAddress()
        {
            frmContacts contacts = Open<frmContacts>("contactsToolStripMenuItem");
            // The contact is saved through the Contacts screen, so the voucher's lookup is tested
            // against a contact made as a user would make it.
            Field<ComboBox>(contacts, "cmbType").SelectedItem = "Customer";
            Field<TextBox>(contacts, "txtName").Text = "Anu";
            Field<TextBox>(contacts, "txtMobile").Text = "9876543210";
            Field<TextBox>(contacts, "txtAddress").Text = "MG Road";
            contacts.SaveFunction();
            contacts.Close();
            frmServiceVoucher voucher = Voucher();
            ComboBox name = Field<ComboBox>(voucher, "cmbName");
            // Selecting the name is what fills the phone and address boxes.
            name.SelectedIndex = name.FindStringExact("Anu");
            Assert.Equal("9876543210", Field<TextBox>(voucher, "txtMobileNo").Text);
            Assert.Equal("MG Road", Field<TextBox>(voucher, "txtAddress").Text);
        }

        [Fact]
        public void SecondBillAfterADeliveryIsNotDelivered()
        {
            frmServiceVoucher voucher = Voucher();
            MakeTypeAndAccessories(voucher);
            MakeBilledJob(voucher, "Anu");
            boxes.Answer = "Yes";
            RunHandler(voucher, "btnDelivered_Click");
            // The answer is set to "OK" before clearing the voucher for the next job.
            boxes.Answer = "OK";
            RunHandler(voucher, "btnClear_Click");

            string second = MakeBilledJob(voucher, "Babu");
            ServiceBillMasterInfo bill = new ServiceBillMasterSP().ServiceBillMasterViewByServiceMasterId(second);
            // A non-null id shows the second job got a bill of its own, and it must start
            // undelivered.
            Assert.NotNull(bill.ServiceBillMasterId);
            Assert.False(bill.DeliveredOrNot);
        }

        [Fact]
        public void ReloadedAcceptedEstimateStaysAcceptedWhenSaved()
        {
            frmServiceVoucher voucher = Voucher();
            MakeTypeAndAccessories(voucher);
            string serial = MakeBilledJob(voucher, "Anu");
            RunHandler(voucher, "btnClear_Click");

            // Choosing the serial in the search combo reloads the saved job into the tabs.
            Field<ComboBox>(voucher, "cmbSearch").SelectedValue = serial;
            Field<TabControl>(voucher, "tbServiceVoucher").SelectedTab = Field<TabPage>(voucher, "tbpgeEstimation");
            Staff(Field<ComboBox>(voucher, "cmbCheckedBy"));
            // Saving the reloaded estimate must report an update and keep the accepted status.
            RunHandler(voucher, "btnESave_Click");

            Assert.Contains("Updated successfully", boxes.Texts);
            Assert.True(new ServiceEstimationMasterSP().ServiceEstimationMasterViewByServiceMasterId(serial).Status);
        }

        [Fact]
        public void ServiceTypeMadeFromTheVoucherShowsInItsCombo()
        {
            frmServiceVoucher voucher = Voucher();
            MakeTypeAndAccessories(voucher);

            Assert.True(voucher.Enabled);
            // The service type column's table is read by its "Service Type Name" column to see the
            // type just made.
            DataTable types = (DataTable)Field<DataGridViewComboBoxColumn>(voucher, "cmbServiceType").DataSource;
            Assert.Equal(new[] { "Software" }, types.Rows.Cast<DataRow>().Select(r => r["Service Type Name"].ToString()));
            Assert.Equal(new[] { "Battery", "Charger", "Cover" }, Field<CheckedListBox>(voucher, "cblxAccessory").Items.Cast<string>());

            // The same name twice is refused.
            RunHandler(voucher, "btnServiceTypeBill_Click");
            frmServiceTypeCreation type = (frmServiceTypeCreation)Application.OpenForms["frmServiceTypeCreation"];
            // The lowercase "software" is refused as a duplicate, so the name check ignores case.
            Field<TextBox>(type, "txtServiceTypeName").Text = "software";
            type.SaveFunction();
            type.Close();
            Assert.Contains("Service type already exist", boxes.Texts);
            // Only the first service type is stored.
            Assert.Single(new ServiceTypeSp().ServiceTypeViewAll().Rows.Cast<DataRow>());
        }

        [Fact]
        public void UsedServiceTypeAndAccessoryAreNotDeleted()
        {
            frmServiceVoucher voucher = Voucher();
            MakeTypeAndAccessories(voucher);
            MakeBilledJob(voucher, "Anu");

            RunHandler(voucher, "btnServiceType_Click");
            frmServiceTypeCreation type = (frmServiceTypeCreation)Application.OpenForms["frmServiceTypeCreation"];
            // Position 0 is Software, which the billed job uses, so its delete is refused.
            type.FillForEdit(0);
            type.DeleteFunction();
            type.Close();
            RunHandler(voucher, "btnCreateAccessory_Click");
            frmServiceAccessoryCreation accessory = (frmServiceAccessoryCreation)Application.OpenForms["frmServiceAccessoryCreation"];
            // Battery, at position 0, was ticked on the job, so its delete is refused too.
            accessory.FillForEdit(0);
            accessory.DeleteFunction();
            // Cover is on no job: it goes.
            boxes.Answer = "Yes";
            accessory.FillForEdit(2);
            accessory.DeleteFunction();
            accessory.Close();

            // Exactly two refusals are expected: the service type and Battery.
            Assert.Equal(2, boxes.Texts.Count(t => t == "Cannot delete,reference exist"));
            Assert.Single(new ServiceTypeSp().ServiceTypeViewAll().Rows.Cast<DataRow>());
            // The voucher's accessory list reloads without Cover.
            Assert.Equal(new[] { "Battery", "Charger" }, Field<CheckedListBox>(voucher, "cblxAccessory").Items.Cast<string>());
        }

        [Fact]
        public void DeleteRemovesTheJobWithItsEstimateAndBill()
        {
            frmServiceVoucher voucher = Voucher();
            MakeTypeAndAccessories(voucher);
            string serial = MakeBilledJob(voucher, "Anu");
            boxes.Answer = "Yes";
            RunHandler(voucher, "btnDelete_Click");

            Assert.Contains("Do you want to delete?", boxes.Texts);
            // A null id means no record was found for the serial.
            Assert.Null(new ServiceMasterSP().ServiceMasterView(serial).ServiceMasterId);
            Assert.Empty(new ServiceDetailsSP().ServiceDetailsViewByMasterId(serial).Rows.Cast<DataRow>());
            Assert.Null(new ServiceEstimationMasterSP().ServiceEstimationMasterViewByServiceMasterId(serial).ServiceEstimationMasterId);
            Assert.Null(new ServiceBillMasterSP().ServiceBillMasterViewByServiceMasterId(serial).ServiceBillMasterId);
            // Both bill tables must be empty, not just the rows for this serial.
            Assert.Equal(0, new ServiceBillMasterSP().ServiceBillMasterViewAll().Rows.Count + new ServiceBillDetailsTwoSp().ServiceBillDetailsTwoViewAll().Rows.Count);
        }

        [Fact]
        public void ClosedFinancialYearRefusesTheVoucher()
        {
            frmServiceVoucher voucher = Voucher();
            // The flag is restored in finally so a failed assertion cannot leave later tests in a
            // closed year.
            FinancialYearInfo._actingFinancialYear = false;
            try
            {
                Field<ComboBox>(voucher, "cmbName").Text = "Anu";
                RunHandler(voucher, "btnSave_Click");
            }
            finally
            {
                FinancialYearInfo._actingFinancialYear = true;
            }
            Assert.Contains("The selected financial year has been closed", boxes.Texts);
            // The closed-year save must not store the first voucher.
            Assert.Null(new ServiceMasterSP().ServiceMasterView("1").ServiceMasterId);
        }

        [Fact]
        public void BookFiltersByNameAndOpensTheVoucher()
        {
            frmServiceVoucher voucher = Voucher();
            MakeTypeAndAccessories(voucher);
            string anu = MakeBilledJob(voucher, "Anu");
            RunHandler(voucher, "btnClear_Click");
            MakeBilledJob(voucher, "Babu");
            voucher.Close();

            frmServiceRegister book = Open<frmServiceRegister>("customerServiceBookToolStripMenuItem");
            DataGridView grid = Field<DataGridView>(book, "dgvServiceRegister");
            Assert.Equal(2, grid.Rows.Count);
            // Typing "an" keeps Anu and drops Babu, so the filter ignores case.
            Field<TextBox>(book, "txtName").Text = "an";
            Assert.Equal(1, grid.Rows.Count);
            // Columns 0, 2, 8, 9 and 10 hold the serial, the customer, the estimate status, the
            // bill amount and the bill status.
            Assert.Equal(new[] { anu, "Anu", "Accepted", "350.00", "Billed" },
                new[] { 0, 2, 8, 9, 10 }.Select(c => grid.Rows[0].Cells[c].Value.ToString()));

            // Opening a voucher from the book disables the book until that voucher is closed.
            book.OpenVoucher(0);
            frmServiceVoucher opened = (frmServiceVoucher)Application.OpenForms["frmServiceVoucher"];
            Assert.False(book.Enabled);
            Assert.Equal(anu, Field<Label>(opened, "lblSericalNo").Text);
            Assert.Equal("Anu", Field<ComboBox>(opened, "cmbName").Text);
            opened.Close();
            Assert.True(book.Enabled);
        }

        [Fact]
        public void PrintOpensTheViewerWithTheVouchersRows()
        {
            frmServiceVoucher voucher = Voucher();
            MakeTypeAndAccessories(voucher);
            string serial = MakeBilledJob(voucher, "Anu");

            Field<TabControl>(voucher, "tbServiceVoucher").SelectedTab = Field<TabPage>(voucher, "tbpgeService");
            Field<CheckBox>(voucher, "cbxPrintVoucher").Checked = true;
            boxes.Answer = "Yes";
            // With the print box ticked, saving asks to print, and the "Yes" answer opens the
            // viewer.
            RunHandler(voucher, "btnSave_Click");

            Assert.Contains("Do you want to print ?", boxes.Texts);
            Form print = Application.OpenForms.Cast<Form>().Single(f => f.Controls.OfType<CrystalReportViewer>().Any());
            Assert.Equal("Customer Service", print.Text);
            // The viewer's first control is a tab control with one page per table, each holding a
            // bound grid: page 0 is the job and page 1 the accessories received.
            TabControl tables = (TabControl)print.Controls.OfType<CrystalReportViewer>().Single().Controls[0];
            DataTable job = (DataTable)((DataGridView)tables.TabPages[0].Controls[0]).DataSource;
            DataTable received = (DataTable)((DataGridView)tables.TabPages[1].Controls[0]).DataSource;
            Assert.Equal(serial, job.Rows[0]["Serial No"].ToString());
            Assert.Equal("Anu", job.Rows[0]["Customer"].ToString());
            Assert.Equal(new[] { "Battery", "Charger" }, received.Rows.Cast<DataRow>().Select(r => r["Accessory"].ToString()));
            print.Close();
        }

        [Fact]
        public void PrintedEstimateNamesItsParts()
        {
            // Adds the "Display" product used as the estimate part below.
            ProductTests.AddProduct("1", "3", "Display", null, 500);
            frmServiceVoucher voucher = Voucher();
            MakeTypeAndAccessories(voucher);
            MakeBilledJob(voucher, "Anu");
            Field<TabControl>(voucher, "tbServiceVoucher").SelectedTab = Field<TabPage>(voucher, "tbpgeEstimation");
            // The estimate part row uses product id "1" at 450, quantity 1, 450 in all.
            Field<DataGridView>(voucher, "dgvMaster").Rows.Add(null, "1", "450", "1", "450");
            RunHandler(voucher, "btnESave_Click");

            Field<TabControl>(voucher, "tbServiceVoucher").SelectedTab = Field<TabPage>(voucher, "tbpgeService");
            Field<CheckBox>(voucher, "cbxPrintVoucher").Checked = true;
            boxes.Answer = "Yes";
            RunHandler(voucher, "btnSave_Click");

            Form print = Application.OpenForms.Cast<Form>().Single(f => f.Controls.OfType<CrystalReportViewer>().Any());
            TabControl tables = (TabControl)print.Controls.OfType<CrystalReportViewer>().Single().Controls[0];
            // Page 3 of the viewer holds the estimate's parts, and it must list the part by name.
            DataTable parts = (DataTable)((DataGridView)tables.TabPages[3].Controls[0]).DataSource;
            Assert.Equal(new[] { "Display" }, parts.Rows.Cast<DataRow>().Select(r => r["Product"].ToString()));
            print.Close();
        }

        [Fact]
        public void CustomerServiceReportShowsTheBilledJob()
        {
            frmServiceVoucher voucher = Voucher();
            MakeTypeAndAccessories(voucher);
            string serial = MakeBilledJob(voucher, "Anu");

            rptService report = Open<rptService>("serviceReportToolStripMenuItem");
            DataGridView grid = Field<DataGridView>(report, "dgvService");
            // Row 1 holds the job, with brand and model joined as "Nokia 1100" and 350.00 shown as
            // total, paid and bill amounts, with 0.00 owing.
            Assert.Equal(new[] { serial, "Anu", "Nokia 1100", "350.00", "350.00", "350.00", "0.00", "Billed" },
                new[] { 0, 2, 3, 4, 5, 6, 7, 8 }.Select(c => grid.Rows[1].Cells[c].Value.ToString()));
            Field<ComboBox>(report, "cmbStatus").SelectedItem = "Delivered";
            // No job has been delivered, so the "Delivered" filter leaves a single row.
            Assert.Equal(1, grid.Rows.Count);
        }

        [Fact]
        public void SalesManWiseReportTotalsTheServiceMansBills()
        {
            frmServiceVoucher voucher = Voucher();
            MakeTypeAndAccessories(voucher);
            MakeBilledJob(voucher, "Anu");
            // The totals are asked for by the current month and year, when the bill was saved.
            string month = DateTime.Today.Month.ToString(), year = DateTime.Today.Year.ToString();

            rptSalesManWiseService report = Open<rptSalesManWiseService>("SalesMantoolStripMenuItem");
            Assert.Equal("Service Man", Field<DataGridView>(report, "dgvSalesMan").Rows[0].Cells[0].Value);
            // The report's three totals for the service man of the bill (service charge 200 and
            // the other service 150, paid in full): bill amount, service amount, jobs.
            ServiceBillMasterSP spServiceBillMaster = new ServiceBillMasterSP();
            // The bill amount, the service amount and the job count for service man "1" must come
            // to 350, 350 and 1.
            Assert.Equal(350m, Convert.ToDecimal(spServiceBillMaster.ServiceBillAmountWiseTotalOfServiceMan("1", month, year).Rows[0][0]));
            Assert.Equal(350m, Convert.ToDecimal(spServiceBillMaster.ServiceAmountBasedTotalOfServiceMan("1", month, year).Rows[0][0]));
            Assert.Equal(1L, Convert.ToInt64(spServiceBillMaster.ServiceQuantityBasedTotalOfServiceMan("1", month, year).Rows[0][0]));
        }
    }
}
