/*
 * Tests seed employees, pay settings, attendance, an advance and service bills directly through
 * the SP classes, all dated from the month field. They then drive the salary voucher, slip and
 * report screens from their menu items. Setup, or the test itself, must set month and seed the
 * data before RunMonth, because RunMonth saves the voucher for that month. Assertions read stored
 * tables, ledger postings and the last screen message, and work the totals from the settings.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using Xunit;

namespace RenriTec.Tests
{
    /// <summary>
    /// Salary: the month's salary voucher from settings, attendance and advances, its slip and
    /// the monthly salary and deduction reports, each through the screen its menu item opens.
    /// Two employees: Anu (basic 10000, attendance bonus 500, welfare fund 200, 30 of 30 days)
    /// and Biju (basic 9000, attendance bonus 500, 27 of 30 days, an advance of 1000).
    /// </summary>
    public class SalaryTests : LoggedInTest
    {
        /// <summary>
        /// month is the financial year's starting date. anu and biju hold the employee ids that
        /// Setup creates.
        /// </summary>
        DateTime month;
        string anu, biju;

        /// <summary>
        /// Adds an active employee under designation "1", taking its id from EmployeeCount before
        /// the insert.
        /// </summary>
        string Employee(string name)
        {
            EmployeeInfo employeeinfo = new EmployeeInfo();
            employeeinfo.EmployeeId = new EmployeeSP().EmployeeCount().ToString();
            employeeinfo.EmployeeName = name;
            employeeinfo.DesignationId = "1";
            employeeinfo.Address = "";
            employeeinfo.Phone = "";
            employeeinfo.ActiveOrNot = true;
            employeeinfo.Description = "";
            new EmployeeSP().EmployeeAdd(employeeinfo);
            return employeeinfo.EmployeeId;
        }

        /// <summary>
        /// Takes pairs of a payhead key and an amount. The key is a payhead id, optionally followed
        /// by ":" and a commission type, e.g. "3:1".
        /// </summary>
        void Settings(string employeeId, params object[] payheadAndAmount)
        {
            SalarySettingsMasterInfo master = new SalarySettingsMasterInfo();
            master.SalarySettingsMasterId = new SalarySettingsMasterSP().SalarySettingsMasterCount().ToString();
            master.EmployeeId = employeeId;
            master.Date = month;
            master.ExDescription = "";
            new SalarySettingsMasterSP().SalarySettingsMasterAdd(master);
            // The loop steps by two over the pairs. An odd-length argument list reads past the end
            // on the last amount.
            for (int i = 0; i < payheadAndAmount.Length; i += 2)
            {
                SalarySettingsDetailsInfo details = new SalarySettingsDetailsInfo();
                details.SalarySettingsDetailsId = new SalarySettingsDetailsSP().SalarySettingsDetailsCount().ToString();
                details.SalarySettingsMasterId = master.SalarySettingsMasterId;
                string[] payheadAndType = ((string)payheadAndAmount[i]).Split(':');
                details.PayheadId = payheadAndType[0];
                // A key without a commission type stores "0".
                details.CommissionTypeId = payheadAndType.Length > 1 ? payheadAndType[1] : "0";
                // The unboxing cast needs decimal literals such as 10000m; a boxed int would throw
                // InvalidCastException.
                details.Amount = (decimal)payheadAndAmount[i + 1];
                details.ExDescription = "";
                new SalarySettingsDetailsSP().SalarySettingsDetailsAdd(details);
            }
        }

        void Present(string attendanceMasterId, string employeeId, decimal present)
        {
            AttendanceDetailsInfo details = new AttendanceDetailsInfo();
            details.AttendanceDetailsId = new AttendanceDetailsSP().AttendanceDetailsCount();
            details.AttendanceMasterId = attendanceMasterId;
            details.EmployeeId = employeeId;
            details.Present = present;
            details.Description = "";
            new AttendanceDetailsSP().AttendanceDetailsAdd(details);
        }

        void Setup()
        {
            // Everything Setup stores is dated at this month, so a run of RunMonth for it picks
            // all of it up.
            month = FinancialYearInfo._financialYearStartingDate;
            PayheadInfo payhead = new PayheadInfo();
            // Payhead 5 is added here as a deduction so both employees' settings can refer to it.
            payhead.PayheadId = "5";
            payhead.PayheadName = "Welfare Fund";
            payhead.PayheadType = "Deductions";
            payhead.Description = "";
            new PayheadSP().PayheadAdd(payhead);
            anu = Employee("Anu");
            biju = Employee("Biju");
            Settings(anu, "1", 10000m, "2", 500m, "5", 200m);
            // Biju's welfare amount is zero, which keeps him out of the deduction report.
            Settings(biju, "1", 9000m, "2", 500m, "5", 0m);

            AttendanceBonusMasterInfo attendance = new AttendanceBonusMasterInfo();
            attendance.AttendanceMasterId = new AttendanceBonusMasterSP().AttendanceBonusMasterCount();
            attendance.MonthAndYear = month.ToString("MMM yyyy");
            attendance.Date = month;
            // With 30 working days, Biju's 27 days present lose 3/30 of 9000, which is 900.
            attendance.TotalWorkingDays = 30;
            attendance.ExDescription = "";
            new AttendanceBonusMasterSP().AttendanceBonusMasterAdd(attendance);
            Present(attendance.AttendanceMasterId, anu, 30);
            Present(attendance.AttendanceMasterId, biju, 27);

            // Biju's 1000 advance is stored for the same month so the run deducts it.
            SalaryInfo advance = new SalaryInfo();
            advance.SalaryId = new SalarySP().SalaryCount().ToString();
            advance.EmployeeId = biju;
            advance.SalaryDate = month;
            advance.Month = month.ToString("MMM yyyy");
            advance.Salary = 1000;
            advance.ExDescription = "";
            new SalarySP().SalaryAdd(advance);
        }

        frmSalaryVoucher RunMonth()
        {
            frmSalaryVoucher form = Open<frmSalaryVoucher>("salaryReportsToolStripMenuItem");
            // The month is set before saving so the voucher covers the seeded data. A second call
            // for the same month updates the voucher instead of adding one.
            Field<DateTimePicker>(form, "dtpMonth").Value = month;
            form.SaveFunction();
            return form;
        }

        /// <summary>
        /// Joins the named columns of each row with spaces.
        /// </summary>
        static string[] Lines(DataTable dtbl, params string[] columns)
        {
            return dtbl.Rows.Cast<DataRow>().Select(r => string.Join(" ", columns.Select(c => r[c].ToString()))).ToArray();
        }

        [Fact]
        public void TheMonthIsPaidFromSettingsAttendanceAndAdvancesOnceWithItsPostings()
        {
            Setup();
            // This save runs with the year flagged closed, so nothing may be written. The finally
            // block reopens the year before RunMonth.
            frmSalaryVoucher form = Open<frmSalaryVoucher>("salaryReportsToolStripMenuItem");
            FinancialYearInfo._actingFinancialYear = false;
            try
            {
                form.SaveFunction();
                Assert.Equal("The selected financial year has been closed", boxes.Texts.Last());
            }
            finally
            {
                FinancialYearInfo._actingFinancialYear = true;
            }
            Assert.Empty(new SalaryMasterSP().SalaryMasterViewAll().Rows);

            RunMonth();
            Assert.Equal("Saved successfully", boxes.Texts.Last());
            SalaryMasterInfo master = new SalaryMasterSP().SalaryMasterViewALLByMonth(month);
            DataTable details = new SalaryDetailsOneSP().SalaryDetailsOneViewByMasterId(master.SalaryMasterId);
            // Anu: 10000 + 500 bonus - 200 welfare = 10300. Biju: 9000 - 900 for absence - 1000
            // advance = 7100, with no bonus for short attendance.
            Assert.Equal(new[] { "Anu 500.00 200.00 0.00 10300.00", "Biju 0.00 1000.00 900.00 7100.00" },
                details.Rows.Cast<DataRow>().Select(r => r[8] + " " + r[3] + " " + r[4] + " " + r[7] + " " + r[5]).ToArray());
            // Column 5 of the advance row turns true once the run deducts it. The delete below
            // turns it back.
            Assert.True((bool)new SalarySP().SalaryViewAll().Rows[0][5]);
            DataTable postings = new LedgerPostingSP().LedgerPostingViewbyVoucherAndType(master.SalaryMasterId, "Salary Voucher");
            // The debit of 18400 balances the credits of 1000 + 17400, where 17400 is the two net
            // salaries, 10300 + 7100.
            Assert.Equal(new[] { "9 18400.00 0.00", "10 0.00 1000.00", "4 0.00 17400.00" },
                postings.Rows.Cast<DataRow>().Select(r => r["accountledgerId"] + " " + r["debit"] + " " + r["credit"]).ToArray());

            form = RunMonth();
            Assert.Equal("Updated successfully", boxes.Texts.Last());
            // Rerunning the month must not duplicate anything: one master, two detail rows and
            // three postings remain.
            Assert.Single(new SalaryMasterSP().SalaryMasterViewAll().Rows);
            Assert.Equal(2, new SalaryDetailsOneSP().SalaryDetailsOneViewAll().Rows.Count);
            Assert.Equal(3, new LedgerPostingSP().LedgerPostingViewbyVoucherAndType(master.SalaryMasterId, "Salary Voucher").Rows.Count);

            boxes.Answer = "Yes";
            form.DeleteFunction();
            Assert.Empty(new SalaryMasterSP().SalaryMasterViewAll().Rows);
            Assert.Empty(new SalaryDetailsOneSP().SalaryDetailsOneViewAll().Rows);
            Assert.Empty(new LedgerPostingSP().LedgerPostingViewbyVoucherAndType(master.SalaryMasterId, "Salary Voucher").Rows);
            Assert.False((bool)new SalarySP().SalaryViewAll().Rows[0][5]);
        }

        void ServiceBill(string employeeId, decimal amount)
        {
            ServiceBillMasterInfo bill = new ServiceBillMasterInfo();
            bill.ServiceBillMasterId = new ServiceBillMasterSP().ServiceBillMasterCount().ToString();
            // The bill's own id is reused as its service master id. It is dated three days into
            // the month so the run counts it.
            bill.ServiceMasterId = bill.ServiceBillMasterId;
            bill.EmployeeId = employeeId;
            bill.Date = month.AddDays(3);
            bill.DueDate = month.AddDays(3);
            bill.OverDueDate = month.AddDays(3);
            bill.Description = "";
            bill.ServiceBillAmount = amount;
            new ServiceBillMasterSP().ServiceBillMasterAdd(bill);
        }

        [Fact]
        public void AServiceMansCommissionComesFromHisServiceBills()
        {
            month = FinancialYearInfo._financialYearStartingDate;
            string chinnu = Employee("Chinnu");
            // Commission settings are given under payhead 3 with commission types 1, 2 and 3.
            Settings(chinnu, "1", 5000m, "3:1", 10m, "3:2", 0m, "3:3", 50m);
            ServiceBill(chinnu, 2000);
            ServiceBill(chinnu, 1000);

            RunMonth();
            Assert.Equal("Saved successfully", boxes.Texts.Last());
            DataTable details = new SalaryDetailsOneSP().SalaryDetailsOneViewByMasterId(new SalaryMasterSP().SalaryMasterViewALLByMonth(month).SalaryMasterId);
            // The total 5400 is the 5000 basic plus the two commission lines below.
            Assert.Equal(5400m, (decimal)details.Rows[0][5]);
            Assert.Equal(new[] { "1 5000.00", "3 300.00", "3 100.00" },
                new SalaryDetailsTwoSP().SalaryDetailsTwoViewBySalaryDetailsOneId(details.Rows[0][0].ToString()).Rows.Cast<DataRow>().Select(r => r[2] + " " + r[3]).ToArray());
        }

        [Fact]
        public void TheSlipFindsItsMonthUnderADayFirstCulture()
        {
            Setup();
            RunMonth();
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Under en-GB, dates parse day first. The slip must still find exactly Biju's one row
            // for the month. The finally block restores the thread's culture so other tests keep
            // theirs.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            try
            {
                Assert.Single(new SalaryMasterSP().SalarySlipPrinting(biju, month).Tables[0].Rows);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void TheSlipShowsTheEmployeesLinesAndTheReportsTotalTheRun()
        {
            Setup();
            RunMonth();

            frmSalarySlip slip = Open<frmSalarySlip>("salarySlipToolStripMenuItem");
            Field<DateTimePicker>(slip, "dtpMonth").Value = month;
            Field<ComboBox>(slip, "cmbEmployee").SelectedValue = biju;
            slip.PrintFunction();
            // The printed slip opens as a form titled "Salary Slip" that holds a
            // CrystalReportViewer.
            Form viewer = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Salary Slip" && f.Controls.OfType<CrystalReportViewer>().Any());
            // Each tab page inside the viewer holds one grid. The first is the slip's header
            // table, the second its pay lines.
            DataGridView[] tables = viewer.Controls.OfType<CrystalReportViewer>().Single().Controls.OfType<TabControl>().Single()
                .TabPages.Cast<TabPage>().Select(p => p.Controls.OfType<DataGridView>().Single()).ToArray();
            Assert.Equal(new[] { "Biju " + month.ToString("MMM yyyy") + " 7100.00" }, Lines((DataTable)tables[0].DataSource, "Employee", "Month", "Total Salary"));
            // Basic pay is 9000 × 27/30 = 8100 and the bonus is zero for short attendance. The
            // 1000 advance shows as a deduction.
            Assert.Equal(new[] { "Basic Pay 8100.00", "Attendance Bonus 0.00", "Advance Deduction 1000.00" }, Lines((DataTable)tables[1].DataSource, "Pay Head", "Amount"));
            viewer.Close();

            rptMonthlySalaryReport monthly = Open<rptMonthlySalaryReport>("monthlySalaryReportToolStripMenuItem1");
            Field<DateTimePicker>(monthly, "dtpMonth").Value = month;
            DataGridView dgv = Field<DataGridView>(monthly, "dgvSalary");
            // The first column reads header, one row per employee, a blank separator, then the
            // total row.
            Assert.Equal(new[] { "Employee", "Anu", "Biju", "", "Total" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray());
            // The total row's sixth cell carries the month's net, 10300 + 7100.
            Assert.Equal("17400.00", dgv.Rows[dgv.Rows.Count - 1].Cells[5].Value);

            rptDeduction deduction = Open<rptDeduction>("deductionToolStripMenuItem");
            Field<DateTimePicker>(deduction, "dtpMonth").Value = month;
            Field<ComboBox>(deduction, "cmbPayhead").SelectedValue = "5";
            dgv = Field<DataGridView>(deduction, "dgvDeduction");
            // Only Anu appears under payhead 5 because Biju's amount for it is zero. An underline
            // row and the total follow her row.
            Assert.Equal(new[] { "Employee Amount", "Anu 200.00", " ______________", "Total 200.00" },
                dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[2].Value).ToArray());
        }
    }
}
