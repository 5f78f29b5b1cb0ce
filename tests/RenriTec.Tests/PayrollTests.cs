/*
 * Exercises the payroll screens end to end. Helpers open a screen from its menu, fill its fields
 * and call SaveFunction, then read the new row's id back through the SP classes. The tests check
 * the stored rows, the last recorded message-box text and the report grids. Pay head "Basic Pay"
 * and designation "1" are used without being created here, so they are expected to exist in every
 * fresh logged-in database.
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
    /// Payroll setup: pay heads, designations, employees, attendance, advances, salary increments
    /// and their reports, each through the screen its menu item opens.
    /// </summary>
    public class PayrollTests : LoggedInTest
    {
        static void ClickRow(Form form, string grid, int row)
        {
            // Calls the grid's non-public cell-click handler by reflection with a null sender and
            // column 0, so the handler must find its row from the event arguments alone.
            form.GetType().GetMethod(grid + "_CellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { null, new DataGridViewCellEventArgs(0, row) });
        }

        static int RowOf(DataGridView dgv, int column, string text)
        {
            // Convert.ToString turns a null cell into an empty string instead of throwing, so
            // empty cells simply don't match.
            return dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == text).Index;
        }

        void AddPayhead(string name, string type)
        {
            frmPayHeadCreation form = Open<frmPayHeadCreation>("payHeadToolStripMenuItem");
            Field<TextBox>(form, "txtPayheadName").Text = name;
            // The pay head type is chosen by setting the combo box's text, not its value.
            Field<ComboBox>(form, "cmbPayheadType").Text = type;
            form.SaveFunction();
        }

        string AddDesignation(string name, params string[] payheads)
        {
            frmDesignationCreation form = Open<frmDesignationCreation>("designationToolStripMenuItem");
            Field<TextBox>(form, "txtDesignationName").Text = name;
            // Every designation made here gets 2 leave days, which the first test checks.
            Field<TextBox>(form, "txtLeaveDays").Text = "2";
            CheckedListBox clb = Field<CheckedListBox>(form, "clbPayheads");
            foreach (string payhead in payheads)
            {
                // IndexOf returns -1 for a pay head not in the list, and SetItemChecked then
                // throws, so every name passed must already exist.
                clb.SetItemChecked(clb.Items.IndexOf(payhead), true);
            }
            form.SaveFunction();
            // Reads the id back by name. First throws when the save was refused, so this helper is
            // only meant for names that will be saved.
            return new DesignationMasterSP().DesignationMasterViewAll().Rows.Cast<DataRow>()
                .First(r => r["Designation Name"].ToString() == name)["Designation Id"].ToString();
        }

        string AddEmployee(string name, string designationId)
        {
            frmEmployeeCreation form = Open<frmEmployeeCreation>("employeeToolStripMenuItem");
            Field<TextBox>(form, "txtEmployeeName").Text = name;
            Field<ComboBox>(form, "cmbDesignation").SelectedValue = designationId;
            form.SaveFunction();
            DataRow row = new EmployeeSP().EmployeeViewAll().Rows.Cast<DataRow>().FirstOrDefault(r => r["Employee Name"].ToString() == name);
            // Returns null when no employee has this name, which lets a caller detect a refused
            // save. A refused duplicate name still finds the existing row.
            return row == null ? null : row["Employee Id"].ToString();
        }

        [Fact]
        public void DesignationWithTwoPayHeadsAndAnEmployeeOfIt()
        {
            AddPayhead("House Rent", "Earnings");
            Assert.Equal("Saved successfully", boxes.Texts.Last());
            string designationId = AddDesignation("Technician", "Basic Pay", "House Rent");
            Assert.Equal("Saved successfully", boxes.Texts.Last());
            DataTable details = new DesignationDetailsSP().DesignationDetailsViewBydesignationMasterId(designationId);
            // Column 4 of the details view holds the pay head name, in the order shown.
            Assert.Equal(new[] { "Basic Pay", "House Rent" }, details.Rows.Cast<DataRow>().Select(r => r[4].ToString()).ToArray());
            Assert.Equal(2, new DesignationMasterSP().DesignationMasterView(designationId).LeaveDays);

            string employeeId = AddEmployee("Anu", designationId);
            Assert.Equal("Saved successfully", boxes.Texts.Last());
            AddEmployee("Biju", "1");
            Assert.Equal("Technician", new EmployeeSP().EmployeeViewAll().Rows.Cast<DataRow>().First(r => r["Employee Id"].ToString() == employeeId)["Designation"]);
            Assert.Equal(new[] { "Biju" }, new EmployeeSP().EmployeeViewByDesigantion("1").Rows.Cast<DataRow>().Select(r => r["Employee Name"].ToString()).ToArray());
            // Both employees count as active.
            Assert.Equal(2, new EmployeeSP().EmployeeViewAllbyactive().Rows.Count);

            AddEmployee("Anu", designationId);
            Assert.Equal("Employee name existed", boxes.Texts.Last());
            AddPayhead("House Rent", "Earnings");
            Assert.Equal("Pay head name existed", boxes.Texts.Last());
            FinancialYearInfo._actingFinancialYear = false;
            // With the year closed, the employee is not stored, so the helper returns null.
            Assert.Null(AddEmployee("Chandra", "1"));
            Assert.Equal("The selected financial year has been closed", boxes.Texts.Last());
        }

        [Fact]
        public void PayHeadInUseOrBuiltInStays()
        {
            AddPayhead("House Rent", "Earnings");
            AddPayhead("Fine", "Deductions");
            AddDesignation("Technician", "House Rent");
            frmPayHeadCreation form = Open<frmPayHeadCreation>("payHeadToolStripMenuItem");
            DataGridView dgv = Field<DataGridView>(form, "dgvPayhead");

            // House Rent is used by the Technician designation, so it cannot be deleted.
            ClickRow(form, "dgvPayhead", RowOf(dgv, 1, "House Rent"));
            form.DeleteFunction();
            Assert.Equal("Cannot delete,reference exist", boxes.Texts.Last());
            ClickRow(form, "dgvPayhead", RowOf(dgv, 1, "Basic Pay"));
            // Basic Pay is built in, so renaming it is refused.
            Field<TextBox>(form, "txtPayheadName").Text = "Basic";
            form.SaveFunction();
            Assert.Equal("Built-in pay head cannot be changed", boxes.Texts.Last());
            boxes.Answer = "Yes";
            ClickRow(form, "dgvPayhead", RowOf(dgv, 1, "Fine"));
            form.DeleteFunction();

            string[] names = new PayheadSP().PayheadViewAll().Rows.Cast<DataRow>().Select(r => r[1].ToString()).ToArray();
            Assert.Contains("House Rent", names);
            Assert.Contains("Basic Pay", names);
            Assert.DoesNotContain("Fine", names);
        }

        [Fact]
        public void MonthAttendanceForTwoEmployeesAndASecondEntryRefused()
        {
            string anu = AddEmployee("Anu", "1");
            AddEmployee("Biju", "1");
            frmAttendanceBonus form = Open<frmAttendanceBonus>("aToolStripMenuItem");
            DataGridView dgv = Field<DataGridView>(form, "dgvAttendance");
            Field<TextBox>(form, "txtWorkingDays").Text = "26";
            // Column 2 holds the employee name and column 3 the days attended.
            dgv.Rows[RowOf(dgv, 2, "Anu")].Cells[3].Value = "24";
            dgv.Rows[RowOf(dgv, 2, "Biju")].Cells[3].Value = "25.5";
            form.SaveFunction();
            Assert.Equal("Saved successfully", boxes.Texts.Last());
            string month = form.MonthText();
            DataTable report = new AttendanceBonusMasterSP().Attendancedetailsforrptbymonth(month);
            // The last two columns are days attended and days absent out of 26 working days: 26 −
            // 24 = 2.00 and 26 − 25.5 = 0.50.
            Assert.Equal(new[] { "Anu 24.00 2.00", "Biju 25.50 0.50" },
                report.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[3] + " " + r[4]).ToArray());

            Field<TextBox>(form, "txtWorkingDays").Text = "25";
            form.SaveFunction();
            // Only one attendance entry is allowed per month, whatever the working days.
            Assert.Equal("Attendance of this month already entered", boxes.Texts.Last());
            Assert.Equal(1, new AttendanceBonusMasterSP().AttendanceBonusMasterViewAll().Rows.Count);

            rptAttentance rpt = Open<rptAttentance>("attendanceToolStripMenuItem");
            // The report's first row holds the header text "Employee", followed by one row per
            // employee.
            Assert.Equal(new[] { "Employee", "Anu", "Biju" }, Field<DataGridView>(rpt, "dgvAttendance").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray());

            frmEmployeeCreation employees = Open<frmEmployeeCreation>("employeeToolStripMenuItem");
            // Column 0 of dgvEmployee holds the employee id. An employee with attendance cannot be
            // deleted.
            ClickRow(employees, "dgvEmployee", RowOf(Field<DataGridView>(employees, "dgvEmployee"), 0, anu));
            employees.DeleteFunction();
            Assert.Equal("Cannot delete,reference exist", boxes.Texts.Last());
        }

        [Fact]
        public void AnAdvanceWithItsPostingsAndItsReport()
        {
            string anu = AddEmployee("Anu", "1");
            frmAdvancePayment form = Open<frmAdvancePayment>("AdvancePayementtoolStripMenuItem1");
            Field<ComboBox>(form, "cmbEmployee").SelectedValue = anu;
            form.SaveFunction();
            // Saving without an amount is refused with a message, and nothing is stored.
            Assert.Equal("Enter amount", boxes.Texts.Last());
            Field<TextBox>(form, "txtAmount").Text = "1500";
            form.SaveFunction();
            Assert.Equal("Saved successfully", boxes.Texts.Last());

            DataRow advance = new SalarySP().SalaryViewAll().Rows.Cast<DataRow>().Single();
            Assert.Equal(anu, advance[1].ToString());
            Assert.Equal(1500m, (decimal)advance[4]);
            // Column 1 is the employee id, column 4 the amount and column 5 a flag that is false
            // for a new advance.
            Assert.False((bool)advance[5]);
            DataTable postings = new LedgerPostingSP().LedgerPostingViewbyVoucherAndType(advance[0].ToString(), "Advance Payment");
            // Saving an advance writes two ledger postings under the voucher type "Advance
            // Payment".
            Assert.Equal(2, postings.Rows.Count);

            rptAdvancePayment rpt = Open<rptAdvancePayment>("advancePayementToolStripMenuItem");
            DataGridView dgv = Field<DataGridView>(rpt, "dgvAdvance");
            Assert.Contains(dgv.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells[0].Value) == "Anu" && Convert.ToString(r.Cells[3].Value) == "1500.00");
            // The last grid row also shows 1500.00, the same as the only advance.
            Assert.Equal("1500.00", Convert.ToString(dgv.Rows[dgv.Rows.Count - 1].Cells[3].Value));
        }

        [Fact]
        public void AnIncrementAndTheSettingsReadBackByDate()
        {
            string designationId = AddDesignation("Technician", "Basic Pay", "Commission");
            string anu = AddEmployee("Anu", designationId);
            FrmSalaryIncrement form = Open<FrmSalaryIncrement>("salaryIncrementToolStripMenuItem");
            Field<ComboBox>(form, "cmbEmployee").SelectedValue = anu;
            DataGridView dgv = Field<DataGridView>(form, "dgvSettings");
            // The settings grid lists four rows for this employee.
            Assert.Equal(4, dgv.Rows.Count);
            DateTime start = FinancialYearInfo._financialYearStartingDate;
            Field<DateTimePicker>(form, "dtpDate").Value = start;
            dgv.Rows[RowOf(dgv, 1, "Basic Pay")].Cells[4].Value = "10000";
            // Column 1 holds the pay head name, column 3 its type and column 4 the amount entered.
            dgv.Rows[RowOf(dgv, 3, "Service Quantity Based")].Cells[4].Value = "50";
            form.SaveFunction();
            Assert.Equal("Saved successfully", boxes.Texts.Last());
            Field<DateTimePicker>(form, "dtpDate").Value = start.AddDays(30);
            dgv.Rows[RowOf(dgv, 1, "Basic Pay")].Cells[4].Value = "12000";
            form.SaveFunction();
            Assert.Equal("Saved successfully", boxes.Texts.Last());
            // Saving again for the same date is refused.
            form.SaveFunction();
            Assert.Equal("Salary settings from this date already exist", boxes.Texts.Last());

            SalarySettingsMasterSP masters = new SalarySettingsMasterSP();
            // A date between the two settings reads the first set (day 10 gives 10000); a date
            // after the second reads the later set (day 40 gives 12000). Rows that had no amount
            // entered are stored as 0.00.
            Assert.Equal(new[] { "1:10000.00", "3:0.00", "3:0.00", "3:50.00" }, Amounts(masters.SalarySettingsMasterViewByDateAndEmployee(anu, start.AddDays(10)).SalarySettingsMasterId));
            Assert.Equal(new[] { "1:12000.00", "3:0.00", "3:0.00", "3:50.00" }, Amounts(masters.SalarySettingsMasterViewByDateAndEmployee(anu, start.AddDays(40)).SalarySettingsMasterId));
            // The by-employee view returns the latest settings, dated 30 days after the start of
            // the year.
            Assert.Equal(start.AddDays(30).Date, masters.SalarySettingsMasterViewByEmployeeId(anu).Date);
        }

        static string[] Amounts(string settingsId)
        {
            // Joins columns 2 and 4 as "id:amount", for example "1:10000.00".
            return new SalarySettingsDetailsSP().SalarySettingsDetailsViewBySalarySettingsMasterId(settingsId).Rows.Cast<DataRow>()
                .Select(r => r[2] + ":" + r[4]).ToArray();
        }

        [Fact]
        public void TheEmployeeReportListsThem()
        {
            string designationId = AddDesignation("Technician", "Basic Pay");
            AddEmployee("Anu", designationId);
            AddEmployee("Biju", "1");
            rptEmployee rpt = Open<rptEmployee>("employeeReportToolStripMenuItem");
            DataGridView dgv = Field<DataGridView>(rpt, "dgvEmployee");
            // Column 1 holds the names below a header row with the text "Employee".
            Assert.Equal(new[] { "Employee", "Anu", "Biju" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()).ToArray());
            // Filtering by the Technician designation leaves only Anu.
            Field<ComboBox>(rpt, "cmbDesignation").SelectedValue = designationId;
            Assert.Equal(new[] { "Employee", "Anu" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()).ToArray());
        }
    }
}
