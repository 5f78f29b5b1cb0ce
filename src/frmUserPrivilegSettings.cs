/*
 * Lets an operator pick a user in cmbUser and tick checkboxes to choose which form names that user
 * is given, then writes those choices or reads them back through PrivilegeSP. Saving calls
 * DeletePrivilegeByUser and then adds one PrivilegeInfo row per ticked box, keyed by the box text
 * and the text of the control two levels above the box. Loading works the other way: it matches
 * each stored row back onto a box using those same two texts. The CheckedChanged handlers keep
 * boxes in step: cbxAccounts with cbxAccountGroup and cbxAccountLedger, cbxMasterAll with its
 * group, and cbxCompanyAll with its siblings. They share the isCheck flag so that a change made in
 * code does not cascade back. Saving and loading both read the user from cmbUser, so a user must
 * be selected first.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace RenriTec
{
    public partial class frmUserPrivilegSettings : Form
    {
        #region var
        #endregion
        #region UserDefinFunction
        /// <summary>
        /// Writes the current ticks for the user picked in cmbUser, one PrivilegeAdd call per
        /// ticked box. The blocks below are identical except for the checkbox they read. A new box
        /// therefore needs a copied block here and a matching else-if branch in fillCheckedForms;
        /// without that branch its row is saved but never ticked again on load.
        /// </summary>
        public void SavePrivilegeSettings()
        {
            // One PrivilegeSP serves the whole save, and one PrivilegeInfo instance is reused for
            // every insert. Each block reassigns all four fields it uses, so values from the
            // previous box never leak into the next row.
            PrivilegeSP privilegeSP = new PrivilegeSP();
            PrivilegeInfo privilegeInfo = new PrivilegeInfo();
            // This runs before any insert, so whatever it removes for the user cannot include the
            // rows this call adds below.
            DeletePrivilegeByUser();
            // An unticked box is simply skipped; no row is written to record that a form was left
            // out.
            if (cbxAccountGroup.Checked)
            {
                // The id is the text of PrivilegeCount() taken just before this insert, and it is
                // recomputed for every row. If the count were 10 and each PrivilegeAdd raised it
                // by one, three ticked boxes would get ids "10", "11" and "12".
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxAccountGroup.Text;
                // TabName comes from the control two levels up (Parent.Parent), not the direct
                // parent. Moving the box to another container or nesting depth changes the stored
                // text, and it also changes the value fillCheckedForms compares against.
                privilegeInfo.TabName = cbxAccountGroup.Parent.Parent.Text;
                // SelectedValue is read again for each row. With no user selected it is null and
                // ToString throws NullReferenceException, so a selection is required before this
                // method runs.
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                // The filled object is passed in here, and the same instance is passed again for
                // the next ticked box after its fields are overwritten.
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }
            // This block follows the same four steps: id from the current count, form name from
            // the box text, tab name from the grandparent text, and user from cmbUser.
            if (cbxAccountLedger.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxAccountLedger.Text;
                privilegeInfo.TabName = cbxAccountLedger.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            // cbxAccounts is stored as a row of its own alongside cbxAccountGroup and
            // cbxAccountLedger, even though the handlers further down keep it tied to those two
            // boxes.
            if (cbxAccounts.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxAccounts.Text;
                privilegeInfo.TabName = cbxAccounts.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxAdvancePayement.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxAdvancePayement.Text;
                privilegeInfo.TabName = cbxAdvancePayement.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxAttendance.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxAttendance.Text;
                privilegeInfo.TabName = cbxAttendance.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxBackUp.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxBackUp.Text;
                privilegeInfo.TabName = cbxBackUp.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxBrandCreation.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxBrandCreation.Text;
                privilegeInfo.TabName = cbxBrandCreation.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxClaimRegister.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxClaimRegister.Text;
                privilegeInfo.TabName = cbxClaimRegister.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxClaimSettings.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxClaimSettings.Text;
                privilegeInfo.TabName = cbxClaimSettings.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            // The order of these blocks only changes which id each row gets; it does not change
            // which rows are written.
            if (cbxCompanyDelete.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxCompanyDelete.Text;
                privilegeInfo.TabName = cbxCompanyDelete.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxContacts.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxContacts.Text;
                privilegeInfo.TabName = cbxContacts.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxCouponPurchase.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxCouponPurchase.Text;
                privilegeInfo.TabName = cbxCouponPurchase.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxCouponSale.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxCouponSale.Text;
                privilegeInfo.TabName = cbxCouponSale.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxDamageStock.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxDamageStock.Text;
                privilegeInfo.TabName = cbxDamageStock.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxDesignation.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxDesignation.Text;
                privilegeInfo.TabName = cbxDesignation.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxEmployee.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxEmployee.Text;
                privilegeInfo.TabName = cbxEmployee.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxFeatureCreation.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxFeatureCreation.Text;
                privilegeInfo.TabName = cbxFeatureCreation.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxFlexiPurchase.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxFlexiPurchase.Text;
                privilegeInfo.TabName = cbxFlexiPurchase.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxFlexiSale.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxFlexiSale.Text;
                privilegeInfo.TabName = cbxFlexiSale.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxPayhead.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxPayhead.Text;
                privilegeInfo.TabName = cbxPayhead.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxPaymentvoucher.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxPaymentvoucher.Text;
                privilegeInfo.TabName = cbxPaymentvoucher.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxPlanCreation.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxPlanCreation.Text;
                privilegeInfo.TabName = cbxPlanCreation.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxProductCreation.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxProductCreation.Text;
                privilegeInfo.TabName = cbxProductCreation.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxPurchaseInvoice.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxPurchaseInvoice.Text;
                privilegeInfo.TabName = cbxPurchaseInvoice.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxPurchaseReturn.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxPurchaseReturn.Text;
                privilegeInfo.TabName = cbxPurchaseReturn.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxReceiptvoucher.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxReceiptvoucher.Text;
                privilegeInfo.TabName = cbxReceiptvoucher.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            // cbxRegCouponPurchase and the boxes after it each store their own Text as FormName.
            // Two boxes with identical text inside the same grandparent would therefore write
            // identical FormName and TabName pairs.
            if (cbxRegCouponPurchase.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxRegCouponPurchase.Text;
                privilegeInfo.TabName = cbxRegCouponPurchase.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxRegDamageStock.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxRegDamageStock.Text;
                privilegeInfo.TabName = cbxRegDamageStock.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxRegPurchaseInvoice.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxRegPurchaseInvoice.Text;
                privilegeInfo.TabName = cbxRegPurchaseInvoice.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxRegPurchaseReturn.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxRegPurchaseReturn.Text;
                privilegeInfo.TabName = cbxRegPurchaseReturn.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxRegSalesInvoice.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxRegSalesInvoice.Text;
                privilegeInfo.TabName = cbxRegSalesInvoice.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxRegSalesReturn.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxRegSalesReturn.Text;
                privilegeInfo.TabName = cbxRegSalesReturn.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            // This block sits after the cbxReg blocks, while cbxCompanyDelete is far above. As
            // with every block, its position only affects the sequence of ids.
            if (cbxCompanyEdit.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxCompanyEdit.Text;
                privilegeInfo.TabName = cbxCompanyEdit.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxSalaryIncrement.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxSalaryIncrement.Text;
                privilegeInfo.TabName = cbxSalaryIncrement.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxSalaryVoucher.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxSalaryVoucher.Text;
                privilegeInfo.TabName = cbxSalaryVoucher.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxSalesInvoice.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxSalesInvoice.Text;
                privilegeInfo.TabName = cbxSalesInvoice.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxSalesReturn.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxSalesReturn.Text;
                privilegeInfo.TabName = cbxSalesReturn.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxSimActivation.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxSimActivation.Text;
                privilegeInfo.TabName = cbxSimActivation.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxSimPurchase.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxSimPurchase.Text;
                privilegeInfo.TabName = cbxSimPurchase.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxTaxCreation.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxTaxCreation.Text;
                Panel p = (Panel)cbxTaxCreation.Parent;
                privilegeInfo.TabName = cbxTaxCreation.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }


            if (cbxNewFinancialYear.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxNewFinancialYear.Text;
                privilegeInfo.TabName = cbxNewFinancialYear.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            if (cbxFinancialYearClose.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxFinancialYearClose.Text;
                privilegeInfo.TabName = cbxFinancialYearClose.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }


            if (cbxServiceProviderCreation.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxServiceProviderCreation.Text;
                privilegeInfo.TabName = cbxServiceProviderCreation.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }

            // This is the last insert. Any box added later must go before the message below, or
            // its row would be written after success has already been reported.
            if (cbxServiceVoucher.Checked)
            {
                privilegeInfo.PrivilegeId = privilegeSP.PrivilegeCount().ToString();
                privilegeInfo.FormName = cbxServiceVoucher.Text;
                privilegeInfo.TabName = cbxServiceVoucher.Parent.Parent.Text;
                privilegeInfo.UserName = cmbUser.SelectedValue.ToString();
                privilegeSP.PrivilegeAdd(privilegeInfo);
            }


            // The wording depends on btnASave's caption. fillCheckedForms sets it to "Update" when
            // the user already has stored rows, and any caption other than exactly "Save"
            // (case-sensitive, ordinal comparison) reports an update.
            if (btnASave.Text == "Save")
            {
                // The message is shown once, after all inserts. An exception from PrivilegeAdd
                // partway through skips it, and the rows already passed to PrivilegeAdd are not
                // undone here.
                MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Loads the stored rows for the user in cmbUser and ticks the matching boxes.
        /// ClearFunction runs first so ticks left from a previously selected user do not remain.
        /// When no user is selected, the form stays cleared and nothing is read.
        /// </summary>
        public void fillCheckedForms()
        {
            PrivilegeSP privilegeSP = new PrivilegeSP();
            // The empty table is only a placeholder. It is replaced by the lookup result when a
            // user is selected, and otherwise it is never read.
            DataTable drow = new DataTable();
            ClearFunction();
            // SelectedIndex is -1 when cmbUser has no selection, for example right after
            // btnAClear_Click sets it that way.
            if (cmbUser.SelectedIndex != -1)
            {
                // The lookup uses the same SelectedValue text that SavePrivilegeSettings stores as
                // UserName.
                drow = privilegeSP.PrivilegeViewByUserName(cmbUser.SelectedValue.ToString());
                // With zero rows the caption is not touched here, so the next save reports
                // according to whatever caption the button already has.
                if (drow.Rows.Count > 0)
                {
                    // Switching the caption to "Update" is what makes SavePrivilegeSettings report
                    // "Updated successfully" afterwards.
                    btnASave.Text = "Update";
                    // Each row is tested against the boxes in one else-if chain, so a row ticks at
                    // most one box: the first whose text equals column 2 and whose grandparent
                    // text equals column 3. A row that matches no box is ignored without notice.
                    foreach (DataRow dr in drow.Rows)
                    {

                        // Both comparisons are exact ordinal string equality, so a difference in
                        // case or spacing between the stored text and a caption means the box
                        // stays unticked. This only works if column 2 holds the form text and
                        // column 3 the tab text, in the layout SavePrivilegeSettings writes them.
                        if (cbxAccountGroup.Text == dr.ItemArray[2].ToString() && cbxAccountGroup.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            // Setting Checked raises CheckedChanged only when the value changes.
                            // If cbxAccountGroup_CheckedChanged is attached to this box, ticking
                            // it here also ticks cbxAccounts and recomputes cbxMasterAll.
                            cbxAccountGroup.Checked = true;
                        }
                        else if (cbxAccountLedger.Text == dr.ItemArray[2].ToString() && cbxAccountLedger.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxAccountLedger.Checked = true;
                        }
                        else if (cbxAccounts.Text == dr.ItemArray[2].ToString() && cbxAccounts.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            // If cbxAccounts_CheckedChanged is attached and isCheck is true,
                            // ticking this box also ticks cbxAccountGroup and cbxAccountLedger. A
                            // user whose only stored row is for cbxAccounts would then load with
                            // both children ticked as well.
                            cbxAccounts.Checked = true;
                        }
                        else if (cbxAdvancePayement.Text == dr.ItemArray[2].ToString() && cbxAdvancePayement.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxAdvancePayement.Checked = true;
                        }
                        else if (cbxAttendance.Text == dr.ItemArray[2].ToString() && cbxAttendance.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxAttendance.Checked = true;
                        }
                        else if (cbxBackUp.Text == dr.ItemArray[2].ToString() && cbxBackUp.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxBackUp.Checked = true;
                        }
                        else if (cbxBrandCreation.Text == dr.ItemArray[2].ToString() && cbxBrandCreation.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxBrandCreation.Checked = true;
                        }
                        else if (cbxClaimRegister.Text == dr.ItemArray[2].ToString() && cbxClaimRegister.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxClaimRegister.Checked = true;
                        }
                        else if (cbxClaimSettings.Text == dr.ItemArray[2].ToString() && cbxClaimSettings.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxClaimSettings.Checked = true;
                        }
                        else if (cbxCompanyDelete.Text == dr.ItemArray[2].ToString() && cbxCompanyDelete.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxCompanyDelete.Checked = true;
                        }
                        else if (cbxContacts.Text == dr.ItemArray[2].ToString() && cbxContacts.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxContacts.Checked = true;
                        }
                        else if (cbxCouponPurchase.Text == dr.ItemArray[2].ToString() && cbxCouponPurchase.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxCouponPurchase.Checked = true;
                        }
                        else if (cbxCouponSale.Text == dr.ItemArray[2].ToString() && cbxCouponSale.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxCouponSale.Checked = true;
                        }
                        else if (cbxDamageStock.Text == dr.ItemArray[2].ToString() && cbxDamageStock.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxDamageStock.Checked = true;
                        }
                        else if (cbxDesignation.Text == dr.ItemArray[2].ToString() && cbxDesignation.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxDesignation.Checked = true;
                        }
                        else if (cbxEmployee.Text == dr.ItemArray[2].ToString() && cbxEmployee.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxEmployee.Checked = true;
                        }
                        else if (cbxFeatureCreation.Text == dr.ItemArray[2].ToString() && cbxFeatureCreation.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxFeatureCreation.Checked = true;
                        }
                        else if (cbxFlexiPurchase.Text == dr.ItemArray[2].ToString() && cbxFlexiPurchase.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxFlexiPurchase.Checked = true;
                        }
                        else if (cbxFlexiSale.Text == dr.ItemArray[2].ToString() && cbxFlexiSale.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxFlexiSale.Checked = true;
                        }
                        else if (cbxPayhead.Text == dr.ItemArray[2].ToString() && cbxPayhead.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxPayhead.Checked = true;
                        }
                        else if (cbxPaymentvoucher.Text == dr.ItemArray[2].ToString() && cbxPaymentvoucher.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxPaymentvoucher.Checked = true;
                        }
                        else if (cbxPlanCreation.Text == dr.ItemArray[2].ToString() && cbxPlanCreation.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxPlanCreation.Checked = true;
                        }
                        else if (cbxProductCreation.Text == dr.ItemArray[2].ToString() && cbxProductCreation.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxProductCreation.Checked = true;
                        }
                        else if (cbxPurchaseInvoice.Text == dr.ItemArray[2].ToString() && cbxPurchaseInvoice.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxPurchaseInvoice.Checked = true;
                        }
                        else if (cbxPurchaseReturn.Text == dr.ItemArray[2].ToString() && cbxPurchaseReturn.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxPurchaseReturn.Checked = true;
                        }
                        else if (cbxReceiptvoucher.Text == dr.ItemArray[2].ToString() && cbxReceiptvoucher.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxReceiptvoucher.Checked = true;
                        }
                        else if (cbxRegCouponPurchase.Text == dr.ItemArray[2].ToString() && cbxRegCouponPurchase.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxRegCouponPurchase.Checked = true;
                        }
                        else if (cbxRegDamageStock.Text == dr.ItemArray[2].ToString() && cbxRegDamageStock.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxRegDamageStock.Checked = true;
                        }
                        else if (cbxRegPurchaseInvoice.Text == dr.ItemArray[2].ToString() && cbxRegPurchaseInvoice.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxRegPurchaseInvoice.Checked = true;
                        }
                        else if (cbxRegPurchaseReturn.Text == dr.ItemArray[2].ToString() && cbxRegPurchaseReturn.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxRegPurchaseReturn.Checked = true;
                        }
                        else if (cbxRegSalesInvoice.Text == dr.ItemArray[2].ToString() && cbxRegSalesInvoice.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxRegSalesInvoice.Checked = true;
                        }
                        else if (cbxRegSalesReturn.Text == dr.ItemArray[2].ToString() && cbxRegSalesReturn.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxRegSalesReturn.Checked = true;
                        }
                        else if (cbxCompanyEdit.Text == dr.ItemArray[2].ToString() && cbxCompanyEdit.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxCompanyEdit.Checked = true;
                        }
                        else if (cbxSalaryIncrement.Text == dr.ItemArray[2].ToString() && cbxSalaryIncrement.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxSalaryIncrement.Checked = true;
                        }
                        else if (cbxSalaryVoucher.Text == dr.ItemArray[2].ToString() && cbxSalaryVoucher.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxSalaryVoucher.Checked = true;
                        }
                        else if (cbxSalesInvoice.Text == dr.ItemArray[2].ToString() && cbxSalesInvoice.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxSalesInvoice.Checked = true;
                        }
                        else if (cbxSalesReturn.Text == dr.ItemArray[2].ToString() && cbxSalesReturn.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxSalesReturn.Checked = true;
                        }
                        else if (cbxSimActivation.Text == dr.ItemArray[2].ToString() && cbxSimActivation.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxSimActivation.Checked = true;
                        }
                        else if (cbxSimPurchase.Text == dr.ItemArray[2].ToString() && cbxSimPurchase.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxSimPurchase.Checked = true;
                        }
                        else if (cbxTaxCreation.Text == dr.ItemArray[2].ToString() && cbxTaxCreation.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxTaxCreation.Checked = true;
                        }
                        else if (cbxNewFinancialYear.Text == dr.ItemArray[2].ToString() && cbxNewFinancialYear.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxNewFinancialYear.Checked = true;
                        }
                        else if (cbxFinancialYearClose.Text == dr.ItemArray[2].ToString() && cbxFinancialYearClose.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxFinancialYearClose.Checked = true;
                        }
                        else if (cbxServiceProviderCreation.Text == dr.ItemArray[2].ToString() && cbxServiceProviderCreation.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            cbxServiceProviderCreation.Checked = true;
                        }

                        else if (cbxServiceVoucher.Text == dr.ItemArray[2].ToString() && cbxServiceVoucher.Parent.Parent.Text == dr.ItemArray[3].ToString())
                        {
                            // This is the last branch. A checkbox added to the save path needs a
                            // branch like this one, otherwise its stored row matches nothing and
                            // is skipped.
                            cbxServiceVoucher.Checked = true;
                        }
                    }
                }
            }

        }

        #endregion

        #region EventFunction
        /// <summary>
        /// Shows a fixed message box and returns; this handler reads no checkbox and writes no
        /// privilege.
        /// </summary>
        private void btnASave_Click(object sender, EventArgs e)
        {
            MessageBox.Show(" Thank you for using Mobile Shop demo.\n To gain access please buy full version.", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Deselects the user first, then lets ClearFunction reset the form. An exception from
        /// either step is shown as a message box instead of propagating.
        /// </summary>
        private void btnAClear_Click(object sender, EventArgs e)
        {
            try
            {
                // ComboBox raises SelectedIndexChanged when this assignment changes the index, so
                // an attached cmbUser_SelectedIndexChanged runs before ClearFunction does.
                cmbUser.SelectedIndex = -1;
                ClearFunction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reloads the ticks through FillSavedPrivileges whenever the chosen user changes. Failures
        /// surface only as a message box, and the boxes stay however far the reload got.
        /// </summary>
        private void cmbUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FillSavedPrivileges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }                         
        }

        /// <summary>
        /// Copies cbxAccounts down to its two child boxes, then recomputes cbxMasterAll from the
        /// other boxes in cbxBrandCreation's container. The isCheck test lets the child handlers
        /// change cbxAccounts without it pushing its state back down to them.
        /// </summary>
        private void cbxAccounts_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // When isCheck is true, the parent's state is copied to both children. Trace: the
                // user ticks cbxAccounts with both children clear, so both are set true. Each
                // child's handler then sets cbxAccounts true (unchanged, so no event fires) and
                // recomputes cbxMasterAll.
                if (isCheck == true)
                {
                    if (cbxAccounts.Checked)
                    {
                        cbxAccountGroup.Checked = true;
                        cbxAccountLedger.Checked = true;
                    }
                    else
                    {
                        // Unticking clears both children, even if only one of them had been
                        // ticked.
                        cbxAccountGroup.Checked = false;
                        cbxAccountLedger.Checked = false;
                    }
                }
                // temp stays true only if every checkbox in the container other than cbxMasterAll
                // is ticked; the loop stops at the first unticked one.
                bool temp = true;
                // The scan covers only direct children of cbxBrandCreation's parent that are
                // CheckBox controls. Boxes in other containers, or nested inside a panel within
                // this one, do not count toward cbxMasterAll.
                foreach (Control Ctl in cbxBrandCreation.Parent.Controls)
                {
                    if (Ctl is CheckBox)
                    {
                        CheckBox cbx = (CheckBox)Ctl;
                        // cbxMasterAll is skipped by name; otherwise its own unticked state would
                        // stop it from ever being ticked.
                        if (cbx.Name != cbxMasterAll.Name)
                        {
                            if (cbx.Checked == false)
                            {
                                // isCheck is cleared before cbxMasterAll changes. A CheckedChanged
                                // handler on cbxMasterAll that tests the flag will then not
                                // cascade this recompute back onto the other boxes.
                                isCheck = false;
                                cbxMasterAll.Checked = false;
                                temp = false;
                                break;
                            }
                        }
                    }
                }
                // Example: with every box ticked except cbxAccounts, ticking cbxAccounts leaves
                // temp true and ticks cbxMasterAll. Unticking any one box afterwards sets temp
                // false and unticks it.
                if (temp == true)
                {
                    isCheck = false;
                    cbxMasterAll.Checked =true;
                }
                // The flag is restored on every normal exit so later clicks cascade again. If an
                // exception is caught before this line, isCheck keeps whatever value it had when
                // the exception was thrown.
                isCheck = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }          
        }

        /// <summary>
        /// Mirrors a child change up to cbxAccounts. The parent stays ticked while at least one of
        /// cbxAccountGroup and cbxAccountLedger is ticked, and is unticked only when both are
        /// clear.
        /// </summary>
        private void cbxAccountGroup_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing isCheck first means cbxAccounts_CheckedChanged, which runs if the next
                // assignment changes its value, skips copying its state down. Without this,
                // ticking cbxAccountGroup while cbxAccountLedger is clear would tick
                // cbxAccountLedger too. The nested handler itself ends by setting isCheck back to
                // true.
                isCheck = false;
                if (cbxAccountGroup.Checked || cbxAccountLedger.Checked)
                {
                    cbxAccounts.Checked = true;
                }
                else
                {
                    cbxAccounts.Checked = false;
                }
                // The flag is restored before the scan. The scan below is the same cbxMasterAll
                // recompute used in cbxAccounts_CheckedChanged, over the same container.
                isCheck = true;
                bool temp = true;
                foreach (Control Ctl in cbxBrandCreation.Parent.Controls)
                {
                    if (Ctl is CheckBox)
                    {
                        CheckBox cbx = (CheckBox)Ctl;
                        if (cbx.Name != cbxMasterAll.Name)
                        {
                            if (cbx.Checked == false)
                            {
                                isCheck = false;
                                cbxMasterAll.Checked = false;
                                temp = false;
                                break;
                            }
                        }
                    }
                }
                if (temp == true)
                {
                    isCheck = false;
                    // This is reached only when no unticked box was found, so cbxMasterAll ends
                    // ticked exactly when the whole group is ticked.
                    cbxMasterAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }          
        }

        /// <summary>
        /// Does the same as cbxAccountGroup_CheckedChanged. Both test the same pair of boxes, so
        /// the parent's state does not depend on which child changed.
        /// </summary>
        private void cbxAccountLedger_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Example: unticking cbxAccountLedger while cbxAccountGroup is ticked leaves
                // cbxAccounts ticked. Unticking cbxAccountGroup next clears both, so cbxAccounts
                // is unticked, and because isCheck is false its handler leaves the children as
                // they are.
                isCheck = false;
                if (cbxAccountGroup.Checked || cbxAccountLedger.Checked)
                {
                    cbxAccounts.Checked = true;
                }
                else
                {
                    cbxAccounts.Checked = false;
                }
                isCheck = true;
                bool temp = true;
                // This is the same recompute as in the other two handlers. Any change to which
                // boxes count toward cbxMasterAll must be made in all three places.
                foreach (Control Ctl in cbxBrandCreation.Parent.Controls)
                {
                    if (Ctl is CheckBox)
                    {
                        CheckBox cbx = (CheckBox)Ctl;
                        if (cbx.Name != cbxMasterAll.Name)
                        {
                            if (cbx.Checked == false)
                            {
                                isCheck = false;
                                cbxMasterAll.Checked = false;
                                temp = false;
                                break;
                            }
                        }
                    }
                }
                if (temp == true)
                {
                    isCheck = false;
                    cbxMasterAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }            
        }

        /// <summary>
        /// Copies cbxCompanyAll's state to every CheckBox directly inside its container, itself
        /// included. Because its own value is already equal, that assignment raises no event.
        /// Nothing happens while isCheck is false.
        /// </summary>
        private void cbxCompanyAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (isCheck == true)
                {
                    if (cbxCompanyAll.Checked)
                    {
                        // Each assignment that actually changes a box raises that box's
                        // CheckedChanged, so any handler attached to those children runs once per
                        // changed box.
                        foreach (Control Ctl in cbxCompanyAll.Parent.Controls)
                        {
                            if (Ctl is CheckBox)
                            {
                                CheckBox cbx = (CheckBox)Ctl;
                                cbx.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        // Unticking clears every box in the same container, including boxes that
                        // were ticked one by one before.
                        foreach (Control Ctl in cbxCompanyAll.Parent.Controls)
                        {
                            if (Ctl is CheckBox)
                            {
                                CheckBox cbx = (CheckBox)Ctl;
                                cbx.Checked = false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
