/*
 * Shows advance payments from SalarySP in a report grid between two dates, optionally for one
 * employee, with a bold total under the amount column. Load bounds both date pickers to the
 * financial year, fills the company header and the employee list, then builds the grid once. After
 * that, each change of a date or of the employee rebuilds the grid through FillGrid, which starts
 * from FillGridHeader. The isLoading flag keeps the set up in Load from triggering those rebuilds.
 * Export hands the grid, header row included, to ExportToExcel in the chosen format.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptAdvancePayment : Form
    {
        #region Variable declaration

        /// <summary>
        /// True while Load sets up the filters, so their change events do not refill the grid.
        /// </summary>
        bool isLoading = false;

        #endregion Variable declaration

        #region constructor

        public rptAdvancePayment()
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
                // Regex.Split on CR LF keeps only the first line of a multi-line address; a
                // single-line address comes back whole as element 0.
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
            dgvAdvance.Rows.Clear();
            dgvAdvance.Columns.Clear();
            for (int i = 0; i < strColumns.Length; i++)
            {
                // Columns are named by their index ("0", "1", …) and given the header texts; since
                // column headers are hidden, row 0 added next repeats those texts as visible data.
                dgvAdvance.Columns.Add(i.ToString(), strColumns[i]);
            }
            dgvAdvance.Rows.Add(strColumns);
            dgvAdvance.Rows[0].DefaultCellStyle.ForeColor = Color.White;
            dgvAdvance.Rows[0].DefaultCellStyle.BackColor = Color.DeepSkyBlue;
            dgvAdvance.Rows[0].DefaultCellStyle.Font = new Font(dgvAdvance.Font, FontStyle.Bold);
            // Frozen keeps row 0 in view while the remaining rows scroll.
            dgvAdvance.Rows[0].Frozen = true;
        }

        public void ExportFunction()
        {
            // With a DropDownList combo, empty text means no type has been picked yet, so the
            // export is not attempted.
            if (cmbExport.Text == "")
            {
                MessageBox.Show("Select export type", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbExport.Focus();
            }
            else
            {
                new ExportToExcel().ExportExcel(dgvAdvance, this.Text, 0, 0, cmbExport.Text, "");
            }
        }

        /// <summary>
        /// The employee filter with "All" (id 0) first.
        /// </summary>
        public void FillEmployee()
        {
            DataTable dtbl = new EmployeeSP().EmployeeViewAll();
            DataRow dr = dtbl.NewRow();
            dr[0] = "0";
            dr[1] = "All";
            dr["Active"] = true;
            // Inserting at index 0 makes "All" the first item and so the selection the combo
            // starts on.
            dtbl.Rows.InsertAt(dr, 0);
            cmbEmployee.DataSource = dtbl;
            cmbEmployee.DisplayMember = "Employee Name";
            cmbEmployee.ValueMember = "Employee Id";
        }

        /// <summary>
        /// The advances between the dates (of the chosen employee), then their total under the
        /// amount column. SalaryViewAll: 0 id, 1 employee id, 2 date, 3 month, 4 amount,
        /// 5 deducted, 6 description, 7 employee name.
        /// </summary>
        public void FillGrid()
        {
            FillGridHeader("Employee", "Date", "Salary Month", "Amount", "Deducted");
            // SelectedValue is the "Employee Id" of the chosen row; a null selection is treated
            // like "All".
            string strEmployeeId = cmbEmployee.SelectedValue == null ? "0" : cmbEmployee.SelectedValue.ToString();
            decimal dcTotal = 0;
            foreach (DataRow dr in new SalarySP().SalaryViewAll().Rows)
            {
                DateTime dtDate = DateTime.Parse(dr.ItemArray[2].ToString());
                // Both ends of the range are compared by calendar day, so advances on the From and
                // To days are included whatever their time of day.
                if (dtDate.Date >= dtpFrom.Value.Date && dtDate.Date <= dtpTo.Value.Date &&
                    (strEmployeeId == "0" || dr.ItemArray[1].ToString() == strEmployeeId))
                {
                    decimal dcAmount = decimal.Parse(dr.ItemArray[4].ToString());
                    dgvAdvance.Rows.Add(dr.ItemArray[7].ToString(), dtDate.ToString("dd-MMM-yyyy"), dr.ItemArray[3].ToString(),
                        dcAmount.ToString("0.00"), bool.Parse(dr.ItemArray[5].ToString()) ? "Yes" : "No");
                    dcTotal += dcAmount;
                }
            }
            // Row 0 is the header, so more than one row means at least one advance matched;
            // otherwise no total is added. Example: amounts 1500.5 and 250 give rows 1500.50 and
            // 250.00, then an underline row, then a bold Total of 1750.50.
            if (dgvAdvance.Rows.Count > 1)
            {
                dgvAdvance.Rows.Add("", "", "", "______________", "");
                int inRow = dgvAdvance.Rows.Add("Total", "", "", dcTotal.ToString("0.00"), "");
                dgvAdvance.Rows[inRow].DefaultCellStyle.Font = new Font(dgvAdvance.Font, FontStyle.Bold);
            }
        }

        #endregion Functions

        #region Events

        private void rptAdvancePayment_Load(object sender, EventArgs e)
        {
            try
            {
                isLoading = true;
                // Min and max are set before Value, since the picker rejects a Value outside its
                // range.
                dtpFrom.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpFrom.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpTo.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpTo.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpFrom.Value = FinancialYearInfo._financialYearStartingDate;
                dtpTo.Value = FinancialYearInfo._financialYearEndingDate;
                FillCompanyDetails();
                FillEmployee();
                // The flag is cleared before the single FillGrid call, which then reads the
                // filters as set above.
                isLoading = false;
                FillGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dtpFrom_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Ignored during Load; afterwards every change rebuilds the whole grid, header
                // included.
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

        private void dtpTo_ValueChanged(object sender, EventArgs e)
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

        private void cmbEmployee_SelectedIndexChanged(object sender, EventArgs e)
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
