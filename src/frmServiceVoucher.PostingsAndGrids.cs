/*
 * Handles keyboard navigation, key filtering, deletion and posting for the service voucher form's
 * estimation and bill parts. Enter-key handlers move focus along the bill fields toward the save
 * buttons. KeyPress handlers and grid editing-control hooks limit amount boxes and cells to
 * digits, backspace and a decimal point, and cell-end-edit and row-delete handlers recompute
 * totals. Deletion and posting are keyed on the serial number shown in lblSericalNo:
 * btnDelete_Click removes the voucher, estimation and bill together, while AddLedgerPosting and
 * AddStockPosting first delete the postings stored under that number with type "Service Voucher"
 * and then re-add them from the current bill. The fields strLedgerId, arr1 and p are shared with
 * the rest of the form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
namespace RenriTec
{
    public partial class frmServiceVoucher : Form
    {
        #region Estimation Events
        #region txtOtherCharges_KeyDown
        /// <summary>
        /// To focus Discount textbox
        /// </summary>
        private void txtBOtherCharges_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter moves focus to the discount box. The caret goes after the trimmed
                    // discount text so typing continues at its end: "12.5" puts it at 4, and a
                    // blank box puts it at 0.
                    string txt = txtBDiscount.Text.Trim();
                    if (txt == "")
                    {
                        txtBDiscount.SelectionStart = 0;
                        txtBDiscount.Focus();
                    }
                    else
                    {
                        txtBDiscount.SelectionStart = txt.Length;
                        txtBDiscount.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception here is only shown in a message box, so a failed focus change
                // leaves the form as it was.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region txtBDiscount_KeyDown
        /// <summary>
        /// To focus Paid Amount textbox
        /// </summary>
        private void txtBDiscount_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Uses the same caret rule as the other-charges handler: the end of the
                    // trimmed paid-amount text, or 0 when the box is blank.
                    string txt = txtBPaidAmount.Text.Trim();
                    if (txt == "")
                    {
                        txtBPaidAmount.SelectionStart = 0;
                        txtBPaidAmount.Focus();
                    }
                    else
                    {
                        txtBPaidAmount.SelectionStart = txt.Length;
                        txtBPaidAmount.Focus();
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        #endregion
        #region txtPaidAmount_KeyDown
        /// <summary>
        /// To focus Save Button
        /// </summary>
        private void txtBPaidAmount_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter on the paid amount ends the bill entry chain, which runs from other
                    // charges to discount to paid amount and then to the bill save button.
                    btnBSave.Focus();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        #endregion
        #endregion
        #region Voucher Events

        #region btnDelete_Click
        /// <summary>
        /// To delete an existing ServiceMaster
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is deleted while the acting financial year flag is false. The else
                // branch only reports that the year is closed.
                if (FinancialYearInfo._actingFinancialYear)
                {
                    ServiceBillMasterSP objServiceBillMasterSP = new ServiceBillMasterSP();
                    ServiceBillMasterInfo objServiceBillMasterInfo = new ServiceBillMasterInfo();
                    spareSupplyDetailsSP objspareSupplyDetailsSP = new spareSupplyDetailsSP();
                    // Spare supply rows recorded against this serial number under "Customer
                    // Service" block the delete. A single such row is enough to show the
                    // "reference exist" message and skip everything else.
                    DataTable dtblspareSupplyDetails = objspareSupplyDetailsSP.AgencyWiseSpareSuppyView(lblSericalNo.Text.ToString(), "Customer Service");
                    if (dtblspareSupplyDetails.Rows.Count == 0)
                    {
                        // Looks up the bill for this service by the same serial number. A null
                        // ServiceBillMasterId means no bill has been saved, which sends control to
                        // the second confirmation branch.
                        objServiceBillMasterInfo = objServiceBillMasterSP.ServiceBillMasterViewByServiceMasterId(lblSericalNo.Text.ToString());
                        if (objServiceBillMasterInfo.ServiceBillMasterId != null)
                        {
                            // A bill already marked delivered is never deleted. Only an
                            // undelivered bill reaches the confirmation prompt.
                            if (objServiceBillMasterInfo.DeliveredOrNot == false)
                            {
                                DialogResult iResult1 = MessageBox.Show("Do you want to delete?", "Mobile Shop",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                if (iResult1 == DialogResult.Yes)
                                {
                                    // Deletes the voucher, estimation and bill records in that
                                    // order, then clears all three parts of the form. The save
                                    // buttons' text is reset to "Save" and isAddOrModify is
                                    // cleared so the form returns to a fresh entry state.
                                    DeleteVoucher();
                                    DeleteEstimation();
                                    DeleteBill();
                                    ClearVoucher();
                                    ClearEstimation();
                                    ClearBill();
                                    isAddOrModify = false;
                                    btnSave.Text = "Save";
                                    btnESave.Text = "Save";
                                    btnBSave.Text = "Save";
                                    // Refills the search combo after the delete, then re-enables
                                    // the bill group box.
                                    CmbSearchFill();
                                    gbxBill.Enabled = true;
                                }
                            }
                            else
                            {
                                MessageBox.Show("Delivered Bill cannot delete ", "Mobile Shop",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            // With no bill saved, the same confirmation and delete sequence runs.
                            // This branch leaves gbxBill.Enabled as it is.
                            DialogResult iResult1 = MessageBox.Show("Do you want to delete?", "Mobile Shop",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            if (iResult1 == DialogResult.Yes)
                            {
                                DeleteVoucher();
                                DeleteEstimation();
                                DeleteBill();
                                ClearVoucher();
                                ClearEstimation();
                                ClearBill();
                                isAddOrModify = false;
                                
                                btnSave.Text = "Save";
                                btnESave.Text = "Save";
                                btnBSave.Text = "Save";
                                CmbSearchFill();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Cannot delete,reference exist", "Mobile Shop",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // An exception from any delete step only produces a message. Steps that already
                // ran before the failure are not undone here.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Method for deleting Voucher
        /// </summary>
        public void DeleteVoucher()
        {
            // Deletes by whatever lblSericalNo holds when it is called, so btnDelete_Click calls
            // it before any of the Clear methods run.
            ServiceMasterInfo objServiceMasterInfo = new ServiceMasterInfo();
            ServiceMasterSP objServiceMasterSP = new ServiceMasterSP();
            objServiceMasterSP.ServiceMasterAllDelete(lblSericalNo.Text.ToString());
        }

        #endregion
        #endregion

        #region dgvMaster_EditingControlShowing
        /// <summary>
        /// To restrict the keys typed into dgvMaster cells
        /// </summary>
        private void dgvMaster_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The as-cast gives null for editing controls that are not a TextBox, and those
                // are left without a key filter.
                TextBox textBox = e.Control as TextBox;
                if (textBox != null)
                {
                    // The attached handler checks CurrentCell on every key press, so one editing
                    // control can apply different rules to different columns.
                    textBox.KeyPress += new KeyPressEventHandler(TextBoxCellEditControlKeyPress);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        #endregion

        #region TextBoxCellEditControlKeyPress
        /// <summary>
        /// To allow only numbers in dgvMaster cells
        /// </summary>
        private void TextBoxCellEditControlKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // Outside column 3, digits, backspace (8) and '.' (46) pass, and any other key is
                // swallowed by setting Handled. For example, typing "1a.5" gives "1.5".
                if (this.dgvMaster.CurrentCell.ColumnIndex != 3)
                {
                    if (!char.IsNumber(e.KeyChar))
                    {
                        if (e.KeyChar == 8 || e.KeyChar == 46)
                        {
                            e.Handled = false;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                }
                // Column 3 takes whole numbers only: digits and backspace pass, and '.' is
                // swallowed along with everything else.
                if (this.dgvMaster.CurrentCell.ColumnIndex == 3)
                {
                    if (!char.IsNumber(e.KeyChar))
                    {
                        if (e.KeyChar == 8)
                        {
                            e.Handled = false;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        #endregion

        #region Bill Events
        #region dgvBillMaster_EditingControlShowing
        /// <summary>
        /// To restrict the keys typed into dgvBillMaster cells
        /// </summary>
        private void dgvBillMaster_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox textBox = e.Control as TextBox;
                if (textBox != null)
                {
                    // Hooks the bill grid's own key filter onto text editors in dgvBillMaster.
                    textBox.KeyPress += new KeyPressEventHandler(TextBoxCellEditBillControlKeyPress);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        #endregion

        #region TextBoxCellEditBillControlKeyPress
        /// <summary>
        /// To allow only numbers in dgvBillMaster cells
        /// </summary>
        private void TextBoxCellEditBillControlKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // Follows the same rules as the estimation grid. Column 3 of dgvBillMaster accepts
                // only whole numbers, which matches AddStockPosting reading that column with
                // int.Parse as the outward quantity.
                if (this.dgvBillMaster.CurrentCell.ColumnIndex != 3)
                {
                    if (!char.IsNumber(e.KeyChar))
                    {
                        if (e.KeyChar == 8 || e.KeyChar == 46)
                        {
                            e.Handled = false;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                }
                // Backspace is the only non-digit allowed in column 3, so "2.5" cannot be typed
                // there.
                if (this.dgvBillMaster.CurrentCell.ColumnIndex == 3)
                {
                    if (!char.IsNumber(e.KeyChar))
                    {
                        if (e.KeyChar == 8)
                        {
                            e.Handled = false;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        #endregion

        #region txtBServiceCharges_KeyPress
        /// <summary>
        /// To avoid other than float numbers
        /// </summary>
        private void txtBServiceCharges_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // Digits pass because Handled stays false, and backspace passes. '.' passes only
                // while the box holds no '.', and every other key is swallowed. With "125" a '.'
                // is accepted; with "12.5" a second one is rejected.
                if (!char.IsNumber(e.KeyChar))
                {
                    if (e.KeyChar == 8 || e.KeyChar == 46)
                    {
                        if (e.KeyChar == 46)
                        {
                            char i;
                            // The whole current text is scanned, not just the part before the
                            // caret, so one '.' anywhere in the box blocks another.
                            string txt = this.txtBServiceCharges.Text;
                            for (int iLoop = 0; iLoop < txt.Length; iLoop++)
                            {
                                i = txt[iLoop];
                                if (i == '.')
                                {
                                    e.Handled = true;
                                }
                            }
                        }
                        else
                        {
                            e.Handled = false;
                        }
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        #endregion

        #region txtBOtherCharges_KeyPress
        /// <summary>
        /// To avoid other than float numbers
        /// </summary>
        private void txtBOtherCharges_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // Applies the same decimal filter as the service charges box, checked against
                // txtBOtherCharges' own text.
                if (!char.IsNumber(e.KeyChar))
                {
                    if (e.KeyChar == 8 || e.KeyChar == 46)
                    {
                        if (e.KeyChar == 46)
                        {
                            char i;
                            string txt = this.txtBOtherCharges.Text;
                            for (int iLoop = 0; iLoop < txt.Length; iLoop++)
                            {
                                i = txt[iLoop];
                                if (i == '.')
                                {
                                    e.Handled = true;
                                }
                            }
                        }
                        else
                        {
                            e.Handled = false;
                        }
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        #endregion

        #region txtBDiscount_KeyPress
        /// <summary>
        /// To avoid other than float numbers
        /// </summary>
        private void txtBDiscount_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // Applies the same decimal filter, checked against the discount box's text, so the
                // discount can hold at most one '.'.
                if (!char.IsNumber(e.KeyChar))
                {
                    if (e.KeyChar == 8 || e.KeyChar == 46)
                    {
                        if (e.KeyChar == 46)
                        {
                            char i;
                            string txt = this.txtBDiscount.Text;
                            for (int iLoop = 0; iLoop < txt.Length; iLoop++)
                            {
                                i = txt[iLoop];
                                if (i == '.')
                                {
                                    e.Handled = true;
                                }
                            }
                        }
                        else
                        {
                            e.Handled = false;
                        }
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        #endregion

        #region txtBPaidAmount_KeyPress
        /// <summary>
        /// To avoid other than float numbers
        /// </summary>
        private void txtBPaidAmount_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // Applies the same decimal filter to the paid amount. AddLedgerPosting later
                // parses this text with decimal.Parse, and a blank box counts as zero.
                if (!char.IsNumber(e.KeyChar))
                {
                    if (e.KeyChar == 8 || e.KeyChar == 46)
                    {
                        if (e.KeyChar == 46)
                        {
                            char i;
                            string txt = this.txtBPaidAmount.Text;
                            for (int iLoop = 0; iLoop < txt.Length; iLoop++)
                            {
                                i = txt[iLoop];
                                if (i == '.')
                                {
                                    e.Handled = true;
                                }
                            }
                        }
                        else
                        {
                            e.Handled = false;
                        }
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        #endregion

        #region txtRemark_KeyPress
        /// <summary>
        /// Capturing enter key press
        /// </summary>
        private void txtERemark_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // p counts consecutive Enter presses in the remark box. The second Enter in a row
                // moves focus to btnESave and resets p. Enter, Enter jumps to the button, while
                // Enter, 'a', Enter leaves p at 1, because any other key resets it to 0.
                if (e.KeyChar == 13)
                {
                    p = p + 1;
                    if (p == 2)
                    {
                        p = 0;
                        btnESave.Focus();
                    }
                }
                else
                {
                    p = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region dgvBillMaster_UserDeletedRow
        /// <summary>
        /// To calculate Total
        /// </summary>
        private void dgvBillMaster_UserDeletedRow(object sender, System.Windows.Forms.DataGridViewRowEventArgs e)
        {
            try
            {
                // Recalculates the bill total after the user removes a row from dgvBillMaster, so
                // the total no longer includes it.
                CalculateBillTotal();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        #endregion

        #region AddLedgerPosting
        /// <summary>
        /// For updating Ledger Posting
        /// </summary>
        public void AddLedgerPosting()
        {
            try
            {
                bool iCheckName = false;
                // A blank or non-numeric grand total throws here, and the catch below shows the
                // message and passes it on before any posting is deleted or added.
                decimal iGrandTotal = decimal.Parse(lblBGrandTotal.Text);
                // A blank paid amount counts as 0. Non-numeric text throws, and the catch below
                // handles it before any posting is touched.
                decimal iPaidAmount = new decimal();
                if (txtBPaidAmount.Text.ToString().Trim() != "")
                {
                    iPaidAmount = decimal.Parse(txtBPaidAmount.Text.ToString().Trim());
                }
                else
                {
                    iPaidAmount = 0;
                }
                LedgerPostingSP objLedgerPostingSP = new LedgerPostingSP();
                LedgerPostingInfo objLedgerPostingInfo = new LedgerPostingInfo();
                SalesMasterSP objSalesMasterSP = new SalesMasterSP();
                // Deletes every posting already stored for this voucher number and type, using the
                // serial number in the first column. Re-saving a bill therefore replaces its
                // postings instead of adding to them.
                DataTable dtbl = objLedgerPostingSP.LedgerPostingViewbyvoucherno(lblSericalNo.Text.ToString(), "Service Voucher");
                if (dtbl.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtbl.Rows)
                    {
                        objLedgerPostingSP.LedgerPostingDeleteBySerialNo(dr.ItemArray[0].ToString());
                    }
                }
                // Credits the grand total to the fixed ledger "21". For example, a total of 1000
                // with 600 paid gives a 1000 credit here, a 400 debit to the customer ledger and a
                // 600 debit to ledger "4", so the debits equal the credit.
                if (iGrandTotal > 0)
                {
                    // Each posting takes its serial number from LedgerPostingCount when it is
                    // added. The one info object is reused, and every field is reassigned before
                    // each add.
                    objLedgerPostingInfo.SerialNo = objLedgerPostingSP.LedgerPostingCount().ToString();
                    objLedgerPostingInfo.AccountledgerId = "21";
                    objLedgerPostingInfo.VoucherNo = lblSericalNo.Text.ToString();
                    objLedgerPostingInfo.PostingDate = DateTime.Parse(dtpBDate.Text.ToString());
                    objLedgerPostingInfo.VoucherType = "Service Voucher";
                    objLedgerPostingInfo.Debit = 0.00M;
                    objLedgerPostingInfo.Credit = iGrandTotal;
                    objLedgerPostingSP.LedgerPostingAdd(objLedgerPostingInfo);
                }
                // Only an unpaid balance above zero is posted to a customer ledger, and only when
                // a name is entered. With a blank name, a 400 balance gets no posting at all.
                if ((iGrandTotal - iPaidAmount) > 0)
                {
                    if (cmbName.Text.ToString().Trim() != "")
                    {
                        string strName = cmbName.Text.ToString().Trim();
                        // A name not found by SalesMasterDuplicateName gets a new account ledger,
                        // contact and pricing level through SaveToContactsAndAccountLedger.
                        // strLedgerId is emptied first and is set by that method only if all its
                        // adds succeed.
                        iCheckName = objSalesMasterSP.SalesMasterDuplicateName(strName);
                        DataTable dtbl1 = new DataTable();
                        if (iCheckName == false)
                        {
                            strLedgerId = "";
                            SaveToContactsAndAccountLedger(strName);
                        }
                        else
                        {
                            // For a known name, the ledger id is taken from the second column of
                            // the first matching row, but only when that value is not blank.
                            dtbl1 = objSalesMasterSP.SalesMasterDuplicateNameTwo(strName);
                            if (dtbl1.Rows.Count > 0)
                            {
                                if (dtbl1.Rows[0].ItemArray[1].ToString() != "")
                                {
                                    strLedgerId = dtbl1.Rows[0].ItemArray[1].ToString();
                                }
                            }
                        }
                        // strLedgerId is a form field. The customer debit is posted only if the
                        // field is non-empty at this point.
                        if (strLedgerId != "")
                        {
                            objLedgerPostingInfo.SerialNo = objLedgerPostingSP.LedgerPostingCount().ToString();
                            objLedgerPostingInfo.AccountledgerId = strLedgerId;
                            objLedgerPostingInfo.VoucherNo = lblSericalNo.Text.ToString();
                            objLedgerPostingInfo.PostingDate = DateTime.Parse(dtpBDate.Text.ToString());
                            objLedgerPostingInfo.VoucherType = "Service Voucher";
                            // The customer is debited the unpaid part, the grand total minus the
                            // paid amount: 1000 - 600 gives 400.
                            objLedgerPostingInfo.Debit = iGrandTotal - iPaidAmount;
                            objLedgerPostingInfo.Credit = 0.00M;
                            objLedgerPostingSP.LedgerPostingAdd(objLedgerPostingInfo);
                        }
                    }
                }
                // The paid amount is debited to the fixed ledger "4". A paid amount of zero adds
                // no row.
                if (iPaidAmount > 0)
                {
                    objLedgerPostingInfo.SerialNo = objLedgerPostingSP.LedgerPostingCount().ToString();
                    objLedgerPostingInfo.AccountledgerId = "4";
                    objLedgerPostingInfo.VoucherNo = lblSericalNo.Text.ToString();
                    objLedgerPostingInfo.PostingDate = DateTime.Parse(dtpBDate.Text.ToString());
                    objLedgerPostingInfo.VoucherType = "Service Voucher";
                    objLedgerPostingInfo.Debit = iPaidAmount;
                    objLedgerPostingInfo.Credit = 0.00M;
                    objLedgerPostingSP.LedgerPostingAdd(objLedgerPostingInfo);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // Rethrows after showing the message, so the caller also sees the failure.
                // Postings deleted or added before the failure are not rolled back here.
                throw;
            }
        }
        #endregion

        #region SaveToContactsAndAccountLedger
        /// <summary>
        /// To Save Details To Contacts And Account Ledger
        /// </summary>
        public void SaveToContactsAndAccountLedger(string strLedgName)
        {
            try
            {
                AccountLedgerInfo objAccountLedgerInfo = new AccountLedgerInfo();
                AccountLedgerSP objAccountLedgerSP = new AccountLedgerSP();
                ContactsSP objContactsSP = new ContactsSP();
                ContactsInfo objContactsInfo = new ContactsInfo();
                PricingLevelSP objPricingLevelSP = new PricingLevelSP();
                PricingLevelInfo objPricingLevelInfo = new PricingLevelInfo();
                // Creates the account ledger in group "28" with a zero opening balance marked
                // "Cr". Its id comes from AccountLedgerCount and is reused as the contact's ledger
                // link and, at the end, as strLedgerId.
                objAccountLedgerInfo.AccountLedgerId = objAccountLedgerSP.AccountLedgerCount().ToString();
                objAccountLedgerInfo.AccountGroupId = "28";
                objAccountLedgerInfo.AccountLedgerName = strLedgName;
                objAccountLedgerInfo.OpeningBalance = 0;
                objAccountLedgerInfo.CreditOrDebit = "Cr";
                objAccountLedgerInfo.EditableOrNot = true;
                objAccountLedgerInfo.Description = "";
                objAccountLedgerInfo.Type = "Contacts";
                objAccountLedgerSP.AccountLedgerAdd(objAccountLedgerInfo);

                // The contact takes only the name, address and mobile number from the form. The
                // other text fields are stored as empty strings, and the type is set to "Customer"
                // and marked active.
                objContactsInfo.ContactId = objContactsSP.ContactsCount().ToString();
                objContactsInfo.AccountLedgerId = objAccountLedgerInfo.AccountLedgerId;
                objContactsInfo.Name = strLedgName;
                objContactsInfo.Address = txtAddress.Text.Trim();
                objContactsInfo.City = "";
                objContactsInfo.State = "";
                objContactsInfo.Country = "";
                objContactsInfo.Phone = "";
                objContactsInfo.Mobile = txtMobileNo.Text.Trim();
                objContactsInfo.Fax = "";
                objContactsInfo.EmailId = "";
                objContactsInfo.WebAddress = "";
                objContactsInfo.Type = "Customer";
                objContactsInfo.ActiveOrNot = true;
                objContactsInfo.Description = "";
                objContactsSP.ContactsAdd(objContactsInfo);

                // Adds a "Consumer" pricing level for the new contact, linked by the contact id
                // assigned just above. Its own id comes from PricingLevelCount.
                objPricingLevelInfo.PricingLevelId = objPricingLevelSP.PricingLevelCount().ToString();
                objPricingLevelInfo.ContactId = objContactsInfo.ContactId;
                objPricingLevelInfo.PricingLevels = "Consumer";
                objPricingLevelSP.PricingLevelAdd(objPricingLevelInfo);
                // strLedgerId is set only after all three adds. If any of them throws, the catch
                // shows the message and strLedgerId stays empty, so no customer posting is made.
                strLedgerId = objAccountLedgerInfo.AccountLedgerId;
            }
            catch (Exception ex)
            {
                // Errors are shown but not rethrown, so AddLedgerPosting goes on running. Any
                // ledger or contact record added before the failing step remains.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region AddStockPosting
        /// <summary>
        /// To add a new StockPosting posting
        /// </summary>
        public void AddStockPosting()
        {
            StockPostingInfo objStockPostingInfo = new StockPostingInfo();
            StockPostingSP objStockPostingSP = new StockPostingSP();

            SalesDetailsOneSP objSalesDetailsOneSP = new SalesDetailsOneSP();
            SalesDetailsOneInfo objSalesDetailsOneInfo = new SalesDetailsOneInfo();

            // Deletes the existing stock postings for this voucher number and type first, using
            // their first-column serial number, so the rows added below replace them.
            DataTable dtbl = objStockPostingSP.StockPostingViewAllByVoucherAndType(lblSericalNo.Text.ToString(), "Service Voucher");

            if (dtbl.Rows.Count > 0)
            {
                foreach (DataRow dr in dtbl.Rows)
                {
                    objStockPostingSP.StockPostingDelete(dr.ItemArray[0].ToString());
                }
            }

            // Skips any row whose product id (cell 1), rate (cell 2) or quantity (cell 3) is null
            // or blank. A row with no values, such as an empty new row, posts nothing.
            if (dgvBillMaster.Rows.Count > 0)
            {
                foreach (DataGridViewRow dgvr in dgvBillMaster.Rows)
                {
                    if (dgvr.Cells[1].Value != null && dgvr.Cells[2].Value != null && dgvr.Cells[3].Value != null)
                    {
                        if (dgvr.Cells[1].Value.ToString() != "" && dgvr.Cells[2].Value.ToString() != "" && dgvr.Cells[3].Value.ToString() != "")
                        {
                            // Turns each kept row into an outward movement: quantity from cell 3
                            // as an int, rate from cell 2 as a decimal, and inward 0. A row with
                            // quantity "2" and rate "150.50" posts 2 out at 150.50.
                            objStockPostingInfo.SerialNo = objStockPostingSP.StockPostingCount().ToString();
                            objStockPostingInfo.ProductId = dgvr.Cells[1].Value.ToString();
                            objStockPostingInfo.VoucherNo = lblSericalNo.Text.ToString();
                            objStockPostingInfo.Date = DateTime.Parse(dtpBDate.Text.ToString());
                            objStockPostingInfo.VoucherType = "Service Voucher";
                            objStockPostingInfo.InwardQuantity = 0;
                            // int.Parse throws on a fractional or non-numeric quantity. This
                            // method has no catch, so the exception reaches the caller after
                            // earlier rows have already been added.
                            objStockPostingInfo.OutwardQuantity = int.Parse(dgvr.Cells[3].Value.ToString());
                            objStockPostingInfo.Rate = decimal.Parse(dgvr.Cells[2].Value.ToString());
                            objStockPostingSP.StockPostingAdd(objStockPostingInfo);
                        }
                    }
                }
            }
        }
        #endregion

        #region cmbModel_KeyDown
        /// <summary>
        /// To focus rbtnWorking
        /// </summary>
        private void cmbModel_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter in the model combo moves focus to the working radio button.
                    rbtnWorking.Focus();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        #endregion

        #region cmbBrand_KeyDown
        /// <summary>
        /// To focus cmbModel
        /// </summary>
        private void cmbBrand_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter in the brand combo moves focus to the model combo, the step before
                    // rbtnWorking in the entry chain.
                    cmbModel.Focus();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        #endregion
        #endregion
        #region btnServiceType_Click
        /// <summary>
        /// To Navigate to ServiceTypeCreation
        /// </summary>
        private void btnServiceType_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies checked accessory names into arr1 from index 0, in checked-item order.
                // This form is then disabled, and frmServiceTypeCreation opens as an MDI child
                // through ShowFunction, which is passed this form.
                int i = 0;
                frmServiceTypeCreation objfrmServiceTypeCreation = new frmServiceTypeCreation();
                this.Enabled = false;
                foreach (string itemChecked in cblxAccessory.CheckedItems)
                {
                    arr1[i] = itemChecked.ToString();
                    i++;
                }
                objfrmServiceTypeCreation.MdiParent = MDIRenriTec.MDIObj;
                objfrmServiceTypeCreation.ShowFunction(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region btnServiceTypeBill_Click
        /// <summary>
        /// To Navigate to ServiceTypeCreation
        /// </summary>
        private void btnServiceTypeBill_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs the same steps as btnServiceType_Click, from the bill part's button:
                // accessories are copied to arr1 before this form is disabled.
                int i = 0;
                frmServiceTypeCreation objfrmServiceTypeCreation = new frmServiceTypeCreation();
                this.Enabled = false;
                foreach (string itemChecked in cblxAccessory.CheckedItems)
                {
                    arr1[i] = itemChecked.ToString();
                    i++;
                }
                objfrmServiceTypeCreation.MdiParent = MDIRenriTec.MDIObj;
                objfrmServiceTypeCreation.ShowFunction(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region dgvEstOtherServices_CellEndEdit
        /// <summary>
        /// To validate amount textbox
        /// </summary>
        private void dgvEstOtherServices_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Validates only column 2. A value rejected by DecimalValidation.checkString is
                // cleared and the cell gets an error text; an accepted one has its error text
                // cleared. checkString takes a TextBox, so the cell text is put into a temporary
                // one.
                if (e.ColumnIndex == 2)
                {
                    if (dgvEstOtherServices.CurrentCell.Value != null)
                    {
                        if (dgvEstOtherServices.CurrentCell.Value.ToString() != "")
                        {
                            DecimalValidation objDecimalValidation = new DecimalValidation();
                            TextBox txtQuantity = new TextBox();
                            txtQuantity.Text = dgvEstOtherServices.CurrentCell.Value.ToString();
                            if (objDecimalValidation.checkString(txtQuantity) == false)
                            {
                                dgvEstOtherServices.CurrentCell.Value = "";
                                dgvEstOtherServices.CurrentCell.ErrorText = "Decimal values only allowed";
                            }
                            else
                            {
                                dgvEstOtherServices.CurrentCell.ErrorText = "";
                            }
                        }
                    }
                    // Recalculates the total after every column 2 edit, including when the value
                    // was just cleared, so a rejected entry counts as empty.
                    CalculateTotal();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        #endregion

        #region dgvEstOtherServices_UserDeletedRow
        /// <summary>
        /// To recalculate total after a row is deleted
        /// </summary>
        private void dgvEstOtherServices_UserDeletedRow(object sender, System.Windows.Forms.DataGridViewRowEventArgs e)
        {
            try
            {
                // Recalculates the estimation total once the user has removed a row from
                // dgvEstOtherServices.
                CalculateTotal();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        #endregion

        #region dgvServiceVoucherBill_CellEndEdit
        /// <summary>
        /// Runs the same column 2 check as dgvEstOtherServices_CellEndEdit, then calls
        /// CalculateBillTotal. This handler has no try/catch, so an exception is not caught here.
        /// </summary>
        private void dgvServiceVoucherBill_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                if (dgvServiceVoucherBill.CurrentCell.Value != null)
                {
                    if (dgvServiceVoucherBill.CurrentCell.Value.ToString() != "")
                    {
                        DecimalValidation objDecimalValidation = new DecimalValidation();
                        TextBox txtQuantity = new TextBox();
                        txtQuantity.Text = dgvServiceVoucherBill.CurrentCell.Value.ToString();
                        if (objDecimalValidation.checkString(txtQuantity) == false)
                        {
                            dgvServiceVoucherBill.CurrentCell.Value = "";
                            dgvServiceVoucherBill.CurrentCell.ErrorText = "Decimal values only allowed";
                        }
                        else
                        {
                            dgvServiceVoucherBill.CurrentCell.ErrorText = "";
                        }
                    }
                }
                CalculateBillTotal();
            }
        }
        #endregion

        #region dgvServiceVoucherBill_UserDeletedRow
        /// <summary>
        /// To recalculate bill total after a row is deleted
        /// </summary>
        private void dgvServiceVoucherBill_UserDeletedRow(object sender, System.Windows.Forms.DataGridViewRowEventArgs e)
        {
            try
            {
                // Recalculates the bill total once the user has removed a row from
                // dgvServiceVoucherBill.
                CalculateBillTotal();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        #endregion
        #region Estimation Events
        #region txtEstimatedAmount_KeyDown
        /// <summary>
        /// To focus Save Button
        /// </summary>
        private void txtEstimatedAmount_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the estimated amount moves focus straight to btnSave.
                btnSave.Focus();
            }
        }
        #endregion

        #region txtEstimatedAmount_KeyPress
        /// <summary>
        /// To avoid other than float numbers
        /// </summary>
        private void txtEstimatedAmount_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // Applies the same decimal filter as the bill amount boxes, checked against
                // txtEstimatedAmount's text: one '.' at most, plus digits and backspace.
                if (!char.IsNumber(e.KeyChar))
                {
                    if (e.KeyChar == 8 || e.KeyChar == 46)
                    {
                        if (e.KeyChar == 46)
                        {
                            char i;
                            string txt = this.txtEstimatedAmount.Text;
                            for (int iLoop = 0; iLoop < txt.Length; iLoop++)
                            {
                                i = txt[iLoop];
                                if (i == '.')
                                {
                                    e.Handled = true;
                                }
                            }
                        }
                        else
                        {
                            e.Handled = false;
                        }
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        #endregion
        #endregion

        #region lnklblUsedSpares_Click
        /// <summary>
        /// To show/hide used spares
        /// </summary>
        private void lnklblUsedSpares_Click(object sender, EventArgs e)
        {
            // Toggles the used-spares panel, its label and its grid together. The link text and
            // colour name the next action: blue "View" while hidden, red "Hide" while shown.
            if (pnlUsedSpare.Visible == true)
            {
                pnlUsedSpare.Visible = false;
                lblUsedSpare.Visible = false;
                dgvUsedSpare.Visible = false;
                lnklblUsedSpares.Text = "View Used Spares";
                lnklblUsedSpares.LinkColor = Color.Blue;
            }
            else if (pnlUsedSpare.Visible == false)
            {
                pnlUsedSpare.Visible = true;
                lblUsedSpare.Visible = true;
                dgvUsedSpare.Visible = true;
                lnklblUsedSpares.Text = "Hide Used Spares";
                lnklblUsedSpares.LinkColor = Color.Red;
            }
        }
        #endregion

        #region frmServiceVoucher_FormClosing
        /// <summary>
        /// To refresh serviceregister form on closing
        /// </summary>
        private void frmServiceVoucher_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On closing, the register form is re-enabled and refiltered by name if its static
            // reference is set. Nothing happens when the reference is null.
            if (frmServiceRegister.OBJServiceRegister != null)
            {
                frmServiceRegister.OBJServiceRegister.Enabled = true;
                frmServiceRegister.OBJServiceRegister.FilterByName();
            }
        }
        #endregion
        #region dgvEstOtherServices_EditingControlShowing
        /// <summary>
        /// To restrict the keys typed into dgvEstOtherServices cells
        /// </summary>
        private void dgvEstOtherServices_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox textBox = e.Control as TextBox;
                if (textBox != null)
                {
                    // Hooks the ES key filter onto text editors in dgvEstOtherServices.
                    textBox.KeyPress += new KeyPressEventHandler(TextBoxCellEditControlKeyPressES);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        private void TextBoxCellEditControlKeyPressES(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // Filters only column 2, where digits, backspace and '.' pass; other columns take
                // any key. More than one '.' can be typed, and dgvEstOtherServices_CellEndEdit
                // then checks the value with DecimalValidation.
                if (this.dgvEstOtherServices.CurrentCell.ColumnIndex == 2)
                {
                    if (!char.IsNumber(e.KeyChar))
                    {
                        if (e.KeyChar == 8 || e.KeyChar == 46)
                        {
                            e.Handled = false;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        #endregion
        #region dgvServiceVoucherBill_EditingControlShowing
        /// <summary>
        /// To restrict the keys typed into dgvServiceVoucherBill cells
        /// </summary>
        private void dgvServiceVoucherBill_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox textBox = e.Control as TextBox;
                if (textBox != null)
                {
                    // Hooks the BS key filter onto text editors in dgvServiceVoucherBill.
                    textBox.KeyPress += new KeyPressEventHandler(TextBoxCellEditControlKeyPressBS);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        private void TextBoxCellEditControlKeyPressBS(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // Filters only column 2 of dgvServiceVoucherBill in the same way, leaving the
                // final decimal check to dgvServiceVoucherBill_CellEndEdit.
                if (this.dgvServiceVoucherBill.CurrentCell.ColumnIndex == 2)
                {
                    if (!char.IsNumber(e.KeyChar))
                    {
                        if (e.KeyChar == 8 || e.KeyChar == 46)
                        {
                            e.Handled = false;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        #endregion

        #region btnPrint_Click
        private void btnPrint_Click(object sender, EventArgs e)
        {
            ServiceBillMasterInfo objServiceBillMasterInfo = new ServiceBillMasterInfo();
            ServiceBillMasterSP objServiceBillMasterSP = new ServiceBillMasterSP();
            // Does nothing when there is no serial number. Otherwise it shows an information
            // message only when a bill record exists for that number, and produces no other output
            // here.
            if (lblSericalNo.Text.ToString() != "")
            {
                objServiceBillMasterInfo = objServiceBillMasterSP.ServiceBillMasterViewByServiceMasterId(lblSericalNo.Text.ToString());

                if (objServiceBillMasterInfo.ServiceBillMasterId != null)
                {
                    MessageBox.Show(" Thank you for using Mobile Shop demo.\n To gain access please buy full version.",
                        "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        #endregion
    }
}
