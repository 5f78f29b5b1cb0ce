/*
 * Shows either the brands or one product group's products listed by brand, in a grid whose first
 * row serves as its header, and exports that grid. On load it fills the company header, then the
 * product-group and brand combos, then the grid. Any change to either combo rebuilds the grid
 * through FillGridHeader, which reads both combos' current selection. Clear re-binds both combos
 * and rebuilds the grid, and Export hands the grid to ExportToExcel. Each event handler catches
 * any exception and shows its message in a message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptBrand : Form
    {
        #region constructor

        public rptBrand()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        /// <summary>
        /// Fills the header from the first company row: column 1 is the name, 2 the address and 7
        /// the phone.
        /// </summary>
        public void FillCompanyDetails()
        {
            CompanySP objSP = new CompanySP();
            DataTable dtbl = objSP.CompanyViewAll();
            // With no company row, the labels keep their designer text.
            if (dtbl.Rows.Count > 0)
            {
                // Only the first two address lines are shown: "A\r\nB\r\nC" gives "A" and "B", and
                // "C" is dropped. An empty address splits into one empty string, so words[0]
                // always exists.
                string[] words = Regex.Split(dtbl.Rows[0].ItemArray[2].ToString(), "\r\n");
                lblAddress1.Text = words[0];
                lblAddress2.Text = words.Length > 1 ? words[1] : "";
                lblCompany.Text = dtbl.Rows[0].ItemArray[1].ToString();
                lblPhone.Text = dtbl.Rows[0].ItemArray[7].ToString();
            }
        }

        /// <summary>
        /// "All" comes first when brands exist, so the report opens unfiltered.
        /// </summary>
        public void FillBrandCombo()
        {
            BrandSP brandsp = new BrandSP();
            DataTable dtbl = brandsp.BrandViewAll();
            // "All" is added only when brands exist. An empty table binds no items, so
            // SelectedIndex stays -1 and the grid shows only its header row.
            if (dtbl.Rows.Count > 0)
            {
                DataRow dr = dtbl.NewRow();
                dr[0] = "0";
                dr[1] = "All";
                dtbl.Rows.InsertAt(dr, 0);
            }
            // These member names require the data layer's columns to be called "Brand Name" and
            // "Brand Id".
            cmbBrand.DisplayMember = "Brand Name";
            cmbBrand.ValueMember = "Brand Id";
            cmbBrand.DataSource = dtbl;
        }

        /// <summary>
        /// The product groups whose items carry a brand, "All" first: with "All" the report lists
        /// the brands themselves, with a group it lists the group's products by brand.
        /// </summary>
        public void FillProductGroupCombo()
        {
            ProductGroupSP productgroupsp = new ProductGroupSP();
            DataTable dtbl = productgroupsp.ProductGroupViewAllBrandsOnly();
            // A result with fewer than two columns is replaced by an empty two-column table, so
            // the "All" row and both member names always have columns to use.
            if (dtbl.Columns.Count < 2)
            {
                dtbl = new DataTable();
                dtbl.Columns.Add("Product Group Id");
                dtbl.Columns.Add("Product Group Name");
            }
            DataRow dr = dtbl.NewRow();
            dr[0] = "0";
            dr[1] = "All";
            dtbl.Rows.InsertAt(dr, 0);
            // Member names are taken by column position, so they follow whatever names the data
            // layer returns.
            cmbProductGroup.DisplayMember = dtbl.Columns[1].ColumnName;
            cmbProductGroup.ValueMember = dtbl.Columns[0].ColumnName;
            cmbProductGroup.DataSource = dtbl;
        }

        /// <summary>
        /// Rebuilds the grid on every filter change. Column headers are hidden, so row 0 is a
        /// frozen data row that acts as the header.
        /// </summary>
        public void FillGridHeader()
        {
            // k is the grid index of the row last written: 0 for the header row, then 1, 2, … for
            // data rows.
            int k = 0;
            Font boldFont = new Font(dgvBrand.Font, FontStyle.Bold);
            BrandSP brandsp = new BrandSP();
            List<string> lstHeaders = new List<string>();
            List<object[]> lstRows = new List<object[]>();
            // With no brand selected, only the Brand/Description header row is drawn.
            if (cmbBrand.SelectedIndex > -1)
            {
                DataTable dtblBrand = brandsp.BrandViewAll();
                // Index -1 (no selection) and index 0 (the "All" row) both take the brand-list
                // branch.
                if (cmbProductGroup.SelectedIndex < 1)
                {
                    lstHeaders.Add("Brand");
                    lstHeaders.Add("Description");
                    foreach (DataRow drow in dtblBrand.Rows)
                    {
                        // The "All" row is recognised by its text, not by its "0" value. Any other
                        // choice matches on the brand id in column 0.
                        if (cmbBrand.Text == "All" || drow[0].ToString() == cmbBrand.SelectedValue.ToString())
                        {
                            lstRows.Add(new object[] { drow[1], drow[2] });
                        }
                    }
                }
                else
                {
                    // The group's products of each brand in turn, or of the chosen brand.
                    ProductGroupSP productgroupsp = new ProductGroupSP();
                    lstHeaders.Add("Brand");
                    foreach (DataRow drow in dtblBrand.Rows)
                    {
                        if (cmbBrand.Text == "All" || drow[0].ToString() == cmbBrand.SelectedValue.ToString())
                        {
                            DataTable dtblProduct = productgroupsp.ProductGroupViewPrdByBrands_rpt(cmbProductGroup.SelectedValue.ToString(), drow[0].ToString());
                            // The product columns are added only once, from the first matching
                            // brand's table, even if that table has no rows. Later tables are laid
                            // out under those same headers.
                            if (lstHeaders.Count == 1)
                            {
                                foreach (DataColumn dcol in dtblProduct.Columns)
                                {
                                    lstHeaders.Add(dcol.ColumnName);
                                }
                            }
                            foreach (DataRow drowProduct in dtblProduct.Rows)
                            {
                                object[] row = new object[lstHeaders.Count];
                                row[0] = drow[1];
                                // Row cell i takes product column i-1, bounded by both lengths.
                                // With headers Brand plus 3 product columns, a 4-cell row copies
                                // columns 0–2. A product row with only 2 values leaves the last
                                // cell null, which later shows as empty.
                                for (int i = 1; i < row.Length && i <= drowProduct.ItemArray.Length; i++)
                                {
                                    row[i] = drowProduct[i - 1];
                                }
                                lstRows.Add(row);
                            }
                        }
                    }
                }
            }
            else
            {
                lstHeaders.Add("Brand");
                lstHeaders.Add("Description");
            }
            // Columns and rows are both cleared because each rebuild may produce a different set
            // of headers.
            dgvBrand.Columns.Clear();
            dgvBrand.Rows.Clear();
            foreach (string strHeader in lstHeaders)
            {
                dgvBrand.Columns.Add(strHeader, strHeader);
            }
            dgvBrand.Rows.Add();
            for (int i = 0; i < lstHeaders.Count; i++)
            {
                dgvBrand[i, k].Value = lstHeaders[i];
            }
            dgvBrand.Rows[k].DefaultCellStyle.ForeColor = Color.White;
            dgvBrand.Rows[k].DefaultCellStyle.BackColor = Color.DeepSkyBlue;
            dgvBrand.Rows[k].DefaultCellStyle.Font = boldFont;
            // The frozen header row stays visible while the data rows scroll.
            dgvBrand.Rows[k].Frozen = true;
            foreach (object[] row in lstRows)
            {
                dgvBrand.Rows.Add();
                k = k + 1;
                for (int i = 0; i < row.Length; i++)
                {
                    // DateTime values are shown as day, abbreviated month and four-digit year.
                    // Everything else goes through Convert.ToString, so null becomes empty.
                    dgvBrand[i, k].Value = row[i] is DateTime ? ((DateTime)row[i]).ToString("dd-MMM-yyyy") : Convert.ToString(row[i]);
                }
            }
        }

        #endregion Functions

        #region Events

        private void rptBrand_Load(object sender, EventArgs e)
        {
            try
            {
                FillCompanyDetails();
                // Product groups are bound before brands. While cmbBrand has no selection yet, any
                // grid rebuild only draws the empty header.
                FillProductGroupCombo();
                FillBrandCombo();
                FillGridHeader();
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
                FillGridHeader();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbProductGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FillGridHeader();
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
                // Without a chosen export type, the user is prompted and focus moves to the combo
                // instead of exporting.
                if (cmbExport.SelectedIndex == -1)
                {
                    MessageBox.Show("Select export type", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbExport.Focus();
                }
                else
                {
                    ExportToExcel exporttoexcel = new ExportToExcel();
                    // The grid is exported as shown, header row included, and the chosen item's
                    // text is passed on unchanged.
                    exporttoexcel.ExportExcel(dgvBrand, "Brands Report", 1, 0, cmbExport.Text, "");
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
                // The export choice is cleared, the combos are re-bound from fresh tables, and
                // then the grid is rebuilt to match them.
                cmbExport.SelectedIndex = -1;
                FillProductGroupCombo();
                FillBrandCombo();
                FillGridHeader();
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

        private void rptBrand_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The form sees Escape even when a child control has focus, because KeyPreview is
                // set in the designer.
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
