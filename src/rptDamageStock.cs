/*
 * Shows damaged stock between two dates in a grid and exports it. Load limits both date pickers to
 * the financial year, fills the company header and the group list, then draws the grid. After
 * that, changes of group, product or either date call FillGridHeader, which rebuilds the whole
 * grid from a fresh query. The group list feeds the product list. The grid's query depends on the
 * texts both combos show, so a group must be bound before any rows or total appear. Clear resets
 * the dates and the export choice and rebinds the groups.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Text.RegularExpressions;

namespace RenriTec
{
    /// <summary>
    /// The damaged stock between two dates, for every group, one group or one product, in the
    /// layout of rptSalesReturn.
    /// </summary>
    public partial class rptDamageStock : Form
    {
        public rptDamageStock()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the header from the first company row: column 1 the name, 2 the address and 7 the
        /// phone. The address is split on CRLF and only two lines are kept, so for "A\r\nB\r\nC"
        /// lblAddress1 shows A, lblAddress2 shows B and C is dropped. With no company row the
        /// labels keep their designer text.
        /// </summary>
        public void FillCompanyDetails()
        {
            CompanySP objSP = new CompanySP();
            DataTable dtbl = new DataTable();
            dtbl = objSP.CompanyViewAll();
            if (dtbl.Rows.Count > 0)
            {
                String Address = dtbl.Rows[0].ItemArray[2].ToString();
                string[] words = Regex.Split(Address, "\r\n");
                string labelvalue = "";
                string labelvalue2 = "";
                int value = 0;
                // value counts the lines taken: the first item goes to labelvalue, the next goes
                // to labelvalue2 while value is 1, and once value is 2 later items are ignored.
                foreach (string item in words)
                {
                    if (labelvalue == "")
                    {
                        labelvalue += item;
                        value++;
                    }
                    else
                    {

                        if (value == 1)
                        {
                            labelvalue2 = item;
                            value++;
                        }
                    }

                }
                lblAddress1.Text = labelvalue;
                lblAddress2.Text = labelvalue2;
                lblCompany.Text = dtbl.Rows[0].ItemArray[1].ToString();
                lblPhone.Text = dtbl.Rows[0].ItemArray[7].ToString();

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
        /// Product groups with "All" first (when there are groups), so the report opens
        /// unfiltered.
        /// </summary>
        public void FillGroupCombo()
        {
            DataTable dt = new ProductGroupSP().ProductGroupViewAll();
            // The "All" row is added only when groups exist. An empty table binds an empty list,
            // whose empty text makes FillGridHeader load no rows.
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.NewRow();
                dr[0] = "0";
                dr[1] = "All";
                dt.Rows.InsertAt(dr, 0);
            }
            if (dt.Columns.Count > 1)
            {
                cmbGroup.ValueMember = dt.Columns[0].ColumnName;
                cmbGroup.DisplayMember = dt.Columns[1].ColumnName;
                cmbGroup.DataSource = dt;
            }
        }

        /// <summary>
        /// The products of the selected group with "All" first.
        /// </summary>
        public void FillProductCombo()
        {
            DataTable dtbl = new DataTable();
            // With no group selected, dtbl stays a table without columns, so the checks below
            // leave the product list empty and unbound.
            if (cmbGroup.SelectedIndex > -1 && cmbGroup.SelectedValue != null)
            {
                dtbl = new ProductCreationSP().ProductCreationViewByGroupID_Rpt(cmbGroup.SelectedValue.ToString(), true, dtpTo.Value);
            }
            if (dtbl.Rows.Count > 0)
            {
                DataRow dr = dtbl.NewRow();
                dr[0] = "0";
                dr[1] = "All";
                dtbl.Rows.InsertAt(dr, 0);
            }
            // The old binding is dropped first because Items cannot be cleared while a DataSource
            // is set.
            cmbProduct.DataSource = null;
            cmbProduct.Items.Clear();
            if (dtbl.Columns.Count > 1)
            {
                cmbProduct.ValueMember = dtbl.Columns[0].ColumnName;
                cmbProduct.DisplayMember = dtbl.Columns[1].ColumnName;
                cmbProduct.DataSource = dtbl;
            }
        }

        private void rptDamageStock_Load(object sender, EventArgs e)
        {
            try
            {
                dtpFrom.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpFrom.MaxDate = FinancialYearInfo._financialYearEndingDate;

                dtpTo.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpTo.MaxDate = FinancialYearInfo._financialYearEndingDate;
                // FillGridHeader reads cmbGroup.Text, so the groups are bound before the grid is
                // drawn.
                FillCompanyDetails();
                FillGroupCombo();
                FillGridHeader();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the grid: row 0 is a frozen header row, then one row per damaged line (every
        /// group, one group, or one product), a separator and the bold total of the amounts.
        /// </summary>
        public void FillGridHeader()
        {
            decimal total = 0.00m;
            int k = 0;
            Font boldFont = new Font(dgvDamageStock.Font, FontStyle.Bold);
            string[] strHeaders = { "Date", "Damage No", "Product", "Quantity", "Rate", "Amount" };
            // Clearing the columns also removes every row, so each call starts from an empty grid;
            // k is the index of the last row added.
            dgvDamageStock.Columns.Clear();
            for (int i = 0; i < strHeaders.Length; i++)
            {
                dgvDamageStock.Columns.Add(i.ToString(), strHeaders[i]);
            }
            dgvDamageStock.Rows.Add();
            for (int i = 0; i < strHeaders.Length; i++)
            {
                dgvDamageStock[i, k].Value = strHeaders[i];
            }
            dgvDamageStock.Rows[k].DefaultCellStyle.ForeColor = Color.White;
            dgvDamageStock.Rows[k].DefaultCellStyle.BackColor = Color.DeepSkyBlue;
            dgvDamageStock.Rows[k].DefaultCellStyle.Font = boldFont;
            // The header is an ordinary data row, frozen so it stays on top while scrolling.
            dgvDamageStock.Rows[k].Frozen = true;

            DateTime dtpfromdate = dtpFrom.Value.Date;
            DateTime dtptodate = dtpTo.Value.Date;
            DamageStockMasterSP objDamage = new DamageStockMasterSP();
            DataTable dt = new DataTable();
            // The query follows the combos' texts: an empty group text loads nothing, group "All"
            // loads every damaged line, a group with product "All" or no product loads that group,
            // and any other product loads only that product.
            if (cmbGroup.Text != "")
            {
                if (cmbGroup.Text == "All")
                {
                    dt = objDamage.DamageReportAll(dtpfromdate, dtptodate);
                }
                else if (cmbProduct.Text == "All" || cmbProduct.Text == "")
                {
                    dt = objDamage.DamageReportByGroupId(dtpfromdate, dtptodate, cmbGroup.SelectedValue.ToString());
                }
                else
                {
                    dt = objDamage.DamageReportByProductId(dtpfromdate, dtptodate, cmbProduct.SelectedValue.ToString());
                }
            }
            // The result is read by position: column 0 is a date, columns 1 to 5 match the
            // headers, and column 5 is summed. A value that does not parse throws, which leaves
            // the grid partly filled and the calling handler shows the message.
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow drow in dt.Rows)
                {
                    dgvDamageStock.Rows.Add();
                    k = k + 1;
                    dgvDamageStock.Rows[k].Cells[0].Value = DateTime.Parse(drow.ItemArray[0].ToString()).ToString("dd-MMM-yyyy");
                    for (int i = 1; i < strHeaders.Length; i++)
                    {
                        dgvDamageStock.Rows[k].Cells[i].Value = drow.ItemArray[i].ToString();
                    }
                    total += decimal.Parse(drow.ItemArray[5].ToString());
                }
                // For two lines with amounts 120.50 and 79.50, the rows are the header at 0, data
                // at 1 and 2, the rule at 3 and the bold total 200.00 at 4, all in the Amount
                // column. With no rows found, only the header is shown.
                k = k + 1;
                dgvDamageStock.Rows.Add();
                dgvDamageStock[5, k].Value = "______________________";

                dgvDamageStock.Rows.Add();
                k = k + 1;
                dgvDamageStock[5, k].Value = total;
                dgvDamageStock.Rows[k].DefaultCellStyle.Font = boldFont;
            }
        }

        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbGroup.SelectedIndex > -1 && cmbGroup.Text != "")
                {
                    // "All" groups hides the product filter, because that query takes no product.
                    if (cmbGroup.Text == "All")
                    {
                        cmbProduct.Visible = false;
                        lblProduct.Visible = false;
                    }
                    else
                    {
                        cmbProduct.Visible = true;
                        lblProduct.Visible = true;
                        // The product list is refilled for the new group before the grid is drawn,
                        // because FillGridHeader reads cmbProduct.Text and SelectedValue.
                        FillProductCombo();
                    }
                    FillGridHeader();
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
                FillGridHeader();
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
                FillGridHeader();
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
                // Only the grid is redrawn; the product list, fetched with the end date in force
                // when the group last changed, is kept.
                FillGridHeader();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The grid, under the company header, goes to Excel or to an HTML page in the format
        /// chosen.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbExport.SelectedIndex == -1)
                {
                    MessageBox.Show("Select the export format", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbExport.Focus();
                }
                else
                {
                    // The grid goes out as it stands, header row and total included, in the format
                    // named by cmbExport's text.
                    new ExportToExcel().ExportExcel(dgvDamageStock, "Damage Stock Report", 1, 0, cmbExport.Text, "");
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
                // Today is clamped into the picker's range: a date before MinDate gives MinDate,
                // one after MaxDate gives MaxDate, otherwise today. To is then set from From,
                // which fits because both pickers have the same limits.
                dtpFrom.Value = DateTime.Today < dtpFrom.MinDate ? dtpFrom.MinDate : (DateTime.Today > dtpFrom.MaxDate ? dtpFrom.MaxDate : DateTime.Today);
                dtpTo.Value = dtpFrom.Value;
                cmbExport.SelectedIndex = -1;
                // Rebinding the group list reselects "All" through its SelectedIndexChanged, which
                // redraws the grid.
                FillGroupCombo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void rptDamageStock_KeyDown(object sender, KeyEventArgs e)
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

        private void dgvDamageStock_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvDamageStock.Rows.Count > 0)
                {
                    // Copies the current row's background into its selection background, so
                    // entering the header row leaves it blue.
                    dgvDamageStock.CurrentRow.DefaultCellStyle.SelectionBackColor = dgvDamageStock.CurrentRow.DefaultCellStyle.BackColor;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
