/*
 * Records SIM purchases from a service provider and keeps a list of the financial year's purchases
 * for reopening. Product lines are collected in the dgvSimPurchase grid, and lblTotal holds their
 * running total. SaveFunction writes a master record, then SaveDetailsAndPostings rewrites the
 * detail lines, inward stock postings and two ledger postings under the same voucher number and
 * type. strSimPurchaseId is the shared state: "" means the next save adds a new purchase, while
 * FillControls sets it so that save edits and delete removes that purchase. ClearFunction resets
 * all of this and reloads the list, and it runs after every successful save or delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmSimPurchase : Form
    {
        #region Variable declaration

        /// <summary>
        /// The purchase loaded for edit ("" while a new one is entered) and the voucher type of its
        /// stock and ledger postings.
        /// </summary>
        string strSimPurchaseId = "";
        const string strVoucherType = "Sim Purchase";
        /// <summary>
        /// Set only while Load fills the provider combo, so the SelectedIndexChanged raised by
        /// binding its DataSource does not refill suppliers and products before the form is ready.
        /// </summary>
        bool isLoading = false;

        #endregion Variable declaration

        #region constructor

        public frmSimPurchase()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        /// <summary>
        /// Loads every service provider and leaves none selected (index -1), so the user must pick
        /// one before saving.
        /// </summary>
        public void FillServiceProvider()
        {
            DataTable dtbl = new ServiceProviderMasterSP().ServiceProviderMasterViewAll();
            cmbServiceProvider.DataSource = dtbl;
            cmbServiceProvider.DisplayMember = "Service Provider Name";
            cmbServiceProvider.ValueMember = "Service Provider Master Id";
            cmbServiceProvider.SelectedIndex = -1;
        }

        /// <summary>
        /// The provider's executives, with Cash (ledger 4) first for SIMs bought from the provider
        /// itself; and the provider's active SIM products (group 4).
        /// </summary>
        public void FillSupplierAndProduct()
        {
            // With no provider selected the id is "". The product query below then receives "-1"
            // in its place, while the contacts query still gets "".
            string strSpId = cmbServiceProvider.SelectedValue == null ? "" : cmbServiceProvider.SelectedValue.ToString();
            DataTable dtbl = new ContactsSP().ContactsViewByExicutiveForSP(strSpId);
            // The Cash row is built from the executives table's own schema, so it needs only the
            // two columns the combo binds to. Inserting it at index 0 puts it at the top of the
            // list.
            DataRow dr = dtbl.NewRow();
            dr["Account Ledger Id"] = "4";
            dr["Name"] = "Cash";
            dtbl.Rows.InsertAt(dr, 0);
            // Supplier selection is not cleared here, so once the combo is bound it is left on its
            // first item, Cash, and a supplier is always chosen unless the list is empty.
            cmbSupplier.DataSource = dtbl;
            cmbSupplier.DisplayMember = "Name";
            cmbSupplier.ValueMember = "Account Ledger Id";
            // The rate column read by cmbProduct_SelectedIndexChanged comes from this query,
            // evaluated for the date in dtpDate at the moment of filling.
            DataTable dtblProduct = new ProductCreationSP().ProductCreationViewByGroupIDAndSpOrBrandID_Rpt(strSpId == "" ? "-1" : strSpId, "4", true, dtpDate.Value);
            cmbProduct.DataSource = dtblProduct;
            cmbProduct.DisplayMember = "productName";
            cmbProduct.ValueMember = "productId";
            cmbProduct.SelectedIndex = -1;
        }

        /// <summary>
        /// Column order matters: FillControls adds rows by position in this order, and the other
        /// methods read cells by these names. ProductId is hidden but is the key for replacing
        /// lines and for saving.
        /// </summary>
        public void CreateGridColumns()
        {
            dgvSimPurchase.Columns.Clear();
            dgvSimPurchase.Columns.Add("ProductId", "Product Id");
            dgvSimPurchase.Columns.Add("Product", "Product");
            dgvSimPurchase.Columns.Add("Rate", "Rate");
            dgvSimPurchase.Columns.Add("Quantity", "Quantity");
            dgvSimPurchase.Columns.Add("Free", "Free");
            dgvSimPurchase.Columns.Add("Amount", "Amount");
            dgvSimPurchase.Columns["ProductId"].Visible = false;
        }

        /// <summary>
        /// The purchases of the financial year; the id column is hidden after each binding.
        /// </summary>
        public void FillPurchaseGrid()
        {
            dgvPurchases.DataSource = new SimPurchaseMasterSP().SimPurchaseMasterViewBetweenDates(FinancialYearInfo._financialYearStartingDate, FinancialYearInfo._financialYearEndingDate, "0");
        }

        /// <summary>
        /// Sums the Amount text of every grid row. For example, lines of 50.00 and 12.50 show
        /// 62.50. An empty grid shows 0.00.
        /// </summary>
        public void CalculateTotal()
        {
            decimal dcTotal = 0;
            foreach (DataGridViewRow dgvRow in dgvSimPurchase.Rows)
            {
                dcTotal += decimal.Parse(dgvRow.Cells["Amount"].Value.ToString());
            }
            lblTotal.Text = dcTotal.ToString("0.00");
        }

        /// <summary>
        /// Adds the product line entered (a product already in the grid is replaced).
        /// </summary>
        public void AddLine()
        {
            // Checks run in order and stop at the first failure, focusing the offending field.
            // Quantity must be a non-zero integer, while Free may be blank.
            if (cmbProduct.SelectedValue == null)
            {
                MessageBox.Show("Select product", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbProduct.Focus();
            }
            else if (txtRate.Text.Trim() == "" || !new DecimalValidation().checkString(txtRate))
            {
                MessageBox.Show("Enter rate", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtRate.Focus();
            }
            else if (txtQuantity.Text.Trim() == "" || !new IntegerValidation().checkString(txtQuantity) || int.Parse(txtQuantity.Text) == 0)
            {
                MessageBox.Show("Enter quantity", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtQuantity.Focus();
            }
            else if (!new IntegerValidation().checkString(txtFree))
            {
                MessageBox.Show("Enter free quantity", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtFree.Focus();
            }
            else
            {
                // Free is only counted as stock, not charged. For example, rate 10, quantity 5 and
                // free 2 give an amount of 50.00, and SaveDetailsAndPostings later posts 7 inward.
                decimal dcRate = decimal.Parse(txtRate.Text);
                int inQuantity = int.Parse(txtQuantity.Text);
                int inFree = txtFree.Text.Trim() == "" ? 0 : int.Parse(txtFree.Text);
                // The loop exits right after Remove because changing the row collection while
                // iterating it would break the enumeration. At most one row per product exists,
                // since every add goes through this replacement.
                foreach (DataGridViewRow dgvRow in dgvSimPurchase.Rows)
                {
                    if (dgvRow.Cells["ProductId"].Value.ToString() == cmbProduct.SelectedValue.ToString())
                    {
                        dgvSimPurchase.Rows.Remove(dgvRow);
                        break;
                    }
                }
                dgvSimPurchase.Rows.Add(cmbProduct.SelectedValue.ToString(), cmbProduct.Text, dcRate.ToString("0.00"),
                    inQuantity, inFree, (dcRate * inQuantity).ToString("0.00"));
                CalculateTotal();
                // The entry fields are cleared only after a successful add, so a failed validation
                // leaves the user's input in place.
                cmbProduct.SelectedIndex = -1;
                txtRate.Text = "";
                txtQuantity.Text = "";
                txtFree.Text = "";
            }
        }

        /// <summary>
        /// Stock would go below zero when the purchase's inward quantities are replaced by the
        /// grid's (all zero for a delete): its SIMs have been activated.
        /// </summary>
        public bool IsStockUsed(bool isDelete)
        {
            // Builds the net change per product: minus what this purchase posted before, plus the
            // grid's quantity and free when not deleting. For example, an old inward of 10
            // replaced by 5 + 1 gives -4.
            Dictionary<string, int> dicChange = new Dictionary<string, int>();
            // When strSimPurchaseId is "" this reads postings for voucher "". SaveFunction only
            // calls it when an id is loaded.
            foreach (DataRow dr in new StockPostingSP().StockPostingViewAllByVoucherAndType(strSimPurchaseId, strVoucherType).Rows)
            {
                string strProductId = dr.ItemArray[1].ToString();
                dicChange[strProductId] = (dicChange.ContainsKey(strProductId) ? dicChange[strProductId] : 0) - int.Parse(dr.ItemArray[5].ToString());
            }
            if (!isDelete)
            {
                foreach (DataGridViewRow dgvRow in dgvSimPurchase.Rows)
                {
                    string strProductId = dgvRow.Cells["ProductId"].Value.ToString();
                    int inInward = int.Parse(dgvRow.Cells["Quantity"].Value.ToString()) + int.Parse(dgvRow.Cells["Free"].Value.ToString());
                    // A product that is new to the purchase gets only a positive change, so it can
                    // never fail the check below.
                    dicChange[strProductId] = (dicChange.ContainsKey(strProductId) ? dicChange[strProductId] : 0) + inInward;
                }
            }
            StockPostingSP stockSP = new StockPostingSP();
            foreach (KeyValuePair<string, int> kvp in dicChange)
            {
                // The first cell of this result is taken as the product's current stock.
                // Continuing the example, a balance of 3 plus -4 gives -1, which is below zero, so
                // the method returns true.
                DataTable dtbl = stockSP.StockPostingInmwdOutward(kvp.Key);
                if (decimal.Parse(dtbl.Rows[0][0].ToString()) + kvp.Value < 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The lines, then the postings: inward stock (quantity and free) at the line rate; the
        /// supplier credited and the Purchase ledger (16) debited with the total. Old lines and
        /// postings of the purchase are dropped first.
        /// </summary>
        public void SaveDetailsAndPostings(DateTime dtDate)
        {
            // Rewrites the purchase from the grid rather than comparing lines: old details, stock
            // postings and ledger postings for this voucher are deleted first. Without this step
            // an edit would add its lines on top of the old ones.
            SimPurchaseDetailsSP detailsSP = new SimPurchaseDetailsSP();
            StockPostingSP stockSP = new StockPostingSP();
            LedgerPostingSP ledgerSP = new LedgerPostingSP();
            detailsSP.SimPurchaseDetailsDeleteBySimPurchaseId(strSimPurchaseId);
            stockSP.StockPostingDeletebyVchrAndVchrType(strSimPurchaseId, strVoucherType);
            ledgerSP.LedgerPostingDeleteByVoucherAndType(strSimPurchaseId, strVoucherType);
            foreach (DataGridViewRow dgvRow in dgvSimPurchase.Rows)
            {
                SimPurchaseDetailsInfo detailsInfo = new SimPurchaseDetailsInfo();
                // The detail id is the value SimPurchaseDetailsCount returns. It is fetched again
                // for each row, after the previous row was added.
                detailsInfo.SimPurchaseDetailsId = detailsSP.SimPurchaseDetailsCount().ToString();
                detailsInfo.SimPurchaseId = strSimPurchaseId;
                detailsInfo.ProductId = dgvRow.Cells["ProductId"].Value.ToString();
                detailsInfo.Rate = decimal.Parse(dgvRow.Cells["Rate"].Value.ToString());
                detailsInfo.Quantity = int.Parse(dgvRow.Cells["Quantity"].Value.ToString());
                detailsInfo.Free = int.Parse(dgvRow.Cells["Free"].Value.ToString());
                detailsInfo.Amount = decimal.Parse(dgvRow.Cells["Amount"].Value.ToString());
                detailsInfo.ExDescription = "";
                detailsSP.SimPurchaseDetailsAdd(detailsInfo);

                StockPostingInfo stockInfo = new StockPostingInfo();
                // Stock serial numbers follow the same pattern, fetched from StockPostingCount
                // before each add.
                stockInfo.SerialNo = stockSP.StockPostingCount().ToString();
                stockInfo.ProductId = detailsInfo.ProductId;
                stockInfo.VoucherNo = strSimPurchaseId;
                stockInfo.Date = dtDate;
                stockInfo.VoucherType = strVoucherType;
                stockInfo.InwardQuantity = detailsInfo.Quantity + detailsInfo.Free;
                stockInfo.OutwardQuantity = 0;
                stockInfo.Rate = detailsInfo.Rate;
                stockSP.StockPostingAdd(stockInfo);
            }
            // One posting object is reused for both ledger entries. Voucher, date and type stay
            // the same; serial number, ledger, debit and credit are reset for the second entry.
            // Both amounts come from lblTotal, so CalculateTotal must be current. For example, a
            // total of 50.00 credits the supplier 50.00 and debits ledger 16 with 50.00.
            LedgerPostingInfo ledgerInfo = new LedgerPostingInfo();
            ledgerInfo.SerialNo = ledgerSP.LedgerPostingCount();
            ledgerInfo.AccountledgerId = cmbSupplier.SelectedValue.ToString();
            ledgerInfo.VoucherNo = strSimPurchaseId;
            ledgerInfo.PostingDate = dtDate;
            ledgerInfo.VoucherType = strVoucherType;
            ledgerInfo.Debit = 0;
            ledgerInfo.Credit = decimal.Parse(lblTotal.Text);
            ledgerSP.LedgerPostingAdd(ledgerInfo);
            // The serial number is fetched again after the first add, so the second posting gets
            // the value returned at that point.
            ledgerInfo.SerialNo = ledgerSP.LedgerPostingCount();
            ledgerInfo.AccountledgerId = "16";
            ledgerInfo.Debit = decimal.Parse(lblTotal.Text);
            ledgerInfo.Credit = 0;
            ledgerSP.LedgerPostingAdd(ledgerInfo);
        }

        public void SaveFunction()
        {
            try
            {
                // Checks run in order and the first failure stops the save. The stock check runs
                // last, and only for an edit, because a new purchase has no earlier postings to
                // replace.
                if (FinancialYearInfo._actingFinancialYear == false)
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (cmbServiceProvider.SelectedValue == null)
                {
                    MessageBox.Show("Select service provider", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbServiceProvider.Focus();
                }
                else if (cmbSupplier.SelectedValue == null)
                {
                    MessageBox.Show("Select supplier", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbSupplier.Focus();
                }
                else if (dgvSimPurchase.Rows.Count == 0)
                {
                    MessageBox.Show("Add at least one product", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbProduct.Focus();
                }
                else if (strSimPurchaseId != "" && IsStockUsed(false))
                {
                    MessageBox.Show("Sims of this purchase are already activated", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    SimPurchaseMasterSP masterSP = new SimPurchaseMasterSP();
                    SimPurchaseMasterInfo masterInfo = new SimPurchaseMasterInfo();
                    masterInfo.ServiceProviderMasterId = cmbServiceProvider.SelectedValue.ToString();
                    masterInfo.AccountLedgerId = cmbSupplier.SelectedValue.ToString();
                    // Only the date part is stored, and the same value is used for the stock and
                    // ledger postings.
                    masterInfo.Date = dtpDate.Value.Date;
                    masterInfo.Description = txtDescription.Text.Trim();
                    if (strSimPurchaseId == "")
                    {
                        // The id must be assigned before SaveDetailsAndPostings, which reads
                        // strSimPurchaseId for every detail line and posting.
                        strSimPurchaseId = masterSP.SimPurchaseMasterCount().ToString();
                        masterInfo.SimPurchaseId = strSimPurchaseId;
                        masterSP.SimPurchaseMasterAdd(masterInfo);
                        SaveDetailsAndPostings(masterInfo.Date);
                        MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        masterInfo.SimPurchaseId = strSimPurchaseId;
                        masterSP.SimPurchaseMasterEdit(masterInfo);
                        SaveDetailsAndPostings(masterInfo.Date);
                        MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Resetting sets strSimPurchaseId back to "", so the next save creates a new
                    // purchase instead of editing this one.
                    ClearFunction();
                }
            }
            catch (Exception ex)
            {
                // Any failure during the checks or writes only shows its message. The form keeps
                // its current state.
                MessageBox.Show(ex.Message);
            }
        }

        public void DeleteFunction()
        {
            try
            {
                // With no purchase loaded (strSimPurchaseId is "") the method does nothing.
                if (FinancialYearInfo._actingFinancialYear == false)
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (strSimPurchaseId != "")
                {
                    // IsStockUsed(true) treats the whole inward quantity as removed. Deleting is
                    // refused if any product's stock would fall below zero.
                    if (IsStockUsed(true))
                    {
                        MessageBox.Show("Sims of this purchase are already activated", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Stock and ledger postings are removed by voucher number and type before
                        // the master record is deleted.
                        new StockPostingSP().StockPostingDeletebyVchrAndVchrType(strSimPurchaseId, strVoucherType);
                        new LedgerPostingSP().LedgerPostingDeleteByVoucherAndType(strSimPurchaseId, strVoucherType);
                        new SimPurchaseMasterSP().SimPurchaseMasterDelete(strSimPurchaseId);
                        MessageBox.Show("Deleted successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ClearFunction();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads a saved purchase for edit.
        /// </summary>
        public void FillControls(string simPurchaseId)
        {
            // The form's state is taken from the stored master, so strSimPurchaseId switches the
            // next save to an edit.
            SimPurchaseMasterInfo masterInfo = new SimPurchaseMasterSP().SimPurchaseMasterView(simPurchaseId);
            strSimPurchaseId = masterInfo.SimPurchaseId;
            dtpDate.Value = masterInfo.Date;
            // Selecting the provider raises SelectedIndexChanged, which may already refill the
            // lists. The explicit FillSupplierAndProduct call makes sure the supplier list belongs
            // to this provider before the stored ledger id is selected in it.
            cmbServiceProvider.SelectedValue = masterInfo.ServiceProviderMasterId;
            FillSupplierAndProduct();
            cmbSupplier.SelectedValue = masterInfo.AccountLedgerId;
            txtDescription.Text = masterInfo.Description;
            dgvSimPurchase.Rows.Clear();
            foreach (DataRow dr in new SimPurchaseDetailsSP().SimPurchaseDetailsViewBySimPurchaseId(simPurchaseId).Rows)
            {
                // Positions 2 to 7 of each stored detail row fill the grid columns in
                // CreateGridColumns order. Rate and amount are reformatted to two decimals so that
                // CalculateTotal and later saves parse them the same way as lines added by
                // AddLine.
                dgvSimPurchase.Rows.Add(dr.ItemArray[2].ToString(), dr.ItemArray[3].ToString(), decimal.Parse(dr.ItemArray[4].ToString()).ToString("0.00"),
                    dr.ItemArray[5].ToString(), dr.ItemArray[6].ToString(), decimal.Parse(dr.ItemArray[7].ToString()).ToString("0.00"));
            }
            CalculateTotal();
            btnSave.Text = "Update";
            btnDelete.Enabled = true;
        }

        public void ClearFunction()
        {
            strSimPurchaseId = "";
            // Load limits the date picker to the financial year, and a value outside that range
            // would throw. For example, if today is after the year's end, the date becomes the
            // year's start date.
            dtpDate.Value = DateTime.Today < FinancialYearInfo._financialYearStartingDate || DateTime.Today > FinancialYearInfo._financialYearEndingDate ? FinancialYearInfo._financialYearStartingDate : DateTime.Today;
            // Clearing the provider raises SelectedIndexChanged. The explicit refill that follows
            // then lists only Cash and the products queried with "-1".
            cmbServiceProvider.SelectedIndex = -1;
            FillSupplierAndProduct();
            txtDescription.Text = "";
            txtRate.Text = "";
            txtQuantity.Text = "";
            txtFree.Text = "";
            dgvSimPurchase.Rows.Clear();
            lblTotal.Text = "0.00";
            btnSave.Text = "Save";
            btnDelete.Enabled = false;
            // The purchase list is reloaded here, so it reflects every save and delete, since both
            // end in ClearFunction.
            FillPurchaseGrid();
        }

        #endregion Functions

        #region Events

        private void frmSimPurchase_Load(object sender, EventArgs e)
        {
            try
            {
                // The date range must be set before ClearFunction picks a date, and the grid
                // columns must exist before any rows are added. isLoading is cleared before
                // ClearFunction so its provider change is handled normally.
                isLoading = true;
                dtpDate.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpDate.MaxDate = FinancialYearInfo._financialYearEndingDate;
                CreateGridColumns();
                FillServiceProvider();
                isLoading = false;
                ClearFunction();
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
                if (isLoading == false)
                {
                    FillSupplierAndProduct();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The product's purchase rate as of the date.
        /// </summary>
        private void cmbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only acts on a real selection from the bound table. Index -1, set when the combo
                // is reset, leaves txtRate as it is. A null rate leaves the field blank for the
                // user to enter.
                if (cmbProduct.SelectedIndex >= 0 && cmbProduct.SelectedItem is DataRowView)
                {
                    object obRate = ((DataRowView)cmbProduct.SelectedItem)["purchaseRate"];
                    txtRate.Text = obRate == DBNull.Value ? "" : decimal.Parse(obRate.ToString()).ToString("0.00");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, control keys such as backspace, and a single '.' while the text has
            // none. AddLine still validates the final text, since this handler only filters typed
            // keys.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !(e.KeyChar == '.' && !txtRate.Text.Contains(".")))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Digits and control keys only, so no sign or decimal point can be typed. AddLine still
        /// checks the value for non-zero.
        /// </summary>
        private void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as quantity. A blank value is accepted by AddLine as zero free units.
        /// </summary>
        private void txtFree_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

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

        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when the grid is empty. After removing a row, the total is
                // recalculated so the ledger amounts stay in step with the grid.
                if (dgvSimPurchase.CurrentRow != null)
                {
                    dgvSimPurchase.Rows.Remove(dgvSimPurchase.CurrentRow);
                    CalculateTotal();
                }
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

        private void dgvPurchases_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Column 0 is the purchase id read on double-click. It is hidden after every rebind,
            // because binding a new DataSource creates the columns again.
            if (dgvPurchases.Columns.Count > 0)
            {
                dgvPurchases.Columns[0].Visible = false;
            }
        }

        private void dgvPurchases_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header cells report row index -1, so they are skipped. Double-clicking a row
                // loads that purchase for editing.
                if (e.RowIndex >= 0)
                {
                    FillControls(dgvPurchases.Rows[e.RowIndex].Cells[0].Value.ToString());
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
