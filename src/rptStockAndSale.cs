/*
 * Shows a stock and sales report for a date range inside the financial year. It can be filtered by
 * product group, by the group's brand or service provider, and by product, with or without the
 * rate and value columns. Loading fills the company header, then the group combo, then the
 * dependent combos, and only then draws the grid. The isCombo flag is the shared state that stops
 * combo and filter events from redrawing while combos are rebound. FillGrid picks one
 * StockPostingSP query from the selections and copies its table into the unbound grid under a
 * frozen caption row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptStockAndSale : Form
    {
        #region Variable declaration

        /// <summary>
        /// False while the combos are rebound or the form loads, so their events do not redraw.
        /// </summary>
        bool isCombo = false;
        /// <summary>
        /// The selected group's BrandOrSp: "Brand" or "Sp" shows the second filter.
        /// </summary>
        string strBrandOrSp = "";

        #endregion Variable declaration

        #region constructor

        public rptStockAndSale()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        public void FillCompanyDetails()
        {
            // Column 1 of the first company row goes to the company label and column 7 to the
            // phone label; with no rows both labels keep their designer text.
            DataTable dtbl = new CompanySP().CompanyViewAll();
            if (dtbl.Rows.Count > 0)
            {
                lblCompany.Text = dtbl.Rows[0].ItemArray[1].ToString();
                lblPhone.Text = dtbl.Rows[0].ItemArray[7].ToString();
            }
        }

        /// <summary>
        /// Binds a list with an "All" row (id 0) first.
        /// </summary>
        private void BindWithAll(ComboBox cmb, DataTable dtbl, string strValue, string strDisplay)
        {
            // The row is inserted into the table passed in, so after a successful bind index 0 is
            // "All" and callers test SelectedIndex > 0 for a real choice; a missing column name
            // leaves the combo unbound.
            if (dtbl.Columns.Contains(strValue) && dtbl.Columns.Contains(strDisplay))
            {
                DataRow dr = dtbl.NewRow();
                dr[strValue] = "0";
                dr[strDisplay] = "All";
                dtbl.Rows.InsertAt(dr, 0);
                cmb.DataSource = dtbl;
                cmb.ValueMember = strValue;
                cmb.DisplayMember = strDisplay;
                cmb.SelectedIndex = 0;
            }
            else
            {
                cmb.DataSource = null;
            }
        }

        public void FillGroupCombo()
        {
            BindWithAll(cmbGroup, new ProductGroupSP().ProductGroupViewAll(), "Product Group Id", "Product Group Name");
        }

        /// <summary>
        /// For the selected group: its brands or service providers (as its BrandOrSp says) and
        /// its products; for "All" every product and no second filter.
        /// </summary>
        public void FillBrandOrSpAndProduct()
        {
            strBrandOrSp = "";
            // Index 0 ("All") and -1 (empty combo) both map to "0", which skips the group lookup,
            // so strBrandOrSp stays empty and the second filter is hidden.
            string strGroupId = cmbGroup.SelectedIndex > 0 ? cmbGroup.SelectedValue.ToString() : "0";
            if (strGroupId != "0")
            {
                strBrandOrSp = new ProductGroupSP().ProductGroupView(strGroupId).BrandOrSp;
            }
            if (strBrandOrSp == "Brand")
            {
                BindWithAll(cmbBrandOrSp, new BrandSP().BrandViewAll(), "Brand Id", "Brand Name");
                lblBrandOrSp.Text = "Brand :";
            }
            else if (strBrandOrSp == "Sp")
            {
                BindWithAll(cmbBrandOrSp, new ServiceProviderMasterSP().ServiceProviderMasterViewAll(), "Service Provider Master Id", "Service Provider Name");
                lblBrandOrSp.Text = "Sp :";
            }
            else
            {
                cmbBrandOrSp.DataSource = null;
            }
            lblBrandOrSp.Visible = strBrandOrSp == "Brand" || strBrandOrSp == "Sp";
            cmbBrandOrSp.Visible = lblBrandOrSp.Visible;
            DataTable dtblProduct = new ProductCreationSP().ProductCreationViewAllBrand();
            if (strGroupId != "0")
            {
                DataView dv = new DataView(dtblProduct);
                // Single quotes are doubled for the filter expression, so group 5 gives [Product
                // Group Id] = '5'; ToTable copies the matches into a new table, which then
                // receives the "All" row.
                dv.RowFilter = "[Product Group Id] = '" + strGroupId.Replace("'", "''") + "'";
                dtblProduct = dv.ToTable();
            }
            BindWithAll(cmbProduct, dtblProduct, "Product Id", "Product Name");
        }

        /// <summary>
        /// One product, else all or one group (with its brand or provider), with or without
        /// the rate and value columns. Row 0 is the bold header row, as in the other reports.
        /// </summary>
        public void FillGrid()
        {
            StockPostingSP stockpostingsp = new StockPostingSP();
            DateTime dtFrom = dtpFrom.Value.Date;
            DateTime dtTo = dtpTo.Value.Date;
            DataTable dtbl;
            // Priority order: a chosen product wins, then "All" groups (index 0, or -1 when
            // empty), then a group narrowed by a chosen brand or provider, then the whole group.
            // Only the all-groups and whole-group branches pick the plain or WithValue query by
            // cbxValue; the other two call WithValue, and the checkbox then only decides which
            // columns show.
            if (cmbProduct.SelectedIndex > 0)
            {
                dtbl = stockpostingsp.StockAndSalesReportByProductIdWithValue(dtFrom, dtTo, cmbProduct.SelectedValue.ToString());
            }
            else if (cmbGroup.SelectedIndex < 1)
            {
                dtbl = cbxValue.Checked ? stockpostingsp.StockAndSalesReportAllWithValue(dtFrom, dtTo) : stockpostingsp.StockAndSalesReportAll(dtFrom, dtTo);
            }
            else if ((strBrandOrSp == "Brand" || strBrandOrSp == "Sp") && cmbBrandOrSp.SelectedIndex > 0)
            {
                dtbl = stockpostingsp.StockAndSalesReportByGroupIdAndBrandOrSpWithValue(dtFrom, dtTo, cmbGroup.SelectedValue.ToString(), cmbBrandOrSp.SelectedValue.ToString());
            }
            else
            {
                dtbl = cbxValue.Checked ? stockpostingsp.StockAndSalesReportByGroupIdWithValue(dtFrom, dtTo, cmbGroup.SelectedValue.ToString())
                    : stockpostingsp.StockAndSalesReportByGroupId(dtFrom, dtTo, cmbGroup.SelectedValue.ToString());
            }
            // Columns are rebuilt from each returned table because the queries can differ in
            // columns; clearing them also drops the previous rows.
            dgvStock.Columns.Clear();
            dgvStock.ColumnHeadersVisible = false;
            foreach (DataColumn dc in dtbl.Columns)
            {
                dgvStock.Columns.Add(dc.ColumnName, dc.ColumnName);
            }
            if (dtbl.Columns.Count > 0)
            {
                // Column headers are hidden, so row 0 carries the column names as a bold caption
                // row that stays in view while scrolling.
                dgvStock.Rows.Add();
                for (int i = 0; i < dtbl.Columns.Count; i++)
                {
                    dgvStock[i, 0].Value = dtbl.Columns[i].ColumnName;
                }
                dgvStock.Rows[0].DefaultCellStyle.ForeColor = Color.White;
                dgvStock.Rows[0].DefaultCellStyle.BackColor = Color.DeepSkyBlue;
                dgvStock.Rows[0].DefaultCellStyle.Font = new Font(dgvStock.Font, FontStyle.Bold);
                dgvStock.Rows[0].Frozen = true;
                // The id is not shown; without value, neither are the rate and value columns.
                dgvStock.Columns[0].Visible = false;
                // With 10 columns and cbxValue cleared, columns 7, 8 and 9 are hidden; a table of
                // 7 or fewer columns skips this loop.
                for (int i = 7; i < dtbl.Columns.Count; i++)
                {
                    dgvStock.Columns[i].Visible = cbxValue.Checked;
                }
            }
            foreach (DataRow dr in dtbl.Rows)
            {
                // ItemArray fills cells in column order, which lines up because the grid columns
                // came from this same table.
                dgvStock.Rows.Add(dr.ItemArray);
            }
        }

        #endregion Functions

        #region Events

        private void rptStockAndSale_Load(object sender, EventArgs e)
        {
            try
            {
                dtpFrom.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpFrom.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpTo.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpTo.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpFrom.Value = FinancialYearInfo._financialYearStartingDate;
                // To starts on today clamped into the financial year; for a year that ended before
                // today it gets the year's last day.
                dtpTo.Value = DateTime.Today > dtpTo.MaxDate ? dtpTo.MaxDate : (DateTime.Today < dtpTo.MinDate ? dtpTo.MinDate : DateTime.Today);
                FillCompanyDetails();
                FillGroupCombo();
                FillBrandOrSpAndProduct();
                // Set only after all combos are bound, so the change events raised by binding draw
                // nothing and the grid is drawn once here.
                isCombo = true;
                FillGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (isCombo)
                {
                    // Cleared while the dependent combos rebind so their events do not redraw with
                    // a half-built selection.
                    isCombo = false;
                    FillBrandOrSpAndProduct();
                    isCombo = true;
                    FillGrid();
                }
            }
            catch (Exception ex)
            {
                // Restored on failure so later filter changes still redraw.
                isCombo = true;
                MessageBox.Show(ex.Message);
            }
        }

        private void Filter_Changed(object sender, EventArgs e)
        {
            try
            {
                // Redraws only once loading has finished and no group change is rebinding the
                // combos.
                if (isCombo)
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
                    // The grid, caption row included, goes to the exporter with the pickers'
                    // displayed dates as the range line.
                    new ExportToExcel().ExportExcel(dgvStock, "Stock And Sales Report", 0, 0, cmbExport.Text,
                        dtpFrom.Text + " to " + dtpTo.Text);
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

        private void rptStockAndSale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        #endregion Events
    }
}
