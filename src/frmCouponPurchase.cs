/*
 * Runs a Windows Forms screen for entering, editing and deleting coupon purchases from a service
 * provider. On load, the date is limited to the financial year, the grid columns and the provider
 * list are built, and ClearFunction puts the screen into new-purchase mode. Choosing a provider
 * refills the executive and coupon lists, and AddLine puts priced lines into the grid.
 * SaveFunction checks the header, writes or edits the master, then SaveDetailsAndPostings writes
 * each line with its stock posting plus two ledger postings for the total. strMasterId and
 * isAddOrModify choose between add and update; FillControls sets them and ClearFunction resets
 * them.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmCouponPurchase : Form
    {
        #region Variable declaration

        /// <summary>
        /// Id of the purchase loaded for editing; "" while a new purchase is entered.
        /// </summary>
        string strMasterId = "";
        /// <summary>
        /// False while a new purchase is entered, true once FillControls loads a stored one. It
        /// picks Add or Edit in SaveFunction, allows DeleteFunction to act, and stops a provider
        /// change from clearing the grid.
        /// </summary>
        bool isAddOrModify = false;
        /// <summary>
        /// Set when the purchase was opened from the register, whose grid is refilled after an
        /// update or a delete.
        /// </summary>
        frmCouponPurchaseRegister frmRegister;
        /// <summary>
        /// Voucher type of the purchase's postings: quantity + free coupons come into stock, the
        /// Purchase ledger "16" is debited and the executive (or cash "4") credited.
        /// </summary>
        const string strVoucherType = "Coupon Purchase";

        #endregion Variable declaration

        #region constructor

        public frmCouponPurchase()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        /// <summary>
        /// Binds every provider and leaves none selected, so the user must pick one before the
        /// executive and coupon lists fill.
        /// </summary>
        public void FillServiceProviderCombo()
        {
            cmbServiceProvider.DataSource = new ServiceProviderMasterSP().ServiceProviderMasterViewAll();
            cmbServiceProvider.DisplayMember = "Service Provider Name";
            cmbServiceProvider.ValueMember = "Service Provider Master Id";
            cmbServiceProvider.SelectedIndex = -1;
        }

        /// <summary>
        /// The provider's executives, with "Cash" (ledger "4") first for a purchase paid in cash.
        /// </summary>
        public void FillExecutiveCombo()
        {
            // With no provider selected, this empty table is used, so the executive combo then
            // holds only the Cash row.
            DataTable dtbl = new DataTable();
            if (cmbServiceProvider.SelectedIndex > -1 && cmbServiceProvider.SelectedValue != null)
            {
                dtbl = new ContactsSP().ContactsViewByExicutiveForSP(cmbServiceProvider.SelectedValue.ToString());
            }
            // The empty table, or a result without this column, gets the two columns so the Cash
            // row below can be filled.
            if (!dtbl.Columns.Contains("Account Ledger Id"))
            {
                dtbl.Columns.Add("Account Ledger Id");
                dtbl.Columns.Add("Name");
            }
            DataRow dr = dtbl.NewRow();
            dr["Account Ledger Id"] = "4";
            dr["Name"] = "Cash";
            // Inserting at 0 and selecting index 0 makes Cash the default choice whenever the list
            // is refilled.
            dtbl.Rows.InsertAt(dr, 0);
            cmbExecutive.DataSource = dtbl;
            cmbExecutive.DisplayMember = "Name";
            cmbExecutive.ValueMember = "Account Ledger Id";
            cmbExecutive.SelectedIndex = 0;
        }

        /// <summary>
        /// The active coupons (product group "5") of the provider.
        /// </summary>
        public void FillProductCombo()
        {
            DataTable dtbl = new DataTable();
            if (cmbServiceProvider.SelectedIndex > -1 && cmbServiceProvider.SelectedValue != null)
            {
                // The coupon list is read with the date set when this is called, so it reflects
                // the date at the moment the provider was chosen or the screen was cleared.
                dtbl = new ProductCreationSP().ProductCreationViewByGroupIDAndSpOrBrandID_Rpt(cmbServiceProvider.SelectedValue.ToString(), "5", true, dtpDate.Value.Date);
            }
            cmbProduct.DataSource = dtbl;
            // An empty table has no columns, so display and value members are set only when the
            // query returned them.
            if (dtbl.Columns.Contains("productName"))
            {
                cmbProduct.DisplayMember = "productName";
                cmbProduct.ValueMember = "productId";
            }
            cmbProduct.SelectedIndex = -1;
        }

        /// <summary>
        /// The lines grid: hidden product id, then coupon, rate, quantity, free, claim, amount.
        /// </summary>
        private void FillGridColumns()
        {
            // Clearing first keeps repeated calls from doubling columns. AddLine and FillControls
            // add rows by position, so they depend on this column order.
            dgvDetails.Columns.Clear();
            dgvDetails.Columns.Add("ProductId", "Product Id");
            dgvDetails.Columns.Add("Product", "Coupon");
            dgvDetails.Columns.Add("Rate", "Rate");
            dgvDetails.Columns.Add("Quantity", "Qty");
            dgvDetails.Columns.Add("Free", "Free");
            dgvDetails.Columns.Add("Claim", "Claim");
            dgvDetails.Columns.Add("Amount", "Amount");
            dgvDetails.Columns["ProductId"].Visible = false;
        }

        public void CalculateTotal()
        {
            decimal decTotal = 0;
            foreach (DataGridViewRow dgvr in dgvDetails.Rows)
            {
                // Each Amount cell holds text written by AddLine or FillControls and is parsed
                // back here. With an empty grid the total is 0.00; lines of 50.00 and 25.50 give
                // 75.50.
                decTotal += decimal.Parse(dgvr.Cells["Amount"].Value.ToString());
            }
            lblTotalAmount.Text = decTotal.ToString("0.00");
        }

        /// <summary>
        /// Adds the entered coupon line to the grid: amount = rate x quantity (free and claim
        /// coupons are not charged).
        /// </summary>
        public void AddLine()
        {
            decimal decRate = 0;
            // Quantity must be above zero, while blank free and claim boxes count as 0. Any failed
            // parse shows the same quantity message.
            int inQty = 0, inFree = 0, inClaim = 0;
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
            else if (!int.TryParse(txtQuantity.Text.Trim(), out inQty) || inQty <= 0
                || !int.TryParse(txtFree.Text.Trim() == "" ? "0" : txtFree.Text.Trim(), out inFree) || inFree < 0
                || !int.TryParse(txtClaim.Text.Trim() == "" ? "0" : txtClaim.Text.Trim(), out inClaim) || inClaim < 0)
            {
                MessageBox.Show("Enter a valid quantity", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtQuantity.Focus();
            }
            else
            {
                // Cells are stored as formatted strings that CalculateTotal and
                // SaveDetailsAndPostings parse later. The same coupon may be added again as a
                // separate line. For example, rate 12.5, quantity 4 and free 1 give an amount of
                // 50.00.
                dgvDetails.Rows.Add(cmbProduct.SelectedValue.ToString(), cmbProduct.Text, decRate.ToString("0.00"), inQty.ToString(), inFree.ToString(), inClaim.ToString(), (decRate * inQty).ToString("0.00"));
                CalculateTotal();
                // The inputs are reset and focus returns to the coupon box, so the next line can
                // be typed at once.
                cmbProduct.SelectedIndex = -1;
                txtRate.Text = "";
                txtQuantity.Text = "";
                txtFree.Text = "";
                txtClaim.Text = "";
                cmbProduct.Focus();
            }
        }

        public void SaveFunction()
        {
            try
            {
                // When the financial year is closed, nothing is written, for either a new purchase
                // or an update.
                if (FinancialYearInfo._actingFinancialYear == false)
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (txtInvoiceNo.Text.Trim() == "")
                {
                    MessageBox.Show("Enter invoice number", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtInvoiceNo.Focus();
                }
                else if (cmbServiceProvider.SelectedIndex == -1)
                {
                    MessageBox.Show("Select service provider", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbServiceProvider.Focus();
                }
                else if (dgvDetails.Rows.Count == 0)
                {
                    MessageBox.Show("Add at least one coupon", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbProduct.Focus();
                }
                else
                {
                    CouponPurchaseMasterSP cpmSP = new CouponPurchaseMasterSP();
                    CouponPurchaseMasterInfo cpmInfo = new CouponPurchaseMasterInfo();
                    cpmInfo.InVoiceNo = txtInvoiceNo.Text.Trim();
                    cpmInfo.ServiceProviderMasterId = cmbServiceProvider.SelectedValue.ToString();
                    bool isSameInvoice = false;
                    if (isAddOrModify == true)
                    {
                        // When editing, the stored invoice number and provider are compared with
                        // the entered ones. If neither changed, the duplicate check is skipped,
                        // because the purchase's own record would otherwise match itself.
                        CouponPurchaseMasterInfo cpmOld = cpmSP.CouponPurchaseMasterView(strMasterId);
                        isSameInvoice = cpmOld.InVoiceNo == cpmInfo.InVoiceNo && cpmOld.ServiceProviderMasterId == cpmInfo.ServiceProviderMasterId;
                    }
                    if (!isSameInvoice && cpmSP.checkDuplicateInvoiceno(cpmInfo.InVoiceNo, cpmInfo.ServiceProviderMasterId))
                    {
                        MessageBox.Show("Invoice number already exists", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtInvoiceNo.Focus();
                        return;
                    }
                    // If no executive is selected, the purchase is credited to cash ledger "4".
                    cpmInfo.AccountLedgerId = cmbExecutive.SelectedValue == null ? "4" : cmbExecutive.SelectedValue.ToString();
                    cpmInfo.Date = dtpDate.Value.Date;
                    cpmInfo.Description = txtDescription.Text.Trim();
                    if (isAddOrModify == false)
                    {
                        // The new id comes from the same call ClearFunction uses to show the
                        // voucher number.
                        cpmInfo.CouponPurchaseMasterId = cpmSP.CouponPurchaseMasterCount();
                        cpmSP.CouponPurchaseMasterAdd(cpmInfo);
                    }
                    else
                    {
                        cpmInfo.CouponPurchaseMasterId = strMasterId;
                        cpmSP.CouponPurchaseMasterEdit(cpmInfo);
                        RemoveDetailsAndPostings(strMasterId);
                    }
                    SaveDetailsAndPostings(cpmInfo);
                    if (isAddOrModify == false)
                    {
                        MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        RefreshRegister();
                    }
                    // After either save, the screen returns to new-purchase mode with a fresh
                    // voucher number.
                    ClearFunction();
                }
            }
            catch (Exception ex)
            {
                // Any failure during validation or writing is shown as its message, and the screen
                // keeps its entries.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The lines of the grid with their inward stock (quantity + free), and the ledger postings
        /// of the total.
        /// </summary>
        private void SaveDetailsAndPostings(CouponPurchaseMasterInfo cpmInfo)
        {
            CouponPurchaseDetailsSP cpdSP = new CouponPurchaseDetailsSP();
            StockPostingSP spSP = new StockPostingSP();
            decimal decTotal = 0;
            foreach (DataGridViewRow dgvr in dgvDetails.Rows)
            {
                CouponPurchaseDetailsInfo cpdInfo = new CouponPurchaseDetailsInfo();
                // A detail id is fetched for every row after the previous row's add, so each line
                // gets its own id.
                cpdInfo.CouponPurchaseDetailsId = cpdSP.CouponPurchaseDetailsCount();
                cpdInfo.CouponPurchaseMasterId = cpmInfo.CouponPurchaseMasterId;
                cpdInfo.ProductId = dgvr.Cells["ProductId"].Value.ToString();
                cpdInfo.Rate = decimal.Parse(dgvr.Cells["Rate"].Value.ToString());
                cpdInfo.Quantity = int.Parse(dgvr.Cells["Quantity"].Value.ToString());
                cpdInfo.Free = int.Parse(dgvr.Cells["Free"].Value.ToString());
                cpdInfo.Claim = int.Parse(dgvr.Cells["Claim"].Value.ToString());
                cpdInfo.Amount = decimal.Parse(dgvr.Cells["Amount"].Value.ToString());
                cpdSP.CouponPurchaseDetailsAdd(cpdInfo);
                // The ledger total is summed from the stored line amounts, so it matches the total
                // shown in lblTotalAmount.
                decTotal += cpdInfo.Amount;

                StockPostingInfo spInfo = new StockPostingInfo();
                // The serial number is read again for every row, after the previous row's stock
                // posting was added.
                spInfo.SerialNo = spSP.StockPostingCount().ToString();
                spInfo.ProductId = cpdInfo.ProductId;
                // Stock postings are keyed by master id and voucher type; RemoveDetailsAndPostings
                // deletes them by the same pair.
                spInfo.VoucherNo = cpmInfo.CouponPurchaseMasterId;
                spInfo.Date = cpmInfo.Date;
                spInfo.VoucherType = strVoucherType;
                // Free coupons come into stock but claim coupons do not: quantity 10, free 2 and
                // claim 1 give an inward quantity of 12.
                spInfo.InwardQuantity = cpdInfo.Quantity + cpdInfo.Free;
                spInfo.OutwardQuantity = 0;
                spInfo.Rate = cpdInfo.Rate;
                spSP.StockPostingAdd(spInfo);
            }

            LedgerPostingSP lpSP = new LedgerPostingSP();
            // One info object is reused for both postings, and only serial, ledger, debit and
            // credit change between them. A total of 75.50 debits ledger "16" by 75.50 and credits
            // the chosen executive or cash by 75.50.
            LedgerPostingInfo lpInfo = new LedgerPostingInfo();
            lpInfo.VoucherNo = cpmInfo.CouponPurchaseMasterId;
            lpInfo.VoucherType = strVoucherType;
            lpInfo.PostingDate = cpmInfo.Date;
            lpInfo.SerialNo = lpSP.LedgerPostingCount();
            lpInfo.AccountledgerId = "16";//purchase account
            lpInfo.Debit = decTotal;
            lpInfo.Credit = 0;
            lpSP.LedgerPostingAdd(lpInfo);
            // The serial number is read again after the first add, so the credit posting gets a
            // serial of its own.
            lpInfo.SerialNo = lpSP.LedgerPostingCount();
            lpInfo.AccountledgerId = cpmInfo.AccountLedgerId;
            lpInfo.Debit = 0;
            lpInfo.Credit = decTotal;
            lpSP.LedgerPostingAdd(lpInfo);
        }

        /// <summary>
        /// The stored lines of the purchase and its stock and ledger postings.
        /// </summary>
        private void RemoveDetailsAndPostings(string strId)
        {
            CouponPurchaseDetailsSP cpdSP = new CouponPurchaseDetailsSP();
            foreach (DataRow dr in cpdSP.CouponPurchaseDetailsViewbymasterId(strId).Rows)
            {
                // The first column of each stored line is taken as that line's detail id.
                cpdSP.CouponPurchaseDetailsDelete(dr.ItemArray[0].ToString());
            }
            // The stock and ledger postings go by voucher number and type, matching how
            // SaveDetailsAndPostings wrote them.
            new StockPostingSP().StockPostingDeletebyVchrAndVchrType(strId, strVoucherType);
            new LedgerPostingSP().LedgerPostingDeleteByVoucherAndType(strId, strVoucherType);
        }

        private void RefreshRegister()
        {
            // frmRegister is null for purchases not opened from the register, and the register may
            // already be closed, so both cases are skipped.
            if (frmRegister != null && !frmRegister.IsDisposed)
            {
                frmRegister.FillGrid();
            }
        }

        public void DeleteFunction()
        {
            try
            {
                // A new, unsaved purchase has nothing stored, so the delete does nothing.
                if (isAddOrModify == true && strMasterId != "")
                {
                    if (FinancialYearInfo._actingFinancialYear == true)
                    {
                        if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // Lines and postings are removed before the master row, which is then
                            // deleted.
                            RemoveDetailsAndPostings(strMasterId);
                            new CouponPurchaseMasterSP().CouponPurchaseMasterDelete(strMasterId);
                            RefreshRegister();
                            ClearFunction();
                        }
                    }
                    else
                    {
                        MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void ClearFunction()
        {
            strMasterId = "";
            isAddOrModify = false;
            btnSave.Text = "Save";
            btnDelete.Enabled = false;
            // The next voucher number is shown so the user can see the id a new save will take.
            txtVoucherNo.Text = new CouponPurchaseMasterSP().CouponPurchaseMasterCount();
            txtInvoiceNo.Text = "";
            txtDescription.Text = "";
            // With no provider selected, the calls below leave only Cash in the executive list and
            // an empty coupon list.
            cmbServiceProvider.SelectedIndex = -1;
            FillExecutiveCombo();
            FillProductCombo();
            txtRate.Text = "";
            txtQuantity.Text = "";
            txtFree.Text = "";
            txtClaim.Text = "";
            // The grid is emptied before CalculateTotal, so the total shows 0.00.
            dgvDetails.Rows.Clear();
            CalculateTotal();
            txtInvoiceNo.Focus();
        }

        /// <summary>
        /// Loads a coupon purchase with its lines for editing.
        /// </summary>
        public void FillControls(string masterId)
        {
            CouponPurchaseMasterInfo cpmInfo = new CouponPurchaseMasterSP().CouponPurchaseMasterView(masterId);
            // The form changes only when the returned record carries the requested id; otherwise
            // it stays as it was.
            if (cpmInfo.CouponPurchaseMasterId == masterId)
            {
                strMasterId = masterId;
                // Edit mode is set before the provider is assigned, so the provider change handler
                // refills the lists without clearing the grid.
                isAddOrModify = true;
                btnSave.Text = "Update";
                btnDelete.Enabled = true;
                txtVoucherNo.Text = masterId;
                dtpDate.Value = cpmInfo.Date;
                txtInvoiceNo.Text = cpmInfo.InVoiceNo;
                // Setting the provider refills the executive list through the change handler, so
                // the executive must be set after the provider for its value to stay.
                cmbServiceProvider.SelectedValue = cpmInfo.ServiceProviderMasterId;
                cmbExecutive.SelectedValue = cpmInfo.AccountLedgerId;
                txtDescription.Text = cpmInfo.Description;
                dgvDetails.Rows.Clear();
                foreach (DataRow dr in new CouponPurchaseDetailsSP().CouponPurchaseDetailsViewbymasterId(masterId).Rows)
                {
                    // The stored row's columns are mapped by position into the grid's columns, and
                    // rate and amount are formatted as AddLine formats them.
                    dgvDetails.Rows.Add(dr.ItemArray[2].ToString(), dr.ItemArray[8].ToString(), decimal.Parse(dr.ItemArray[3].ToString()).ToString("0.00"), dr.ItemArray[4].ToString(), dr.ItemArray[5].ToString(), dr.ItemArray[6].ToString(), decimal.Parse(dr.ItemArray[7].ToString()).ToString("0.00"));
                }
                CalculateTotal();
            }
        }

        /// <summary>
        /// Opens a purchase chosen in the coupon purchase register for editing.
        /// </summary>
        public void ShowFromRegisterForEdit(string strId, frmCouponPurchaseRegister frmReg)
        {
            // Show() comes first: the first show raises Load, which fills the combos and clears.
            Show();
            // The register is kept so that RefreshRegister can refill its grid after an update or
            // a delete.
            frmRegister = frmReg;
            FillControls(strId);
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

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteFunction();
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

        private void frmCouponPurchase_Load(object sender, EventArgs e)
        {
            try
            {
                // Dates are limited to the current financial year.
                dtpDate.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpDate.MaxDate = FinancialYearInfo._financialYearEndingDate;
                FillGridColumns();
                FillServiceProviderCombo();
                // ClearFunction runs last because it uses the grid columns and provider list built
                // just before.
                ClearFunction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmCouponPurchase_KeyDown(object sender, KeyEventArgs e)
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

        /// <summary>
        /// A new provider has other executives and coupons; lines of the previous one go.
        /// </summary>
        private void cmbServiceProvider_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FillExecutiveCombo();
                FillProductCombo();
                // A loaded purchase keeps its lines when the provider changes, while a new entry
                // drops lines that belonged to the old provider.
                if (isAddOrModify == false)
                {
                    dgvDetails.Rows.Clear();
                    CalculateTotal();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbProduct.SelectedIndex > -1)
            {
                txtRate.Focus();
            }
        }

        /// <summary>
        /// Only digits, one decimal point and editing keys reach the rate box.
        /// </summary>
        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A dot is accepted only if the box has no dot yet: after "12." a second '.' is
            // rejected, while digits and control keys such as backspace pass.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(e.KeyChar == '.' && !((TextBox)sender).Text.Contains(".")))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only digits and editing keys reach the quantity boxes.
        /// </summary>
        private void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The dot and every other non-digit are rejected, so quantities stay whole numbers.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        #endregion Events
    }
}
