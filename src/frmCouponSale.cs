/*
 * Builds a coupon sale as a grid of lines and saves it as stock and ledger postings. Choosing a
 * provider fills the coupon list, and choosing a coupon shows its stock less what the grid already
 * holds. Add checks each line against that stock before appending it. Save writes one outward
 * stock posting per line plus an equal debit and credit of the summed amounts under one voucher
 * number, then ClearFunction resets the screen for the next sale.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Coupons sold to a customer (or for cash). There is no coupon-sale table: a sale is its
    /// outward stock postings and its ledger postings under the voucher type "Coupon Sale".
    /// </summary>
    public partial class frmCouponSale : Form
    {
        #region Variable declaration

        /// <summary>
        /// Voucher type of the sale's postings: the coupons go out of stock, the customer (or cash
        /// "4") is debited and the Sales ledger "20" credited.
        /// </summary>
        const string strVoucherType = "Coupon Sale";

        #endregion Variable declaration

        #region constructor

        public frmCouponSale()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        /// <summary>
        /// The active customers, with "Cash" (ledger "4") first.
        /// </summary>
        public void FillCustomerCombo()
        {
            // If the customer table lacks the Ledger Id column, both columns are added so the Cash
            // row can still be inserted and bound.
            DataTable dtbl = new ContactsSP().ContactsByCustomer();
            if (!dtbl.Columns.Contains("Ledger Id"))
            {
                dtbl.Columns.Add("Ledger Id");
                dtbl.Columns.Add("Name");
            }
            DataRow dr = dtbl.NewRow();
            dr["Ledger Id"] = "4";
            dr["Name"] = "Cash";
            dtbl.Rows.InsertAt(dr, 0);
            cmbCustomer.DataSource = dtbl;
            cmbCustomer.DisplayMember = "Name";
            cmbCustomer.ValueMember = "Ledger Id";
            // Index 0 is Cash after the insert, so every new sale starts as a cash sale.
            cmbCustomer.SelectedIndex = 0;
        }

        public void FillServiceProviderCombo()
        {
            cmbServiceProvider.DataSource = new ServiceProviderMasterSP().ServiceProviderMasterViewAll();
            cmbServiceProvider.DisplayMember = "Service Provider Name";
            cmbServiceProvider.ValueMember = "Service Provider Master Id";
            // Binding selects the first provider; resetting to -1 leaves none chosen, and the
            // coupon list empty until one is picked.
            cmbServiceProvider.SelectedIndex = -1;
        }

        /// <summary>
        /// The active coupons (product group "5") of the provider.
        /// </summary>
        public void FillProductCombo()
        {
            // With no provider chosen an empty table is bound, so the coupon combo is cleared
            // rather than left with an earlier provider's coupons.
            DataTable dtbl = new DataTable();
            if (cmbServiceProvider.SelectedIndex > -1 && cmbServiceProvider.SelectedValue != null)
            {
                dtbl = new ProductCreationSP().ProductCreationViewByGroupIDAndSpOrBrandID_Rpt(cmbServiceProvider.SelectedValue.ToString(), "5", true, dtpDate.Value.Date);
            }
            cmbProduct.DataSource = dtbl;
            // Display and value members are set only when the result has these columns; the empty
            // table has none.
            if (dtbl.Columns.Contains("productName"))
            {
                cmbProduct.DisplayMember = "productName";
                cmbProduct.ValueMember = "productId";
            }
            cmbProduct.SelectedIndex = -1;
        }

        /// <summary>
        /// The lines grid: hidden product id, then coupon, rate, quantity, amount.
        /// </summary>
        private void FillGridColumns()
        {
            // The column names are the keys that AvailableStock, CalculateTotal and SaveFunction
            // read cells by.
            dgvDetails.Columns.Clear();
            dgvDetails.Columns.Add("ProductId", "Product Id");
            dgvDetails.Columns.Add("Product", "Coupon");
            dgvDetails.Columns.Add("Rate", "Rate");
            dgvDetails.Columns.Add("Quantity", "Qty");
            dgvDetails.Columns.Add("Amount", "Amount");
            dgvDetails.Columns["ProductId"].Visible = false;
        }

        public void CalculateTotal()
        {
            decimal decTotal = 0;
            foreach (DataGridViewRow dgvr in dgvDetails.Rows)
            {
                // Amounts are kept as "0.00" text and parsed back; lines of 37.50 and 20.00 show
                // 57.50, and an empty grid shows 0.00.
                decTotal += decimal.Parse(dgvr.Cells["Amount"].Value.ToString());
            }
            lblTotalAmount.Text = decTotal.ToString("0.00");
        }

        /// <summary>
        /// The stock of the coupon less what the lines already take.
        /// </summary>
        private int AvailableStock(string strProductId)
        {
            // The first cell of the query's first row is read as a whole number of coupons, then
            // grid lines for the same coupon are subtracted: stock 10 with lines of 3 and 4 leaves
            // 3.
            int inStock = int.Parse(new StockPostingSP().StockPostingInmwdOutward(strProductId).Rows[0][0].ToString());
            foreach (DataGridViewRow dgvr in dgvDetails.Rows)
            {
                if (dgvr.Cells["ProductId"].Value.ToString() == strProductId)
                {
                    inStock -= int.Parse(dgvr.Cells["Quantity"].Value.ToString());
                }
            }
            return inStock;
        }

        /// <summary>
        /// Adds the entered coupon line to the grid; more than the stock is refused.
        /// </summary>
        public void AddLine()
        {
            decimal decRate = 0;
            int inQty = 0;
            if (cmbProduct.SelectedIndex == -1)
            {
                MessageBox.Show("Select coupon", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbProduct.Focus();
            }
            else if (!decimal.TryParse(txtRate.Text.Trim(), out decRate) || decRate < 0)
            {
                MessageBox.Show("Enter a valid rate", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtRate.Focus();
            }
            else if (!int.TryParse(txtQuantity.Text.Trim(), out inQty) || inQty <= 0)
            {
                MessageBox.Show("Enter a valid quantity", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtQuantity.Focus();
            }
            else if (inQty > AvailableStock(cmbProduct.SelectedValue.ToString()))
            {
                MessageBox.Show("Insufficient stock", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtQuantity.Focus();
            }
            else
            {
                // Cells follow the column order of FillGridColumns; the amount is rate times
                // quantity, 12.50 × 3 giving 37.50.
                dgvDetails.Rows.Add(cmbProduct.SelectedValue.ToString(), cmbProduct.Text, decRate.ToString("0.00"), inQty.ToString(), (decRate * inQty).ToString("0.00"));
                CalculateTotal();
                // Resetting the coupon fires its handler with index -1, which leaves the stock
                // label alone, so the label is set to 0 here.
                cmbProduct.SelectedIndex = -1;
                txtRate.Text = "";
                txtQuantity.Text = "";
                lblStockQty.Text = "0";
                cmbProduct.Focus();
            }
        }

        public void SaveFunction()
        {
            try
            {
                if (FinancialYearInfo._actingFinancialYear == false)
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (dgvDetails.Rows.Count == 0)
                {
                    MessageBox.Show("Add at least one coupon", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbProduct.Focus();
                }
                else
                {
                    LedgerPostingSP lpSP = new LedgerPostingSP();
                    StockPostingSP spSP = new StockPostingSP();
                    // One voucher number is taken before any posting and shared by every stock
                    // line and both ledger lines.
                    string strVoucherNo = lpSP.LedgerPostingCount();
                    decimal decTotal = 0;
                    foreach (DataGridViewRow dgvr in dgvDetails.Rows)
                    {
                        StockPostingInfo spInfo = new StockPostingInfo();
                        // Each stock line asks for its serial number just before it is added.
                        spInfo.SerialNo = spSP.StockPostingCount().ToString();
                        spInfo.ProductId = dgvr.Cells["ProductId"].Value.ToString();
                        spInfo.VoucherNo = strVoucherNo;
                        spInfo.Date = dtpDate.Value.Date;
                        spInfo.VoucherType = strVoucherType;
                        spInfo.InwardQuantity = 0;
                        spInfo.OutwardQuantity = int.Parse(dgvr.Cells["Quantity"].Value.ToString());
                        spInfo.Rate = decimal.Parse(dgvr.Cells["Rate"].Value.ToString());
                        spSP.StockPostingAdd(spInfo);
                        // The total is summed again from the Amount cells rather than taken from
                        // the label, so both ledger lines carry the grid's sum.
                        decTotal += decimal.Parse(dgvr.Cells["Amount"].Value.ToString());
                    }

                    // One info object serves both ledger lines; only the serial number, ledger and
                    // debit/credit pair change between the two adds, so debit equals credit.
                    LedgerPostingInfo lpInfo = new LedgerPostingInfo();
                    lpInfo.VoucherNo = strVoucherNo;
                    lpInfo.VoucherType = strVoucherType;
                    lpInfo.PostingDate = dtpDate.Value.Date;
                    lpInfo.SerialNo = lpSP.LedgerPostingCount();
                    // A null customer value falls back to ledger "4", the same id as the Cash row.
                    lpInfo.AccountledgerId = cmbCustomer.SelectedValue == null ? "4" : cmbCustomer.SelectedValue.ToString();
                    lpInfo.Debit = decTotal;
                    lpInfo.Credit = 0;
                    lpSP.LedgerPostingAdd(lpInfo);
                    lpInfo.SerialNo = lpSP.LedgerPostingCount();
                    lpInfo.AccountledgerId = "20";//sales account
                    lpInfo.Debit = 0;
                    lpInfo.Credit = decTotal;
                    lpSP.LedgerPostingAdd(lpInfo);
                    MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ClearFunction();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void ClearFunction()
        {
            // The box shows what LedgerPostingCount returns now, the same call SaveFunction uses
            // for the voucher number.
            txtVoucherNo.Text = new LedgerPostingSP().LedgerPostingCount();
            FillCustomerCombo();
            // Setting -1 fires the provider handler only when the index changes, so
            // FillProductCombo is also called directly to empty the coupons either way.
            cmbServiceProvider.SelectedIndex = -1;
            FillProductCombo();
            txtRate.Text = "";
            txtQuantity.Text = "";
            lblStockQty.Text = "0";
            // Rows are cleared but the columns from FillGridColumns stay, and CalculateTotal then
            // shows 0.00.
            dgvDetails.Rows.Clear();
            CalculateTotal();
            cmbCustomer.Focus();
        }

        #endregion Functions

        #region buttons events

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                AddLine();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveFunction();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearFunction();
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

        #endregion buttons events

        #region Events

        private void frmCouponSale_Load(object sender, EventArgs e)
        {
            try
            {
                // The date range is set before ClearFunction runs FillProductCombo, which reads
                // this date.
                dtpDate.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpDate.MaxDate = FinancialYearInfo._financialYearEndingDate;
                // Columns and the provider list are built once here; ClearFunction, run on every
                // clear, only resets values.
                FillGridColumns();
                FillServiceProviderCombo();
                ClearFunction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmCouponSale_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    if (MessageBox.Show("Do you want to close ?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        this.Close();
                    }
                }
                else if (e.KeyCode == Keys.Delete && dgvDetails.Focused && dgvDetails.CurrentRow != null)
                {
                    dgvDetails.Rows.Remove(dgvDetails.CurrentRow);
                    CalculateTotal();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbServiceProvider_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FillProductCombo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows the stock of the chosen coupon.
        /// </summary>
        private void cmbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index -1 or a null value, as during rebinding, leaves the stock label unchanged.
                if (cmbProduct.SelectedIndex > -1 && cmbProduct.SelectedValue != null)
                {
                    lblStockQty.Text = AvailableStock(cmbProduct.SelectedValue.ToString()).ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only control keys, digits and a first decimal point pass, so 12.5 can be typed but a
            // second point is dropped.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(e.KeyChar == '.' && !((TextBox)sender).Text.Contains(".")))
            {
                e.Handled = true;
            }
        }

        private void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys pass, so no sign or decimal point can be typed.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        #endregion Events
    }
}
