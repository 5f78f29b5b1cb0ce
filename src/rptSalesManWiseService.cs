/*
 * Builds a monthly report with one row per service man. On load it fills the company header and
 * the service-man combo, then FillGrid runs three total queries per employee for the month chosen
 * in dtpMonth and adds a totals row. Changing the month or the combo selection runs FillGrid
 * again, and each run rebuilds the grid from scratch. dtblServiceMan is shared state:
 * FillServiceManCombo loads it and FillGrid loops over it, so the combo must be filled before the
 * grid can show any data rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptSalesManWiseService : Form
    {
        /// <summary>
        /// Starts as an empty table with no columns. FillGrid's guard detects this and returns
        /// early until FillServiceManCombo replaces the table.
        /// </summary>
        DataTable dtblServiceMan = new DataTable();

        public rptSalesManWiseService()
        {
            InitializeComponent();
        }

        #region Functions

        /// <summary>
        /// Header from the company row: 1 name, 2 address, 7 phone.
        /// </summary>
        public void FillCompanyDetails()
        {
            CompanySP objSP = new CompanySP();
            DataTable dtbl = objSP.CompanyViewAll();
            if (dtbl.Rows.Count > 0)
            {
                lblCompany.Text = dtbl.Rows[0].ItemArray[1].ToString();
                // Multi-line addresses are flattened onto the single label, so "line1\r\nline2"
                // becomes "line1, line2".
                lblAddress.Text = dtbl.Rows[0].ItemArray[2].ToString().Replace("\r\n", ", ");
                lblPhone.Text = dtbl.Rows[0].ItemArray[7].ToString();
            }
        }

        /// <summary>
        /// The service men (the designation the voucher's service-man list uses), after an "All"
        /// row.
        /// </summary>
        public void FillServiceManCombo()
        {
            EmployeeSP spEmployee = new EmployeeSP();
            dtblServiceMan = spEmployee.EmployeeViewByDesigantion("1");
            // The "All" row goes only into a copy, so dtblServiceMan keeps only real employees.
            // FillGrid loops over dtblServiceMan and would otherwise query totals for id 0.
            DataTable dtbl = dtblServiceMan.Copy();
            // If either column is missing, the combo is bound without an "All" entry.
            if (dtbl.Columns.Contains("Employee Id") && dtbl.Columns.Contains("Employee Name"))
            {
                DataRow dr = dtbl.NewRow();
                dr["Employee Id"] = "0";
                dr["Employee Name"] = "All";
                dtbl.Rows.InsertAt(dr, 0);
            }
            cmbServiceMan.DataSource = dtbl;
            cmbServiceMan.DisplayMember = "Employee Name";
            cmbServiceMan.ValueMember = "Employee Id";
        }

        /// <summary>
        /// For the month of dtpMonth, one row per service man: the amount of his bills, the
        /// service amount in them (service charges and other services) and the number of jobs
        /// billed; row 0 is a frozen header row and the last row the totals.
        /// </summary>
        public void FillGrid()
        {
            decimal decBillTotal = 0, decServiceTotal = 0;
            int inQuantityTotal = 0;
            Font boldFont = new Font(dgvSalesMan.Font, FontStyle.Bold);
            // Rows are cleared and the header row is added again on every call, so repeated
            // refreshes never stack rows. The grid's first row acts as the header.
            dgvSalesMan.Rows.Clear();
            dgvSalesMan.Rows.Add("Service Man", "Bill Amount", "Service Amount", "Quantity");
            dgvSalesMan.Rows[0].DefaultCellStyle.ForeColor = Color.White;
            dgvSalesMan.Rows[0].DefaultCellStyle.BackColor = Color.DeepSkyBlue;
            dgvSalesMan.Rows[0].DefaultCellStyle.Font = boldFont;
            dgvSalesMan.Rows[0].Frozen = true;
            // Leaves only the header row when nothing is selected or the service men are not
            // loaded yet. This happens, for example, if the month handler runs during load before
            // FillServiceManCombo.
            if (cmbServiceMan.SelectedIndex < 0 || !dtblServiceMan.Columns.Contains("Employee Id"))
            {
                return;
            }
            // Only the month and year are passed to the queries, so the day part of dtpMonth is
            // ignored: any date in March selects March.
            string strMonth = dtpMonth.Value.Month.ToString();
            string strYear = dtpMonth.Value.Year.ToString();
            ServiceBillMasterSP spServiceBillMaster = new ServiceBillMasterSP();
            foreach (DataRow drServiceMan in dtblServiceMan.Rows)
            {
                string strEmployeeId = drServiceMan["Employee Id"].ToString();
                // With "All" shown, every employee passes. Otherwise only the employee whose id
                // equals the combo's SelectedValue is kept.
                if (cmbServiceMan.Text != "All" && cmbServiceMan.SelectedValue.ToString() != strEmployeeId)
                {
                    continue;
                }
                decimal decBill = 0, decService = 0;
                int inQuantity = 0;
                // Each query's result is the first cell of its first row. An empty result leaves
                // the value at 0. A non-numeric or null cell makes Parse throw, and the calling
                // handler catches it and shows the message.
                DataTable dtbl = spServiceBillMaster.ServiceBillAmountWiseTotalOfServiceMan(strEmployeeId, strMonth, strYear);
                if (dtbl.Rows.Count > 0)
                {
                    decBill = decimal.Parse(dtbl.Rows[0].ItemArray[0].ToString());
                }
                dtbl = spServiceBillMaster.ServiceAmountBasedTotalOfServiceMan(strEmployeeId, strMonth, strYear);
                if (dtbl.Rows.Count > 0)
                {
                    decService = decimal.Parse(dtbl.Rows[0].ItemArray[0].ToString());
                }
                dtbl = spServiceBillMaster.ServiceQuantityBasedTotalOfServiceMan(strEmployeeId, strMonth, strYear);
                if (dtbl.Rows.Count > 0)
                {
                    inQuantity = int.Parse(dtbl.Rows[0].ItemArray[0].ToString());
                }
                // Running totals: two men billed 1500.00 and 250.50 give a Bill Amount total of
                // 1750.50.
                decBillTotal += decBill;
                decServiceTotal += decService;
                inQuantityTotal += inQuantity;
                dgvSalesMan.Rows.Add(drServiceMan["Employee Name"].ToString(), decBill.ToString("0.00"), decService.ToString("0.00"), inQuantity.ToString());
            }
            // A count above 1 means at least one employee row follows the header. The totals row
            // is skipped only when no employee passed the filter.
            if (dgvSalesMan.Rows.Count > 1)
            {
                dgvSalesMan.Rows.Add("Total", decBillTotal.ToString("0.00"), decServiceTotal.ToString("0.00"), inQuantityTotal.ToString());
                dgvSalesMan.Rows[dgvSalesMan.Rows.Count - 1].DefaultCellStyle.Font = boldFont;
            }
            // Removes the grid's default selection so no row, including the header row, shows as
            // highlighted.
            dgvSalesMan.ClearSelection();
        }

        #endregion Functions

        #region Events

        private void rptSalesManWiseService_Load(object sender, EventArgs e)
        {
            try
            {
                // Limits the month picker to the financial year before the first fill, so the grid
                // is built for a month inside that range.
                dtpMonth.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpMonth.MaxDate = FinancialYearInfo._financialYearEndingDate;
                FillCompanyDetails();
                // FillServiceManCombo must run before FillGrid, which needs dtblServiceMan and a
                // combo selection to add any rows.
                FillServiceManCombo();
                FillGrid();
            }
            catch (Exception ex)
            {
                // Any failure in the steps above, such as a Parse error in FillGrid, is shown as a
                // message and the form stays open.
                MessageBox.Show(ex.Message);
            }
        }

        private void dtpMonth_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                FillGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbServiceMan_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FillGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            MessageBox.Show(" Thank you for using Mobile Shop demo." + "\n" + " To gain access please buy full version.", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void rptSalesManWiseService_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape closes the form, the same as the Close button.
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion Events
    }
}
