/*
 * Lists what each employee had deducted under a chosen deduction pay head in a month's salary,
 * with a total, and exports the grid. Load limits the month to the financial year and fills the
 * company header and the pay head list with isLoading set, so the change events raised meanwhile
 * do not query; it then draws the grid once. After that, each change of month or pay head calls
 * FillGrid. FillGrid rebuilds the header row, then reads the month's salary voucher, its employee
 * rows and each employee's pay head lines.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptDeduction : Form
    {
        #region Variable declaration

        /// <summary>
        /// True while Load sets up the filters, so their change events do not refill the grid.
        /// </summary>
        bool isLoading = false;

        #endregion Variable declaration

        #region constructor

        public rptDeduction()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        /// <summary>
        /// Fills the header from the first company row: column 1 the name, 2 the address and 7
        /// the phone.
        /// </summary>
        public void FillCompanyDetails()
        {
            DataTable dtbl = new CompanySP().CompanyViewAll();
            if (dtbl.Rows.Count > 0)
            {
                lblCompany.Text = dtbl.Rows[0].ItemArray[1].ToString();
                // Split returns at least one element, so [0] exists even for an empty address;
                // only the first line is shown.
                lblAddress.Text = Regex.Split(dtbl.Rows[0].ItemArray[2].ToString(), "\r\n")[0];
                lblPhone.Text = dtbl.Rows[0].ItemArray[7].ToString();
            }
        }

        /// <summary>
        /// Clears the grid and gives it the columns, row 0 being the frozen bold header row (the
        /// column headers are hidden so that an export carries the header).
        /// </summary>
        public void FillGridHeader(params string[] strColumns)
        {
            // Rows are cleared before the columns. Rows.Add(strColumns) then puts each column name
            // in its own cell, so ("Employee", "Designation", "Amount") gives three columns and a
            // row 0 holding those words.
            dgvDeduction.Rows.Clear();
            dgvDeduction.Columns.Clear();
            for (int i = 0; i < strColumns.Length; i++)
            {
                dgvDeduction.Columns.Add(i.ToString(), strColumns[i]);
            }
            dgvDeduction.Rows.Add(strColumns);
            dgvDeduction.Rows[0].DefaultCellStyle.ForeColor = Color.White;
            dgvDeduction.Rows[0].DefaultCellStyle.BackColor = Color.DeepSkyBlue;
            dgvDeduction.Rows[0].DefaultCellStyle.Font = new Font(dgvDeduction.Font, FontStyle.Bold);
            dgvDeduction.Rows[0].Frozen = true;
        }

        public void ExportFunction()
        {
            // cmbExport is a drop-down list, so its text is empty only while no format is chosen.
            if (cmbExport.Text == "")
            {
                MessageBox.Show("Select export type", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbExport.Focus();
            }
            else
            {
                // The window title, "Deduction Report", becomes the export's title.
                new ExportToExcel().ExportExcel(dgvDeduction, this.Text, 0, 0, cmbExport.Text, "");
            }
        }

        /// <summary>
        /// The deduction pay heads (PayheadViewAll: 0 id, 1 name, 2 type).
        /// </summary>
        public void FillPayheads()
        {
            DataTable dtbl = new PayheadSP().PayheadViewAll();
            // Clone copies only the columns. ImportRow then copies each row whose type column
            // reads "Deductions", so other pay heads never reach the list.
            DataTable dtblDeductions = dtbl.Clone();
            foreach (DataRow dr in dtbl.Rows)
            {
                if (dr.ItemArray[2].ToString() == "Deductions")
                {
                    dtblDeductions.ImportRow(dr);
                }
            }
            // The clone has the same column names, so dtbl's names serve as members of the bound
            // table.
            cmbPayhead.DataSource = dtblDeductions;
            cmbPayhead.DisplayMember = dtbl.Columns[1].ColumnName;
            cmbPayhead.ValueMember = dtbl.Columns[0].ColumnName;
        }

        /// <summary>
        /// What each employee had deducted under the pay head in the month's salary voucher
        /// (SalaryDetailsOneViewByMasterId: 0 id, 8 name, 9 designation; the pay head lines:
        /// 2 pay head id, 3 amount).
        /// </summary>
        public void FillGrid()
        {
            FillGridHeader("Employee", "Designation", "Amount");
            decimal dcTotal = 0;
            // The month is reduced to its first day, so any date picked in a month finds the same
            // voucher; the 17th gives the 1st of that month.
            SalaryMasterInfo salarymasterinfo = new SalaryMasterSP().SalaryMasterViewALLByMonth(new DateTime(dtpMonth.Value.Year, dtpMonth.Value.Month, 1));
            // With no voucher for the month or no pay head selected, only the header row is shown.
            if (!string.IsNullOrEmpty(salarymasterinfo.SalaryMasterId) && cmbPayhead.SelectedValue != null)
            {
                foreach (DataRow dr in new SalaryDetailsOneSP().SalaryDetailsOneViewByMasterId(salarymasterinfo.SalaryMasterId).Rows)
                {
                    // Each employee's lines come from a query of their own. Every line matching
                    // the pay head adds a row, so one employee can appear more than once.
                    foreach (DataRow drLine in new SalaryDetailsTwoSP().SalaryDetailsTwoViewBySalaryDetailsOneId(dr.ItemArray[0].ToString()).Rows)
                    {
                        if (drLine.ItemArray[2].ToString() == cmbPayhead.SelectedValue.ToString())
                        {
                            decimal dcAmount = decimal.Parse(drLine.ItemArray[3].ToString());
                            dgvDeduction.Rows.Add(dr.ItemArray[8].ToString(), dr.ItemArray[9].ToString(), dcAmount.ToString("0.00"));
                            dcTotal += dcAmount;
                        }
                    }
                }
            }
            // More than one row means at least one employee row follows the header. Amounts 250.00
            // and 150.00 give a rule at row 3 and the bold total 400.00 at row 4.
            if (dgvDeduction.Rows.Count > 1)
            {
                dgvDeduction.Rows.Add("", "", "______________");
                int inRow = dgvDeduction.Rows.Add("Total", "", dcTotal.ToString("0.00"));
                dgvDeduction.Rows[inRow].DefaultCellStyle.Font = new Font(dgvDeduction.Font, FontStyle.Bold);
            }
        }

        #endregion Functions

        #region Events

        private void rptDeduction_Load(object sender, EventArgs e)
        {
            try
            {
                // isLoading is set before the date limits and the pay head binding, since both can
                // raise the change events, and it is cleared before the single FillGrid.
                isLoading = true;
                dtpMonth.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpMonth.MaxDate = FinancialYearInfo._financialYearEndingDate;
                FillCompanyDetails();
                FillPayheads();
                isLoading = false;
                FillGrid();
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
                if (isLoading == false)
                {
                    FillGrid();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbPayhead_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (isLoading == false)
                {
                    FillGrid();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                ExportFunction();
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
