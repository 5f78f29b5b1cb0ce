/*
 * Builds a purchase report: on load it limits both date pickers to the financial year, fills the
 * company header and the group, brand and product combos, then queries purchase lines and binds
 * them to the grid with a total row appended. Group and brand changes rebuild the product list
 * before the report reloads, while product and date changes only reload the report. Every handler
 * shares the isCombo flag. It stays false while pickers and combos are being set, so the events
 * that binding raises skip FillReport, and it is set true just before each deliberate FillReport.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Purchase lines between two dates: all, by product group, by group and brand, or by product.
    /// Grid columns: 0 date, 1 invoice no, 2 vendor, 3 product, 4 quantity, 5 rate, 6 tax, 7 total,
    /// then a total row.
    /// </summary>
    public partial class rptPurchaseInvoices : Form
    {
        #region Variable creation
        /// <summary>
        /// Gate for the change handlers: false during load, clear and product-list rebuilds, true
        /// once the combos hold their final lists.
        /// </summary>
        private bool isCombo = false;
        #endregion

        #region constructor
        public rptPurchaseInvoices()
        {
            InitializeComponent();
        }
        #endregion

        #region FillCompanyDetails
        /// <summary>
        /// Reads the first company row. Column 2 is the address, split on CRLF: the first line goes
        /// to one label and the second, if any, to the other. Lines after the second are dropped.
        /// Column 1 is the name and column 7 the phone. With no company row, the designer texts
        /// stay.
        /// </summary>
        public void FillCompanyDetails()
        {
            CompanySP objSP = new CompanySP();
            DataTable dtbl = new DataTable();
            dtbl = objSP.CompanyViewAll();
            if (dtbl.Rows.Count > 0)
            {
                string[] words = Regex.Split(dtbl.Rows[0].ItemArray[2].ToString(), "\r\n");
                lblAddress1.Text = words[0];
                lblAddress2.Text = words.Length > 1 ? words[1] : "";
                lblCompany.Text = dtbl.Rows[0].ItemArray[1].ToString();
                lblPhone.Text = dtbl.Rows[0].ItemArray[7].ToString();
            }
        }
        #endregion

        #region FillCombo Region
        /// <summary>
        /// Binds groups with an "All" row (id 0) placed first, but only when groups exist.
        /// FillReport and FillProductCombo treat only SelectedIndex above 0 as a filter, so an
        /// empty list (index -1) and "All" (index 0) both mean no group filter.
        /// </summary>
        public void FillGroupCombo()
        {
            ProductGroupSP pgSP = new ProductGroupSP();
            DataTable dtbl = new DataTable();
            dtbl = pgSP.ProductGroupViewAll();
            if (dtbl.Rows.Count > 0)
            {
                DataRow dr = dtbl.NewRow();
                // Columns 0 and 1 are written by position, so they must be the columns that
                // ValueMember and DisplayMember name below.
                dr[0] = 0;
                dr[1] = "All";
                dtbl.Rows.InsertAt(dr, 0);
            }
            cmbGroup.DataSource = dtbl;
            cmbGroup.ValueMember = "Product Group Id";
            cmbGroup.DisplayMember = "Product Group Name";
        }

        /// <summary>
        /// Same pattern as the group combo: "All" with id 0 sits at index 0 only when brands exist.
        /// </summary>
        public void FillBrandCombo()
        {
            BrandSP bSP = new BrandSP();
            DataTable dtbl = new DataTable();
            dtbl = bSP.BrandViewAll();
            if (dtbl.Rows.Count > 0)
            {
                DataRow dr = dtbl.NewRow();
                dr[0] = 0;
                dr[1] = "All";
                dtbl.Rows.InsertAt(dr, 0);
            }
            cmbBrand.DataSource = dtbl;
            cmbBrand.ValueMember = "Brand Id";
            cmbBrand.DisplayMember = "Brand Name";
        }

        /// <summary>
        /// The products of the chosen group and brand.
        /// </summary>
        public void FillProductCombo()
        {
            // Product rows are read by position: 0 is the id, 1 the group id and 3 the name.
            ProductCreationSP pcSP = new ProductCreationSP();
            DataTable dtbl = new DataTable();
            dtbl = pcSP.ProductCreationViewAllBrand();
            // Each product's brand (0 link id, 1 product id, 2 brand id), read once for the loop.
            DataTable dtblBrandLinks = new ProductBrandOrSpSP().ProductBrandOrSpViewAll();
            DataTable dtblProduct = new DataTable();
            dtblProduct.Columns.Add("Product Id");
            dtblProduct.Columns.Add("Product Name");
            foreach (DataRow dr in dtbl.Rows)
            {
                // Only a real group choice filters. For example, with group id 4 selected, a
                // product whose column 1 is "3" is skipped.
                if (cmbGroup.SelectedIndex > 0 && dr.ItemArray[1].ToString() != cmbGroup.SelectedValue.ToString())
                {
                    continue;
                }
                // A product stays only if some link row pairs its id with the chosen brand id, so
                // a product with no link row is dropped whenever a brand is chosen.
                if (cmbBrand.SelectedIndex > 0 && dtblBrandLinks.Select("productId = '" + dr.ItemArray[0] + "' AND brandOrSpId = '" + cmbBrand.SelectedValue + "'").Length == 0)
                {
                    continue;
                }
                dtblProduct.Rows.Add(dr.ItemArray[0].ToString(), dr.ItemArray[3].ToString());
            }
            if (dtblProduct.Rows.Count > 0)
            {
                // The "All" row is added only when some product passed the filters. With none, the
                // combo binds empty and its index stays -1, which FillReport treats as no product
                // filter.
                dtblProduct.Rows.InsertAt(dtblProduct.NewRow(), 0);
                dtblProduct.Rows[0][0] = "0";
                dtblProduct.Rows[0][1] = "All";
            }
            cmbProduct.DataSource = dtblProduct;
            cmbProduct.ValueMember = "Product Id";
            cmbProduct.DisplayMember = "Product Name";
        }
        #endregion

        #region FillReport
        /// <summary>
        /// Picks one query in priority order: a product overrides group and brand, then group with
        /// brand, then group alone, else all purchases in the range. A brand chosen with group
        /// "All" reaches the unfiltered query, so the brand only narrows the product list.
        /// </summary>
        public void FillReport()
        {
            PurchaseMasterSP pmSP = new PurchaseMasterSP();
            DataTable dtbl = new DataTable();
            DateTime dtFrom = dtpFrom.Value;
            DateTime dtTo = dtpTo.Value;
            if (cmbProduct.SelectedIndex > 0)
            {
                dtbl = pmSP.PurchaseMasterByProduct_Rpt(cmbProduct.SelectedValue.ToString(), dtFrom, dtTo);
            }
            else if (cmbGroup.SelectedIndex > 0 && cmbBrand.SelectedIndex > 0)
            {
                dtbl = pmSP.PurchaseMasterByBrandAndGroup_Rpt(cmbBrand.SelectedValue.ToString(), cmbGroup.SelectedValue.ToString(), dtFrom, dtTo);
            }
            else if (cmbGroup.SelectedIndex > 0)
            {
                dtbl = pmSP.PurchaseMasterByGroup_Rpt(cmbGroup.SelectedValue.ToString(), dtFrom, dtTo);
            }
            else
            {
                dtbl = pmSP.PurchaseMasterAll_Rpt(dtFrom, dtTo);
            }
            // The total row sums the total column, e.g. 2360.00 and 300.00 give 2660.00.
            if (dtbl.Rows.Count > 0)
            {
                decimal dcTotal = 0;
                foreach (DataRow dr in dtbl.Rows)
                {
                    // Column 7 of every row must parse as a decimal. A value that does not parse
                    // throws, and the calling handler shows the message.
                    dcTotal += decimal.Parse(dr.ItemArray[7].ToString());
                }
                // The total row comes from the same table, so its other columns stay null and
                // column 3 carries the label.
                DataRow drTotal = dtbl.NewRow();
                drTotal[3] = "Total";
                drTotal[7] = dcTotal;
                dtbl.Rows.Add(drTotal);
            }
            dgvReport.DataSource = dtbl;
        }
        #endregion

        #region Events
        private void rptPurchaseInvoices_Load(object sender, EventArgs e)
        {
            try
            {
                // MinDate and MaxDate are set before Value so that the assigned dates fall inside
                // the range. The ValueChanged events raised here skip FillReport because isCombo
                // is still false.
                dtpFrom.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpFrom.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpTo.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpTo.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpFrom.Value = FinancialYearInfo._financialYearStartingDate;
                dtpTo.Value = FinancialYearInfo._financialYearEndingDate;
                FillCompanyDetails();
                FillGroupCombo();
                FillBrandCombo();
                // Products are filled after both group and brand because FillProductCombo reads
                // their selections.
                FillProductCombo();
                isCombo = true;
                FillReport();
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
                    // Clearing the flag while the product list is rebound stops the product
                    // handler from reporting on the interim selection. The single FillReport below
                    // then uses the new list.
                    isCombo = false;
                    FillProductCombo();
                    isCombo = true;
                    FillReport();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same sequence as the group handler, since the product list depends on both selections.
        /// </summary>
        private void cmbBrand_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (isCombo)
                {
                    isCombo = false;
                    FillProductCombo();
                    isCombo = true;
                    FillReport();
                }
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
                if (isCombo)
                {
                    FillReport();
                }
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
                if (isCombo)
                {
                    FillReport();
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
                if (isCombo)
                {
                    FillReport();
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
                // With the handlers muted, resets the dates to the whole financial year and
                // rebinds each combo to "All", then draws the report once.
                isCombo = false;
                dtpFrom.Value = FinancialYearInfo._financialYearStartingDate;
                dtpTo.Value = FinancialYearInfo._financialYearEndingDate;
                FillGroupCombo();
                FillBrandCombo();
                FillProductCombo();
                isCombo = true;
                FillReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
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

        /// <summary>
        /// Escape closes the form.
        /// </summary>
        private void rptPurchaseInvoices_KeyDown(object sender, KeyEventArgs e)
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
        #endregion
    }
}
