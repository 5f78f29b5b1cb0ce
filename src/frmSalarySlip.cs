/*
 * Prints one employee's salary slip for a month, but only when that month's salary voucher holds a
 * line for the employee. Load limits the month picker to the financial year and fills the employee
 * list. PrintFunction takes the first of the picked month, looks up the month's salary master and
 * scans its detail rows. It then validates and prints.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmSalarySlip : Form
    {
        #region constructor

        public frmSalarySlip()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        public void FillEmployees()
        {
            cmbEmployee.DataSource = new EmployeeSP().EmployeeViewAll();
            cmbEmployee.DisplayMember = "Employee Name";
            cmbEmployee.ValueMember = "Employee Id";
            cmbEmployee.SelectedIndex = -1;
        }

        /// <summary>
        /// Prints the employee's slip of the month when the month's salary voucher has a line
        /// for the employee.
        /// </summary>
        public void PrintFunction()
        {
            // Any day maps to the first of its month, so 17 Mar becomes 1 Mar; the voucher lookup
            // and the report both use this date.
            DateTime dtMonth = new DateTime(dtpMonth.Value.Year, dtpMonth.Value.Month, 1);
            bool isPaid = false;
            if (cmbEmployee.SelectedValue != null)
            {
                SalaryMasterInfo salarymasterinfo = new SalaryMasterSP().SalaryMasterViewALLByMonth(dtMonth);
                // An empty master id means the month has no salary voucher, so the employee stays
                // unpaid.
                if (!string.IsNullOrEmpty(salarymasterinfo.SalaryMasterId))
                {
                    foreach (DataRow dr in new SalaryDetailsOneSP().SalaryDetailsOneViewByMasterId(salarymasterinfo.SalaryMasterId).Rows)
                    {
                        // Column 2 of a detail row holds the employee id; a match on any row marks
                        // the employee paid.
                        if (dr.ItemArray[2].ToString() == cmbEmployee.SelectedValue.ToString())
                        {
                            isPaid = true;
                        }
                    }
                }
            }
            // With no selection the lookup above is skipped, so this check reports the missing
            // employee before any unpaid message.
            if (cmbEmployee.SelectedValue == null)
            {
                MessageBox.Show("Select employee", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbEmployee.Focus();
            }
            else if (isPaid == false)
            {
                MessageBox.Show("No salary of this employee for the month", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                new Printreports().SalarySlipReport(cmbEmployee.SelectedValue.ToString(), dtMonth);
            }
        }

        #endregion Functions

        #region Events

        private void frmSalarySlip_Load(object sender, EventArgs e)
        {
            try
            {
                dtpMonth.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpMonth.MaxDate = FinancialYearInfo._financialYearEndingDate;
                FillEmployees();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                PrintFunction();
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
