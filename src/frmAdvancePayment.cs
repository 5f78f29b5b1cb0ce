/*
 * Records advance payments to employees as salary rows with two ledger postings each, and lets the
 * user pick one from the grid to edit or delete it. Load limits the date picker to the financial
 * year and calls ClearFunction, which reloads the employee list and grid and returns the form to
 * add mode. A grid click stores the row id in strSalaryId, fills the controls and switches to
 * update mode. Save and Delete read that shared state and refuse to act when the year is closed or
 * the advance has been deducted. An edit deletes the voucher's postings before adding new ones, so
 * the ledger is not doubled.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmAdvancePayment : Form
    {
        #region Variable declaration

        /// <summary>
        /// True while an advance picked from the grid is shown: Save updates it and Delete acts.
        /// </summary>
        bool isAddOrModify = false;
        /// <summary>
        /// Id of the advance picked from the grid, empty in add mode; ClearFunction resets it
        /// together with isAddOrModify.
        /// </summary>
        string strSalaryId = "";

        #endregion Variable declaration

        #region constructor

        public frmAdvancePayment()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        public void FillEmployee()
        {
            // Rebinding replaces the table, so a row that FillControls added for an inactive
            // employee is gone after the next clear.
            cmbEmployee.DataSource = new EmployeeSP().EmployeeViewAllbyactive();
            cmbEmployee.DisplayMember = "Employee Name";
            cmbEmployee.ValueMember = "Employee Id";
        }

        /// <summary>
        /// Columns of SalaryViewAll: 0 id, 1 employee id, 2 date, 3 month, 4 amount, 5 deducted,
        /// 6 description, 7 employee name.
        /// </summary>
        public void FillGrid()
        {
            dgvAdvance.DataSource = new SalarySP().SalaryViewAll();
        }

        public void FillControls()
        {
            // Needs strSalaryId to be set, which only the grid click does before calling here.
            SalaryInfo salaryinfo = new SalarySP().SalaryView(strSalaryId);
            // An inactive employee is added to the bound table as an id and name row so that
            // SelectedValue below can select it; this relies on the table's first two columns
            // being in that order.
            if (new EmployeeSP().EmployeeView(salaryinfo.EmployeeId).ActiveOrNot == false)
            {
                DataTable dtbl = (DataTable)cmbEmployee.DataSource;
                dtbl.Rows.Add(salaryinfo.EmployeeId, new EmployeeSP().EmployeeView(salaryinfo.EmployeeId).EmployeeName);
            }
            cmbEmployee.SelectedValue = salaryinfo.EmployeeId;
            dtpDate.Value = salaryinfo.SalaryDate;
            // Month is stored as "MMM yyyy" text (see SaveFunction); prefixing "01 " makes it a
            // parseable date on the first day of that month.
            dtpMonth.Value = DateTime.Parse("01 " + salaryinfo.Month);
            txtAmount.Text = salaryinfo.Salary.ToString("0.00");
            txtDescription.Text = salaryinfo.ExDescription;
        }

        /// <summary>
        /// An advance is a Salary row (PaidOrPending false until the salary voucher deducts it)
        /// with its postings: the Advance Payment ledger (10) debited and Cash (4) credited, voucher
        /// type "Advance Payment", voucher number the advance id.
        /// </summary>
        public void SaveFunction()
        {
            SalarySP salarysp = new SalarySP();
            decimal dcAmount = 0;
            // Checks run in order: open year, chosen employee, positive amount, and in update mode
            // an advance not yet deducted; only the first failure is shown.
            if (FinancialYearInfo._actingFinancialYear == false)
            {
                MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (cmbEmployee.SelectedValue == null)
            {
                MessageBox.Show("Select employee", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbEmployee.Focus();
            }
            else if (decimal.TryParse(txtAmount.Text.Trim(), out dcAmount) == false || dcAmount <= 0)
            {
                MessageBox.Show("Enter amount", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtAmount.Focus();
            }
            else if (isAddOrModify && salarysp.SalaryView(strSalaryId).PaidOrPending)
            {
                MessageBox.Show("The advance has been deducted from salary", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                SalaryInfo salaryinfo = new SalaryInfo();
                salaryinfo.EmployeeId = cmbEmployee.SelectedValue.ToString();
                salaryinfo.SalaryDate = dtpDate.Value.Date;
                salaryinfo.Month = dtpMonth.Value.ToString("MMM yyyy");
                salaryinfo.Salary = dcAmount;
                // Safe to reset to false because deducted advances were rejected above.
                salaryinfo.PaidOrPending = false;
                salaryinfo.ExDescription = txtDescription.Text.Trim();
                if (isAddOrModify == false)
                {
                    // The new id is the value SalaryCount returns, turned into text; it also
                    // becomes the voucher number of the postings.
                    salaryinfo.SalaryId = salarysp.SalaryCount().ToString();
                    salarysp.SalaryAdd(salaryinfo);
                }
                else
                {
                    salaryinfo.SalaryId = strSalaryId;
                    salarysp.SalaryEdit(salaryinfo);
                    // Removing the old postings before SaveLedgerPosting adds a new pair keeps an
                    // edited amount from being posted twice.
                    new LedgerPostingSP().LedgerPostingDeleteByVoucherAndType(strSalaryId, "Advance Payment");
                }
                SaveLedgerPosting(salaryinfo);
                // isAddOrModify still holds the mode here; ClearFunction resets it, so the message
                // has to be chosen first.
                MessageBox.Show(isAddOrModify ? "Updated successfully" : "Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ClearFunction();
            }
        }

        private void SaveLedgerPosting(SalaryInfo salaryinfo)
        {
            LedgerPostingSP lpSP = new LedgerPostingSP();
            LedgerPostingInfo lpInfo = new LedgerPostingInfo();
            // The serial number is read from LedgerPostingCount before each add, and again after
            // the first add, so the credit row gets a count that includes the debit row.
            lpInfo.SerialNo = lpSP.LedgerPostingCount();
            lpInfo.AccountledgerId = "10";//advance payment
            lpInfo.Debit = salaryinfo.Salary;
            lpInfo.Credit = 0;
            lpInfo.PostingDate = salaryinfo.SalaryDate;
            lpInfo.VoucherNo = salaryinfo.SalaryId;
            lpInfo.VoucherType = "Advance Payment";
            lpSP.LedgerPostingAdd(lpInfo);

            // The same info object is reused, so the date, voucher number and voucher type carry
            // over from the debit row; debit and credit are equal, keeping the pair balanced.
            lpInfo.SerialNo = lpSP.LedgerPostingCount();
            lpInfo.AccountledgerId = "4";//cash
            lpInfo.Debit = 0;
            lpInfo.Credit = salaryinfo.Salary;
            lpSP.LedgerPostingAdd(lpInfo);
        }

        public void DeleteFunction()
        {
            // In add mode there is nothing picked, so Delete silently does nothing.
            if (isAddOrModify == true)
            {
                if (FinancialYearInfo._actingFinancialYear == false)
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (new SalarySP().SalaryView(strSalaryId).PaidOrPending)
                {
                    MessageBox.Show("The advance has been deducted from salary", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    new SalarySP().SalaryDelete(strSalaryId);
                    new LedgerPostingSP().LedgerPostingDeleteByVoucherAndType(strSalaryId, "Advance Payment");
                    ClearFunction();
                }
            }
        }

        public void ClearFunction()
        {
            FillEmployee();
            // DateTimePicker throws when Value falls outside MinDate to MaxDate, so today is used
            // only inside the financial year and the year's first day otherwise.
            dtpDate.Value = DateTime.Now < dtpDate.MinDate || DateTime.Now > dtpDate.MaxDate ? dtpDate.MinDate : DateTime.Now;
            // The salary month starts out as the month of the chosen date.
            dtpMonth.Value = dtpDate.Value;
            txtAmount.Clear();
            txtDescription.Clear();
            isAddOrModify = false;
            strSalaryId = "";
            btnSave.Text = "Save";
            FillGrid();
            cmbEmployee.Focus();
        }

        #endregion Functions

        #region Events

        private void frmAdvancePayment_Load(object sender, EventArgs e)
        {
            try
            {
                // The range has to be set before ClearFunction, which picks the date from it.
                dtpDate.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpDate.MaxDate = FinancialYearInfo._financialYearEndingDate;
                ClearFunction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvAdvance_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex is -1 for a header click, which is ignored.
                if (dgvAdvance.RowCount > 0 && e.RowIndex > -1)
                {
                    // Column 0 holds the salary id, as listed above FillGrid.
                    strSalaryId = dgvAdvance.Rows[e.RowIndex].Cells[0].Value.ToString();
                    FillControls();
                    // The mode switches only after FillControls succeeds; if it throws, the catch
                    // shows the message and the form stays in add mode.
                    btnSave.Text = "Update";
                    isAddOrModify = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Hides the id columns each time the grid is bound (Mono binds again when the screen
        /// is first shown).
        /// </summary>
        private void dgvAdvance_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Only the date, month and amount columns remain visible, with the employee name moved
            // to the front.
            if (dgvAdvance.Columns.Count > 0)
            {
                dgvAdvance.Columns[0].Visible = false;
                dgvAdvance.Columns[1].Visible = false;
                dgvAdvance.Columns[5].Visible = false;
                dgvAdvance.Columns[6].Visible = false;
                dgvAdvance.Columns[7].DisplayIndex = 0;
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
