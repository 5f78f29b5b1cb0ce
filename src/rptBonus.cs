/*
 * Shows each employee's working days, days present and bonus for one month, followed by a total.
 * Load limits the picker to the financial year, fills the company header and then builds the grid.
 * Later month changes rebuild the grid through FillGrid. FillGrid joins the month's attendance
 * rows with the detail rows of the salary voucher found for that month's first day, matching them
 * on employee id. Export passes the grid, including its header and total rows, to ExportToExcel in
 * the chosen format, and each handler shows only an exception's message.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptBonus : Form
    {
        #region Variable declaration

        /// <summary>
        /// True while Load sets up the filters, so their change events do not refill the grid.
        /// </summary>
        bool isLoading = false;

        #endregion Variable declaration

        #region constructor

        public rptBonus()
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
            dgvBonus.Rows.Clear();
            dgvBonus.Columns.Clear();
            for (int i = 0; i < strColumns.Length; i++)
            {
                dgvBonus.Columns.Add(i.ToString(), strColumns[i]);
            }
            dgvBonus.Rows.Add(strColumns);
            dgvBonus.Rows[0].DefaultCellStyle.ForeColor = Color.White;
            dgvBonus.Rows[0].DefaultCellStyle.BackColor = Color.DeepSkyBlue;
            dgvBonus.Rows[0].DefaultCellStyle.Font = new Font(dgvBonus.Font, FontStyle.Bold);
            dgvBonus.Rows[0].Frozen = true;
        }

        public void ExportFunction()
        {
            // The drop-down list style means the text is empty only until an export type has been
            // picked.
            if (cmbExport.Text == "")
            {
                MessageBox.Show("Select export type", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbExport.Focus();
            }
            else
            {
                new ExportToExcel().ExportExcel(dgvBonus, this.Text, 0, 0, cmbExport.Text, "");
            }
        }

        /// <summary>
        /// The month's attendance (AttendanceBonusMasteranddetailsbydate: 3 working days, 6
        /// employee id, 7 name, 8 present) with the bonus each employee was paid in that month's
        /// salary voucher (SalaryDetailsOne: 2 employee id, 3 bonus amount), 0 before the voucher.
        /// </summary>
        public void FillGrid()
        {
            FillGridHeader("Employee", "Working Days", "Present", "Bonus");
            DataTable dtbl = new AttendanceBonusMasterSP().AttendanceBonusMasteranddetailsbydate(dtpMonth.Value.ToString("MMM yyyy"));
            // The table starts empty, so when the month has no attendance or no voucher, the
            // matching loop finds nothing and every bonus stays 0.
            DataTable dtblSalary = new DataTable();
            decimal dcTotal = 0;
            if (dtbl.Rows.Count > 0)
            {
                // The voucher is looked up only when attendance rows exist, using the first day of
                // the chosen month, so any day picked within a month gives the same voucher.
                SalaryMasterInfo salarymasterinfo = new SalaryMasterSP().SalaryMasterViewALLByMonth(new DateTime(dtpMonth.Value.Year, dtpMonth.Value.Month, 1));
                if (salarymasterinfo.SalaryMasterId != null)
                {
                    dtblSalary = new SalaryDetailsOneSP().SalaryDetailsOneViewByMasterId(salarymasterinfo.SalaryMasterId);
                }
            }
            foreach (DataRow dr in dtbl.Rows)
            {
                decimal dcBonus = 0;
                // Every salary row is scanned. If an employee id appears more than once, the bonus
                // from the last matching row is the one kept.
                foreach (DataRow drSalary in dtblSalary.Rows)
                {
                    if (drSalary.ItemArray[2].ToString() == dr.ItemArray[6].ToString())
                    {
                        dcBonus = decimal.Parse(drSalary.ItemArray[3].ToString());
                    }
                }
                // Present is trimmed with "0.##" (8.50 shows as 8.5), while the bonus always keeps
                // two decimals (75 shows as 75.00). Working days are shown as stored.
                dgvBonus.Rows.Add(dr.ItemArray[7].ToString(), dr.ItemArray[3].ToString(),
                    decimal.Parse(dr.ItemArray[8].ToString()).ToString("0.##"), dcBonus.ToString("0.00"));
                dcTotal += dcBonus;
            }
            // Row 0 is the header, so more than one row means at least one employee. With no
            // employees, neither the separator nor the total is added.
            if (dgvBonus.Rows.Count > 1)
            {
                dgvBonus.Rows.Add("", "", "", "______________");
                // The total is the sum of the bonuses shown, so 150 and 75.5 give 225.50. Add
                // returns the new row's index, which is used to make only this row bold.
                int inRow = dgvBonus.Rows.Add("Total", "", "", dcTotal.ToString("0.00"));
                dgvBonus.Rows[inRow].DefaultCellStyle.Font = new Font(dgvBonus.Font, FontStyle.Bold);
            }
        }

        #endregion Functions

        #region Events

        private void rptBonus_Load(object sender, EventArgs e)
        {
            try
            {
                isLoading = true;
                dtpMonth.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpMonth.MaxDate = FinancialYearInfo._financialYearEndingDate;
                FillCompanyDetails();
                // The flag is cleared before FillGrid, so the grid is built once here and not by a
                // ValueChanged raised while MinDate and MaxDate were being set.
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
