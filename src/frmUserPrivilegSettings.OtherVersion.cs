/*
 * Lets an operator edit the privileges of the user chosen in cmbUser through a grid of check
 * boxes, then stores the result. Each single-item box, when toggled, passes a fixed group and item
 * string to ReportPrivilegeTrue if checked or to ReportPrivilegeFalse if cleared, unless the
 * shared flag field is raised. The group "All" boxes only set or clear a fixed list of child
 * boxes, with flag1 raised around the change. Any recording then happens through each child's own
 * CheckedChanged event. Saving deletes any rows already stored for the user, gathers the collected
 * state per group with SetPrivilege and SetReportPrivilege, and hands it to
 * CommonFuction.RecordInsert. Clear and Delete reset the collected state through
 * InitializeReportPrivilege.
 */
namespace RenriTec
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmUserPrivilegSettings : Form
    {
        private IContainer components;
        /// <summary>
        /// While true, every handler below that records a single privilege returns before calling
        /// ReportPrivilegeTrue or ReportPrivilegeFalse. The bulk "All" handlers do not read it. It
        /// starts false, so recording is on by default.
        /// </summary>
        private bool flag = false;
        /// <summary>
        /// Raised to true for the span of each bulk "All" cascade and lowered again afterwards. The
        /// per-item handlers test flag, not this field, so children changed by a cascade go through
        /// their normal recording path.
        /// </summary>
        private bool flag1 = false;
        /// <summary>
        /// While true, btnAClear_Click does nothing, and that includes the reset it performs after
        /// a successful save. It starts false.
        /// </summary>
        private bool IsFormLoad = false;

        /// <summary>
        /// Records the pair Reports / Account Group Report. This box is also one of the ten
        /// children set by cbxMasterAll_CheckedChanged, so a Master bulk change reaches this item
        /// in the Reports group.
        /// </summary>
        private void cbxAccountGroup_CheckedChanged(object sender, EventArgs e)
        {
            // Every single-item handler starts with this guard. With flag raised, a box can be
            // checked or cleared on screen and neither privilege call is made.
            if (!this.flag)
            {
                // The box's state just after the change picks the call. Checked leads to
                // ReportPrivilegeTrue and cleared leads to ReportPrivilegeFalse, both with the
                // same group and item strings.
                if (this.cbxAccountGroup.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Account Group Report");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Account Group Report");
                }
            }
        }

        /// <summary>
        /// Reports / Account Ledger Report, using the same guard-then-branch pattern; also a child
        /// of cbxMasterAll.
        /// </summary>
        private void cbxAccountLedger_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxAccountLedger.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Account Ledger Report");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Account Ledger Report");
                }
            }
        }

        /// <summary>
        /// Records under Reports with the item text "Account - Year List Report", even though the
        /// box is a Master bulk child. The item string, not the control name, is what reaches the
        /// privilege calls.
        /// </summary>
        private void cbxAccounts_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxAccounts.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Account - Year List Report");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Account - Year List Report");
                }
            }
        }

        /// <summary>
        /// Payroll / Advance Payement, passed exactly as spelled. btnASave_Click later passes the
        /// literal "Payroll" to SetReportPrivilege, so keep the group spelling here in step with
        /// that literal.
        /// </summary>
        private void cbxAdvancePayement_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxAdvancePayement.Checked)
                {
                    this.ReportPrivilegeTrue("Payroll", "Advance Payement");
                }
                else
                {
                    this.ReportPrivilegeFalse("Payroll", "Advance Payement");
                }
            }
        }

        /// <summary>
        /// Reports / Advance Payement Report; the twelfth of the thirteen children set by
        /// cbxReport2SelectAll.
        /// </summary>
        private void cbxAdvancePayementReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxAdvancePayementReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Advance Payement Report");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Advance Payement Report");
                }
            }
        }

        /// <summary>
        /// Payroll / Attendance. No bulk box in this file sets it, so it changes only when clicked
        /// or set directly.
        /// </summary>
        private void cbxAttendance_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxAttendance.Checked)
                {
                    this.ReportPrivilegeTrue("Payroll", "Attendance");
                }
                else
                {
                    this.ReportPrivilegeFalse("Payroll", "Attendance");
                }
            }
        }

        /// <summary>
        /// Before recording, keeps checkBox2 equal to checkBox1, then records Reports / Service
        /// Report from cbxServiceReport when flag is down. For example, checkBox1 true and
        /// checkBox2 false make checkBox2 true, and checkBox1 stays true.
        /// </summary>
        private void cbxServiceReport_CheckedChanged_1(object sender, EventArgs e)
        {
            // The mirroring runs before the flag test, so the two boxes are kept equal even while
            // recording is suppressed.
            if (checkBox1.Checked == true)
            {
                checkBox2.Checked = true;
            }
            else
            {
                checkBox2.Checked = false;
            }
            // By this point checkBox2 already equals checkBox1, so this block gives checkBox1 its
            // own value back. Setting Checked to an unchanged value raises no CheckedChanged
            // event.
            if (checkBox2.Checked == true)
            {
                checkBox1.Checked = true;
            }
            else
            {
                checkBox1.Checked = false;
            }
            // Only this last part depends on flag. It reads cbxServiceReport, not the two boxes
            // synchronised above.
            if (!flag)
            {

                if (cbxServiceReport.Checked)
                {
                    ReportPrivilegeTrue("Reports", "Service Report");
                }
                else
                {
                    ReportPrivilegeFalse("Reports", "Service Report");
                }
            }
        }

        /// <summary>
        /// Reports / Attendance Report; set in bulk by cbxReport2SelectAll along with the other
        /// payroll reports.
        /// </summary>
        private void cbxAttendanceReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxAttendanceReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Attendance Report");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Attendance Report");
                }
            }
        }

        /// <summary>
        /// Company / Company BackUp; one of the four children set by cbxCompanyAll.
        /// </summary>
        private void cbxBackUp_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxBackUp.Checked)
                {
                    this.ReportPrivilegeTrue("Company", "Company BackUp");
                }
                else
                {
                    this.ReportPrivilegeFalse("Company", "Company BackUp");
                }
            }
        }

        /// <summary>
        /// Reports / "Bonus  Report", with two spaces between the words. The same literal is used
        /// for both calls, so grant and revoke reach the same item text.
        /// </summary>
        private void cbxBonusReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxBonusReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Bonus  Report");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Bonus  Report");
                }
            }
        }

        /// <summary>
        /// Master / Brand Creation; the first child set by cbxMasterAll.
        /// </summary>
        private void cbxBrandCreation_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxBrandCreation.Checked)
                {
                    this.ReportPrivilegeTrue("Master", "Brand Creation");
                }
                else
                {
                    this.ReportPrivilegeFalse("Master", "Brand Creation");
                }
            }
        }

        /// <summary>
        /// Reports / Brands Report; set in bulk by cbxReportAll.
        /// </summary>
        private void cbxBrandsReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxBrandsReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Brands Report");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Brands Report");
                }
            }
        }

        /// <summary>
        /// Copies its own state into the two claim boxes. The Checked setter raises CheckedChanged
        /// only on a real change, so a child already in the target state fires nothing. Each child
        /// that flips records its Transactions entry through its own event.
        /// </summary>
        private void cbxClaimAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxClaimAll.Checked)
            {
                // flag1 is raised around the two assignments and lowered in both branches, so it
                // is false again once the handler returns.
                flag1 = true;
                cbxClaimSettings.Checked = true;
                cbxClaimRegister.Checked = true;             

                flag1 = false;
            }
            else
            {
                flag1 = true;
                cbxClaimSettings.Checked = false;
                cbxClaimRegister.Checked = false;                

                flag1 = false;
            }
        }

        /// <summary>
        /// Transactions / Claim Register; a cbxClaimAll child.
        /// </summary>
        private void cbxClaimRegister_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (cbxClaimRegister.Checked)
                {
                    ReportPrivilegeTrue("Transactions", "Claim Register");
                }
                else
                {
                    ReportPrivilegeFalse("Transactions", "Claim Register");
                }
            }
        }

        /// <summary>
        /// Transactions / Claim Settings. The same item text also appears under Reports in
        /// cbxClaimSettingsReport_CheckedChanged, and the group string is what keeps the two
        /// entries apart.
        /// </summary>
        private void cbxClaimSettings_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (cbxClaimSettings.Checked)
                {
                    ReportPrivilegeTrue("Transactions", "Claim Settings");
                }
                else
                {
                    ReportPrivilegeFalse("Transactions", "Claim Settings");
                }
            }
        }

        /// <summary>
        /// Reports / Claim Settings, the report counterpart of the transaction entry above; the
        /// first child of cbxReport2SelectAll.
        /// </summary>
        private void cbxClaimSettingsReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (cbxClaimSettingsReport.Checked)
                {
                    ReportPrivilegeTrue("Reports", "Claim Settings");
                }
                else
                {
                    ReportPrivilegeFalse("Reports", "Claim Settings");
                }
            }
        }

        /// <summary>
        /// Transactions / Receipt Voucher; a child of cbxTransactionAll.
        /// </summary>
        private void cbxReceiptvoucher_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (this.cbxReceiptvoucher.Checked)
                {
                    this.ReportPrivilegeTrue("Transactions", "Receipt Voucher");
                }
                else
                {
                    this.ReportPrivilegeFalse("Transactions", "Receipt Voucher");
                }
            }
        }

        /// <summary>
        /// Sets or clears four boxes to match itself: edit, delete, backup and cbxChangeFinance.
        /// The order of the assignments is the order in which the children's CheckedChanged events
        /// fire.
        /// </summary>
        private void cbxCompanyAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxCompanyAll.Checked)
            {
                flag1 = true;

                cbxCompanyEdit.Checked = true;
                cbxCompanyDelete.Checked = true;
                cbxBackUp.Checked = true;
                cbxChangeFinance.Checked = true;

                flag1 = false;
            }
            else
            {

                flag1 = true;

                cbxCompanyEdit.Checked = false;
                cbxCompanyDelete.Checked = false;                
                cbxBackUp.Checked = false;
                cbxChangeFinance.Checked = false;
                flag1 = false;
            }
        }

        /// <summary>
        /// Company / Company Delete; a child of cbxCompanyAll.
        /// </summary>
        private void cbxCompanyDelete_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxCompanyDelete.Checked)
                {
                    this.ReportPrivilegeTrue("Company", "Company Delete");
                }
                else
                {
                    this.ReportPrivilegeFalse("Company", "Company Delete");
                }
            }
        }

        /// <summary>
        /// Mirrors its state into cbxCouponSale and cbxCouponPurchase. Both of those record under
        /// the Flexi group, not under Coupon.
        /// </summary>
        private void cbxCouponAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxCouponAll.Checked)
            {
                flag1 = true;
                cbxCouponSale.Checked = true;
                cbxCouponPurchase.Checked = true;

                flag1 = false;
            }
            else
            {
                flag1 = true;
                cbxCouponSale.Checked = false;
                cbxCouponPurchase.Checked = false;

                flag1 = false;
            }
        }

        /// <summary>
        /// Flexi / Coupon Purchase. The same item text is used with the Reports and Register groups
        /// by other handlers, so group and item together identify the entry.
        /// </summary>
        private void cbxCouponPurchase_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (cbxCouponPurchase.Checked)
                {
                    ReportPrivilegeTrue("Flexi", "Coupon Purchase");
                }
                else
                {
                    ReportPrivilegeFalse("Flexi", "Coupon Purchase");
                }
            }
        }

        /// <summary>
        /// Reports / Coupon Purchase; a child of cbxReportAll.
        /// </summary>
        private void cbxCouponPurchaseReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (cbxCouponPurchaseReport.Checked)
                {
                    ReportPrivilegeTrue("Reports", "Coupon Purchase");
                }
                else
                {
                    ReportPrivilegeFalse("Reports", "Coupon Purchase");
                }
            }
        }

        /// <summary>
        /// Flexi / Coupon Sale; a child of cbxCouponAll.
        /// </summary>
        private void cbxCouponSale_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (cbxCouponSale.Checked)
                {
                    ReportPrivilegeTrue("Flexi", "Coupon Sale");
                }
                else
                {
                    ReportPrivilegeFalse("Flexi", "Coupon Sale");
                }
            }
        }

        /// <summary>
        /// Reports / Coupon Sales, plural, unlike the Flexi entry "Coupon Sale"; a child of
        /// cbxReportAll.
        /// </summary>
        private void cbxCouponSalesReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (cbxCouponSalesReport.Checked)
                {
                    ReportPrivilegeTrue("Reports", "Coupon Sales");
                }
                else
                {
                    ReportPrivilegeFalse("Reports", "Coupon Sales");
                }
            }
        }

        /// <summary>
        /// Payroll / Salary Voucher. No bulk box in this file sets it.
        /// </summary>
        private void cbxSalaryVoucher_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxSalaryVoucher.Checked)
                {
                    this.ReportPrivilegeTrue("Payroll", "Salary Voucher");
                }
                else
                {
                    this.ReportPrivilegeFalse("Payroll", "Salary Voucher");
                }
            }
        }

        /// <summary>
        /// Reports / Flexi Sales; a child of cbxReportAll.
        /// </summary>
        private void cbxFlexiSalesReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxFlexiSalesReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Flexi Sales");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Flexi Sales");
                }
            }
        }

        /// <summary>
        /// Reports / Address Book; a child of cbxReportAll.
        /// </summary>
        private void cbxAddressBook_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxAddressBook.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Address Book");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Address Book");
                }
            }
        }

        /// <summary>
        /// Transactions / Damage Stock; a child of cbxTransactionAll. Register / Damage Stock is a
        /// separate entry recorded by cbxRegDamageStock.
        /// </summary>
        private void cbxDamageStock_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxDamageStock.Checked)
                {
                    this.ReportPrivilegeTrue("Transactions", "Damage Stock");
                }
                else
                {
                    this.ReportPrivilegeFalse("Transactions", "Damage Stock");
                }
            }
        }

        /// <summary>
        /// Reports / Deduction Report; a child of cbxReport2SelectAll.
        /// </summary>
        private void cbxDeductionReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxDeductionReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Deduction Report");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Deduction Report");
                }
            }
        }

        /// <summary>
        /// Payroll / Designation; changes only when clicked or set directly.
        /// </summary>
        private void cbxDesignation_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxDesignation.Checked)
                {
                    this.ReportPrivilegeTrue("Payroll", "Designation");
                }
                else
                {
                    this.ReportPrivilegeFalse("Payroll", "Designation");
                }
            }
        }

        /// <summary>
        /// Payroll / Employee; changes only when clicked or set directly.
        /// </summary>
        private void cbxEmployee_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxEmployee.Checked)
                {
                    this.ReportPrivilegeTrue("Payroll", "Employee");
                }
                else
                {
                    this.ReportPrivilegeFalse("Payroll", "Employee");
                }
            }
        }

        /// <summary>
        /// Records the item text "Monthly Salary Report". cbxMonthlySalaryReport records "Salary
        /// Report" and cbxSalaryReport records "Employee Report", so trace a stored item back to
        /// its box by the strings, not the control names.
        /// </summary>
        private void cbxEmployeeReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxEmployeeReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Monthly Salary Report");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Monthly Salary Report");
                }
            }
        }

        /// <summary>
        /// Bulk switch that copies its state into thirteen boxes, from cbxClaimSettingsReport to
        /// cbxPayRoll. For example, checking it while three of the thirteen are already checked
        /// changes ten boxes, so ten CheckedChanged events fire and the three already checked see
        /// none.
        /// </summary>
        private void cbxReport2SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxReport2SelectAll.Checked)
            {
                flag1 = true;

                cbxClaimSettingsReport.Checked = true;
                // If cbxServiceReport_CheckedChanged_1 handles this box, this assignment also runs
                // its checkBox1-to-checkBox2 mirroring.
                cbxServiceReport.Checked = true;
                cbxLedgerReport.Checked = true;
                cbxMobileFeatures.Checked = true;
                cbxSalarySlip.Checked = true;
                cbxMonthlySalaryReport.Checked = true;
                cbxSalaryReport.Checked = true;
                cbxEmployeeReport.Checked = true;
                cbxDeductionReport.Checked = true;
                cbxAttendanceReport.Checked = true;
                cbxBonusReport.Checked = true;
                cbxAdvancePayementReport.Checked = true;
                cbxPayRoll.Checked = true;

                flag1 = false;
            }
            else
            {

                flag1 = true;                

                cbxClaimSettingsReport.Checked = false;
                cbxServiceReport.Checked = false;
                cbxLedgerReport.Checked = false;
                cbxMobileFeatures.Checked = false;
                cbxSalarySlip.Checked = false;
                cbxMonthlySalaryReport.Checked = false;
                cbxSalaryReport.Checked = false;
                cbxEmployeeReport.Checked = false;
                cbxDeductionReport.Checked = false;
                cbxAttendanceReport.Checked = false;
                cbxBonusReport.Checked = false;
                cbxAdvancePayementReport.Checked = false;
                cbxPayRoll.Checked = false;
                flag1 = false;
            }
        }

        /// <summary>
        /// Bulk switch that copies its state into twenty report boxes in the order listed. The
        /// boxes driven by cbxReport2SelectAll are not touched here.
        /// </summary>
        private void cbxReportAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxReportAll.Checked)
            {
                flag1 = true;
                cbxPaymentReport.Checked = true;
                cbxReceiptReport.Checked = true;
                cbxPriceList.Checked = true;
                cbxTaxReport.Checked = true;
                cbxStockAndSalesReport.Checked = true;
                cbxPurchase.Checked = true;
                cbxMobilePurchase.Checked = true;
                cbxFlexiPurchaseReport.Checked = true;
                cbxCouponPurchaseReport.Checked = true;
                cbxSimPurchaseReport.Checked = true;
                cbxSales.Checked = true;
                cbxMobileAndAccessorySalesReport.Checked = true;
                cbxFlexiSalesReport.Checked = true;
                cbxCouponSalesReport.Checked = true;
                cbxSimActivationReport.Checked = true;
                cbxAddressBook.Checked = true;
                cbxBrandsReport.Checked = true;
                cbxPurchaseReturnReport.Checked = true;
                cbxSalesReturnReport.Checked = true;
                cbxDamageStockReport.Checked = true;

                flag1 = false;
            }
            else
            {

                flag1 = true;

                cbxPaymentReport.Checked = false;
                cbxReceiptReport.Checked = false;
                cbxPriceList.Checked = false;
                cbxTaxReport.Checked = false;
                cbxStockAndSalesReport.Checked = false;
                cbxPurchase.Checked = false;
                cbxMobilePurchase.Checked = false;
                cbxFlexiPurchaseReport.Checked = false;
                cbxCouponPurchaseReport.Checked = false;
                cbxSimPurchaseReport.Checked = false;
                cbxSales.Checked = false;
                cbxMobileAndAccessorySalesReport.Checked = false;
                cbxFlexiSalesReport.Checked = false;
                cbxCouponSalesReport.Checked = false;
                cbxSimActivationReport.Checked = false;
                cbxAddressBook.Checked = false;
                cbxBrandsReport.Checked = false;
                cbxPurchaseReturnReport.Checked = false;
                cbxSalesReturnReport.Checked = false;
                cbxDamageStockReport.Checked = false;
                flag1 = false;
            }
        }

        /// <summary>
        /// The group string is "Finantial Year", spelled like the group literal btnASave_Click
        /// passes to SetReportPrivilege. The item text keeps the "Financial" spelling.
        /// </summary>
        private void cbxFinancialYearClose_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (cbxFinancialYearClose.Checked)
                {
                    ReportPrivilegeTrue("Finantial Year", "Financial Year Close");
                }
                else
                {
                    ReportPrivilegeFalse("Finantial Year", "Financial Year Close");
                }
            }
        }
        /// <summary>
        /// Finantial Year / New Financial Year; a child of cbxFinantialAll.
        /// </summary>
        private void cbxNewFinancialYear_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (cbxNewFinancialYear.Checked)
                {
                    ReportPrivilegeTrue("Finantial Year", "New Financial Year");
                }
                else
                {
                    ReportPrivilegeFalse("Finantial Year", "New Financial Year");
                }
            }
        }

        /// <summary>
        /// Mirrors its state into the two financial-year boxes, with flag1 raised during the change
        /// as in the other bulk handlers.
        /// </summary>
        private void cbxFinantialAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxFinantialAll.Checked)
            {
                flag1 = true;
                cbxFinancialYearClose.Checked = true;
                cbxNewFinancialYear.Checked = true;

                flag1 = false;
            }
            else
            {
                flag1 = true;
                cbxFinancialYearClose.Checked = false;
                cbxNewFinancialYear.Checked = false;

                flag1 = false;
            }
        }
        /// <summary>
        /// Flexi / Flexi Purchase; set in bulk from cbxFlexiAll's state by
        /// cbxSelectAll_CheckedChanged.
        /// </summary>
        private void cbxFlexiPurchase_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (cbxFlexiPurchase.Checked)
                {
                    ReportPrivilegeTrue("Flexi", "Flexi Purchase");
                }
                else
                {
                    ReportPrivilegeFalse("Flexi", "Flexi Purchase");
                }
            }
        }

        /// <summary>
        /// Reports / Flexi Purchase; a child of cbxReportAll.
        /// </summary>
        private void cbxFlexiPurchaseReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (cbxFlexiPurchaseReport.Checked)
                {
                    ReportPrivilegeTrue("Reports", "Flexi Purchase");
                }
                else
                {
                    ReportPrivilegeFalse("Reports", "Flexi Purchase");
                }
            }
        }

        /// <summary>
        /// Records Flexi Sale under Transactions, not under Flexi like Flexi Purchase, although
        /// cbxSelectAll_CheckedChanged sets both together.
        /// </summary>
        private void cbxFlexiSale_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (cbxFlexiSale.Checked)
                {
                    ReportPrivilegeTrue("Transactions", "Flexi Sale");
                }
                else
                {
                    ReportPrivilegeFalse("Transactions", "Flexi Sale");
                }
            }
        }

        /// <summary>
        /// Transactions / Sales Return; a child of cbxTransactionAll.
        /// </summary>
        private void cbxSalesReturn_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (cbxSalesReturn.Checked)
                {
                    ReportPrivilegeTrue("Transactions", "Sales Return");
                }
                else
                {
                    ReportPrivilegeFalse("Transactions", "Sales Return");
                }
            }
        }

        /// <summary>
        /// Transactions / Purchase Return; a child of cbxTransactionAll.
        /// </summary>
        private void cbxPurchaseReturn_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (cbxPurchaseReturn.Checked)
                {
                    ReportPrivilegeTrue("Transactions", "Purchase Return");
                }
                else
                {
                    ReportPrivilegeFalse("Transactions", "Purchase Return");
                }
            }
        }

        /// <summary>
        /// Copies its state into ten boxes. Four of them, cbxContacts, cbxAccounts, cbxAccountGroup
        /// and cbxAccountLedger, record under Reports in their own handlers, so one Master bulk
        /// change reaches more than one group.
        /// </summary>
        private void cbxMasterAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxMasterAll.Checked)
            {
                flag1 = true;

                cbxBrandCreation.Checked =  true;
                cbxServiceProviderCreation.Checked = true;
                cbxFeatureCreation.Checked = true;
                cbxPlanCreation.Checked = true;
                cbxTaxCreation.Checked = true;
                cbxContacts.Checked = true;
                cbxAccounts.Checked = true;
                cbxAccountGroup.Checked = true;
                cbxAccountLedger.Checked = true;
                cbxProductCreation.Checked = true;
                
                flag1 = false;
            }
            else
            {
                flag1 = true;

                cbxBrandCreation.Checked = false;
                cbxServiceProviderCreation.Checked = false;
                cbxFeatureCreation.Checked = false;
                cbxPlanCreation.Checked = false;
                cbxTaxCreation.Checked = false;
                cbxContacts.Checked = false;
                cbxAccounts.Checked = false;
                cbxAccountGroup.Checked = false;
                cbxAccountLedger.Checked = false;
                cbxProductCreation.Checked = false;
                
                flag1 = false;
            }
        }

        
        /// <summary>
        /// Reports / Mobile Features; a child of cbxReport2SelectAll.
        /// </summary>
        private void cbxMobileFeatures_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxMobileFeatures.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Mobile Features");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Mobile Features");
                }
            }
        }

        /// <summary>
        /// Reports / Mobile Purchase; a child of cbxReportAll.
        /// </summary>
        private void cbxMobilePurchase_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxMobilePurchase.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Mobile Purchase");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Mobile Purchase");
                }
            }
        }

        /// <summary>
        /// The item text is "Salary Report", whatever the control name suggests; a child of
        /// cbxReport2SelectAll.
        /// </summary>
        private void cbxMonthlySalaryReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxMonthlySalaryReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Salary Report");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Salary Report");
                }
            }
        }

        /// <summary>
        /// A child of cbxReportAll; flag gates it like the other single-item handlers.
        /// </summary>
        private void cbxMobileAndAccessorySalesReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxMobileAndAccessorySalesReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Mobile And Accessory Sales");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Mobile  And Accessorie Sales");
                }
            }
        }

        /// <summary>
        /// Payroll / "Pay head", with a space and a lower-case h, passed as written.
        /// </summary>
        private void cbxPayhead_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxPayhead.Checked)
                {
                    this.ReportPrivilegeTrue("Payroll", "Pay head");
                }
                else
                {
                    this.ReportPrivilegeFalse("Payroll", "Pay head");
                }
            }
        }

        /// <summary>
        /// Reports / Payroll. The item text reads like a group name used elsewhere, but here it is
        /// an item inside the Reports group; the last child of cbxReport2SelectAll.
        /// </summary>
        private void cbxPayRoll_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxPayRoll.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Payroll");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Payroll");
                }
            }
        }

        /// <summary>
        /// Reports / Payment Report; the first child of cbxReportAll.
        /// </summary>
        private void cbxPaymentReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxPaymentReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Payment Report");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Payment Report");
                }
            }
        }

        /// <summary>
        /// Transactions / Payment Voucher; the first child of cbxTransactionAll.
        /// </summary>
        private void cbxPaymentvoucher_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxPaymentvoucher.Checked)
                {
                    this.ReportPrivilegeTrue("Transactions", "Payment Voucher");
                }
                else
                {
                    this.ReportPrivilegeFalse("Transactions", "Payment Voucher");
                }
            }
        }

        /// <summary>
        /// Master / Plan Creation; a child of cbxMasterAll.
        /// </summary>
        private void cbxPlanCreation_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxPlanCreation.Checked)
                {
                    this.ReportPrivilegeTrue("Master", "Plan Creation");
                }
                else
                {
                    this.ReportPrivilegeFalse("Master", "Plan Creation");
                }
            }
        }

        /// <summary>
        /// Reports / Plans. No bulk box in this file sets it, so it changes only when clicked or
        /// set directly.
        /// </summary>
        private void cbxPlansReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxPlansReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Plans");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Plans");
                }
            }
        }

        /// <summary>
        /// Reports / Price List Report; a child of cbxReportAll.
        /// </summary>
        private void cbxPriceList_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxPriceList.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Price List Report");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Price List Report");
                }
            }
        }

        /// <summary>
        /// Master / Product Creation; the last child of cbxMasterAll.
        /// </summary>
        private void cbxProductCreation_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxProductCreation.Checked)
                {
                    this.ReportPrivilegeTrue("Master", "Product Creation");
                }
                else
                {
                    this.ReportPrivilegeFalse("Master", "Product Creation");
                }
            }
        }

        /// <summary>
        /// Reports / Purchase, a bare item name inside the Reports group; a child of cbxReportAll.
        /// </summary>
        private void cbxPurchase_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxPurchase.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Purchase");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Purchase");
                }
            }
        }

        /// <summary>
        /// Transactions / Purchase Invoice; a child of cbxTransactionAll. The Register group has
        /// its own Purchase Invoice entry.
        /// </summary>
        private void cbxPurchaseInvoice_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxPurchaseInvoice.Checked)
                {
                    this.ReportPrivilegeTrue("Transactions", "Purchase Invoice");
                }
                else
                {
                    this.ReportPrivilegeFalse("Transactions", "Purchase Invoice");
                }
            }
        }
        /// <summary>
        /// Reports / Receipt Report; a child of cbxReportAll.
        /// </summary>
        private void cbxReceiptReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxReceiptReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Receipt Report");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Receipt Report");
                }
            }
        }

        /// <summary>
        /// The six cbxReg handlers record under the Register group. No bulk box in this file sets
        /// any of them.
        /// </summary>
        private void cbxRegCouponPurchase_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxRegCouponPurchase.Checked)
                {
                    this.ReportPrivilegeTrue("Register", "Coupon Purchase");
                }
                else
                {
                    this.ReportPrivilegeFalse("Register", "Coupon Purchase");
                }
            }
        }

        /// <summary>
        /// Register / Damage Stock, separate from the Transactions entry of the same name.
        /// </summary>
        private void cbxRegDamageStock_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxRegDamageStock.Checked)
                {
                    this.ReportPrivilegeTrue("Register", "Damage Stock");
                }
                else
                {
                    this.ReportPrivilegeFalse("Register", "Damage Stock");
                }
            }
        }

        /// <summary>
        /// Register / Purchase Invoice, separate from the Transactions entry of the same name.
        /// </summary>
        private void cbxRegPurchaseInvoice_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (this.cbxRegPurchaseInvoice.Checked)
                {
                    this.ReportPrivilegeTrue("Register", "Purchase Invoice");
                }
                else
                {
                    this.ReportPrivilegeFalse("Register", "Purchase Invoice");
                }
            }
        }

        /// <summary>
        /// Register / Purchase Return.
        /// </summary>
        private void cbxRegPurchaseReturn_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxRegPurchaseReturn.Checked)
                {
                    this.ReportPrivilegeTrue("Register", "Purchase Return");
                }
                else
                {
                    this.ReportPrivilegeFalse("Register", "Purchase Return");
                }
            }
        }

        /// <summary>
        /// Register / Sales Invoice.
        /// </summary>
        private void cbxRegSalesInvoice_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxRegSalesInvoice.Checked)
                {
                    this.ReportPrivilegeTrue("Register", "Sales Invoice");
                }
                else
                {
                    this.ReportPrivilegeFalse("Register", "Sales Invoice");
                }
            }
        }

        /// <summary>
        /// Register / Sales Return.
        /// </summary>
        private void cbxRegSalesReturn_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxRegSalesReturn.Checked)
                {
                    this.ReportPrivilegeTrue("Register", "Sales Return");
                }
                else
                {
                    this.ReportPrivilegeFalse("Register", "Sales Return");
                }
            }
        }

        private void cbxRestore_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxChangeFinance.Checked)
                {
                    this.ReportPrivilegeTrue("Company", "Restore");
                }
                else
                {
                    this.ReportPrivilegeFalse("Company", "Restore");
                }
            }
        }

        /// <summary>
        /// The item text is "Employee Report"; a child of cbxReport2SelectAll.
        /// </summary>
        private void cbxSalaryReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxSalaryReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Employee Report");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Employee Report");
                }
            }
        }

        /// <summary>
        /// Transactions / Sales Invoice; a child of cbxTransactionAll.
        /// </summary>
        private void cbxSalesInvoice_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxSalesInvoice.Checked)
                {
                    this.ReportPrivilegeTrue("Transactions", "Sales Invoice");
                }
                else
                {
                    this.ReportPrivilegeFalse("Transactions", "Sales Invoice");
                }
            }
        }

        /// <summary>
        /// Reports / Sales; a child of cbxReportAll.
        /// </summary>
        private void cbxSales_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxSales.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Sales");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Sales");
                }
            }
        }

        /// <summary>
        /// Reads cbxFlexiAll and copies that state into cbxFlexiSale and cbxFlexiPurchase. Those
        /// two record under different groups, Transactions and Flexi, so one click on the Flexi
        /// bulk box reaches both groups.
        /// </summary>
        private void cbxSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxFlexiAll.Checked)
            {
                flag1 = true;

                cbxFlexiSale.Checked = true;
                cbxFlexiPurchase.Checked = true;

                flag1 = false;
            }
            else
            {

                flag1 = true;

                cbxFlexiSale.Checked = false;
                cbxFlexiPurchase.Checked = false;                

                flag1 = false;
            }
        }

        /// <summary>
        /// Copies its state into the five service and service-book boxes, with flag1 raised during
        /// the change.
        /// </summary>
        private void cbxServiceAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxServiceAll.Checked)
            {
                flag1 = true;
                cbxCustomerService.Checked = true;
                cbxAgencyService.Checked = true;
                cbxSpareSupplyBook.Checked = true;
                cbxAgencyServiceBook.Checked = true;
                cbxCustomerServiceBook.Checked = true;

                flag1 = false;
            }
            else
            {
                flag1 = true;

                cbxCustomerService.Checked = false;
                cbxAgencyService.Checked = false;
                cbxSpareSupplyBook.Checked = false;
                cbxAgencyServiceBook.Checked = false;
                cbxCustomerServiceBook.Checked = false;
                flag1 = false;
            }
        }

        /// <summary>
        /// Sim / Sim Activation; a child of cbxSimAll.
        /// </summary>
        private void cbxSimActivation_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxSimActivation.Checked)
                {
                    this.ReportPrivilegeTrue("Sim", "Sim Activation");
                }
                else
                {
                    this.ReportPrivilegeFalse("Sim", "Sim Activation");
                }
            }
        }

        /// <summary>
        /// Reports / Sim Activation; a child of cbxReportAll.
        /// </summary>
        private void cbxSimActivationReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxSimActivationReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Sim Activation");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Sim Activation");
                }
            }
        }

        /// <summary>
        /// Sim / Sim Purchase; a child of cbxSimAll. "Sim" is also one of the group literals the
        /// save passes to SetReportPrivilege.
        /// </summary>
        private void cbxSimPurchase_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxSimPurchase.Checked)
                {
                    this.ReportPrivilegeTrue("Sim", "Sim Purchase");
                }
                else
                {
                    this.ReportPrivilegeFalse("Sim", "Sim Purchase");
                }
            }
        }

        /// <summary>
        /// Reports / Sim Purchase; a child of cbxReportAll.
        /// </summary>
        private void cbxSimPurchaseReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxSimPurchaseReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Sim Purchase");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Sim Purchase");
                }
            }
        }

        /// <summary>
        /// Reports / Salary Slip; a child of cbxReport2SelectAll.
        /// </summary>
        private void cbxSalarySlip_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxSalarySlip.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Salary Slip");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Salary Slip");
                }
            }
        }

        /// <summary>
        /// Payroll / Salary Increment; changes only when clicked or set directly.
        /// </summary>
        private void cbxSalaryIncrement_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxSalaryIncrement.Checked)
                {
                    this.ReportPrivilegeTrue("Payroll", "Salary Increment");
                }
                else
                {
                    this.ReportPrivilegeFalse("Payroll", "Salary Increment");
                }
            }
        }

        /// <summary>
        /// Reports / Stock And Sales Report; a child of cbxReportAll.
        /// </summary>
        private void cbxStockAndSalesReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxStockAndSalesReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Stock And Sales Report");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Stock And Sales Report");
                }
            }
        }

        /// <summary>
        /// Master / Tax Creation; a child of cbxMasterAll.
        /// </summary>
        private void cbxTaxCreation_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxTaxCreation.Checked)
                {
                    this.ReportPrivilegeTrue("Master", "Tax Creation");
                }
                else
                {
                    this.ReportPrivilegeFalse("Master", "Tax Creation");
                }
            }
        }

        /// <summary>
        /// Records Reports / Contacts, though the box is a cbxMasterAll child.
        /// </summary>
        private void cbxContacts_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxContacts.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Contacts");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Contacts");
                }
            }
        }

        /// <summary>
        /// Records the item text "Spare Supply" under Reports. No bulk box in this file sets it.
        /// </summary>
        private void cbxServiceVoucher_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxServiceVoucher.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Spare Supply");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Spare Supply");
                }
            }
        }

        /// <summary>
        /// Mirrors its state into cbxSimPurchase and cbxSimActivation, the two Sim-group boxes.
        /// </summary>
        private void cbxSimAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxSimAll.Checked)
            {
                flag1 = true;
                cbxSimPurchase.Checked = true;
                cbxSimActivation.Checked = true;

                flag1 = false;
            }
            else
            {
                flag1 = true;
                cbxSimPurchase.Checked = false;
                cbxSimActivation.Checked = false;             

                flag1 = false;
            }
        }

        /// <summary>
        /// Copies its state into seven transaction boxes. Claim and Flexi Sale entries also record
        /// under Transactions, but they are driven by cbxClaimAll and cbxFlexiAll instead.
        /// </summary>
        private void cbxTransactionAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxTransactionAll.Checked)
            {
                flag1 = true;
                cbxPaymentvoucher.Checked = true;
                cbxReceiptvoucher.Checked = true;
                cbxPurchaseInvoice.Checked = true;
                cbxPurchaseReturn.Checked = true;
                cbxSalesInvoice.Checked = true;
                cbxSalesReturn.Checked = true;
                cbxDamageStock.Checked = true;

                flag1 = false;
            }
            else
            {

                flag1 = true;

                cbxPaymentvoucher.Checked = false;
                cbxReceiptvoucher.Checked = false;
                cbxPurchaseInvoice.Checked = false;
                cbxPurchaseReturn.Checked = false;
                cbxSalesInvoice.Checked = false;
                cbxSalesReturn.Checked = false;
                cbxDamageStock.Checked = false;
                flag1 = false;
            }
        }

        /// <summary>
        /// Shows pnlReport2, and lblReportBack_Click hides it again. Only Visible changes, so boxes
        /// on the panel keep their state while it is hidden.
        /// </summary>
        private void label3_Click(object sender, EventArgs e)
        {
            pnlReport2.Visible = true;
        }

        private void lblReportBack_Click(object sender, EventArgs e)
        {
            pnlReport2.Visible = false;
        }

        /// <summary>
        /// Resets the collected state through InitializeReportPrivilege and re-enables Save and
        /// Clear. Unlike Clear, it ignores IsFormLoad and does not call CheckPrivilege.
        /// </summary>
        private void btnADelete_Click(object sender, EventArgs e)
        {
            this.InitializeReportPrivilege();
            this.btnASave.Enabled = true;
            this.btnAClear.Enabled = true;
        }
        /// <summary>
        /// Closes the form without saving anything.
        /// </summary>
        private void btnAClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }
        /// <summary>
        /// Resets the state, then lets CommonFuction.CheckPrivilege set up the three buttons from
        /// this form's type name and ReportPriviilege. The whole body is skipped while IsFormLoad
        /// is true.
        /// </summary>
        private void btnAClear_Click(object sender, EventArgs e)
        {
            if (!this.IsFormLoad)
            {
                this.InitializeReportPrivilege();
                CommonFuction.CheckPrivilege(base.GetType().Name, this.btnASave, this.btnADelete, this.btnAClear, this.ReportPriviilege);
            }
        }
        /// <summary>
        /// Needs a SelectedIndex above 0. Index 0, or -1 when nothing is selected, goes to the
        /// user-error message instead.
        /// </summary>
        private void btnASave_Click(object sender, EventArgs e)
        {
            if (this.cmbUser.SelectedIndex > 0)
            {
                // Holds the number of rows already stored for the user; 0 means this is the first
                // save for them.
                int num = 0;
                // Any exception from here on, from conversion, the SQL helpers or reflection, is
                // caught below and ignored, so the user sees no message for it.
                try
                {
                    // Convert.ToInt64 throws on a value it cannot convert, and that throw ends the
                    // save through the catch.
                    long userId = Convert.ToInt64(this.cmbUser.SelectedValue);
                    CommonFuction.OpenConnection();
                    // Counts the User_Privilege rows for the user; a count above 0 means a
                    // previous setting will be replaced.
                    num = CommonFuction.SqlquaryRetunRowCount("SELECT * FROM User_Privilege WHERE User_Id =" + userId);
                    if (num > 0)
                    {
                        // Asks before overwriting. An answer code of 0xc0 returns at once, before
                        // any delete, so the stored rows stay as they were.
                        if (CommonFuction.ShowMessage("User Privilege Already Set.Do you want To Update?", false) == 0xc0)
                        {
                            return;
                        }
                        // Both tables are cleared for the user before the new values are built, so
                        // the insert below writes the full set instead of merging with old rows.
                        CommonFuction.SqlExecute("DELETE FROM User_Privilege WHERE User_Id =" + userId);
                        CommonFuction.SqlExecute("DELETE FROM User_Privilege_Report WHERE User_Id ='" + userId + "'");
                    }
                    // The nested type is looked up by its CLR name, FullName plus
                    // "+User_Privilege". Its public properties, together with UserPriviilege, feed
                    // SetPrivilege.
                    Type type = typeof(frmUserPrivilegSettings);
                    // Fourteen values in a fixed order: the selected user value, the SetPrivilege
                    // result, then twelve SetReportPrivilege results for Reports, Transactions,
                    // Flexi, Coupon, Claim, Sim, Service, Master, Company, Payroll, Register and
                    // Finantial Year. RecordInsert gets this array alongside InsertUserPrivilege's
                    // parameters, so keep the two in step when adding a group.
                    object[] parameterValue = new object[] { this.cmbUser.SelectedValue, this.SetPrivilege(type.Assembly.GetType(type.FullName + "+User_Privilege").GetProperties(), this.UserPriviilege), this.SetReportPrivilege("Reports", this.ReportPriviilege), this.SetReportPrivilege("Transactions", this.ReportPriviilege), this.SetReportPrivilege("Flexi", this.ReportPriviilege), this.SetReportPrivilege("Coupon", this.ReportPriviilege), this.SetReportPrivilege("Claim", this.ReportPriviilege), this.SetReportPrivilege("Sim", this.ReportPriviilege), this.SetReportPrivilege("Service", this.ReportPriviilege), this.SetReportPrivilege("Master", this.ReportPriviilege), this.SetReportPrivilege("Company", this.ReportPriviilege), this.SetReportPrivilege("Payroll", this.ReportPriviilege), this.SetReportPrivilege("Register", this.ReportPriviilege), this.SetReportPrivilege("Finantial Year", this.ReportPriviilege) };
                    // GetMethod finds InsertUserPrivilege on this form's runtime type by name.
                    // RecordInsert's boolean result picks the message shown.
                    if (CommonFuction.RecordInsert(type, base.GetType().GetMethod("InsertUserPrivilege").GetParameters(), parameterValue))
                    {
                        CommonFuction.ShowMessage("User Privilege  Updated Sucessfully..", false);
                        // Reuses the Clear handler to reset the form after a successful save,
                        // subject to its IsFormLoad check.
                        this.btnAClear_Click(sender, e);
                    }
                    else
                    {
                        // Shown when RecordInsert returns false.
                        CommonFuction.ShowErrorMessage("Cannot Update User Privilege");
                    }
                }
                catch (Exception)
                {
                }
            }
            else
            {
                // Shown for SelectedIndex 0 or -1. It goes through Common rather than
                // CommonFuction.
                Common.ShowMessage(MessageType.UserError, MessageConstants.UserError.UnAuthLogin.ToString());
            }
        }

    }
}
