/*
 * Keeps the report permission checkboxes on the user privilege form consistent with each other.
 * Some boxes drive a parent box: cbxPayRoll follows four payroll report boxes, and cbxSalaryReport
 * follows Monthly Salary Report and Salary Slip while also pushing its own state down to them.
 * Almost every handler then rescans the container of a chosen box to decide whether that group's
 * select-all box, cbxReportAll or cbxReport2SelectAll, should be ticked. The shared isCheck field
 * acts as a guard: it is lowered around every Checked change made in code, so handlers that test
 * it treat that change as derived and do not cascade. It is raised again at the end of each
 * handler. Two label clicks show and hide pnlReport2.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient; 

namespace RenriTec
{
    public partial class frmUserPrivilegSettings : Form
    {
        /// <summary>
        /// Recomputes cbxPayRoll from the four payroll report boxes, then rescans this box's
        /// container to set cbxReport2SelectAll. For example, unticking Attendance while Bonus
        /// stays ticked leaves cbxPayRoll ticked, because one of the four is still true.
        /// </summary>
        private void cbxAttendanceReport_CheckedChanged(object sender, EventArgs e)
        {
            // Any exception raised here is shown in a message box instead of escaping the event,
            // including one from a handler run by the Checked assignments below.
            try
            {
                // The guard is lowered before cbxPayRoll is set in code. Any handler fired by that
                // change that tests isCheck then skips its cascade.
                isCheck = false;
                // The parent rule is a plain OR. cbxPayRoll is ticked when at least one of the
                // four is ticked, and cleared only when all four are clear.
                if (cbxAdvancePayementReport.Checked || cbxAttendanceReport.Checked ||
                   cbxBonusReport.Checked || cbxDeductionReport.Checked)
                {
                    cbxPayRoll.Checked = true;
                }
                else
                {
                    cbxPayRoll.Checked = false;
                }
                // The guard is raised before the scan, so it stays true unless the scan finds an
                // unticked box.
                isCheck = true;
                // check stays true only if no CheckBox in the container is unticked, apart from
                // the select-all box itself.
                bool check = true;
                // Walks every control that shares this box's parent. The type test skips labels
                // and any other non-CheckBox controls.
                foreach (Control c in cbxAttendanceReport.Parent.Controls)
                {
                    if (c is CheckBox)
                    {
                        CheckBox cb = (CheckBox)c;
                        // The select-all box is left out by comparing names, so its own state
                        // never counts toward "all ticked".
                        if (cb.Name != cbxReport2SelectAll.Name)
                        {
                            // The first unticked box settles the answer. Select-all is cleared and
                            // the loop stops, so later boxes are not inspected.
                            if (cb.Checked == false)
                            {
                                // With isCheck false, cbxReport2SelectAll_CheckedChanged skips its
                                // cascade. Clearing select-all here therefore does not untick
                                // every other box in the group.
                                isCheck = false;
                                cbxReport2SelectAll.Checked = false;
                                check = false;
                                break;
                            }
                        }
                    }
                }
                // Every other box is ticked, so select-all is ticked with the guard lowered and
                // its handler does not re-tick all boxes. Assigning a CheckBox the value it
                // already holds raises no CheckedChanged event, so this is harmless when
                // select-all is already ticked.
                if (check == true)
                {
                    isCheck = false;
                    cbxReport2SelectAll.Checked = true;
                }
                // Re-arms the guard for the next change made by the user.
                isCheck = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Bonus counterpart of the Attendance handler: the same OR rule for cbxPayRoll and the
        /// same select-all rescan.
        /// </summary>
        private void cbxBonusReport_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Lowered so handlers that test the flag treat the cbxPayRoll update as derived,
                // not as a click.
                isCheck = false;
                if (cbxAdvancePayementReport.Checked || cbxAttendanceReport.Checked ||
                   cbxBonusReport.Checked || cbxDeductionReport.Checked)
                {
                    cbxPayRoll.Checked = true;
                }
                else
                {
                    cbxPayRoll.Checked = false;
                }
                isCheck = true;
                bool check = true;
                // The scan uses the container that holds the Bonus box.
                foreach (Control c in cbxBonusReport.Parent.Controls)
                {
                    if (c is CheckBox)
                    {
                        CheckBox cb = (CheckBox)c;
                        if (cb.Name != cbxReport2SelectAll.Name)
                        {
                            if (cb.Checked == false)
                            {
                                // Select-all is cleared with the guard down, so the other ticks
                                // stay as they are.
                                isCheck = false;
                                cbxReport2SelectAll.Checked = false;
                                check = false;
                                break;
                            }
                        }
                    }
                }
                // No unticked box was found, so select-all is ticked without letting its handler
                // cascade.
                if (check == true)
                {
                    isCheck = false;
                    cbxReport2SelectAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deduction counterpart. For example, unticking Deduction while Advance Payment,
        /// Attendance and Bonus are all clear makes every operand false and clears cbxPayRoll.
        /// </summary>
        private void cbxDeductionReport_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                isCheck = false;
                if (cbxAdvancePayementReport.Checked || cbxAttendanceReport.Checked ||
                   cbxBonusReport.Checked || cbxDeductionReport.Checked)
                {
                    cbxPayRoll.Checked = true;
                }
                else
                {
                    cbxPayRoll.Checked = false;
                }
                isCheck = true;
                bool check = true;
                // The scan uses the container that holds the Deduction box.
                foreach (Control c in cbxDeductionReport.Parent.Controls)
                {
                    if (c is CheckBox)
                    {
                        CheckBox cb = (CheckBox)c;
                        if (cb.Name != cbxReport2SelectAll.Name)
                        {
                            if (cb.Checked == false)
                            {
                                isCheck = false;
                                cbxReport2SelectAll.Checked = false;
                                check = false;
                                break;
                            }
                        }
                    }
                }
                if (check == true)
                {
                    isCheck = false;
                    cbxReport2SelectAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Parent handler for the salary reports. Only a change the user makes, with isCheck true,
        /// is copied down to Monthly Salary Report and Salary Slip. When a child handler sets this
        /// box with the guard down, the children keep their own states.
        /// </summary>
        private void cbxSalaryReport_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Example: ticking Salary Report by hand ticks both children. When Salary Slip's
                // handler sets it with isCheck false, this branch is skipped and Monthly Salary
                // Report is not overwritten.
                if (isCheck)
                {
                    if (cbxSalaryReport.Checked)
                    {
                        // A child handler run by this assignment only re-sets Salary Report to the
                        // value it already holds. That raises no further event, so no loop builds
                        // up.
                        cbxMonthlySalaryReport.Checked = true;
                        cbxSalarySlip.Checked = true;
                    }
                    else
                    {
                        cbxMonthlySalaryReport.Checked = false;
                        cbxSalarySlip.Checked = false;
                    }
                }
                // The guard is not lowered before this scan. It is changed only around the
                // select-all update below.
                bool check = true;
                foreach (Control c in cbxSalaryReport.Parent.Controls)
                {
                    if (c is CheckBox)
                    {
                        CheckBox cb = (CheckBox)c;
                        if (cb.Name != cbxReport2SelectAll.Name)
                        {
                            if (cb.Checked == false)
                            {
                                // Lowered so that clearing select-all does not clear every box in
                                // the group.
                                isCheck = false;
                                cbxReport2SelectAll.Checked = false;
                                check = false;
                                break;
                            }
                        }
                    }
                }
                if (check == true)
                {
                    isCheck = false;
                    cbxReport2SelectAll.Checked = true;
                }
                // Raising the flag here also affects a child handler that set this box. That
                // handler resets isCheck to true itself right after, so the end state is the same.
                isCheck = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Recomputes Salary Report as the OR of its two children, then rescans for select-all. For
        /// example, with Salary Slip ticked, unticking Monthly Salary Report keeps Salary Report
        /// ticked.
        /// </summary>
        private void cbxMonthlySalaryReport_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // With the guard down, the Salary Report handler fired by the assignment below
                // does not push its state back to the children. Without this, ticking Monthly
                // Salary Report alone would tick Salary Report, whose cascade would then tick
                // Salary Slip as well.
                isCheck = false;
                if (cbxMonthlySalaryReport.Checked || cbxSalarySlip.Checked)
                {
                    cbxSalaryReport.Checked = true;
                }
                else
                {
                    cbxSalaryReport.Checked = false;
                }
                isCheck = true;
                bool check = true;
                // The scan uses the container that holds the Monthly Salary Report box.
                foreach (Control c in cbxMonthlySalaryReport.Parent.Controls)
                {
                    if (c is CheckBox)
                    {
                        CheckBox cb = (CheckBox)c;
                        if (cb.Name != cbxReport2SelectAll.Name)
                        {
                            if (cb.Checked == false)
                            {
                                // The other boxes keep their ticks, because select-all is cleared
                                // with its cascade suppressed.
                                isCheck = false;
                                cbxReport2SelectAll.Checked = false;
                                check = false;
                                break;
                            }
                        }
                    }
                }
                if (check == true)
                {
                    isCheck = false;
                    cbxReport2SelectAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Salary Slip counterpart of the Monthly Salary Report handler, using the same OR of the
        /// two children.
        /// </summary>
        private void cbxSalarySlip_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Stops the Salary Report cascade from overwriting Monthly Salary Report when
                // Salary Report changes below.
                isCheck = false;
                if (cbxMonthlySalaryReport.Checked || cbxSalarySlip.Checked)
                {
                    cbxSalaryReport.Checked = true;
                }
                else
                {
                    cbxSalaryReport.Checked = false;
                }
                isCheck = true;
                bool check = true;
                // The scan uses the container that holds the Salary Slip box.
                foreach (Control c in cbxSalarySlip.Parent.Controls)
                {
                    if (c is CheckBox)
                    {
                        CheckBox cb = (CheckBox)c;
                        if (cb.Name != cbxReport2SelectAll.Name)
                        {
                            if (cb.Checked == false)
                            {
                                isCheck = false;
                                cbxReport2SelectAll.Checked = false;
                                check = false;
                                break;
                            }
                        }
                    }
                }
                if (check == true)
                {
                    isCheck = false;
                    cbxReport2SelectAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }



        /// <summary>
        /// Only resyncs a select-all box, with no parent box to update. It scans the container that
        /// holds cbxPurchase and maintains cbxReportAll, a different pair from the
        /// cbxReport2SelectAll group above.
        /// </summary>
        private void cbxPaymentReport_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // check stays true only if every CheckBox in that container, other than
                // cbxReportAll, is ticked.
                bool check = true;
                foreach (Control c in cbxPurchase.Parent.Controls)
                {
                    if (c is CheckBox)
                    {
                        CheckBox cb = (CheckBox)c;
                        // Only cbxReportAll is left out by name. Every other CheckBox in the
                        // cbxPurchase container counts toward "all ticked".
                        if (cb.Name != cbxReportAll.Name)
                        {
                            if (cb.Checked == false)
                            {
                                // isCheck is lowered before cbxReportAll changes, so any handler
                                // on that box that tests the flag does not cascade.
                                isCheck = false;
                                cbxReportAll.Checked = false;
                                check = false;
                                break;
                            }
                        }
                    }
                }
                if (check == true)
                {
                    isCheck = false;
                    cbxReportAll.Checked = true;
                }
                // The guard goes back up whether or not cbxReportAll was changed.
                isCheck = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs the same scan over the cbxPurchase container. The Receipt Report box counts only if
        /// it sits in that container, because the handler never reads it directly.
        /// </summary>
        private void cbxReceiptReport_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool check = true;
                foreach (Control c in cbxPurchase.Parent.Controls)
                {
                    if (c is CheckBox)
                    {
                        CheckBox cb = (CheckBox)c;
                        if (cb.Name != cbxReportAll.Name)
                        {
                            if (cb.Checked == false)
                            {
                                isCheck = false;
                                cbxReportAll.Checked = false;
                                check = false;
                                break;
                            }
                        }
                    }
                }
                if (check == true)
                {
                    isCheck = false;
                    cbxReportAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Price List handler: the same cbxReportAll resync over the cbxPurchase container.
        /// </summary>
        private void cbxPriceList_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool check = true;
                foreach (Control c in cbxPurchase.Parent.Controls)
                {
                    if (c is CheckBox)
                    {
                        CheckBox cb = (CheckBox)c;
                        if (cb.Name != cbxReportAll.Name)
                        {
                            if (cb.Checked == false)
                            {
                                isCheck = false;
                                cbxReportAll.Checked = false;
                                check = false;
                                break;
                            }
                        }
                    }
                }
                if (check == true)
                {
                    isCheck = false;
                    cbxReportAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Tax Report handler: the same cbxReportAll resync, which ticks select-all only when no
        /// other box in that container is clear.
        /// </summary>
        private void cbxTaxReport_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool check = true;
                foreach (Control c in cbxPurchase.Parent.Controls)
                {
                    if (c is CheckBox)
                    {
                        CheckBox cb = (CheckBox)c;
                        if (cb.Name != cbxReportAll.Name)
                        {
                            if (cb.Checked == false)
                            {
                                isCheck = false;
                                cbxReportAll.Checked = false;
                                check = false;
                                break;
                            }
                        }
                    }
                }
                if (check == true)
                {
                    isCheck = false;
                    cbxReportAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Stock and Sales Report handler with the same cbxReportAll resync.
        /// </summary>
        private void cbxStockAndSalesReport_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool check = true;
                foreach (Control c in cbxPurchase.Parent.Controls)
                {
                    if (c is CheckBox)
                    {
                        CheckBox cb = (CheckBox)c;
                        if (cb.Name != cbxReportAll.Name)
                        {
                            if (cb.Checked == false)
                            {
                                isCheck = false;
                                cbxReportAll.Checked = false;
                                check = false;
                                break;
                            }
                        }
                    }
                }
                if (check == true)
                {
                    isCheck = false;
                    cbxReportAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Address Book handler with the same cbxReportAll resync over the cbxPurchase container.
        /// </summary>
        private void cbxAddressBook_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool check = true;
                foreach (Control c in cbxPurchase.Parent.Controls)
                {
                    if (c is CheckBox)
                    {
                        CheckBox cb = (CheckBox)c;
                        if (cb.Name != cbxReportAll.Name)
                        {
                            if (cb.Checked == false)
                            {
                                isCheck = false;
                                cbxReportAll.Checked = false;
                                check = false;
                                break;
                            }
                        }
                    }
                }
                if (check == true)
                {
                    isCheck = false;
                    cbxReportAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Brands Report handler with the same cbxReportAll resync.
        /// </summary>
        private void cbxBrandsReport_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool check = true;
                foreach (Control c in cbxPurchase.Parent.Controls)
                {
                    if (c is CheckBox)
                    {
                        CheckBox cb = (CheckBox)c;
                        if (cb.Name != cbxReportAll.Name)
                        {
                            if (cb.Checked == false)
                            {
                                isCheck = false;
                                cbxReportAll.Checked = false;
                                check = false;
                                break;
                            }
                        }
                    }
                }
                if (check == true)
                {
                    isCheck = false;
                    cbxReportAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Plans Report handler: the same select-all scan as the payroll handlers, but with no
        /// parent box. It walks the container holding cbxPlansReport and maintains
        /// cbxReport2SelectAll.
        /// </summary>
        private void cbxPlansReport_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool check = true;
                foreach (Control c in cbxPlansReport.Parent.Controls)
                {
                    if (c is CheckBox)
                    {
                        CheckBox cb = (CheckBox)c;
                        if (cb.Name != cbxReport2SelectAll.Name)
                        {
                            if (cb.Checked == false)
                            {
                                isCheck = false;
                                cbxReport2SelectAll.Checked = false;
                                check = false;
                                break;
                            }
                        }
                    }
                }
                if (check == true)
                {
                    isCheck = false;
                    cbxReport2SelectAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Claim Settings handler: scans the container of cbxPlansReport rather than using its own
        /// box, and resyncs cbxReport2SelectAll.
        /// </summary>
        private void cbxClaimSettingsReport_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool check = true;
                foreach (Control c in cbxPlansReport.Parent.Controls)
                {
                    if (c is CheckBox)
                    {
                        CheckBox cb = (CheckBox)c;
                        if (cb.Name != cbxReport2SelectAll.Name)
                        {
                            if (cb.Checked == false)
                            {
                                isCheck = false;
                                cbxReport2SelectAll.Checked = false;
                                check = false;
                                break;
                            }
                        }
                    }
                }
                if (check == true)
                {
                    isCheck = false;
                    cbxReport2SelectAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// This handler resyncs cbxReportAll from the cbxPurchase container.
        /// cbxServiceReport_CheckedChanged_1 further down resyncs cbxReport2SelectAll instead, so
        /// the effect depends on which handler is attached to the event.
        /// </summary>
        private void cbxServiceReport_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool check = true;
                foreach (Control c in cbxPurchase.Parent.Controls)
                {
                    if (c is CheckBox)
                    {
                        CheckBox cb = (CheckBox)c;
                        if (cb.Name != cbxReportAll.Name)
                        {
                            if (cb.Checked == false)
                            {
                                isCheck = false;
                                cbxReportAll.Checked = false;
                                check = false;
                                break;
                            }
                        }
                    }
                }
                if (check == true)
                {
                    isCheck = false;
                    cbxReportAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Employee Report handler: the same cbxReport2SelectAll resync over the cbxPlansReport
        /// container.
        /// </summary>
        private void cbxEmployeeReport_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool check = true;
                foreach (Control c in cbxPlansReport.Parent.Controls)
                {
                    if (c is CheckBox)
                    {
                        CheckBox cb = (CheckBox)c;
                        if (cb.Name != cbxReport2SelectAll.Name)
                        {
                            if (cb.Checked == false)
                            {
                                isCheck = false;
                                cbxReport2SelectAll.Checked = false;
                                check = false;
                                break;
                            }
                        }
                    }
                }
                if (check == true)
                {
                    isCheck = false;
                    cbxReport2SelectAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        
        /// <summary>
        /// Makes pnlReport2 visible. lblReportBack_Click hides it again, and no checkbox state
        /// changes in either case.
        /// </summary>
        private void label3_Click(object sender, EventArgs e)
        {
            pnlReport2.Visible = true;
        }

        /// <summary>
        /// Select-all for the second report group. When the user changes it, its new state is
        /// copied to every CheckBox in its container. That includes itself, which already holds the
        /// value and so raises no event.
        /// </summary>
        private void cbxReport2SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // When another handler lowers isCheck before setting this box, the whole block is
                // skipped and only this box changes. This is what lets a single untick clear
                // select-all without clearing the group.
                if (isCheck)
                {
                    Control c;
                    if (cbxReport2SelectAll.Checked)
                    {
                        // Each assignment can raise that box's own handler, which rescans the
                        // group and may clear this box for a while with the guard down. isCheck is
                        // tested only once on entry, so the loop still ticks every box. The scan
                        // run for the last box finds none clear and ticks this box again.
                        foreach (object control in cbxReport2SelectAll.Parent.Controls)
                        {
                            c = (Control)control;
                            if (c is CheckBox)
                            {
                                CheckBox cb = (CheckBox)c;
                                cb.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        // Every CheckBox in the container is cleared in container order. A handler
                        // fired by a cleared box finds an unticked box and clears select-all,
                        // which is already clear, so nothing more is raised.
                        foreach (object control in cbxReport2SelectAll.Parent.Controls)
                        {
                            c = (Control)control;
                            if (c is CheckBox)
                            {
                                CheckBox cb = (CheckBox)c;
                                cb.Checked = false;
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

 
        /// <summary>
        /// Hides pnlReport2 again, undoing label3_Click. The ticks inside the panel are kept.
        /// </summary>
        private void lblReportBack_Click(object sender, EventArgs e)
        {
            pnlReport2.Visible = false;
        }
        /// <summary>
        /// Mobile Features handler: resyncs cbxReport2SelectAll by scanning the container of
        /// cbxPlansReport.
        /// </summary>
        private void cbxMobileFeatures_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool check = true;
                foreach (Control c in cbxPlansReport.Parent.Controls)
                {
                    if (c is CheckBox)
                    {
                        CheckBox cb = (CheckBox)c;
                        if (cb.Name != cbxReport2SelectAll.Name)
                        {
                            if (cb.Checked == false)
                            {
                                isCheck = false;
                                cbxReport2SelectAll.Checked = false;
                                check = false;
                                break;
                            }
                        }
                    }
                }
                if (check == true)
                {
                    isCheck = false;
                    cbxReport2SelectAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        
        /// <summary>
        /// Variant of the Service Report handler that maintains cbxReport2SelectAll from the
        /// cbxPlansReport container instead of cbxReportAll from the cbxPurchase container.
        /// </summary>
        private void cbxServiceReport_CheckedChanged_1(object sender, EventArgs e)
        {
            try
            {
                bool check = true;
                foreach (Control c in cbxPlansReport.Parent.Controls)
                {
                    if (c is CheckBox)
                    {
                        CheckBox cb = (CheckBox)c;
                        if (cb.Name != cbxReport2SelectAll.Name)
                        {
                            if (cb.Checked == false)
                            {
                                isCheck = false;
                                cbxReport2SelectAll.Checked = false;
                                check = false;
                                break;
                            }
                        }
                    }
                }
                if (check == true)
                {
                    isCheck = false;
                    cbxReport2SelectAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }



       
        /// <summary>
        /// Follows the standard dispose pattern. The components container is released only on an
        /// explicit Dispose, when disposing is true, and the null test covers a form that never
        /// created one. base.Dispose then releases the form's own handle and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
