/*
 * Shows the sales lines between two dates, filtered by one product, a group and brand, a group, or
 * nothing, with quantity, tax and total summed underneath. Load limits both date pickers to the
 * financial year, fills the company header, binds the three filter lists and draws the grid. Every
 * date or filter change redraws the whole grid through FillGrid. The isFilling flag keeps the list
 * bindings from triggering redraws. Row 0 of the grid holds the captions, so an export of the grid
 * carries them as ordinary cells.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Reports › Sales › Mobile And Accessory Sales Report: the sales lines between two dates, of
    /// every product or of a group, a group and brand, or one product, with their totals.
    /// </summary>
    public partial class rptSalesInvoice : Form
    {
        #region PrivateVariableDeclaration

        /// <summary>
        /// True only while FillCombos rebinds the lists; binding a DataSource can raise
        /// SelectedIndexChanged, and FillGrid returns at once while this is set, so one redraw runs
        /// after all three lists are bound.
        /// </summary>
        bool isFilling = false;

        #endregion PrivateVariableDeclaration

        #region constructor

        public rptSalesInvoice()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        /// <summary>
        /// Header from the first company row: 1 name, 2 address (its first two lines), 7 phone.
        /// </summary>
        public void FillCompanyDetails()
        {
            DataTable dtbl = new CompanySP().CompanyViewAll();
            if (dtbl.Rows.Count > 0)
            {
                // Regex.Split always returns at least one element, so words[0] exists even for an
                // empty address; for "A\r\nB\r\nC" the labels show "A" and "B" and "C" is dropped.
                string[] words = Regex.Split(dtbl.Rows[0].ItemArray[2].ToString(), "\r\n");
                lblCompany.Text = dtbl.Rows[0].ItemArray[1].ToString();
                lblAddress1.Text = words[0];
                lblAddress2.Text = words.Length > 1 ? words[1] : "";
                lblPhone.Text = dtbl.Rows[0].ItemArray[7].ToString();
            }
        }

        /// <summary>
        /// Columns headers are hidden: row 0 is a frozen row holding the captions, as in the other
        /// reports.
        /// </summary>
        private void FillGridHeader(params string[] captions)
        {
            // Columns are named "0", "1", … by position; clearing the columns also empties the
            // rows, so each call starts from an empty grid.
            Font boldFont = new Font(dgvReport.Font, FontStyle.Bold);
            dgvReport.Columns.Clear();
            for (int i = 0; i < captions.Length; i++)
            {
                dgvReport.Columns.Add(i.ToString(), captions[i]);
            }
            // The captions are added as a real data row, which is why the data rows start at index
            // 1.
            dgvReport.Rows.Add(captions);
            dgvReport.Rows[0].DefaultCellStyle.ForeColor = Color.White;
            dgvReport.Rows[0].DefaultCellStyle.BackColor = Color.DeepSkyBlue;
            dgvReport.Rows[0].DefaultCellStyle.SelectionForeColor = Color.White;
            dgvReport.Rows[0].DefaultCellStyle.SelectionBackColor = Color.DeepSkyBlue;
            dgvReport.Rows[0].DefaultCellStyle.Font = boldFont;
            dgvReport.Rows[0].Frozen = true;
        }

        /// <summary>
        /// A separator under the given columns, then their totals in bold.
        /// </summary>
        private void AddTotalRows(string[] totals)
        {
            // Sized to the grid's column count, so totals may not be longer than that; null
            // entries stay blank cells. With FillGrid's array the underline appears only under
            // Quantity, Tax Amount and Total (indexes 4, 7, 8).
            object[] line = new object[dgvReport.Columns.Count];
            for (int i = 0; i < totals.Length; i++)
            {
                if (totals[i] != null)
                {
                    line[i] = "______________";
                }
            }
            dgvReport.Rows.Add(line);
            int k = dgvReport.Rows.Add(totals);
            dgvReport.Rows[k].DefaultCellStyle.Font = new Font(dgvReport.Font, FontStyle.Bold);
        }

        /// <summary>
        /// A list with "All" (id "0") first.
        /// </summary>
        private void FillCombo(ComboBox cmbFill, DataTable dtbl, int inValue, int inDisplay)
        {
            // Inserts the row into the table that was passed in, so that table now starts with
            // "All". The value column must accept the string "0".
            DataRow dr = dtbl.NewRow();
            dr[inValue] = "0";
            dr[inDisplay] = "All";
            dtbl.Rows.InsertAt(dr, 0);
            cmbFill.DataSource = dtbl;
            cmbFill.DisplayMember = dtbl.Columns[inDisplay].ColumnName;
            cmbFill.ValueMember = dtbl.Columns[inValue].ColumnName;
        }

        /// <summary>
        /// Product groups, brands and products, each with "All" first; the grid is drawn once
        /// they are bound.
        /// </summary>
        public void FillCombos()
        {
            isFilling = true;
            FillCombo(cmbGroup, new ProductGroupSP().ProductGroupViewAll(), 0, 1);
            FillCombo(cmbBrand, new BrandSP().BrandViewAll(), 0, 1);
            // Products show their fourth column (index 3) as the display text, not the second like
            // the other two lists.
            FillCombo(cmbProduct, new ProductCreationSP().ProductCreationViewAllBrand(), 0, 3);
            // Set here because the group list is back on "All", and its SelectedIndexChanged
            // handler, if raised, calls FillGrid, which returns early while isFilling is set.
            cmbBrand.Enabled = false;
            isFilling = false;
            FillGrid();
        }

        private string SelectedId(ComboBox cmbFilter)
        {
            // "All" (index 0), no selection (-1) and a null value all give "0", which FillGrid
            // reads as no filter.
            if (cmbFilter.SelectedIndex > 0 && cmbFilter.SelectedValue != null)
            {
                return cmbFilter.SelectedValue.ToString();
            }
            return "0";
        }

        /// <summary>
        /// The sales lines between the two dates: of one product, of a group and brand, of a group,
        /// or all; with the quantity, tax and total summed.
        /// </summary>
        public void FillGrid()
        {
            if (isFilling)
            {
                return;
            }
            FillGridHeader("Date", "Invoice No", "Customer", "Item", "Quantity", "Unit Price", "Discount", "Tax Amount", "Total");
            SalesMasterSP salesMasterSp = new SalesMasterSP();
            DataTable dt;
            string strProduct = SelectedId(cmbProduct);
            string strGroup = SelectedId(cmbGroup);
            string strBrand = SelectedId(cmbBrand);
            // Product takes precedence over group and brand. A brand is used only together with a
            // group: group "All" with a brand still chosen falls through to all sales.
            if (strProduct != "0")
            {
                dt = salesMasterSp.SalesMasterByProduct_Rpt(dtpFrom.Value.Date, dtpTo.Value.Date, strProduct);
            }
            else if (strGroup != "0" && strBrand != "0")
            {
                dt = salesMasterSp.SalesMasterByBrandAndGroup_Rpt(dtpFrom.Value.Date, dtpTo.Value.Date, strBrand, strGroup);
            }
            else if (strGroup != "0")
            {
                dt = salesMasterSp.SalesMasterByGroup_Rpt(dtpFrom.Value.Date, dtpTo.Value.Date, strGroup);
            }
            else
            {
                dt = salesMasterSp.SaleMasterAll_Rpt(dtpFrom.Value.Date, dtpTo.Value.Date);
            }
            // Quantity is parsed as an int and tax and total as decimals. A value that doesn't
            // parse throws, and the calling handler shows the message. Unit price and discount are
            // not summed.
            int inQuantity = 0;
            decimal decTax = 0, decTotal = 0;
            foreach (DataRow drow in dt.Rows)
            {
                dgvReport.Rows.Add(((DateTime)drow["Date"]).ToString("dd-MMM-yyyy"), drow["Invoice No"].ToString(), drow["Customer"].ToString(), drow["Item"].ToString(), drow["Quantity"].ToString(), drow["Unit Price"].ToString(), drow["Discount"].ToString(), drow["Tax Amount"].ToString(), drow["Total"].ToString());
                inQuantity += int.Parse(drow["Quantity"].ToString());
                decTax += decimal.Parse(drow["Tax Amount"].ToString());
                decTotal += decimal.Parse(drow["Total"].ToString());
            }
            // With no sales the grid holds only the caption row and no total rows.
            if (dt.Rows.Count > 0)
            {
                AddTotalRows(new string[] { null, null, null, null, inQuantity.ToString(), null, null, decTax.ToString("0.00"), decTotal.ToString("0.00") });
            }
        }

        #endregion Functions

        #region Events

        private void rptSalesInvoice_Load(object sender, EventArgs e)
        {
            try
            {
                // Narrowing MinDate/MaxDate may move a picker's value and raise ValueChanged, so
                // FillGrid can run before the lists are bound. SelectedId then gives "0" for each,
                // and every sale is listed.
                dtpFrom.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpFrom.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpTo.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpTo.MaxDate = FinancialYearInfo._financialYearEndingDate;
                // dtpTo keeps its default value, clamped into the same range by MaxDate/MinDate.
                dtpFrom.Value = FinancialYearInfo._financialYearStartingDate;
                FillCompanyDetails();
                FillCombos();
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
                // The brand filter only applies with a group chosen, so it is enabled just then.
                cmbBrand.Enabled = cmbGroup.SelectedIndex > 0;
                FillGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbBrand_SelectedIndexChanged(object sender, EventArgs e)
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

        private void cmbProduct_SelectedIndexChanged(object sender, EventArgs e)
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

        private void dtpFrom_ValueChanged(object sender, EventArgs e)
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

        private void dtpTo_ValueChanged(object sender, EventArgs e)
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
            try
            {
                // Nothing is exported until Excel or Html is picked.
                if (cmbExport.SelectedIndex == -1)
                {
                    MessageBox.Show("Select export format", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbExport.Focus();
                }
                else
                {
                    // The date range is passed as the pickers' displayed text, in their
                    // dd-MMM-yyyy format.
                    new ExportToExcel().ExportExcel(dgvReport, "Mobile And Accessory Sales Report", 1, 0, cmbExport.Text, dtpFrom.Text + " - " + dtpTo.Text);
                }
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
                dtpFrom.Value = FinancialYearInfo._financialYearStartingDate;
                // Clamps today into the picker's range: today if it lies inside, MaxDate if the
                // financial year has already ended, MinDate if it has not begun. Each Value change
                // here can redraw the grid before FillCombos draws it once more.
                dtpTo.Value = DateTime.Today < dtpTo.MaxDate ? (DateTime.Today > dtpTo.MinDate ? DateTime.Today : dtpTo.MinDate) : dtpTo.MaxDate;
                cmbExport.SelectedIndex = -1;
                FillCombos();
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

        /// <summary>
        /// KeyPreview is on, so Escape closes the report from any control.
        /// </summary>
        private void rptSalesInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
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
