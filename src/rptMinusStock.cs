/*
 * Lists the products whose stock is negative on a chosen date, in a grid whose header is a styled
 * row 0. Load limits the date picker to the financial year, clamps today into it, fills the
 * company labels and then draws once. Later date changes redraw through FillGrid, guarded by
 * isLoaded. Export passes the grid to ExportToExcel with the picker's date text.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptMinusStock : Form
    {
        #region Variable declaration

        /// <summary>
        /// False until the form has loaded, so the date picker's limits do not redraw.
        /// </summary>
        bool isLoaded = false;

        #endregion Variable declaration

        #region constructor

        public rptMinusStock()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        public void FillCompanyDetails()
        {
            DataTable dtbl = new CompanySP().CompanyViewAll();
            if (dtbl.Rows.Count > 0)
            {
                lblCompany.Text = dtbl.Rows[0].ItemArray[1].ToString();
                lblPhone.Text = dtbl.Rows[0].ItemArray[7].ToString();
            }
        }

        /// <summary>
        /// The products whose stock on the date (all postings up to it) is below zero: the
        /// stock and sales report from the start of the financial year, closing column under 0.
        /// Row 0 is the bold header row, as in the other reports.
        /// </summary>
        public void FillGrid()
        {
            // Stock is totalled from the financial year start through the chosen date, so the
            // figures are the closing stock on that date.
            DataTable dtbl = new StockPostingSP().StockAndSalesReportAll(FinancialYearInfo._financialYearStartingDate, dtpDate.Value.Date);
            dgvMinusStock.Columns.Clear();
            // Column headers are hidden so that row 0, added next, stands in for them.
            dgvMinusStock.ColumnHeadersVisible = false;
            dgvMinusStock.Columns.Add("0", "Product");
            dgvMinusStock.Columns.Add("1", "Group");
            dgvMinusStock.Columns.Add("2", "Stock");
            dgvMinusStock.Rows.Add("Product", "Group", "Stock");
            dgvMinusStock.Rows[0].DefaultCellStyle.ForeColor = Color.White;
            dgvMinusStock.Rows[0].DefaultCellStyle.BackColor = Color.DeepSkyBlue;
            dgvMinusStock.Rows[0].DefaultCellStyle.Font = new Font(dgvMinusStock.Font, FontStyle.Bold);
            dgvMinusStock.Rows[0].Frozen = true;
            foreach (DataRow dr in dtbl.Rows)
            {
                // 1 product, 2 group, 6 closing stock
                if (decimal.Parse(dr.ItemArray[6].ToString()) < 0)
                {
                    // Only rows whose closing stock parses below zero get here; decimal.Parse
                    // throws on a blank or non-numeric value, and the calling handler shows the
                    // message.
                    dgvMinusStock.Rows.Add(dr.ItemArray[1].ToString(), dr.ItemArray[2].ToString(), dr.ItemArray[6].ToString());
                }
            }
        }

        #endregion Functions

        #region Events

        private void rptMinusStock_Load(object sender, EventArgs e)
        {
            try
            {
                // Limits are set before the value so it lands inside them; these assignments can
                // raise ValueChanged, which isLoaded turns into a no-op.
                dtpDate.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpDate.MaxDate = FinancialYearInfo._financialYearEndingDate;
                // Today is clamped: a today after the year end gives MaxDate, one before the start
                // gives MinDate.
                dtpDate.Value = DateTime.Today > dtpDate.MaxDate ? dtpDate.MaxDate : (DateTime.Today < dtpDate.MinDate ? dtpDate.MinDate : DateTime.Today);
                FillCompanyDetails();
                // Set just before the explicit FillGrid, so the grid is drawn once on load and
                // then on every later date change.
                isLoaded = true;
                FillGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (isLoaded)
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
                if (cmbExport.SelectedIndex < 0)
                {
                    MessageBox.Show("Select export format", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbExport.Focus();
                }
                else
                {
                    new ExportToExcel().ExportExcel(dgvMinusStock, "Minus Stock", 0, 0, cmbExport.Text, dtpDate.Text);
                }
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

        private void rptMinusStock_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so Escape closes the form from any control.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        #endregion Events
    }
}
