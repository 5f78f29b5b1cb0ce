/*
 * Records purchases of top-up from a service provider. Choosing a provider refills the executive
 * list, with a cash entry first, and shows that provider's balance. The grid lists this voucher
 * type's postings for the picked date, and double-clicking a row loads that purchase for editing.
 * Saving writes three things under one voucher number: a flexi posting with the amount as inward,
 * a purchase record, and a pair of ledger postings with equal debit and credit. strVoucherNo and
 * isAddOrModify carry the loaded purchase between FillControls, SaveFunction and DeleteFunction,
 * and ClearFunction returns the form to add mode after each successful save or delete.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmFlexiPurchase : Form
    {
        #region Variable declaration

        /// <summary>
        /// Voucher of the purchase loaded from the grid; "" while a new purchase is entered.
        /// </summary>
        string strVoucherNo = "";
        /// <summary>
        /// True while a purchase loaded by FillControls is shown; Save then edits it and Delete
        /// acts on it.
        /// </summary>
        bool isAddOrModify = false;
        /// <summary>
        /// Voucher type of the purchase's postings: the provider's top-up comes in (inward) and
        /// the Purchase ledger "16" is debited, the executive (or cash "4") credited.
        /// </summary>
        const string strVoucherType = "Flexi Purchase";

        #endregion Variable declaration

        #region constructor

        public frmFlexiPurchase()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        /// <summary>
        /// Leaves no provider selected, so the user must pick one; SaveFunction rejects index -1.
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
            // With no provider selected the table starts empty and without columns, so the two
            // columns are added only so the Cash row can be inserted; a provider's table that
            // already has "Account Ledger Id" is used as returned.
            DataTable dtbl = new DataTable();
            if (cmbServiceProvider.SelectedIndex > -1 && cmbServiceProvider.SelectedValue != null)
            {
                dtbl = new ContactsSP().ContactsViewByExicutiveForSP(cmbServiceProvider.SelectedValue.ToString());
            }
            if (!dtbl.Columns.Contains("Account Ledger Id"))
            {
                dtbl.Columns.Add("Account Ledger Id");
                dtbl.Columns.Add("Name");
            }
            DataRow dr = dtbl.NewRow();
            dr["Account Ledger Id"] = "4";
            dr["Name"] = "Cash";
            // Inserting at position 0 and selecting index 0 makes cash the default payer for a new
            // purchase and after every provider change.
            dtbl.Rows.InsertAt(dr, 0);
            cmbExecutive.DataSource = dtbl;
            cmbExecutive.DisplayMember = "Name";
            cmbExecutive.ValueMember = "Account Ledger Id";
            cmbExecutive.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows the provider's total from FlexiPostingTotalBalanceBySPId, or 0 with no provider,
        /// always to two decimals: 1234.5 shows as "1234.50".
        /// </summary>
        public void ShowBalance()
        {
            decimal decBalance = 0;
            if (cmbServiceProvider.SelectedIndex > -1 && cmbServiceProvider.SelectedValue != null)
            {
                decBalance = new FlexiPostingSP().FlexiPostingTotalBalanceBySPId(cmbServiceProvider.SelectedValue.ToString());
            }
            lblBalanceAmount.Text = decBalance.ToString("0.00");
        }

        /// <summary>
        /// The flexi purchases of the date shown in the picker.
        /// </summary>
        public void FillGrid()
        {
            // Filtering happens in memory on the full FlexiPostingViewAll table through a
            // DataView.
            DataTable dtbl = new FlexiPostingSP().FlexiPostingViewAll();
            DataView dv = new DataView(dtbl);
            // Keeps rows of this voucher type from midnight of the picked day up to, but
            // excluding, midnight of the next day, so any time on that date matches; DataView
            // expressions take dates between # signs.
            dv.RowFilter = "[Voucher Type] = '" + strVoucherType + "' AND [Date] >= #" + dtpDate.Value.Date.ToString("MM/dd/yyyy") + "# AND [Date] < #" + dtpDate.Value.Date.AddDays(1).ToString("MM/dd/yyyy") + "#";
            // ToTable(false, ...) keeps only the four named columns and drops no duplicate rows;
            // dgvFlexiPurchase_CellDoubleClick reads "Voucher No" by name, so that column must
            // stay.
            dgvFlexiPurchase.DataSource = dv.ToTable(false, "Voucher No", "Service Provider", "Party", "Inward");
            dgvFlexiPurchase.Columns["Party"].HeaderText = "Executive";
            dgvFlexiPurchase.Columns["Inward"].HeaderText = "Amount";
        }

        /// <summary>
        /// Validates, then writes the flexi posting, the purchase and the ledger postings for one
        /// voucher; edit mode rewrites the first two and replaces the ledger rows.
        /// </summary>
        public void SaveFunction()
        {
            try
            {
                decimal decAmount = 0;
                // Checks stop at the first failure: closed financial year, no provider, then an
                // amount that does not parse or is zero or less. "" and "0" are rejected, "150.75"
                // passes.
                if (FinancialYearInfo._actingFinancialYear == false)
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (cmbServiceProvider.SelectedIndex == -1)
                {
                    MessageBox.Show("Select service provider", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbServiceProvider.Focus();
                }
                else if (!decimal.TryParse(txtAmount.Text.Trim(), out decAmount) || decAmount <= 0)
                {
                    MessageBox.Show("Enter a valid amount", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtAmount.Focus();
                }
                else
                {
                    FlexiPostingSP fpSP = new FlexiPostingSP();
                    FlexiPurchaseSP purchaseSP = new FlexiPurchaseSP();
                    FlexiPurchaseInfo purchaseInfo = new FlexiPurchaseInfo();
                    // In add mode the voucher number is the value FlexiPostingCount returns at
                    // save time, the same source ClearFunction shows in txtVoucherNo; in edit mode
                    // the loaded voucher is kept. The purchase id is set equal to it, which
                    // FillControls checks when loading.
                    purchaseInfo.VoucherNo = isAddOrModify ? strVoucherNo : fpSP.FlexiPostingCount().ToString();
                    purchaseInfo.FlexiPurchaseId = purchaseInfo.VoucherNo;
                    // A null executive selection falls back to the cash ledger.
                    purchaseInfo.AccountLedgerId = cmbExecutive.SelectedValue == null ? "4" : cmbExecutive.SelectedValue.ToString();
                    purchaseInfo.ServiceProviderMasterId = cmbServiceProvider.SelectedValue.ToString();
                    purchaseInfo.Date = dtpDate.Value.Date;
                    purchaseInfo.InwardTopup = decAmount;
                    purchaseInfo.Description = txtDescription.Text.Trim();

                    FlexiPostingInfo fpInfo = new FlexiPostingInfo();
                    fpInfo.ServiceProviderMasterId = purchaseInfo.ServiceProviderMasterId;
                    fpInfo.VoucherNo = purchaseInfo.VoucherNo;
                    fpInfo.Date = purchaseInfo.Date;
                    fpInfo.VoucherType = strVoucherType;
                    fpInfo.InwardTopup = decAmount;
                    // The whole amount goes to inward; outward is always 0 for this voucher type.
                    fpInfo.OutwardTopup = 0;
                    if (isAddOrModify == false)
                    {
                        // A new voucher gets one flexi posting whose serial number equals the
                        // voucher number.
                        fpInfo.SerialNo = purchaseInfo.VoucherNo;
                        fpSP.FlexiPostingAdd(fpInfo);
                        purchaseSP.FlexiPurchaseAdd(purchaseInfo);
                        SaveLedgerPosting(purchaseInfo);
                        MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // Every flexi posting stored under this voucher and type is rewritten with
                        // the new values, each keeping its own serial number from the first column
                        // of its row.
                        foreach (DataRow dr in fpSP.FlexiPostingViewByVoucherAndType(strVoucherNo, strVoucherType).Rows)
                        {
                            fpInfo.SerialNo = dr.ItemArray[0].ToString();
                            fpSP.FlexiPostingEdit(fpInfo);
                        }
                        purchaseSP.FlexiPurchaseEdit(purchaseInfo);
                        // Ledger postings are deleted and written again rather than edited, so the
                        // debit and credit pair always matches the current amount and payer.
                        new LedgerPostingSP().LedgerPostingDeleteByVoucherAndType(strVoucherNo, strVoucherType);
                        SaveLedgerPosting(purchaseInfo);
                        MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    ClearFunction();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Debit of the Purchase ledger "16" and credit of the supplier (executive or cash).
        /// </summary>
        private void SaveLedgerPosting(FlexiPurchaseInfo purchaseInfo)
        {
            LedgerPostingSP lpSP = new LedgerPostingSP();
            LedgerPostingInfo lpInfo = new LedgerPostingInfo();
            lpInfo.VoucherNo = purchaseInfo.VoucherNo;
            lpInfo.VoucherType = strVoucherType;
            lpInfo.PostingDate = purchaseInfo.Date;

            // Each of the two rows takes its serial number from its own LedgerPostingCount call
            // made just before its add. Both rows carry the same amount, so 500 debited pairs with
            // 500 credited.
            lpInfo.SerialNo = lpSP.LedgerPostingCount();
            lpInfo.AccountledgerId = "16";//purchase account
            lpInfo.Debit = purchaseInfo.InwardTopup;
            lpInfo.Credit = 0;
            lpSP.LedgerPostingAdd(lpInfo);

            lpInfo.SerialNo = lpSP.LedgerPostingCount();
            lpInfo.AccountledgerId = purchaseInfo.AccountLedgerId;
            lpInfo.Debit = 0;
            lpInfo.Credit = purchaseInfo.InwardTopup;
            lpSP.LedgerPostingAdd(lpInfo);
        }

        /// <summary>
        /// Removes the loaded voucher's flexi postings, its purchase and its ledger postings, each
        /// found by voucher number, and this voucher type where a type is passed. Without a loaded
        /// voucher nothing happens; in a closed financial year only a message is shown.
        /// </summary>
        public void DeleteFunction()
        {
            try
            {
                if (isAddOrModify == true && strVoucherNo != "")
                {
                    if (FinancialYearInfo._actingFinancialYear == true)
                    {
                        if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            new FlexiPostingSP().FlexiPostingDeleteByVoucherAndType(strVoucherNo, strVoucherType);
                            new FlexiPurchaseSP().FlexiPurchaseDelete(strVoucherNo);
                            new LedgerPostingSP().LedgerPostingDeleteByVoucherAndType(strVoucherNo, strVoucherType);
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

        /// <summary>
        /// Setting the provider index to -1 raises SelectedIndexChanged only when a provider was
        /// selected, so FillExecutiveCombo and ShowBalance are also called directly for the case
        /// where none was. Delete stays disabled until a purchase is loaded.
        /// </summary>
        public void ClearFunction()
        {
            strVoucherNo = "";
            isAddOrModify = false;
            btnSave.Text = "Save";
            btnDelete.Enabled = false;
            txtVoucherNo.Text = new FlexiPostingSP().FlexiPostingCount().ToString();
            cmbServiceProvider.SelectedIndex = -1;
            FillExecutiveCombo();
            ShowBalance();
            txtAmount.Text = "";
            txtDescription.Text = "";
            FillGrid();
            cmbServiceProvider.Focus();
        }

        /// <summary>
        /// Loads a flexi purchase for editing.
        /// </summary>
        public void FillControls(string voucherNo)
        {
            FlexiPurchaseInfo purchaseInfo = new FlexiPurchaseSP().FlexiPurchaseView(voucherNo);
            // Loads only when the returned purchase carries the requested id; otherwise the form
            // stays as it was.
            if (purchaseInfo.FlexiPurchaseId == voucherNo)
            {
                strVoucherNo = voucherNo;
                // The flag is set before the date changes, so dtpDate_ValueChanged does not refill
                // the grid and the list the row came from stays on screen.
                isAddOrModify = true;
                btnSave.Text = "Update";
                btnDelete.Enabled = true;
                txtVoucherNo.Text = voucherNo;
                dtpDate.Value = purchaseInfo.Date;
                // Setting the provider raises SelectedIndexChanged, which rebuilds the executive
                // list and selects Cash; the executive is set afterwards so the loaded choice is
                // not overwritten.
                cmbServiceProvider.SelectedValue = purchaseInfo.ServiceProviderMasterId;
                cmbExecutive.SelectedValue = purchaseInfo.AccountLedgerId;
                txtAmount.Text = purchaseInfo.InwardTopup.ToString();
                txtDescription.Text = purchaseInfo.Description;
            }
        }

        #endregion Functions

        #region buttons events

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
            // The Close button closes at once; only the Escape key asks for confirmation.
            this.Close();
        }

        #endregion buttons events

        #region Events

        private void frmFlexiPurchase_Load(object sender, EventArgs e)
        {
            try
            {
                // The picker is limited to the acting financial year before ClearFunction fills
                // the grid for its date.
                dtpDate.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpDate.MaxDate = FinancialYearInfo._financialYearEndingDate;
                FillServiceProviderCombo();
                ClearFunction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmFlexiPurchase_KeyDown(object sender, KeyEventArgs e)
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
                FillExecutiveCombo();
                ShowBalance();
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
                // While a purchase is loaded, date changes leave the grid alone; it refreshes on
                // the next ClearFunction.
                if (isAddOrModify == false)
                {
                    FillGrid();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Only digits, one decimal point and editing keys reach the amount box.
        /// </summary>
        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // With "12.5" in the box, a second "." is blocked, "7" is let through, and Backspace
            // passes as a control character.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(e.KeyChar == '.' && !txtAmount.Text.Contains(".")))
            {
                e.Handled = true;
            }
        }

        private void dgvFlexiPurchase_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    // The voucher is read from the "Voucher No" column by name, so the grid's
                    // column order does not matter here.
                    FillControls(dgvFlexiPurchase.Rows[e.RowIndex].Cells["Voucher No"].Value.ToString());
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
