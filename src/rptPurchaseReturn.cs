/*
 * Builds a purchase-return report as grid rows written one by one, not a bound table. Load fills
 * the company header and the vendor combo, then draws the grid. Vendor changes show or hide the
 * product picker, refill products for a single vendor and redraw; product and date changes only
 * redraw. FillGridHeader clears and rebuilds the columns, writes a styled header row at index 0,
 * picks one of four queries from the vendor and product texts, copies each result row into the
 * columns that query fills, and appends a separator row and a bold total. Export passes the grid
 * as drawn to ExportToExcel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Text.RegularExpressions;

namespace RenriTec
{
    /// <summary>
    /// The purchase returns between two dates, for every vendor or one, and for one vendor's
    /// products (handsets by IMEI); the vendor-side mirror of rptSalesReturn.
    /// </summary>
    public partial class rptPurchaseReturn : Form
    {
        public rptPurchaseReturn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Same company fields as the invoice report, but a loop picks the address lines. The first
        /// item fills labelvalue and sets value to 1; the next item goes to labelvalue2 and raises
        /// value to 2, so later lines are ignored. If the first line is empty, labelvalue is still
        /// "" when the next item arrives, so "\r\nA\r\nB" shows "A" on the first label and nothing
        /// on the second.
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
        /// Rows come from the active vendors; the "Account Ledger Id" of the selection is the party
        /// id passed to every per-vendor query.
        /// </summary>
        public void FillPartyCombo()
        {
            ContactsSP objContactSP = new ContactsSP();
            DataTable dt = new DataTable();
            dt = objContactSP.ContactsViewActiveVendor();
            // The "All" row is inserted at index 0 only when vendors exist. Binding then selects
            // it first, so the report opens unfiltered.
            if (dt.Rows.Count > 0)
            {
                DataRow dr = null;
                dr = dt.NewRow();
                dr["Account Ledger Id"] = 0;
                dr["Name"] = "All";
                dt.Rows.InsertAt(dr, 0);
            }
            // Members are set before DataSource so the first bound selection already resolves to
            // an id and a name.
            cmbparty.ValueMember = "Account Ledger Id";
            cmbparty.DisplayMember = "Name";
            cmbparty.DataSource = dt;

        }
        /// <summary>
        /// Runs only when a vendor row is selected and its text is non-empty. For "All" the vendor
        /// handler does not call it, so the hidden product combo keeps its last list.
        /// </summary>
        public void FillProductCombo()
        {
            try
            {
                PurchaseReturnMasterSP objReturn = new PurchaseReturnMasterSP();
                DataTable dtbl = new DataTable();
                if (cmbparty.SelectedIndex > -1)
                {
                    if (cmbparty.Text != "")
                    {
                        dtbl = objReturn.PurchaseReturnViewAllProductsByparty(cmbparty.SelectedValue.ToString());
                        if (dtbl.Rows.Count > 0)
                        {
                            DataRow Dr = null;
                            Dr = dtbl.NewRow();
                            // Written by position: column 0 gets "All" and column 1 gets id 0, so
                            // these must be the ProductName and ProductId columns bound below.
                            Dr[1] = 0;
                            Dr[0] = "All";
                            dtbl.Rows.InsertAt(Dr, 0);
                        }
                        cmbProduct.ValueMember = "ProductId";
                        cmbProduct.DisplayMember = "ProductName";
                        // Binding can raise cmbProduct_SelectedIndexChanged, which redraws the
                        // grid for the first entry of the new list.
                        cmbProduct.DataSource = dtbl;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        private void rptPurchaseReturn_Load(object sender, EventArgs e)
        {
            try
            {
                dtpFrom.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpFrom.MaxDate = FinancialYearInfo._financialYearEndingDate;

                dtpTo.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpTo.MaxDate = FinancialYearInfo._financialYearEndingDate;
                // The vendor combo is filled before FillGridHeader so the first drawing sees the
                // "All" selection.
                FillCompanyDetails();
                FillPartyCombo();
                FillGridHeader();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Redraws the whole grid on each call. Clearing and re-adding the columns makes every
        /// column visible again before the branches below hide the ones a query leaves empty. Row 0
        /// is a frozen, bold header row because the designer hides the real column headers. k holds
        /// the index of the last row written.
        /// </summary>
        public void FillGridHeader()
        {
            decimal total = 0.00m;
            // Set when the chosen product takes the IMEI query, which changes the positions used
            // when rows are copied.
            bool ImPorPaid = false;
            int k = 0;
            Font boldFont = new Font(dgvPurchaseReturn.Font, FontStyle.Bold);
            DataTable dtbl = new DataTable();
            dgvPurchaseReturn.Columns.Clear();
            dgvPurchaseReturn.Columns.Add("0", "Vendor");
            dgvPurchaseReturn.Columns.Add("1", "IMEI");
            dgvPurchaseReturn.Columns.Add("2", "Product");
            dgvPurchaseReturn.Columns.Add("3", "Quantity");
            dgvPurchaseReturn.Columns.Add("4", "Total");
            dgvPurchaseReturn.Rows.Add();
            dgvPurchaseReturn[0, k].Value = "Vendor";
            dgvPurchaseReturn[1, k].Value = "IMEI";
            dgvPurchaseReturn[2, k].Value = "Product";
            dgvPurchaseReturn[3, k].Value = "Quantity";
            dgvPurchaseReturn[4, k].Value = "Total";
            dgvPurchaseReturn.Rows[k].DefaultCellStyle.ForeColor = Color.White;

            dgvPurchaseReturn.Rows[k].DefaultCellStyle.BackColor = Color.DeepSkyBlue;

            dgvPurchaseReturn.Rows[k].DefaultCellStyle.Font = boldFont;
            dgvPurchaseReturn.Rows[k].Frozen = true;

            // The dates are parsed back from the pickers' dd-MMM-yyyy text, so only the day part
            // reaches the queries.
            DateTime dtpfromdate = DateTime.Parse(dtpFrom.Text);
            DateTime dtptodate = DateTime.Parse(dtpTo.Text);
            PurchaseReturnMasterSP objreturn = new PurchaseReturnMasterSP();
            DataTable dt = new DataTable();
            ProductCreationInfo objPInfo = new ProductCreationInfo();
            ProductCreationSP objPSp = new ProductCreationSP();
            // With empty vendor text dt stays empty, and only the header row is drawn. With "All"
            // the IMEI column is hidden; with one vendor and product "All", the vendor and IMEI
            // columns are hidden.
            if (cmbparty.Text != "")
            {
                if (cmbparty.Text == "All")
                {
                    dgvPurchaseReturn.Columns[1].Visible = false;
                    dt = objreturn.PurchaseReturnVIewBetweenDates(dtpfromdate, dtptodate);
                }
                else
                {
                    // An empty product text for a single vendor also leaves dt empty.
                    if (cmbProduct.Text != "")
                    {
                        if (cmbProduct.Text == "All")
                        {

                            dgvPurchaseReturn.Columns[0].Visible = false;
                            dgvPurchaseReturn.Columns[1].Visible = false;
                            dt = objreturn.PurchaseReturnVIewBetweenDatesByParty(dtpfromdate, dtptodate, cmbparty.SelectedValue.ToString());
                        }
                        else
                        {
                            objPInfo = objPSp.ProductCreationView(cmbProduct.SelectedValue.ToString());
                            // Only group id "1" takes the IMEI query and keeps the IMEI column
                            // visible. Any other group hides the vendor, product and IMEI columns,
                            // leaving quantity and total.
                            if (objPInfo.ProductGroupId == "1")
                            {
                                ImPorPaid = true;
                                dgvPurchaseReturn.Columns[0].Visible = false;
                                dgvPurchaseReturn.Columns[2].Visible = false;
                                dt = objreturn.PurchaseReturnVIewBetweenDatesByPartyAndProductMobile(dtpfromdate, dtptodate, cmbparty.SelectedValue.ToString(), cmbProduct.SelectedValue.ToString());
                            }
                            else
                            {
                                ImPorPaid = false;
                                dgvPurchaseReturn.Columns[2].Visible = false;
                                dgvPurchaseReturn.Columns[0].Visible = false;
                                dgvPurchaseReturn.Columns[1].Visible = false;
                                dt = objreturn.PurchaseReturnVIewBetweenDatesByPartyAndProduct(dtpfromdate, dtptodate, cmbparty.SelectedValue.ToString(), cmbProduct.SelectedValue.ToString());

                            }
                        }
                    }
                }
            }
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow drow in dt.Rows)
                {
                    dgvPurchaseReturn.Rows.Add();
                    k = k + 1;

                    // The copy branches test the same texts as the query branches, so each row
                    // lands in the layout of the query that produced it. The all-vendor result
                    // gives vendor, product, quantity and total at 0 to 3. The all-product and
                    // plain single-product results put quantity at 2 and total at 3. The IMEI
                    // result gives quantity at 0, total at 1 and IMEI at 2.
                    if (cmbparty.Text == "All")
                    {
                        dgvPurchaseReturn.Rows[k].Cells[0].Value = drow.ItemArray[0].ToString();
                        dgvPurchaseReturn.Rows[k].Cells[2].Value = drow.ItemArray[1].ToString();
                        dgvPurchaseReturn.Rows[k].Cells[3].Value = drow.ItemArray[2].ToString();
                        dgvPurchaseReturn.Rows[k].Cells[4].Value = drow.ItemArray[3].ToString();
                        // Each branch adds its total column to the sum; for example, returns of
                        // 150 and 350 give 500. A value that does not parse as a decimal throws,
                        // and the calling handler shows the message.
                        total += decimal.Parse(drow.ItemArray[3].ToString());

                    }
                    else if (cmbProduct.Text != "All")
                    {
                        if (ImPorPaid)
                        {
                            dgvPurchaseReturn.Rows[k].Cells[1].Value = drow.ItemArray[2].ToString();
                            dgvPurchaseReturn.Rows[k].Cells[3].Value = drow.ItemArray[0].ToString();
                            dgvPurchaseReturn.Rows[k].Cells[4].Value = drow.ItemArray[1].ToString();
                            total += decimal.Parse(drow.ItemArray[1].ToString());
                        }
                        else
                        {

                            dgvPurchaseReturn.Rows[k].Cells[3].Value = drow.ItemArray[2].ToString();
                            dgvPurchaseReturn.Rows[k].Cells[4].Value = drow.ItemArray[3].ToString();
                            total += decimal.Parse(drow.ItemArray[3].ToString());
                        }


                    }
                    else
                    {
                        dgvPurchaseReturn.Rows[k].Cells[2].Value = drow.ItemArray[1].ToString();
                        dgvPurchaseReturn.Rows[k].Cells[3].Value = drow.ItemArray[2].ToString();
                        dgvPurchaseReturn.Rows[k].Cells[4].Value = drow.ItemArray[3].ToString();
                        total += decimal.Parse(drow.ItemArray[3].ToString());
                    }

                }
                // Two rows follow the data: a rule of underscores in the total column, then the
                // sum in bold. When there are no data rows, neither is added.
                k = k + 1;
                dgvPurchaseReturn.Rows.Add();
                dgvPurchaseReturn[4, k].Value = "______________________";

                dgvPurchaseReturn.Rows.Add();
                k = k + 1;
                dgvPurchaseReturn[4, k].Value = total;
                dgvPurchaseReturn.Rows[k].DefaultCellStyle.Font = boldFont;

            }

        }
        private void cmbparty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index -1 or empty text, as can occur while the combo is being bound, leaves the
                // product picker and the grid unchanged.
                if (cmbparty.SelectedIndex > -1)
                {
                    if (cmbparty.Text != "")
                    {
                        if (cmbparty.Text == "All")
                        {
                            cmbProduct.Visible = false;
                            lblProduct.Visible = false;
                            
                        }
                        else
                        {
                            cmbProduct.Visible = true;
                            lblProduct.Visible = true;
                            // The product list is refilled before the redraw, so the grid reads
                            // the new product selection.
                            FillProductCombo();
                        }
                        FillGridHeader();
                    }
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
                // Also fires while FillProductCombo binds, so one vendor change can draw the grid
                // once here and again in the vendor handler.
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
                // With no format chosen, shows a prompt and moves focus to the format combo
                // instead of exporting.
                if (cmbExport.SelectedIndex == -1)
                {
                    MessageBox.Show("Select the export format", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbExport.Focus();
                }
                else
                {
                    // The grid goes out as drawn, header row and total rows included; the format
                    // passed is the combo text, "Excel" or "Html".
                    new ExportToExcel().ExportExcel(dgvPurchaseReturn, "Purchase Return Report", 1, 0, cmbExport.Text, "");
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
                // Today is clamped into the picker's range: a day before MinDate gives MinDate and
                // a day after MaxDate gives MaxDate. Each assignment can redraw the grid through
                // its ValueChanged handler.
                dtpFrom.Value = DateTime.Today < dtpFrom.MinDate ? dtpFrom.MinDate : (DateTime.Today > dtpFrom.MaxDate ? dtpFrom.MaxDate : DateTime.Today);
                dtpTo.Value = dtpFrom.Value;
                cmbExport.SelectedIndex = -1;
                // Refilling the vendors selects "All" again, which hides the product picker and
                // redraws the grid.
                FillPartyCombo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void rptPurchaseReturn_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is on, so the form sees Escape even when a child control has focus.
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

        private void dgvPurchaseReturn_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvPurchaseReturn.Rows.Count > 0)
                {
                    // Copying the row's back colour into its selection colour keeps the header row
                    // DeepSkyBlue when it is entered.
                    dgvPurchaseReturn.CurrentRow.DefaultCellStyle.SelectionBackColor = dgvPurchaseReturn.CurrentRow.DefaultCellStyle.BackColor;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
