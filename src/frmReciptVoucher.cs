/*
 * Lets the user enter, edit and delete cash receipts from sundry-debtor parties as pairs of ledger
 * postings, and lists one day's receipts. Load limits the date to the financial year, fills the
 * party list and calls ClearFunction. ClearFunction puts the form in new-receipt mode, shows the
 * next posting count as the voucher number and fills the grid. Double-clicking a grid row calls
 * FillControls, which switches to edit mode through strVoucherNo and isAddOrModify. SaveFunction
 * and DeleteFunction read those fields to choose between adding, editing and deleting, and end in
 * ClearFunction once they succeed.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Money received from a customer (sundry debtors) into cash. There is no receipt table: a
    /// receipt is its two ledger postings of voucher type "Receipt Voucher", the party credited and
    /// the cash ledger "4" debited. The voucher number is the serial number of its first posting.
    /// </summary>
    public partial class frmReciptVoucher : Form
    {
        #region Variable declaration

        /// <summary>
        /// Voucher number of the receipt loaded from the grid; "" while a new one is entered.
        /// </summary>
        string strVoucherNo = "";
        /// <summary>
        /// False in new-receipt mode; FillControls sets it true and ClearFunction false again. It
        /// decides whether Save adds or edits, whether Delete acts, and whether a date change
        /// refills the grid.
        /// </summary>
        bool isAddOrModify = false;
        /// <summary>
        /// Every posting this form writes, reads or deletes carries or is filtered by this type, so
        /// lookups by voucher number match only receipts.
        /// </summary>
        const string strVoucherType = "Receipt Voucher";

        #endregion Variable declaration

        #region constructor

        public frmReciptVoucher()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        public void FillPartyCombo()
        {
            AccountLedgerSP ledSP = new AccountLedgerSP();
            cmbLedger.DataSource = ledSP.AccountLedgerViewAllBySundryDebtor();
            cmbLedger.DisplayMember = "Account Ledger Name";
            cmbLedger.ValueMember = "Account Ledger Id";
            cmbLedger.SelectedIndex = -1;
        }

        /// <summary>
        /// The receipts of the date shown in the picker: their party postings.
        /// </summary>
        public void FillGrid()
        {
            LedgerPostingSP lpSP = new LedgerPostingSP();
            DataTable dtbl = lpSP.LedgerpostingByLedger("", dtpDate.Value.Date, dtpDate.Value.Date);
            DataView dv = new DataView(dtbl);
            // Each receipt has two postings on its day. Leaving out the cash ledger keeps one row
            // per receipt: the party posting, whose credit is the amount received.
            dv.RowFilter = "[Voucher Type] = '" + strVoucherType + "' AND [Account Ledger Id] <> '4'";
            dgvReceipt.DataSource = dv.ToTable(false, "Voucher No", "Account Ledger Name", "Credit");
            if (dgvReceipt.Columns.Count > 0)
            {
                dgvReceipt.Columns["Account Ledger Name"].HeaderText = "Party";
                dgvReceipt.Columns["Credit"].HeaderText = "Amount";
            }
        }

        public void SaveFunction()
        {
            try
            {
                decimal decAmount = 0;
                // Checks stop at the first failure in this order: closed year, no party, then an
                // amount that does not parse or is zero or negative, such as "0" or "abc".
                if (FinancialYearInfo._actingFinancialYear == false)
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (cmbLedger.SelectedIndex == -1)
                {
                    MessageBox.Show("Select party", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbLedger.Focus();
                }
                else if (!decimal.TryParse(txtAmount.Text.Trim(), out decAmount) || decAmount <= 0)
                {
                    MessageBox.Show("Enter a valid amount", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtAmount.Focus();
                }
                else
                {
                    LedgerPostingSP lpSP = new LedgerPostingSP();
                    LedgerPostingInfo lpInfo = new LedgerPostingInfo();
                    string strPartySerial = "";
                    string strCashSerial = "";
                    if (isAddOrModify == false)
                    {
                        // This is read before any posting is added, so it equals the serial that
                        // SavePosting then gives the party posting. If LedgerPostingCount returns
                        // 57, the voucher and the party posting are both 57.
                        lpInfo.VoucherNo = lpSP.LedgerPostingCount();
                    }
                    else
                    {
                        lpInfo.VoucherNo = strVoucherNo;
                        // Column 0 is a posting's serial and column 1 its ledger id, so each
                        // posting is edited in place. A posting that is not found leaves its
                        // serial empty, and SavePosting adds it anew.
                        foreach (DataRow dr in lpSP.LedgerPostingViewbyVoucherAndType(strVoucherNo, strVoucherType).Rows)
                        {
                            if (dr.ItemArray[1].ToString() == "4")
                            {
                                strCashSerial = dr.ItemArray[0].ToString();
                            }
                            else
                            {
                                strPartySerial = dr.ItemArray[0].ToString();
                            }
                        }
                    }
                    lpInfo.VoucherType = strVoucherType;
                    lpInfo.PostingDate = dtpDate.Value.Date;

                    // One info object serves both postings: voucher number, type and date carry
                    // over, while ledger, debit, credit and serial are overwritten. For an amount
                    // of 500 the party is credited 500, then cash is debited 500.
                    lpInfo.AccountledgerId = cmbLedger.SelectedValue.ToString();
                    lpInfo.Debit = 0;
                    lpInfo.Credit = decAmount;
                    // The party posting goes first so that, for a new receipt, it takes the serial
                    // matching the voucher number.
                    SavePosting(lpSP, lpInfo, strPartySerial);

                    lpInfo.AccountledgerId = "4";//cash account
                    lpInfo.Debit = decAmount;
                    lpInfo.Credit = 0;
                    SavePosting(lpSP, lpInfo, strCashSerial);

                    if (isAddOrModify == false)
                    {
                        MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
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
        /// Edits the posting with the serial given, or adds one under the next serial.
        /// </summary>
        private void SavePosting(LedgerPostingSP lpSP, LedgerPostingInfo lpInfo, string strSerial)
        {
            // An empty serial means add, and the count is read again for each add.
            if (strSerial == "")
            {
                lpInfo.SerialNo = lpSP.LedgerPostingCount();
                lpSP.LedgerPostingAdd(lpInfo);
            }
            else
            {
                lpInfo.SerialNo = strSerial;
                lpSP.LedgerPostingEdit(lpInfo);
            }
        }

        public void DeleteFunction()
        {
            try
            {
                // Acts only on a receipt loaded from the grid; in new-receipt mode the button does
                // nothing.
                if (isAddOrModify == true && strVoucherNo != "")
                {
                    if (FinancialYearInfo._actingFinancialYear == true)
                    {
                        if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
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

        public void ClearFunction()
        {
            strVoucherNo = "";
            isAddOrModify = false;
            btnSave.Text = "Save";
            btnDelete.Enabled = false;
            // Only displayed: SaveFunction reads the count again at save time rather than using
            // this text.
            txtVoucherNo.Text = new LedgerPostingSP().LedgerPostingCount();
            cmbLedger.SelectedIndex = -1;
            txtAmount.Text = "";
            FillGrid();
            cmbLedger.Focus();
        }

        /// <summary>
        /// Loads a receipt for editing from its postings.
        /// </summary>
        public void FillControls(string voucherNo)
        {
            foreach (DataRow dr in new LedgerPostingSP().LedgerPostingViewbyVoucherAndType(voucherNo, strVoucherType).Rows)
            {
                // Only the party posting fills the form, and the cash posting is skipped. If no
                // party posting is found, the form stays as it was.
                if (dr.ItemArray[1].ToString() != "4")
                {
                    // isAddOrModify is set before the date changes, so dtpDate_ValueChanged does
                    // not refill the grid while the receipt loads. Column 3 gives the date and
                    // column 6 the amount.
                    strVoucherNo = voucherNo;
                    isAddOrModify = true;
                    btnSave.Text = "Update";
                    btnDelete.Enabled = true;
                    txtVoucherNo.Text = voucherNo;
                    dtpDate.Value = (DateTime)dr.ItemArray[3];
                    cmbLedger.SelectedValue = dr.ItemArray[1].ToString();
                    txtAmount.Text = dr.ItemArray[6].ToString();
                }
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

        private void frmReciptVoucher_Load(object sender, EventArgs e)
        {
            try
            {
                dtpDate.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpDate.MaxDate = FinancialYearInfo._financialYearEndingDate;
                FillPartyCombo();
                ClearFunction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmReciptVoucher_KeyDown(object sender, KeyEventArgs e)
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
                // In edit mode the grid keeps the day the receipt was opened from; the new date
                // only goes into the receipt being saved.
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

        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through control keys such as backspace, digits, and one decimal point while the
            // text has none. Pasted text is not filtered here, and SaveFunction still parses the
            // value.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(e.KeyChar == '.' && !txtAmount.Text.Contains(".")))
            {
                e.Handled = true;
            }
        }

        private void dgvReceipt_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks arrive with row index -1 and are ignored.
                if (e.RowIndex > -1)
                {
                    FillControls(dgvReceipt.Rows[e.RowIndex].Cells["Voucher No"].Value.ToString());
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
