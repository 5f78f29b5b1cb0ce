/*
 * Shows one month's salary voucher as a report: a company header, then a grid with each employee's
 * LOP, bonus, deduction and total salary, then the month's totals, and the grid can be exported.
 * Load limits the month picker to the financial year, fills the header and draws the grid once.
 * Later changes to the picker redraw the grid, and the isLoading flag keeps the picker set-up from
 * drawing it early. FillGrid always starts from FillGridHeader, so row 0 is the caption row and
 * employee rows begin at row 1, which the totals check relies on.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptMonthlySalaryReport : Form
    {
        #region Variable declaration

        /// <summary>
        /// True while Load sets up the filters, so their change events do not refill the grid.
        /// </summary>
        bool isLoading = false;

        #endregion Variable declaration

        #region constructor

        public rptMonthlySalaryReport()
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
                // Only the text before the first CR LF is shown; an address with no line break is
                // shown whole.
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
            // Rows are cleared before columns, so a redraw starts from an empty grid.
            dgvSalary.Rows.Clear();
            dgvSalary.Columns.Clear();
            for (int i = 0; i < strColumns.Length; i++)
            {
                dgvSalary.Columns.Add(i.ToString(), strColumns[i]);
            }
            // The captions are added again as an ordinary row, so they stay visible with the
            // column headers hidden.
            dgvSalary.Rows.Add(strColumns);
            dgvSalary.Rows[0].DefaultCellStyle.ForeColor = Color.White;
            dgvSalary.Rows[0].DefaultCellStyle.BackColor = Color.DeepSkyBlue;
            dgvSalary.Rows[0].DefaultCellStyle.Font = new Font(dgvSalary.Font, FontStyle.Bold);
            dgvSalary.Rows[0].Frozen = true;
        }

        public void ExportFunction()
        {
            // With nothing chosen the user is prompted and the combo gets focus, and nothing is
            // exported.
            if (cmbExport.Text == "")
            {
                MessageBox.Show("Select export type", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbExport.Focus();
            }
            else
            {
                new ExportToExcel().ExportExcel(dgvSalary, this.Text, 0, 0, cmbExport.Text, "");
            }
        }

        /// <summary>
        /// The month's salary voucher, a line per employee (SalaryDetailsOneViewByMasterId:
        /// 3 bonus, 4 deduction, 5 total salary, 7 LOP, 8 name, 9 designation), with the month's
        /// totals (SalaryMasterTotal: 0 bonus, 1 deduction, 2 LOP, 3 total salary).
        /// </summary>
        public void FillGrid()
        {
            FillGridHeader("Employee", "Designation", "LOP", "Bonus", "Deduction", "Total Salary");
            // Any day the picker holds is reduced to day 1 of its month, so day 17 and day 3 of a
            // month look up the same salary master.
            DateTime dtMonth = new DateTime(dtpMonth.Value.Year, dtpMonth.Value.Month, 1);
            SalaryMasterInfo salarymasterinfo = new SalaryMasterSP().SalaryMasterViewALLByMonth(dtMonth);
            // An empty id means the month has no salary master, so only the caption row is left
            // and the totals block below is skipped.
            if (!string.IsNullOrEmpty(salarymasterinfo.SalaryMasterId))
            {
                foreach (DataRow dr in new SalaryDetailsOneSP().SalaryDetailsOneViewByMasterId(salarymasterinfo.SalaryMasterId).Rows)
                {
                    // Each amount is parsed and re-formatted with two decimals, so 1250.5 shows as
                    // 1250.50. An empty or non-numeric value throws, and the event handler that
                    // called FillGrid shows the message.
                    dgvSalary.Rows.Add(dr.ItemArray[8].ToString(), dr.ItemArray[9].ToString(),
                        decimal.Parse(dr.ItemArray[7].ToString()).ToString("0.00"), decimal.Parse(dr.ItemArray[3].ToString()).ToString("0.00"),
                        decimal.Parse(dr.ItemArray[4].ToString()).ToString("0.00"), decimal.Parse(dr.ItemArray[5].ToString()).ToString("0.00"));
                }
            }
            // Row 0 is the caption row, so a count above 1 means at least one employee row was
            // added.
            if (dgvSalary.Rows.Count > 1)
            {
                // The totals are looked up by the month's first-day date, not by the master id.
                DataTable dtblTotal = new SalaryDetailsOneSP().SalaryMasterTotal(dtMonth);
                dgvSalary.Rows.Add("", "", "______________", "______________", "______________", "______________");
                // The total columns are placed out of the query's order: index 2 (LOP) goes in the
                // LOP column, then 0, 1 and 3. Rows.Add returns the new row's index, which is used
                // to bold it.
                int inRow = dgvSalary.Rows.Add("Total", "", decimal.Parse(dtblTotal.Rows[0].ItemArray[2].ToString()).ToString("0.00"),
                    decimal.Parse(dtblTotal.Rows[0].ItemArray[0].ToString()).ToString("0.00"), decimal.Parse(dtblTotal.Rows[0].ItemArray[1].ToString()).ToString("0.00"),
                    decimal.Parse(dtblTotal.Rows[0].ItemArray[3].ToString()).ToString("0.00"));
                dgvSalary.Rows[inRow].DefaultCellStyle.Font = new Font(dgvSalary.Font, FontStyle.Bold);
            }
        }

        #endregion Functions

        #region Events

        private void rptMonthlySalaryReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Setting MinDate and MaxDate can move the picker's value and raise ValueChanged;
                // the flag keeps that from drawing the grid before the header is filled.
                isLoading = true;
                dtpMonth.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpMonth.MaxDate = FinancialYearInfo._financialYearEndingDate;
                FillCompanyDetails();
                isLoading = false;
                // The single draw for the initial month happens here, after the flag is cleared.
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
                // While Load is setting up the picker, changes are ignored and Load draws the grid
                // itself.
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
                // Errors from the export are shown in a message box instead of escaping the click.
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
