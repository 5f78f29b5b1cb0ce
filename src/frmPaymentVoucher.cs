/*
 * Records cash payments to a ledger for the financial year in force, and lists the payments of the
 * day picked. Saving writes the payment, then two postings under the same voucher number: a debit
 * to the chosen ledger and a credit to ledger "4". strPaymentId and isAddOrModify hold the mode
 * shared by all handlers: FillControls switches to edit mode, and ClearFunction returns to add
 * mode and refreshes the grid. Deleting removes the payment and both postings. Every branch that
 * writes first checks that the financial year is open.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmPaymentVoucher : Form
    {
        #region Variable declaration

        /// <summary>
        /// Id of the payment loaded from the grid; "" while a new payment is entered.
        /// </summary>
        string strPaymentId = "";
        /// <summary>
        /// True once a payment is loaded from the grid: Save edits it and Delete is allowed.
        /// </summary>
        bool isAddOrModify = false;
        /// <summary>
        /// Voucher type of the two ledger postings of a payment: the ledger paid is debited and
        /// the cash ledger "4" credited with the amount.
        /// </summary>
        const string strVoucherType = "Payment Voucher";

        #endregion Variable declaration

        #region constructor

        public frmPaymentVoucher()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        /// <summary>
        /// Every ledger except cash, which is the side the money comes from.
        /// </summary>
        public void FillLedgerCombo()
        {
            AccountLedgerSP ledSP = new AccountLedgerSP();
            DataTable dtbl = ledSP.AccountLedgerViewAll();
            // Select returns a separate array of rows, so rows can be removed from the table
            // inside this loop; iterating dtbl.Rows directly while removing would throw.
            foreach (DataRow dr in dtbl.Select("[Account Ledger Id] = '4'"))
            {
                dtbl.Rows.Remove(dr);
            }
            cmbLedger.DataSource = dtbl;
            cmbLedger.DisplayMember = "Account Ledger Name";
            cmbLedger.ValueMember = "Account Ledger Id";
            // Binding selects the first row, so the selection is cleared here; SaveFunction treats
            // index -1 as no ledger chosen.
            cmbLedger.SelectedIndex = -1;
        }

        /// <summary>
        /// The payments of the date shown in the picker.
        /// </summary>
        public void FillGrid()
        {
            PaymentSP paySP = new PaymentSP();
            // Only the date part is passed, as yyyy-MM-dd text, so every payment dated that day is
            // listed whatever its time.
            dgvPayment.DataSource = paySP.PaymentViewAllandLedgername(dtpDate.Value.ToString("yyyy-MM-dd"));
            // Header setup is skipped when nothing was bound; a missing column name would give a
            // null column and throw.
            if (dgvPayment.Columns.Count > 0)
            {
                dgvPayment.Columns["Account Ledger Id"].Visible = false;
                dgvPayment.Columns["Date"].Visible = false;
                dgvPayment.Columns["Payment Id"].HeaderText = "Voucher No";
                dgvPayment.Columns["Account Ledger Name"].HeaderText = "Ledger";
            }
        }

        public void SaveFunction()
        {
            try
            {
                decimal decAmount = 0;
                // The year check comes before the field checks, so a closed year stops both add
                // and edit.
                if (FinancialYearInfo._actingFinancialYear == false)
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (cmbLedger.SelectedIndex == -1)
                {
                    MessageBox.Show("Select ledger", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbLedger.Focus();
                }
                else if (!decimal.TryParse(txtAmount.Text.Trim(), out decAmount) || decAmount <= 0)
                {
                    MessageBox.Show("Enter a valid amount", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtAmount.Focus();
                }
                else
                {
                    PaymentSP paySP = new PaymentSP();
                    PaymentInfo payInfo = new PaymentInfo();
                    payInfo.AccountLedgerId = cmbLedger.SelectedValue.ToString();
                    payInfo.Amount = decAmount;
                    // The time is dropped so the stored date matches the yyyy-MM-dd filter used by
                    // FillGrid.
                    payInfo.Date = dtpDate.Value.Date;
                    payInfo.Description = txtDescription.Text.Trim();
                    if (isAddOrModify == false)
                    {
                        // The new id comes from PaymentCount. ClearFunction showed the same value
                        // in txtVoucherNo, and it becomes the voucher number of both postings.
                        payInfo.PaymentId = paySP.PaymentCount();
                        paySP.PaymentAdd(payInfo);
                        // Empty serials make SaveLedgerPosting add both postings as new rows.
                        SaveLedgerPosting(payInfo, "", "");
                        MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        payInfo.PaymentId = strPaymentId;
                        paySP.PaymentEdit(payInfo);
                        // The postings of this payment are found by voucher and type: the cash
                        // row by its ledger "4", the other one is the ledger paid.
                        string strCashSerial = "";
                        string strLedgerSerial = "";
                        LedgerPostingSP lpSP = new LedgerPostingSP();
                        // Column 0 of each row is read as the posting serial and column 1 as its
                        // ledger id. If a side has no row, its serial stays "" and that posting is
                        // added instead of edited. If several rows share a side, the last one
                        // wins.
                        foreach (DataRow dr in lpSP.LedgerPostingViewbyVoucherAndType(strPaymentId, strVoucherType).Rows)
                        {
                            if (dr.ItemArray[1].ToString() == "4")
                            {
                                strCashSerial = dr.ItemArray[0].ToString();
                            }
                            else
                            {
                                strLedgerSerial = dr.ItemArray[0].ToString();
                            }
                        }
                        SaveLedgerPosting(payInfo, strLedgerSerial, strCashSerial);
                        MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Resets to add mode and refreshes the grid, so a second click on Save adds a
                    // new payment instead of editing this one.
                    ClearFunction();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Debit of the ledger paid and credit of cash; a posting with a serial is edited, one
        /// without is added.
        /// </summary>
        private void SaveLedgerPosting(PaymentInfo payInfo, string strLedgerSerial, string strCashSerial)
        {
            LedgerPostingSP lpSP = new LedgerPostingSP();
            LedgerPostingInfo lpInfo = new LedgerPostingInfo();
            // One info object serves both postings. Voucher number, type and date are set once,
            // while ledger, debit, credit and serial are overwritten for the second posting.
            lpInfo.VoucherNo = payInfo.PaymentId;
            lpInfo.VoucherType = strVoucherType;
            lpInfo.PostingDate = payInfo.Date;

            lpInfo.AccountledgerId = payInfo.AccountLedgerId;
            lpInfo.Debit = payInfo.Amount;
            lpInfo.Credit = 0;
            if (strLedgerSerial == "")
            {
                // LedgerPostingCount is called again for the credit posting after this add, so the
                // two postings get their serials from separate calls.
                lpInfo.SerialNo = lpSP.LedgerPostingCount();
                lpSP.LedgerPostingAdd(lpInfo);
            }
            else
            {
                lpInfo.SerialNo = strLedgerSerial;
                lpSP.LedgerPostingEdit(lpInfo);
            }

            lpInfo.AccountledgerId = "4";//cash account
            lpInfo.Debit = 0;
            lpInfo.Credit = payInfo.Amount;
            if (strCashSerial == "")
            {
                lpInfo.SerialNo = lpSP.LedgerPostingCount();
                lpSP.LedgerPostingAdd(lpInfo);
            }
            else
            {
                lpInfo.SerialNo = strCashSerial;
                lpSP.LedgerPostingEdit(lpInfo);
            }
        }

        public void DeleteFunction()
        {
            try
            {
                // Does nothing unless a payment was loaded through FillControls.
                if (isAddOrModify == true && strPaymentId != "")
                {
                    if (FinancialYearInfo._actingFinancialYear == true)
                    {
                        if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            new PaymentSP().PaymentDelete(strPaymentId);
                            // Postings are removed by voucher number and type, so both sides of
                            // this payment go together.
                            new LedgerPostingSP().LedgerPostingDeleteByVoucherAndType(strPaymentId, strVoucherType);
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
            // Mode is reset before the grid refresh. The date picker is left as it is, so the grid
            // stays on the day shown.
            strPaymentId = "";
            isAddOrModify = false;
            btnSave.Text = "Save";
            btnDelete.Enabled = false;
            txtVoucherNo.Text = new PaymentSP().PaymentCount();
            cmbLedger.SelectedIndex = -1;
            txtAmount.Text = "";
            txtDescription.Text = "";
            FillGrid();
            cmbLedger.Focus();
        }

        /// <summary>
        /// Loads a payment for editing.
        /// </summary>
        public void FillControls(string paymentId)
        {
            PaymentInfo payInfo = new PaymentSP().PaymentView(paymentId);
            // Loads only when the returned record carries the requested id; otherwise the form is
            // left in its current mode.
            if (payInfo.PaymentId == paymentId)
            {
                strPaymentId = paymentId;
                // Set before dtpDate.Value changes, so dtpDate_ValueChanged skips FillGrid and the
                // grid keeps the list the row was picked from. A date outside MinDate and MaxDate
                // throws here, and the caller's catch shows the message.
                isAddOrModify = true;
                btnSave.Text = "Update";
                btnDelete.Enabled = true;
                txtVoucherNo.Text = payInfo.PaymentId;
                dtpDate.Value = payInfo.Date;
                cmbLedger.SelectedValue = payInfo.AccountLedgerId;
                txtAmount.Text = payInfo.Amount.ToString();
                txtDescription.Text = payInfo.Description;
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
            this.Close();
        }

        #endregion buttons events

        #region Events

        private void frmPaymentVoucher_Load(object sender, EventArgs e)
        {
            try
            {
                // Limits the picker to the financial year, so new payments can only carry a date
                // inside it.
                dtpDate.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpDate.MaxDate = FinancialYearInfo._financialYearEndingDate;
                // The ledger list is bound before ClearFunction clears its selection.
                FillLedgerCombo();
                ClearFunction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmPaymentVoucher_KeyDown(object sender, KeyEventArgs e)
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

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // In edit mode the grid stays put while the user changes the date of the loaded
                // payment.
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
            // Lets through control keys such as backspace, digits, and a '.' only while the text
            // has none. For example, after "12." a second '.' is blocked.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(e.KeyChar == '.' && !txtAmount.Text.Contains(".")))
            {
                e.Handled = true;
            }
        }

        private void dgvPayment_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Row index -1 is the header row, which holds no payment.
                if (e.RowIndex > -1)
                {
                    FillControls(dgvPayment.Rows[e.RowIndex].Cells["Payment Id"].Value.ToString());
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
