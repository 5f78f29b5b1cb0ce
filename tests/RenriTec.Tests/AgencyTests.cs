/*
 * Drives the agency service screens on a fresh company and checks what they store and show. The
 * constructor saves one agency contact, one designation and one employee, and keeps their ids for
 * the helpers. SaveVoucher, SaveEstimation and SaveBill must run in that order on the same form,
 * because each step works on the handsets the previous one left behind. BilledVoucher chains all
 * three, so most tests start from a voucher with two handsets billed at 300 and 200, the first
 * delivered three days ago. Each test then checks database rows, ledger postings, message texts or
 * grid cells.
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
    /// Agency service: an agency's handsets from voucher to estimate to bill, Delete
    /// All, the agency service book and the agency and customer service report, on a fresh
    /// company with one agency and one employee.
    /// </summary>
    public class AgencyTests : LoggedInTest
    {
        /// <summary>
        /// Read in the constructor from the only agency row. The fresh company holds no other
        /// agency, so First() always picks this one.
        /// </summary>
        readonly string agencyId;
        /// <summary>
        /// Ledger the agency's share of a bill is debited to; the first test matches postings
        /// against it.
        /// </summary>
        readonly string agencyLedgerId;
        readonly string employeeId;

        /// <summary>
        /// Saves the agency, the designation the employee needs and the employee itself, in that
        /// order, because the employee combo selects the designation by id.
        /// </summary>
        public AgencyTests()
        {
            frmContacts contacts = Open<frmContacts>("contactsToolStripMenuItem");
            Field<ComboBox>(contacts, "cmbType").SelectedItem = "Agency";
            Field<TextBox>(contacts, "txtName").Text = "Joy Agencies";
            Field<TextBox>(contacts, "txtMobile").Text = "9876543210";
            Field<TextBox>(contacts, "txtCity").Text = "Kochi";
            Field<ComboBox>(contacts, "cmbCrOrDr").SelectedItem = "Cr";
            contacts.SaveFunction();
            // Only one agency exists at this point, so the first row is the one just saved.
            DataRow agency = new ContactsSP().ContactsViewByAgency().Rows.Cast<DataRow>().First();
            agencyId = agency["Contact Id"].ToString();
            agencyLedgerId = agency["Account Ledger Id"].ToString();

            frmDesignationCreation designation = Open<frmDesignationCreation>("designationToolStripMenuItem");
            Field<TextBox>(designation, "txtDesignationName").Text = "Technician";
            Field<TextBox>(designation, "txtLeaveDays").Text = "2";
            designation.SaveFunction();
            string designationId = new DesignationMasterSP().DesignationMasterViewAll().Rows.Cast<DataRow>().First()["Designation Id"].ToString();
            frmEmployeeCreation employee = Open<frmEmployeeCreation>("employeeToolStripMenuItem");
            Field<TextBox>(employee, "txtEmployeeName").Text = "Ravi";
            Field<ComboBox>(employee, "cmbDesignation").SelectedValue = designationId;
            employee.SaveFunction();
            employeeId = new EmployeeSP().EmployeeViewAll().Rows.Cast<DataRow>().First()["Employee Id"].ToString();
            // The setup screens are closed and the recorded message texts cleared, so each test
            // sees only its own messages.
            contacts.Close();
            designation.Close();
            employee.Close();
            boxes.Texts.Clear();
        }

        frmAgencyDealer OpenAgency()
        {
            return Open<frmAgencyDealer>("agencyServiceToolStripMenuItem");
        }

        /// <summary>Adds each IMEI as a handset row through the entry fields and saves the voucher; returns its number.</summary>
        string SaveVoucher(frmAgencyDealer form, params string[] imeis)
        {
            // Agency and entry staff are set before any handset is added, since a voucher saved
            // without an agency is refused with "Select Agency".
            Field<ComboBox>(form, "cmbAgency").SelectedValue = agencyId;
            Field<ComboBox>(form, "cmbEntryStaff").SelectedValue = employeeId;
            foreach (string imei in imeis)
            {
                Field<ComboBox>(form, "cmbBrand").Text = "Nokia";
                // The model name comes from the last two IMEI digits, e.g. "356938035643809" gives
                // "N09", so each handset row gets its own model.
                Field<ComboBox>(form, "cmbModal").Text = "N" + imei.Substring(imei.Length - 2);
                Field<TextBox>(form, "txtIMEI").Text = imei;
                Field<TextBox>(form, "txtComplant").Text = "No display";
                // Every handset is entered at 250, so two handsets make a voucher total of 500.
                Field<TextBox>(form, "txtAmount").Text = "250";
                Run(form, "btnAdd_Click", null, EventArgs.Empty);
            }
            // The serial number is read before the save runs, so the helper returns the number of
            // the voucher it is saving.
            string serial = Field<Label>(form, "lblSericalNo").Text;
            Run(form, "btnSaveVoucher_Click", null, EventArgs.Empty);
            return serial;
        }

        /// <summary>Estimates every handset at the given amounts, all accepted.</summary>
        static void SaveEstimation(frmAgencyDealer form, params string[] amounts)
        {
            // Loads the voucher's handsets into the estimation grid. Row i then matches the i-th
            // IMEI passed to SaveVoucher.
            form.FillEstimation();
            DataGridView grid = Field<DataGridView>(form, "dgvMasterEstimation");
            for (int i = 0; i < amounts.Length; i++)
            {
                // Column 5 takes the estimate amount and column 7 the accepted flag. Handsets past
                // the end of amounts stay unaccepted, which the row-header delete test relies on.
                grid[5, i].Value = amounts[i];
                grid[7, i].Value = true;
            }
            Run(form, "btnSaveEstimation_Click", null, EventArgs.Empty);
        }

        /// <summary>Bills the handsets at 300 and 200, the first delivered on the given date, 100 paid.</summary>
        static void SaveBill(frmAgencyDealer form, DateTime delivered)
        {
            // Assumes the voucher has at least two estimated handsets, since rows 0 and 1 are
            // written without a check.
            form.FillBill();
            DataGridView grid = Field<DataGridView>(form, "dgvMasterBill");
            grid[5, 0].Value = "300";
            grid[5, 1].Value = "200";
            // Only the first handset is marked delivered (column 7), with its date in column 8 as
            // text in dd-MMM-yyyy form.
            grid[7, 0].Value = true;
            grid[8, 0].Value = delivered.ToString("dd-MMM-yyyy");
            // The total is recalculated after the grid edits and again after the paid amount is
            // entered, so the saved bill reflects both.
            form.CalculateBillTotal();
            Field<TextBox>(form, "txtPaidAmount").Text = "100";
            form.CalculateBillTotal();
            Run(form, "btnSaveBill_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Returns the voucher number and hands back the open form, so callers can keep working on
        /// the same billed voucher.
        /// </summary>
        string BilledVoucher(out frmAgencyDealer form)
        {
            form = OpenAgency();
            string serial = SaveVoucher(form, "356938035643809", "356938035643817");
            SaveEstimation(form, "300", "200");
            SaveBill(form, DateTime.Today.AddDays(-3));
            return serial;
        }

        /// <summary>
        /// Follows a two-handset voucher through every stage. Ledger trace: the 500 service charge
        /// is credited to ledger 21, and the 100 paid is debited to ledger 4. The remaining 500 -
        /// 100 = 400 is debited to the agency ledger, so credits and debits both sum to 500 across
        /// three rows.
        /// </summary>
        [Fact]
        public void TwoHandsetsGoFromVoucherToEstimateToBillWithLedgerRows()
        {
            frmAgencyDealer form = OpenAgency();
            // Saving before an agency is chosen must only give the message and store nothing.
            Run(form, "btnSaveVoucher_Click", null, EventArgs.Empty);
            Assert.Contains("Select Agency", boxes.Texts);

            string serial = SaveVoucher(form, "356938035643809", "356938035643817");
            Assert.Contains("Saved successfully", boxes.Texts);
            // 250 per handset times two handsets gives the stored total of 500.
            Assert.Equal(500m, new AgencyServiceMasterSP().AgencyServiceMasterView(serial).Total);
            Assert.Equal(2, new AgencyServiceDetailsSP().AgencyServiceDetailsViewByServiceMasterID(serial).Rows.Count);

            SaveEstimation(form, "300", "200");
            AgencyEstimationMasterInfo estimate = new AgencyEstimationMasteSp().AgencyEstimationMasterViewByServiceMasterID(serial);
            // Both handsets were sent with an accepted flag, so both estimate rows come back
            // accepted.
            Assert.Equal(2, new AgencyEstimationDetailsSp().AgencyEstimationDetailsViewByEstimationMasterIDAndAccepted(estimate.AgencyEstimationMasterId).Rows.Count);

            // Messages from the voucher save are cleared, so the next "Saved successfully" can
            // only come from the bill.
            boxes.Texts.Clear();
            SaveBill(form, DateTime.Today.AddDays(-3));
            Assert.Contains("Saved successfully", boxes.Texts);
            AgencyBillMasterInfo bill = new AgencyBillMasterSP().AgencyBillMasterViewByServiceMasterID(serial);
            Assert.Equal(500m, bill.ServiceCharge);
            Assert.Equal(100m, bill.PaidAmount);
            DataTable rows = new AgencyBillDetailsOneSP().AgencyBillDetailsOneViewByAgencyServiceBillMasterId(bill.AgencyBillMasterId);
            // Column 8 of the bill detail rows holds the delivered flag. Only the first handset
            // was marked, so the flags read True then False.
            Assert.Equal(new[] { "True", "False" }, rows.Rows.Cast<DataRow>().Select(r => r[8].ToString()).ToArray());
            Assert.Equal(DateTime.Today.AddDays(-3), DateTime.Parse(rows.Rows[0][9].ToString()));

            DataTable ledger = new LedgerPostingSP().LedgerPostingViewbyvoucherno(serial, "Agency Service Voucher");
            Assert.Equal(3, ledger.Rows.Count);
            Assert.Equal(500m, ledger.Rows.Cast<DataRow>().Sum(r => decimal.Parse(r["credit"].ToString())));
            Assert.Equal(500m, ledger.Rows.Cast<DataRow>().Sum(r => decimal.Parse(r["debit"].ToString())));
            Assert.Contains(ledger.Rows.Cast<DataRow>(), r => r["accountledgerId"].ToString() == "21" && decimal.Parse(r["credit"].ToString()) == 500m);
            Assert.Contains(ledger.Rows.Cast<DataRow>(), r => r["accountledgerId"].ToString() == "4" && decimal.Parse(r["debit"].ToString()) == 100m);
            Assert.Contains(ledger.Rows.Cast<DataRow>(), r => r["accountledgerId"].ToString() == agencyLedgerId && decimal.Parse(r["debit"].ToString()) == 400m);

            // The Print button keeps its demo notice.
            Run(form, "btnPrint_Click", null, EventArgs.Empty);
            Assert.Contains(" Thank you for using Mobile Shop demo.\n To gain access please buy full version.", boxes.Texts);
        }

        /// <summary>
        /// The service type button opens a second screen and disables the agency form while it is
        /// open. A type saved there must show up in the bill grid's service type column once that
        /// screen closes.
        /// </summary>
        [Fact]
        public void ServiceTypeMadeFromTheAgencyScreenShowsInItsBillCombo()
        {
            frmAgencyDealer form = OpenAgency();
            Run(form, "btnServiceType_Click", null, EventArgs.Empty);
            Assert.False(form.Enabled);
            frmServiceTypeCreation type = (frmServiceTypeCreation)Application.OpenForms["frmServiceTypeCreation"];
            Field<TextBox>(type, "txtServiceTypeName").Text = "Software";
            type.SaveFunction();
            type.Close();
            Assert.True(form.Enabled);
            DataTable types = (DataTable)Field<DataGridViewComboBoxColumn>(form, "cmbServiceType").DataSource;
            // The fresh company has no other service type, so the list holds exactly the one just
            // saved.
            Assert.Equal(new[] { "Software" }, types.Rows.Cast<DataRow>().Select(r => r["Service Type Name"].ToString()));
        }

        /// <summary>
        /// The delivery date is saved from text and then filled back into the grid. Reloading must
        /// give the same dd-MMM-yyyy string, not today's date or a different format.
        /// </summary>
        [Fact]
        public void ReloadingTheBillKeepsTheStoredDeliveryDate()
        {
            frmAgencyDealer form;
            BilledVoucher(out form);
            form.FillBill();
            Assert.Equal(DateTime.Today.AddDays(-3).ToString("dd-MMM-yyyy"), Field<DataGridView>(form, "dgvMasterBill")[8, 0].Value);
        }

        [Fact]
        public void TheReportShowsTheDeliveredHandsetAsDelivered()
        {
            frmAgencyDealer form;
            BilledVoucher(out form);
            DataGridView rows = Field<DataGridView>(Open<rptAgencyCustomerService>("agencyAndCustomerServiceReportToolStripMenuItem"), "dgvReport");
            // Column 10 of the report shows the delivered flag as text: "Yes" for the first
            // handset, which SaveBill marked delivered, and "No" for the second.
            Assert.Equal(new[] { "Yes", "No" }, new[] { rows[10, 0].Value.ToString(), rows[10, 1].Value.ToString() });
        }

        /// <summary>
        /// Trace: the bill charges 300 + 200 = 500, and parts at 100 and 30 add 130, making 630.
        /// Removing the 100 part leaves 30 for parts and 530 in all, so the delete must recalculate
        /// both labels.
        /// </summary>
        [Fact]
        public void DeletingAPartRowLowersTheTotal()
        {
            frmAgencyDealer form;
            BilledVoucher(out form);
            DataGridView parts = Field<DataGridView>(form, "dgvUsedParts");
            parts.Rows.Add();
            parts.Rows.Add();
            parts[4, 0].Value = "100";
            parts[4, 1].Value = "30";
            form.CalculateBillTotal();
            Assert.Equal(630m, decimal.Parse(Field<Label>(form, "lblGrandTotal").Text));

            PressDelete(parts, 0);
            Assert.Equal(2, parts.Rows.Count);
            Assert.Equal(30m, decimal.Parse(Field<Label>(form, "lblUsedPartsAmount").Text));
            Assert.Equal(530m, decimal.Parse(Field<Label>(form, "lblGrandTotal").Text));
        }

        [Fact]
        public void DeletingAHandsetByItsRowHeaderChecksThatHandset()
        {
            frmAgencyDealer form = OpenAgency();
            // Three handsets are saved but only two are estimated. Row 2 stays unaccepted and so
            // is the only one that may be deleted.
            string serial = SaveVoucher(form, "356938035643809", "356938035643817", "356938035643825");
            SaveEstimation(form, "300", "200");
            DataGridView handsets = Field<DataGridView>(form, "dgvMasterVoucher");
            // The current cell is placed on a different row from the header being pressed. This
            // shows the accepted check follows the pressed row (row 0, accepted) and not the
            // selected one.
            handsets.CurrentCell = handsets[3, 2];
            PressDelete(handsets, 0);
            Assert.Equal(new[] { "Cannot delete accepted item " }, boxes.Texts.Where(t => t.StartsWith("Cannot")));

            handsets.CurrentCell = handsets[3, 1];
            // Pressing the header of row 2, the unaccepted handset, removes that handset without
            // another refusal, while the current cell sits on row 1.
            PressDelete(handsets, 2);
            Assert.Equal(new[] { "356938035643809", "356938035643817" }, handsets.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value.ToString()));
            Assert.Single(boxes.Texts.Where(t => t.StartsWith("Cannot")));
            Run(form, "btnSaveVoucher_Click", null, EventArgs.Empty);
            // After the third handset is removed the saved total drops back to two times 250.
            Assert.Equal(500m, new AgencyServiceMasterSP().AgencyServiceMasterView(serial).Total);
        }

        [Fact]
        public void DeleteAllRemovesTheVoucherUnlessAHandsetIsDelivered()
        {
            frmAgencyDealer form;
            // The billed voucher has a delivered handset, so Delete All must refuse it and leave
            // the master row in place.
            string billed = BilledVoucher(out form);
            Run(form, "btnDeleteAll_Click", null, EventArgs.Empty);
            Assert.Contains("Cannot delete this voucher ", boxes.Texts);
            Assert.NotNull(new AgencyServiceMasterSP().AgencyServiceMasterView(billed).AgencyServiceMasterId);

            form.ClearVoucher();
            string serial = SaveVoucher(form, "356938035643825");
            // The confirmation is answered Yes, so this time the voucher master and all its detail
            // rows must be gone.
            boxes.Answer = "Yes";
            Run(form, "btnDeleteAll_Click", null, EventArgs.Empty);
            Assert.Null(new AgencyServiceMasterSP().AgencyServiceMasterView(serial).AgencyServiceMasterId);
            Assert.Equal(0, new AgencyServiceDetailsSP().AgencyServiceDetailsViewByServiceMasterID(serial).Rows.Count);
        }

        [Fact]
        public void AVoucherWithoutHandsetsShowsItsOwnNumber()
        {
            frmAgencyDealer form = OpenAgency();
            string serial = SaveVoucher(form, "356938035643809");
            // A master row with id "7" and no handset rows is written straight to the database,
            // bypassing the screen.
            AgencyServiceMasterInfo empty = new AgencyServiceMasterInfo();
            empty.AgencyServiceMasterId = "7";
            empty.Date = DateTime.Today;
            empty.ContactId = agencyId;
            empty.Remark = "";
            empty.EmployeeId = employeeId;
            new AgencyServiceMasterSP().AgencyServiceMasterAdd(empty);
            form.CmbSearchFill();
            ComboBox search = Field<ComboBox>(form, "cmbSearch");
            // The search first selects a voucher that has handsets, then "7". The label must then
            // be replaced by 7 rather than keep the earlier number because no handsets load.
            search.SelectedValue = serial;
            search.SelectedValue = "7";
            Assert.Equal("7", Field<Label>(form, "lblSericalNo").Text);
        }

        [Fact]
        public void TheBookFiltersByNameOpensTheVoucherAndTheReportListsIt()
        {
            frmAgencyDealer form = OpenAgency();
            string serial = SaveVoucher(form, "356938035643809", "356938035643817");
            form.Close();

            frmAgencyServiceRegister book = Open<frmAgencyServiceRegister>("agencyServiceBookToolStripMenuItem");
            DataGridView grid = Field<DataGridView>(book, "dgvRegister");
            // The book filters as the name is typed. "Other" matches nothing, and lower-case "joy"
            // still finds "Joy Agencies", so the match ignores case.
            Field<TextBox>(book, "txtAgencyName").Text = "Other";
            Assert.Equal(0, grid.Rows.Count);
            Field<TextBox>(book, "txtAgencyName").Text = "joy";
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("Joy Agencies", grid[2, 0].Value.ToString());

            grid.CurrentCell = grid[1, 0];
            // A double-click on the row opens the voucher in a new agency form. DoEvents lets that
            // form load before it is looked up.
            Run(book, "dgvRegister_CellDoubleClick", grid, new DataGridViewCellEventArgs(1, 0));
            Application.DoEvents();
            frmAgencyDealer opened = Application.OpenForms.OfType<frmAgencyDealer>().Last();
            Assert.Equal(serial, Field<Label>(opened, "lblSericalNo").Text);
            Assert.Equal(2, Field<DataGridView>(opened, "dgvMasterVoucher").Rows.Count);
            // The book stays disabled while the voucher it opened is on screen and is enabled
            // again once that form closes.
            Assert.False(book.Enabled);
            opened.Close();
            Assert.True(book.Enabled);

            rptAgencyCustomerService report = Open<rptAgencyCustomerService>("agencyAndCustomerServiceReportToolStripMenuItem");
            DataGridView rows = Field<DataGridView>(report, "dgvReport");
            // The report has three rows for the two handsets: row 0 starts with "Agency" and the
            // first IMEI, and row index 2 carries 500, the two 250 amounts added.
            Assert.Equal(3, rows.Rows.Count);
            Assert.Equal("Agency", rows[0, 0].Value.ToString());
            Assert.Equal("356938035643809", rows[6, 0].Value.ToString());
            Assert.Equal(500m, decimal.Parse(rows[8, 2].Value.ToString()));
        }
    }
}
