/*
 * Runs a month's payroll as one voucher. For the picked month it works out each active employee's
 * pay from salary settings, attendance, service-bill commission and advances, and shows it in the
 * grid. Saving writes a salary master, one detail row per employee with pay head lines under each,
 * and salary, advance and cash ledger postings. FillMonth is the hub: Load, Clear, a month change,
 * Save and a confirmed Delete all end in it. It sets isAddOrModify, strMasterId and the buttons
 * from whether the month has a master, then recomputes the grid and dicPayheadLines together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmSalaryVoucher : Form
    {
        #region Variable declaration

        /// <summary>
        /// True while the month shown already has its voucher: Save updates it and Delete acts.
        /// </summary>
        bool isAddOrModify = false;
        /// <summary>
        /// Set while Load narrows the pickers' ranges, which can move dtpMonth's value;
        /// dtpMonth_ValueChanged skips FillMonth while it is true.
        /// </summary>
        bool isLoading = false;
        /// <summary>
        /// Id of the month's salary master, or empty for a new run. It is also the voucher number
        /// of the salary ledger postings.
        /// </summary>
        string strMasterId = "";
        /// <summary>
        /// The pay head lines of each employee in the grid, by employee id.
        /// </summary>
        Dictionary<string, List<SalaryDetailsTwoInfo>> dicPayheadLines = new Dictionary<string, List<SalaryDetailsTwoInfo>>();

        #endregion Variable declaration

        #region constructor

        public frmSalaryVoucher()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        /// <summary>
        /// The text a month is stored and looked up by, e.g. "Dec 2026".
        /// </summary>
        public string MonthText()
        {
            return dtpMonth.Value.ToString("MMM yyyy");
        }

        /// <summary>
        /// First day of the picked month, so 17 Dec 2026 gives 1 Dec 2026. The salary master is
        /// stored and looked up by this key.
        /// </summary>
        public DateTime SalaryMonth()
        {
            return new DateTime(dtpMonth.Value.Year, dtpMonth.Value.Month, 1);
        }

        /// <summary>
        /// The month's advances of an employee (EmployeeSalary: 0 id, 1 month, 2 amount).
        /// </summary>
        public List<string> AdvancesOfMonth(string strEmployeeId, ref decimal dcAdvance)
        {
            List<string> lstAdvanceIds = new List<string>();
            foreach (DataRow dr in new AttendanceBonusMasterSP().EmployeeSalary(strEmployeeId).Rows)
            {
                // An advance counts only if its month text matches exactly, such as "Dec 2026".
                // dcAdvance is added to and never reset, so callers start it at 0.
                if (dr.ItemArray[1].ToString() == MonthText())
                {
                    lstAdvanceIds.Add(dr.ItemArray[0].ToString());
                    dcAdvance += decimal.Parse(dr.ItemArray[2].ToString());
                }
            }
            return lstAdvanceIds;
        }

        /// <summary>
        /// A service man's commission for the month from his service bills: the total of the
        /// commission type, times the amount (amount type) or its percentage.
        /// </summary>
        public decimal Commission(string strEmployeeId, string strCommissionTypeId, decimal dcAmount)
        {
            ServiceBillMasterSP servicebillmastersp = new ServiceBillMasterSP();
            // Month and year are passed as plain numbers, such as "12" and "2026".
            string strMonth = dtpMonth.Value.Month.ToString();
            string strYear = dtpMonth.Value.Year.ToString();
            DataTable dtbl = new DataTable();
            // A type id other than 1, 2 or 3 leaves an empty table, so the total and the
            // commission are 0.
            if (strCommissionTypeId == "1")
            {
                dtbl = servicebillmastersp.ServiceBillAmountWiseTotalOfServiceMan(strEmployeeId, strMonth, strYear);
            }
            else if (strCommissionTypeId == "2")
            {
                dtbl = servicebillmastersp.ServiceAmountBasedTotalOfServiceMan(strEmployeeId, strMonth, strYear);
            }
            else if (strCommissionTypeId == "3")
            {
                dtbl = servicebillmastersp.ServiceQuantityBasedTotalOfServiceMan(strEmployeeId, strMonth, strYear);
            }
            decimal dcTotal = 0;
            // No row, or a null total such as a month without service bills, counts as 0.
            if (dtbl.Rows.Count > 0 && dtbl.Rows[0].ItemArray[0] != DBNull.Value)
            {
                dcTotal = decimal.Parse(dtbl.Rows[0].ItemArray[0].ToString());
            }
            // When AmountOrPercentage is true the amount is a rate per unit of the total, so 12 ×
            // 50 = 600. Otherwise it is a percentage, so 8000 × 5 / 100 = 400. Both results are
            // rounded to 2 places.
            if (new CommissionTypesSP().CommissionTypesView(strCommissionTypeId).AmountOrPercentage)
            {
                return Math.Round(dcTotal * dcAmount, 2);
            }
            return Math.Round(dcTotal * dcAmount / 100, 2);
        }

        /// <summary>
        /// One line per active employee with salary settings in force in the month: basic pay for
        /// the days present (the rest is LOP), the attendance bonus for full attendance, the
        /// commission, the other earnings, and the deductions with the month's advances (pay
        /// heads set to 0 are left out; the advance deduction comes from the advances).
        /// Grid: 0 employee id, 1 employee, 2 working days, 3 present, 4 LOP, 5 bonus,
        /// 6 commission, 7 deduction, 8 total salary.
        /// </summary>
        public void FillGrid()
        {
            // Both are cleared together so no row or line from the last month survives.
            // SaveFunction looks up each grid row's lines here by employee id.
            dgvSalary.Rows.Clear();
            dicPayheadLines.Clear();
            DataTable dtblPayheads = new PayheadSP().PayheadViewAll();
            // Last day of the month, so 1 Feb 2026 gives 28 Feb 2026. Settings in force on that
            // day apply, and an employee without such settings gets no row.
            DateTime dtMonthEnd = SalaryMonth().AddMonths(1).AddDays(-1);
            decimal dcGrandTotal = 0;
            foreach (DataRow drEmployee in new EmployeeSP().EmployeeViewAllbyactive().Rows)
            {
                string strEmployeeId = drEmployee["Employee Id"].ToString();
                SalarySettingsMasterInfo salarysettingsmasterinfo = new SalarySettingsMasterSP().SalarySettingsMasterViewByDateAndEmployee(strEmployeeId, dtMonthEnd);
                if (string.IsNullOrEmpty(salarysettingsmasterinfo.SalarySettingsMasterId))
                {
                    continue;
                }
                decimal dcWorkingDays = 0, dcPresent = 0;
                // Row 0 gives working days (column 0) and days present (column 1); with no
                // attendance row both stay 0.
                DataTable dtblAttendance = new AttendanceBonusMasterSP().EmployeeWiseAttendance(strEmployeeId, MonthText());
                if (dtblAttendance.Rows.Count > 0)
                {
                    dcWorkingDays = decimal.Parse(dtblAttendance.Rows[0].ItemArray[0].ToString());
                    dcPresent = decimal.Parse(dtblAttendance.Rows[0].ItemArray[1].ToString());
                }
                decimal dcLOP = 0, dcBonus = 0, dcCommission = 0, dcEarnings = 0, dcDeduction = 0;
                List<SalaryDetailsTwoInfo> lstLines = new List<SalaryDetailsTwoInfo>();
                foreach (DataRow dr in new SalarySettingsDetailsSP().SalarySettingsDetailsViewBySalarySettingsMasterId(salarysettingsmasterinfo.SalarySettingsMasterId).Rows)
                {
                    string strPayheadId = dr.ItemArray[2].ToString();
                    decimal dcAmount = decimal.Parse(dr.ItemArray[4].ToString());
                    decimal dcLine = dcAmount;
                    // Pay head 4 is skipped because its line is built from the month's advances
                    // below. A zero amount adds no line at all.
                    if (dcAmount == 0 || strPayheadId == "4")
                    {
                        continue;
                    }
                    if (strPayheadId == "1")
                    {
                        if (dcWorkingDays > 0)
                        {
                            // Scaled by attendance: 30000 with 25 of 30 days present gives 25000,
                            // and LOP is 5000. With no working days the full amount is paid and
                            // LOP is 0. LOP is only shown and stored, since earnings already hold
                            // the reduced amount.
                            dcLine = Math.Round(dcAmount * dcPresent / dcWorkingDays, 2);
                        }
                        dcLOP = dcAmount - dcLine;
                    }
                    else if (strPayheadId == "2")
                    {
                        // Paid only when days present reach the working days, as in 30 of 30. 29
                        // of 30, or no attendance, gives 0, and the zero line is still kept.
                        dcLine = (dcWorkingDays > 0 && dcPresent >= dcWorkingDays) ? dcAmount : 0;
                        dcBonus = dcLine;
                    }
                    else if (strPayheadId == "3")
                    {
                        // Column 3 of the settings row is the commission type id.
                        dcLine = Commission(strEmployeeId, dr.ItemArray[3].ToString(), dcAmount);
                        dcCommission += dcLine;
                    }
                    string strType = "";
                    // The type comes from column 2 of the pay head row whose column 0 matches.
                    // Only "Deductions" lowers the pay, and a pay head that is not found counts as
                    // an earning.
                    foreach (DataRow drPayhead in dtblPayheads.Rows)
                    {
                        if (drPayhead.ItemArray[0].ToString() == strPayheadId)
                        {
                            strType = drPayhead.ItemArray[2].ToString();
                        }
                    }
                    if (strType == "Deductions")
                    {
                        dcDeduction += dcLine;
                    }
                    else
                    {
                        dcEarnings += dcLine;
                    }
                    SalaryDetailsTwoInfo salarydetailstwoinfo = new SalaryDetailsTwoInfo();
                    salarydetailstwoinfo.PayheadId = strPayheadId;
                    salarydetailstwoinfo.Amount = dcLine;
                    salarydetailstwoinfo.ExDescription = "";
                    lstLines.Add(salarydetailstwoinfo);
                }
                decimal dcAdvance = 0;
                // Only the total is used here, not the returned ids.
                AdvancesOfMonth(strEmployeeId, ref dcAdvance);
                if (dcAdvance > 0)
                {
                    SalaryDetailsTwoInfo salarydetailstwoinfo = new SalaryDetailsTwoInfo();
                    salarydetailstwoinfo.PayheadId = "4";
                    salarydetailstwoinfo.Amount = dcAdvance;
                    salarydetailstwoinfo.ExDescription = "";
                    lstLines.Add(salarydetailstwoinfo);
                    // Advances count as deductions, so they lower the total salary shown.
                    dcDeduction += dcAdvance;
                }
                dicPayheadLines[strEmployeeId] = lstLines;
                // Total salary is earnings less deductions: 25000 + 1000 bonus − 2000 advance =
                // 24000. The cells hold formatted text, which SaveFunction parses back.
                dgvSalary.Rows.Add(strEmployeeId, drEmployee["Employee Name"].ToString(), dcWorkingDays.ToString("0.##"), dcPresent.ToString("0.##"),
                    dcLOP.ToString("0.00"), dcBonus.ToString("0.00"), dcCommission.ToString("0.00"), dcDeduction.ToString("0.00"),
                    (dcEarnings - dcDeduction).ToString("0.00"));
                dcGrandTotal += dcEarnings - dcDeduction;
            }
            lblTotalAmount.Text = dcGrandTotal.ToString("0.00");
        }

        /// <summary>
        /// Shows the month: a month already run opens its voucher for edit (Save updates it with
        /// the lines worked out again), otherwise a new run.
        /// </summary>
        public void FillMonth()
        {
            // Looked up by the first of the month, the same key SaveFunction stores.
            SalaryMasterInfo salarymasterinfo = new SalaryMasterSP().SalaryMasterViewALLByMonth(SalaryMonth());
            if (!string.IsNullOrEmpty(salarymasterinfo.SalaryMasterId))
            {
                isAddOrModify = true;
                strMasterId = salarymasterinfo.SalaryMasterId;
                // An existing voucher shows its stored salary date; a new run keeps whatever date
                // the picker holds.
                dtpDate.Value = salarymasterinfo.SalaryDate;
                txtDescription.Text = salarymasterinfo.ExDescription;
                btnSave.Text = "Update";
                btnDelete.Enabled = true;
            }
            else
            {
                isAddOrModify = false;
                strMasterId = "";
                txtDescription.Clear();
                btnSave.Text = "Save";
                btnDelete.Enabled = false;
            }
            FillGrid();
        }

        /// <summary>
        /// Marks the month's advances of the employees in the grid as deducted or pending.
        /// </summary>
        public void MarkAdvances(bool isDeducted)
        {
            SalarySP salarysp = new SalarySP();
            foreach (DataGridViewRow row in dgvSalary.Rows)
            {
                decimal dcAdvance = 0;
                // Uses the employee ids of the rows now in the grid, with each employee's advances
                // for the picked month.
                foreach (string strSalaryId in AdvancesOfMonth(row.Cells[0].Value.ToString(), ref dcAdvance))
                {
                    SalaryInfo salaryinfo = salarysp.SalaryView(strSalaryId);
                    salaryinfo.PaidOrPending = isDeducted;
                    salarysp.SalaryEdit(salaryinfo);
                }
            }
        }

        /// <summary>
        /// Salary (9) debited with the pay and the advances deducted, advance payment (10)
        /// credited with those advances and cash (4) with the pay.
        /// </summary>
        public void SaveLedgerPosting(decimal dcTotal, decimal dcAdvance)
        {
            LedgerPostingSP lpSP = new LedgerPostingSP();
            LedgerPostingInfo lpInfo = new LedgerPostingInfo();
            // The count is read right before each posting is added. Reusing the info object gives
            // all postings the master id as voucher number and the same date. Pay of 50000 with
            // 3000 of advances posts a salary debit of 53000, an advance credit of 3000 and a cash
            // credit of 50000, so debits equal credits.
            lpInfo.SerialNo = lpSP.LedgerPostingCount();
            lpInfo.AccountledgerId = "9";//salary
            lpInfo.Debit = dcTotal + dcAdvance;
            lpInfo.Credit = 0;
            lpInfo.PostingDate = dtpDate.Value.Date;
            lpInfo.VoucherNo = strMasterId;
            lpInfo.VoucherType = "Salary Voucher";
            lpSP.LedgerPostingAdd(lpInfo);

            // With no advances only the salary and cash postings are made, and their amounts are
            // equal.
            if (dcAdvance > 0)
            {
                lpInfo.SerialNo = lpSP.LedgerPostingCount();
                lpInfo.AccountledgerId = "10";//advance payment
                lpInfo.Debit = 0;
                lpInfo.Credit = dcAdvance;
                lpSP.LedgerPostingAdd(lpInfo);
            }

            lpInfo.SerialNo = lpSP.LedgerPostingCount();
            lpInfo.AccountledgerId = "4";//cash
            lpInfo.Debit = 0;
            lpInfo.Credit = dcTotal;
            lpSP.LedgerPostingAdd(lpInfo);
        }

        public void SaveFunction()
        {
            if (FinancialYearInfo._actingFinancialYear == false)
            {
                MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (dgvSalary.Rows.Count == 0)
            {
                // An empty grid means no active employee had settings in force for the month.
                MessageBox.Show("No employee has salary settings for this month", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                SalaryMasterSP salarymastersp = new SalaryMasterSP();
                SalaryDetailsOneSP salarydetailsonesp = new SalaryDetailsOneSP();
                SalaryDetailsTwoSP salarydetailstwosp = new SalaryDetailsTwoSP();
                SalaryMasterInfo salarymasterinfo = new SalaryMasterInfo();
                salarymasterinfo.SalaryDate = dtpDate.Value.Date;
                salarymasterinfo.SalaryMonth = SalaryMonth();
                salarymasterinfo.ExDescription = txtDescription.Text.Trim();
                if (isAddOrModify == false)
                {
                    // A new master takes its id from the current count. Setting strMasterId here
                    // gives the details and postings below the same id.
                    strMasterId = salarymastersp.SalaryMasterCount().ToString();
                    salarymasterinfo.SalaryMasterId = strMasterId;
                    salarymastersp.SalaryMasterAdd(salarymasterinfo);
                }
                else
                {
                    salarymasterinfo.SalaryMasterId = strMasterId;
                    salarymastersp.SalaryMasterEdit(salarymasterinfo);
                    // On update the old detail rows and postings are removed first, so the
                    // recomputed ones replace them rather than add to them.
                    foreach (DataRow dr in salarydetailsonesp.SalaryDetailsOneViewByMasterId(strMasterId).Rows)
                    {
                        salarydetailsonesp.SalaryDetailsOneDelete(dr.ItemArray[0].ToString());
                    }
                    new LedgerPostingSP().LedgerPostingDeleteByVoucherAndType(strMasterId, "Salary Voucher");
                }
                decimal dcTotal = 0, dcAdvance = 0;
                foreach (DataGridViewRow row in dgvSalary.Rows)
                {
                    SalaryDetailsOneInfo salarydetailsoneinfo = new SalaryDetailsOneInfo();
                    // Each id is read from its count right before the add.
                    salarydetailsoneinfo.SalaryDetailsOneId = salarydetailsonesp.SalaryDetailsOneCount().ToString();
                    salarydetailsoneinfo.SalaryMasterId = strMasterId;
                    salarydetailsoneinfo.EmployeeId = row.Cells[0].Value.ToString();
                    salarydetailsoneinfo.BonusAmount = decimal.Parse(row.Cells[5].Value.ToString());
                    salarydetailsoneinfo.DeductionAmount = decimal.Parse(row.Cells[7].Value.ToString());
                    salarydetailsoneinfo.TotalSalary = decimal.Parse(row.Cells[8].Value.ToString());
                    salarydetailsoneinfo.Paid = true;
                    salarydetailsoneinfo.LOP = decimal.Parse(row.Cells[4].Value.ToString());
                    salarydetailsonesp.SalaryDetailsOneAdd(salarydetailsoneinfo);
                    // FillGrid filled this dictionary alongside the grid, so every row's employee
                    // id has an entry.
                    foreach (SalaryDetailsTwoInfo salarydetailstwoinfo in dicPayheadLines[salarydetailsoneinfo.EmployeeId])
                    {
                        salarydetailstwoinfo.SalaryDetailsTwoId = salarydetailstwosp.SalaryDetailsTwoCount().ToString();
                        salarydetailstwoinfo.SalaryDetailsOneId = salarydetailsoneinfo.SalaryDetailsOneId;
                        salarydetailstwosp.SalaryDetailsTwoAdd(salarydetailstwoinfo);
                        // Pay head 4 lines are the advances, summed for the advance ledger
                        // posting.
                        if (salarydetailstwoinfo.PayheadId == "4")
                        {
                            dcAdvance += salarydetailstwoinfo.Amount;
                        }
                    }
                    dcTotal += salarydetailsoneinfo.TotalSalary;
                }
                MarkAdvances(true);
                SaveLedgerPosting(dcTotal, dcAdvance);
                // isAddOrModify is read before FillMonth sets it true, so a first save still
                // reports "Saved".
                MessageBox.Show(isAddOrModify ? "Updated successfully" : "Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                FillMonth();
            }
        }

        public void DeleteFunction()
        {
            if (isAddOrModify == true)
            {
                if (FinancialYearInfo._actingFinancialYear == false)
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Advances go back to pending first, while the grid still lists the month's
                    // employees; the postings and the master are removed after.
                    MarkAdvances(false);
                    new LedgerPostingSP().LedgerPostingDeleteByVoucherAndType(strMasterId, "Salary Voucher");
                    new SalaryMasterSP().SalaryMasterDelete(strMasterId);
                    FillMonth();
                }
            }
        }

        public void ClearFunction()
        {
            // The picker accepts only dates in the financial year, so today is clamped into it; a
            // day after the year end becomes the end date.
            dtpDate.Value = DateTime.Today < FinancialYearInfo._financialYearStartingDate ? FinancialYearInfo._financialYearStartingDate
                : (DateTime.Today > FinancialYearInfo._financialYearEndingDate ? FinancialYearInfo._financialYearEndingDate : DateTime.Today);
            FillMonth();
            dtpMonth.Focus();
        }

        #endregion Functions

        #region Events

        private void frmSalaryVoucher_Load(object sender, EventArgs e)
        {
            try
            {
                isLoading = true;
                dtpMonth.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpMonth.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpDate.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpDate.MaxDate = FinancialYearInfo._financialYearEndingDate;
                isLoading = false;
                ClearFunction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dtpMonth_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // During Load the range change is ignored; Load's own ClearFunction then fills the
                // month once.
                if (isLoading == false)
                {
                    FillMonth();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFunction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteFunction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearFunction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion Events
    }
}
