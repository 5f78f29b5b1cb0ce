/*
 * Keeps groups of permission check boxes on the privilege settings form in step with a per-group
 * "all" box, in both directions. Each group handler, while the shared isCheck flag is true, copies
 * its "all" box's state onto every CheckBox directly inside that box's parent container, the "all"
 * box included. Each item handler rescans a container and sets the group's "all" box checked only
 * when every other CheckBox there is checked, and unchecked otherwise. Item handlers clear isCheck
 * before touching the "all" box, so the group handler does not push that change back onto the
 * items, and then set isCheck to true again. Each handler catches its own errors and shows them in
 * a message box.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace RenriTec
{
    public partial class frmUserPrivilegSettings : Form
    {
        /// <summary>
        /// Propagates cbxMasterAll's new state to its whole container. Only direct children of
        /// cbxMasterAll.Parent are visited, so a CheckBox nested inside another panel there is not
        /// reached. Any CheckBox placed in that container, whatever its name, becomes part of the
        /// group, and the master item handlers below read back the same container through
        /// cbxBrandCreation.Parent.
        /// </summary>
        private void cbxMasterAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // isCheck is false while an item handler is setting this box to mirror its items.
                // Skipping then stops that change from being pushed back onto the items, which
                // would otherwise uncheck every item as soon as one of them was cleared.
                if (isCheck)
                {
                    if (cbxMasterAll.Checked)
                    {
                        // No name check is made here, so cbxMasterAll itself is among the boxes
                        // visited and assigned.
                        foreach (Control ctrl in cbxMasterAll.Parent.Controls)
                        {
                            if (ctrl is CheckBox)
                            {
                                CheckBox cbx = (CheckBox)ctrl;
                                // Assigning a different value raises that box's CheckedChanged
                                // event before the next iteration, so any item handler attached to
                                // it runs mid-loop. Those handlers end by setting isCheck back to
                                // true, so the cascade keeps running for the remaining boxes.
                                // Boxes that already hold the value raise no event.
                                cbx.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        // The unchecked branch clears every CheckBox in the container in the same
                        // way, with the same nested events as the checked branch.
                        foreach (Control ctrl in cbxMasterAll.Parent.Controls)
                        {
                            if (ctrl is CheckBox)
                            {
                                CheckBox cbx = (CheckBox)ctrl;
                                cbx.Checked = false;
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                // Only the exception's message is shown. Boxes changed before the failure keep
                // their new state, and the loop does not continue past the failing box.
                MessageBox.Show(Ex.Message);
            }
        }
        /// <summary>
        /// Same propagation for cbxTransactionAll's container. The voucher, invoice, return and
        /// damage-stock item handlers below scan cbxPaymentvoucher.Parent and compare names against
        /// cbxTransactionAll. The two directions therefore agree only when this box and those items
        /// share one parent.
        /// </summary>
        private void cbxTransactionAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Skipped while an item handler holds isCheck false during its own update of
                // cbxTransactionAll.
                if (isCheck)
                {
                    if (cbxTransactionAll.Checked)
                    {
                        foreach (Control ctrl in cbxTransactionAll.Parent.Controls)
                        {
                            if (ctrl is CheckBox)
                            {
                                CheckBox cbx = (CheckBox)ctrl;
                                // Take four items of which only one is unchecked: only that one
                                // changes and raises an event, while the three already checked are
                                // assigned with no effect.
                                cbx.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        // Clearing cbxTransactionAll clears every CheckBox directly in its parent,
                        // cbxTransactionAll itself included.
                        foreach (Control ctrl in cbxTransactionAll.Parent.Controls)
                        {
                            if (ctrl is CheckBox)
                            {
                                CheckBox cbx = (CheckBox)ctrl;
                                cbx.Checked = false;
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }
        /// <summary>
        /// The state read and the container walked both belong to cbxFlexiAll, whichever control
        /// raises this event. The result is the same as copying cbxFlexiAll's state to its group.
        /// cbxFlexiPurchase and cbxFlexiSale report back to that same cbxFlexiAll.
        /// </summary>
        private void cbxSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Uses the same isCheck guard as the other group handlers, so nothing is copied
                // while a Flexi item handler is adjusting cbxFlexiAll.
                if (isCheck)
                {
                    if (cbxFlexiAll.Checked)
                    {
                        foreach (Control ctrl in cbxFlexiAll.Parent.Controls)
                        {
                            if (ctrl is CheckBox)
                            {
                                CheckBox cbx = (CheckBox)ctrl;
                                cbx.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        // Clearing cbxFlexiAll clears every CheckBox that shares cbxFlexiAll's
                        // parent.
                        foreach (Control ctrl in cbxFlexiAll.Parent.Controls)
                        {
                            if (ctrl is CheckBox)
                            {
                                CheckBox cbx = (CheckBox)ctrl;
                                cbx.Checked = false;
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                // As in the other group handlers, a failure shows only the message text.
                MessageBox.Show(Ex.Message);
            }
        }
        /// <summary>
        /// Copies cbxCouponAll's state to every CheckBox in its container. The coupon item handlers
        /// compute it back from cbxCouponPurchase's container, so both must hold the same boxes for
        /// the two directions to agree.
        /// </summary>
        private void cbxCouponAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Ignored while a coupon item handler has cleared isCheck to set cbxCouponAll
                // itself.
                if (isCheck)
                {
                    if (cbxCouponAll.Checked)
                    {
                        foreach (Control ctrl in cbxCouponAll.Parent.Controls)
                        {
                            if (ctrl is CheckBox)
                            {
                                CheckBox cbx = (CheckBox)ctrl;
                                cbx.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        // The unchecked path empties the whole coupon container, including
                        // cbxCouponAll.
                        foreach (Control ctrl in cbxCouponAll.Parent.Controls)
                        {
                            if (ctrl is CheckBox)
                            {
                                CheckBox cbx = (CheckBox)ctrl;
                                cbx.Checked = false;
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }
        /// <summary>
        /// Copies cbxSimAll's state to its container. cbxSimPurchase and cbxSimActivation recompute
        /// cbxSimAll from cbxSimPurchase's container.
        /// </summary>
        private void cbxSimAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The same guard stops a SIM item's update of cbxSimAll from echoing back onto the
                // SIM items.
                if (isCheck)
                {
                    if (cbxSimAll.Checked)
                    {
                        foreach (Control ctrl in cbxSimAll.Parent.Controls)
                        {
                            if (ctrl is CheckBox)
                            {
                                CheckBox cbx = (CheckBox)ctrl;
                                cbx.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        // Unchecking clears every CheckBox directly in cbxSimAll's parent. A
                        // CheckBox inside a nested panel is left as it is.
                        foreach (Control ctrl in cbxSimAll.Parent.Controls)
                        {
                            if (ctrl is CheckBox)
                            {
                                CheckBox cbx = (CheckBox)ctrl;
                                cbx.Checked = false;
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }
        /// <summary>
        /// Copies cbxClaimAll's checked state to every CheckBox directly inside its parent, when
        /// isCheck allows it.
        /// </summary>
        private void cbxClaimAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Skipped whenever isCheck has been cleared by an item handler elsewhere on the
                // form, because the flag is shared by every group.
                if (isCheck)
                {
                    if (cbxClaimAll.Checked)
                    {
                        foreach (Control ctrl in cbxClaimAll.Parent.Controls)
                        {
                            if (ctrl is CheckBox)
                            {
                                CheckBox cbx = (CheckBox)ctrl;
                                cbx.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        foreach (Control ctrl in cbxClaimAll.Parent.Controls)
                        {
                            if (ctrl is CheckBox)
                            {
                                CheckBox cbx = (CheckBox)ctrl;
                                cbx.Checked = false;
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }
        /// <summary>
        /// Copies cbxServiceAll's state to every CheckBox directly in its parent.
        /// </summary>
        private void cbxServiceAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Because isCheck is shared, this handler stays inactive for as long as any item
                // handler holds the flag false.
                if (isCheck)
                {
                    if (cbxServiceAll.Checked)
                    {
                        foreach (Control ctrl in cbxServiceAll.Parent.Controls)
                        {
                            if (ctrl is CheckBox)
                            {
                                CheckBox cbx = (CheckBox)ctrl;
                                cbx.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        foreach (Control ctrl in cbxServiceAll.Parent.Controls)
                        {
                            if (ctrl is CheckBox)
                            {
                                CheckBox cbx = (CheckBox)ctrl;
                                cbx.Checked = false;
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }
        /// <summary>
        /// Copies cbxPayrollAll's state to every CheckBox directly in its parent.
        /// </summary>
        private void cbxPayrollAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs only while isCheck is true.
                if (isCheck)
                {
                    if (cbxPayrollAll.Checked)
                    {
                        foreach (Control ctrl in cbxPayrollAll.Parent.Controls)
                        {
                            if (ctrl is CheckBox)
                            {
                                CheckBox cbx = (CheckBox)ctrl;
                                cbx.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        foreach (Control ctrl in cbxPayrollAll.Parent.Controls)
                        {
                            if (ctrl is CheckBox)
                            {
                                CheckBox cbx = (CheckBox)ctrl;
                                cbx.Checked = false;
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }
        /// <summary>
        /// Copies cbxRegisterAll's state to every CheckBox directly in its parent.
        /// </summary>
        private void cbxRegisterAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs only while isCheck is true, so a programmatic update of cbxRegisterAll made
                // under a cleared flag is not propagated.
                if (isCheck)
                {
                    if (cbxRegisterAll.Checked)
                    {
                        foreach (Control ctrl in cbxRegisterAll.Parent.Controls)
                        {
                            if (ctrl is CheckBox)
                            {
                                CheckBox cbx = (CheckBox)ctrl;
                                cbx.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        foreach (Control ctrl in cbxRegisterAll.Parent.Controls)
                        {
                            if (ctrl is CheckBox)
                            {
                                CheckBox cbx = (CheckBox)ctrl;
                                cbx.Checked = false;
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }
        /// <summary>
        /// Copies cbxReportAll's state to every CheckBox directly in its parent.
        /// </summary>
        private void cbxReportAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs only while isCheck is true.
                if (isCheck)
                {
                    if (cbxReportAll.Checked)
                    {
                        foreach (Control ctrl in cbxReportAll.Parent.Controls)
                        {
                            if (ctrl is CheckBox)
                            {
                                CheckBox cbx = (CheckBox)ctrl;
                                cbx.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        foreach (Control ctrl in cbxReportAll.Parent.Controls)
                        {
                            if (ctrl is CheckBox)
                            {
                                CheckBox cbx = (CheckBox)ctrl;
                                cbx.Checked = false;
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }
        private void cbxUserAll_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Copies cbxFinantialAll's state to every CheckBox directly in its parent, under the same
        /// isCheck guard.
        /// </summary>
        private void cbxFinantialAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (isCheck)
                {
                    if (cbxFinantialAll.Checked)
                    {
                        foreach (Control ctrl in cbxFinantialAll.Parent.Controls)
                        {
                            if (ctrl is CheckBox)
                            {
                                CheckBox cbx = (CheckBox)ctrl;
                                cbx.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        foreach (Control ctrl in cbxFinantialAll.Parent.Controls)
                        {
                            if (ctrl is CheckBox)
                            {
                                CheckBox cbx = (CheckBox)ctrl;
                                cbx.Checked = false;
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                // Failures show only the message text.
                MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// Recomputes cbxCompanyAll after a company item changes. The scanned container is
        /// cbxCompanyDelete's parent, whichever box raised the event, and cbxCompanyAll is skipped
        /// by Name so that its own state does not count.
        /// </summary>
        private void cbxCompanyCreate_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // isFill starts true and stays true only if no unchecked item is found. It decides
                // whether cbxCompanyAll ends up checked.
                bool isFill = true;
                // The sender is part of the scan, so its new state already counts. Example: with
                // items A, B and C, where A and B are checked and C has just been checked, nothing
                // unchecked is found and cbxCompanyAll becomes checked. Unchecking B afterwards
                // stops the scan at B and clears cbxCompanyAll.
                foreach (Control ctrl in cbxCompanyDelete.Parent.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox cbx = (CheckBox)ctrl;
                        if (cbx.Name != cbxCompanyAll.Name)
                        {
                            if (cbx.Checked == false)
                            {
                                // isCheck goes false before cbxCompanyAll changes. If that change
                                // raises the group handler, the handler then does nothing, and the
                                // other items keep their state.
                                isCheck = false;
                                // Assigning false when the box is already unchecked raises no
                                // event.
                                cbxCompanyAll.Checked = false;
                                isFill = false;
                                // One unchecked item settles the result, so the rest of the
                                // container is not read.
                                break;
                            }
                        }
                    }
                }
                // isFill is still true here only when every non-All CheckBox in the container is
                // checked. That also holds when the container has no other CheckBox at all, which
                // leaves cbxCompanyAll checked.
                if (isFill == true)
                {
                    isCheck = false;
                    cbxCompanyAll.Checked = true;
                }
                // Restores isCheck on both paths so that a later click on a group box cascades
                // again. This also runs when the handler was itself triggered from a group
                // cascade, where isCheck was already true.
                isCheck = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// Performs the same recomputation as cbxCompanyCreate's handler. The scan still goes
        /// through cbxCompanyDelete's parent, so the result does not depend on which company item
        /// changed.
        /// </summary>
        private void cbxCompanySelect_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool isFill = true;
                foreach (Control ctrl in cbxCompanyDelete.Parent.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox cbx = (CheckBox)ctrl;
                        if (cbx.Name != cbxCompanyAll.Name)
                        {
                            // The first unchecked item, in the container's control order, ends the
                            // scan.
                            if (cbx.Checked == false)
                            {
                                isCheck = false;
                                cbxCompanyAll.Checked = false;
                                isFill = false;
                                break;
                            }
                        }
                    }
                }
                if (isFill == true)
                {
                    // Every item is checked, so cbxCompanyAll is set with the cascade suppressed.
                    // The items are already checked, so there is nothing to push down to them.
                    isCheck = false;
                    cbxCompanyAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// Here the scanned container is the sender's own parent. The logic is otherwise the same
        /// as the other company item handlers.
        /// </summary>
        private void cbxCompanyDelete_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool isFill = true;
                foreach (Control ctrl in cbxCompanyDelete.Parent.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox cbx = (CheckBox)ctrl;
                        // Comparing by Name relies on cbxCompanyAll's name being unique within the
                        // container.
                        if (cbx.Name != cbxCompanyAll.Name)
                        {
                            if (cbx.Checked == false)
                            {
                                isCheck = false;
                                cbxCompanyAll.Checked = false;
                                isFill = false;
                                break;
                            }
                        }
                    }
                }
                if (isFill == true)
                {
                    isCheck = false;
                    cbxCompanyAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// cbxBackUp's own state counts only if it sits in cbxCompanyDelete's container. The
        /// handler recomputes cbxCompanyAll either way.
        /// </summary>
        private void cbxBackUp_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool isFill = true;
                foreach (Control ctrl in cbxCompanyDelete.Parent.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox cbx = (CheckBox)ctrl;
                        if (cbx.Name != cbxCompanyAll.Name)
                        {
                            if (cbx.Checked == false)
                            {
                                isCheck = false;
                                cbxCompanyAll.Checked = false;
                                isFill = false;
                                break;
                            }
                        }
                    }
                }
                if (isFill == true)
                {
                    isCheck = false;
                    cbxCompanyAll.Checked = true;
                }
                // isCheck is back to true on leaving, on both the full and the partial outcome.
                isCheck = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// cbxRestore, like cbxBackUp, recomputes cbxCompanyAll from cbxCompanyDelete's container.
        /// Its own state counts only if it sits in that same container.
        /// </summary>
        private void cbxRestore_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool isFill = true;
                foreach (Control ctrl in cbxCompanyDelete.Parent.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox cbx = (CheckBox)ctrl;
                        if (cbx.Name != cbxCompanyAll.Name)
                        {
                            if (cbx.Checked == false)
                            {
                                // The flag is lowered first, so clearing cbxCompanyAll does not
                                // clear the remaining company items.
                                isCheck = false;
                                cbxCompanyAll.Checked = false;
                                isFill = false;
                                break;
                            }
                        }
                    }
                }
                if (isFill == true)
                {
                    isCheck = false;
                    cbxCompanyAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// Item handler for the master group. It rescans cbxBrandCreation's container and sets
        /// cbxMasterAll checked only when every other CheckBox there is checked.
        /// </summary>
        private void cbxBrandCreation_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool isFill = true;
                foreach (Control ctrl in cbxBrandCreation.Parent.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox cbx = (CheckBox)ctrl;
                        if (cbx.Name != cbxMasterAll.Name)
                        {
                            if (cbx.Checked == false)
                            {
                                // When called from cbxMasterAll's cascade, the scan sees items not
                                // yet reached as still unchecked, so cbxMasterAll may be cleared
                                // for a moment. The handler of the last item to change then finds
                                // the group full and checks it again.
                                isCheck = false;
                                cbxMasterAll.Checked = false;
                                isFill = false;
                                break;
                            }
                        }
                    }
                }
                if (isFill == true)
                {
                    isCheck = false;
                    cbxMasterAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception Ex)
            {
                // Unlike the company and group handlers, errors here show Ex.ToString(), which
                // adds the exception type and stack trace to the message.
                MessageBox.Show(Ex.ToString());
            }
        }

        /// <summary>
        /// Recomputes cbxMasterAll through cbxBrandCreation's container, the same as the other
        /// master item handlers. This box counts only if it shares that container.
        /// </summary>
        private void cbxServiceProviderCreation_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool isFill = true;
                foreach (Control ctrl in cbxBrandCreation.Parent.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox cbx = (CheckBox)ctrl;
                        if (cbx.Name != cbxMasterAll.Name)
                        {
                            if (cbx.Checked == false)
                            {
                                // Clearing isCheck first keeps cbxMasterAll's handler from
                                // unchecking the rest of the master items.
                                isCheck = false;
                                cbxMasterAll.Checked = false;
                                isFill = false;
                                break;
                            }
                        }
                    }
                }
                if (isFill == true)
                {
                    isCheck = false;
                    cbxMasterAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
            }
        }

        /// <summary>
        /// Same master-group recomputation, run when the feature item changes.
        /// </summary>
        private void cbxFeatureCreation_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool isFill = true;
                foreach (Control ctrl in cbxBrandCreation.Parent.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox cbx = (CheckBox)ctrl;
                        if (cbx.Name != cbxMasterAll.Name)
                        {
                            if (cbx.Checked == false)
                            {
                                isCheck = false;
                                cbxMasterAll.Checked = false;
                                isFill = false;
                                break;
                            }
                        }
                    }
                }
                // With every master item checked, cbxMasterAll is checked under a cleared isCheck.
                if (isFill == true)
                {
                    isCheck = false;
                    cbxMasterAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
            }
        }

        /// <summary>
        /// Same master-group recomputation, run when the plan item changes.
        /// </summary>
        private void cbxPlanCreation_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool isFill = true;
                foreach (Control ctrl in cbxBrandCreation.Parent.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox cbx = (CheckBox)ctrl;
                        if (cbx.Name != cbxMasterAll.Name)
                        {
                            if (cbx.Checked == false)
                            {
                                isCheck = false;
                                cbxMasterAll.Checked = false;
                                isFill = false;
                                break;
                            }
                        }
                    }
                }
                if (isFill == true)
                {
                    isCheck = false;
                    cbxMasterAll.Checked = true;
                }
                // Restoring isCheck here re-enables every group handler on the form, not only
                // cbxMasterAll's.
                isCheck = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
            }
        }

        /// <summary>
        /// Same master-group recomputation, run when the tax item changes.
        /// </summary>
        private void cbxTaxCreation_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool isFill = true;
                foreach (Control ctrl in cbxBrandCreation.Parent.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox cbx = (CheckBox)ctrl;
                        if (cbx.Name != cbxMasterAll.Name)
                        {
                            if (cbx.Checked == false)
                            {
                                isCheck = false;
                                cbxMasterAll.Checked = false;
                                isFill = false;
                                break;
                            }
                        }
                    }
                }
                if (isFill == true)
                {
                    isCheck = false;
                    cbxMasterAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
            }
        }

        /// <summary>
        /// Same master-group recomputation, run when cbxContacts changes.
        /// </summary>
        private void cbxContacts_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool isFill = true;
                foreach (Control ctrl in cbxBrandCreation.Parent.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox cbx = (CheckBox)ctrl;
                        if (cbx.Name != cbxMasterAll.Name)
                        {
                            if (cbx.Checked == false)
                            {
                                isCheck = false;
                                cbxMasterAll.Checked = false;
                                isFill = false;
                                break;
                            }
                        }
                    }
                }
                if (isFill == true)
                {
                    isCheck = false;
                    cbxMasterAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
            }
        }

        /// <summary>
        /// Same master-group recomputation, run when the product item changes.
        /// </summary>
        private void cbxProductCreation_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool isFill = true;
                foreach (Control ctrl in cbxBrandCreation.Parent.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox cbx = (CheckBox)ctrl;
                        if (cbx.Name != cbxMasterAll.Name)
                        {
                            // Finding one unchecked master item is enough to clear cbxMasterAll
                            // and stop.
                            if (cbx.Checked == false)
                            {
                                isCheck = false;
                                cbxMasterAll.Checked = false;
                                isFill = false;
                                break;
                            }
                        }
                    }
                }
                if (isFill == true)
                {
                    isCheck = false;
                    cbxMasterAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
            }
        }

        /// <summary>
        /// Item handler for the transaction group. It sets cbxTransactionAll checked only when
        /// every other CheckBox in cbxPaymentvoucher's container is checked.
        /// </summary>
        private void cbxPaymentvoucher_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool isFill = true;
                foreach (Control ctrl in cbxPaymentvoucher.Parent.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox cbx = (CheckBox)ctrl;
                        // cbxTransactionAll is excluded so that its own checked state cannot keep
                        // itself checked.
                        if (cbx.Name != cbxTransactionAll.Name)
                        {
                            if (cbx.Checked == false)
                            {
                                isCheck = false;
                                cbxTransactionAll.Checked = false;
                                isFill = false;
                                break;
                            }
                        }
                    }
                }
                if (isFill == true)
                {
                    isCheck = false;
                    cbxTransactionAll.Checked = true;
                }
                // Both outcomes leave isCheck true, so the next click on cbxTransactionAll
                // cascades normally.
                isCheck = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
            }
        }

        /// <summary>
        /// Same transaction-group recomputation, run when cbxReceiptvoucher changes. The scan goes
        /// through cbxPaymentvoucher's container.
        /// </summary>
        private void cbxReceiptvoucher_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool isFill = true;
                foreach (Control ctrl in cbxPaymentvoucher.Parent.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox cbx = (CheckBox)ctrl;
                        if (cbx.Name != cbxTransactionAll.Name)
                        {
                            if (cbx.Checked == false)
                            {
                                // Lowering the flag first keeps the other transaction items as
                                // they are while cbxTransactionAll is cleared.
                                isCheck = false;
                                cbxTransactionAll.Checked = false;
                                isFill = false;
                                break;
                            }
                        }
                    }
                }
                if (isFill == true)
                {
                    isCheck = false;
                    cbxTransactionAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
            }
        }

        /// <summary>
        /// Same transaction-group recomputation, run when the purchase invoice item changes.
        /// </summary>
        private void cbxPurchaseInvoice_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool isFill = true;
                foreach (Control ctrl in cbxPaymentvoucher.Parent.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox cbx = (CheckBox)ctrl;
                        if (cbx.Name != cbxTransactionAll.Name)
                        {
                            if (cbx.Checked == false)
                            {
                                isCheck = false;
                                cbxTransactionAll.Checked = false;
                                isFill = false;
                                break;
                            }
                        }
                    }
                }
                // Example: if all seven transaction items are now checked, nothing breaks the loop
                // and cbxTransactionAll becomes checked.
                if (isFill == true)
                {
                    isCheck = false;
                    cbxTransactionAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
            }
        }

        /// <summary>
        /// Same transaction-group recomputation, run when the purchase return item changes.
        /// </summary>
        private void cbxPurchaseReturn_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool isFill = true;
                foreach (Control ctrl in cbxPaymentvoucher.Parent.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox cbx = (CheckBox)ctrl;
                        if (cbx.Name != cbxTransactionAll.Name)
                        {
                            if (cbx.Checked == false)
                            {
                                isCheck = false;
                                cbxTransactionAll.Checked = false;
                                isFill = false;
                                break;
                            }
                        }
                    }
                }
                if (isFill == true)
                {
                    isCheck = false;
                    cbxTransactionAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
            }
        }

        /// <summary>
        /// Same transaction-group recomputation, run when the sales invoice item changes.
        /// </summary>
        private void cbxSalesInvoice_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool isFill = true;
                foreach (Control ctrl in cbxPaymentvoucher.Parent.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox cbx = (CheckBox)ctrl;
                        if (cbx.Name != cbxTransactionAll.Name)
                        {
                            if (cbx.Checked == false)
                            {
                                isCheck = false;
                                cbxTransactionAll.Checked = false;
                                isFill = false;
                                break;
                            }
                        }
                    }
                }
                if (isFill == true)
                {
                    isCheck = false;
                    cbxTransactionAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
            }
        }

        /// <summary>
        /// Same transaction-group recomputation, run when the sales return item changes.
        /// </summary>
        private void cbxSalesReturn_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool isFill = true;
                foreach (Control ctrl in cbxPaymentvoucher.Parent.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox cbx = (CheckBox)ctrl;
                        if (cbx.Name != cbxTransactionAll.Name)
                        {
                            if (cbx.Checked == false)
                            {
                                isCheck = false;
                                cbxTransactionAll.Checked = false;
                                isFill = false;
                                break;
                            }
                        }
                    }
                }
                if (isFill == true)
                {
                    isCheck = false;
                    cbxTransactionAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
            }
        }

        /// <summary>
        /// Same transaction-group recomputation, run when the damage stock item changes.
        /// </summary>
        private void cbxDamageStock_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool isFill = true;
                foreach (Control ctrl in cbxPaymentvoucher.Parent.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox cbx = (CheckBox)ctrl;
                        if (cbx.Name != cbxTransactionAll.Name)
                        {
                            if (cbx.Checked == false)
                            {
                                isCheck = false;
                                cbxTransactionAll.Checked = false;
                                isFill = false;
                                break;
                            }
                        }
                    }
                }
                if (isFill == true)
                {
                    isCheck = false;
                    cbxTransactionAll.Checked = true;
                }
                // isCheck is restored here, as in every item handler, once cbxTransactionAll has
                // been settled.
                isCheck = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
            }
        }

        /// <summary>
        /// Recomputes cbxFlexiAll from cbxFlexiPurchase's container. cbxSelectAll's handler works
        /// in the other direction on the same cbxFlexiAll.
        /// </summary>
        private void cbxFlexiPurchase_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool isFill = true;
                foreach (Control ctrl in cbxFlexiPurchase.Parent.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox cbx = (CheckBox)ctrl;
                        if (cbx.Name != cbxFlexiAll.Name)
                        {
                            if (cbx.Checked == false)
                            {
                                // Clearing isCheck stops cbxSelectAll's handler, which also checks
                                // the flag, from clearing the Flexi items.
                                isCheck = false;
                                cbxFlexiAll.Checked = false;
                                isFill = false;
                                break;
                            }
                        }
                    }
                }
                if (isFill == true)
                {
                    isCheck = false;
                    cbxFlexiAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
            }
        }

        /// <summary>
        /// Same Flexi recomputation, run when cbxFlexiSale changes. The scan goes through
        /// cbxFlexiPurchase's container.
        /// </summary>
        private void cbxFlexiSale_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool isFill = true;
                foreach (Control ctrl in cbxFlexiPurchase.Parent.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox cbx = (CheckBox)ctrl;
                        if (cbx.Name != cbxFlexiAll.Name)
                        {
                            if (cbx.Checked == false)
                            {
                                isCheck = false;
                                cbxFlexiAll.Checked = false;
                                isFill = false;
                                break;
                            }
                        }
                    }
                }
                if (isFill == true)
                {
                    isCheck = false;
                    cbxFlexiAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
            }
        }

        /// <summary>
        /// Recomputes cbxCouponAll from cbxCouponPurchase's container after a coupon item changes.
        /// </summary>
        private void cbxCouponPurchase_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool isFill = true;
                foreach (Control ctrl in cbxCouponPurchase.Parent.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox cbx = (CheckBox)ctrl;
                        if (cbx.Name != cbxCouponAll.Name)
                        {
                            if (cbx.Checked == false)
                            {
                                isCheck = false;
                                cbxCouponAll.Checked = false;
                                isFill = false;
                                break;
                            }
                        }
                    }
                }
                // All coupon items are checked, so cbxCouponAll is checked with its cascade
                // suppressed.
                if (isFill == true)
                {
                    isCheck = false;
                    cbxCouponAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
            }
        }

        /// <summary>
        /// Same coupon recomputation, run when cbxCouponSale changes. The scan goes through
        /// cbxCouponPurchase's container.
        /// </summary>
        private void cbxCouponSale_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool isFill = true;
                foreach (Control ctrl in cbxCouponPurchase.Parent.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox cbx = (CheckBox)ctrl;
                        if (cbx.Name != cbxCouponAll.Name)
                        {
                            if (cbx.Checked == false)
                            {
                                isCheck = false;
                                cbxCouponAll.Checked = false;
                                isFill = false;
                                break;
                            }
                        }
                    }
                }
                if (isFill == true)
                {
                    isCheck = false;
                    cbxCouponAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
            }
        }

        /// <summary>
        /// Recomputes cbxSimAll from cbxSimPurchase's container after a SIM item changes.
        /// </summary>
        private void cbxSimPurchase_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool isFill = true;
                foreach (Control ctrl in cbxSimPurchase.Parent.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox cbx = (CheckBox)ctrl;
                        if (cbx.Name != cbxSimAll.Name)
                        {
                            if (cbx.Checked == false)
                            {
                                // isCheck is cleared before cbxSimAll is unchecked, so the other
                                // SIM items keep their state.
                                isCheck = false;
                                cbxSimAll.Checked = false;
                                isFill = false;
                                break;
                            }
                        }
                    }
                }
                if (isFill == true)
                {
                    isCheck = false;
                    cbxSimAll.Checked = true;
                }
                isCheck = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
            }
        }

        /// <summary>
        /// Same SIM recomputation, run when cbxSimActivation changes. The scan goes through
        /// cbxSimPurchase's container.
        /// </summary>
        private void cbxSimActivation_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool isFill = true;
                foreach (Control ctrl in cbxSimPurchase.Parent.Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox cbx = (CheckBox)ctrl;
                        if (cbx.Name != cbxSimAll.Name)
                        {
                            if (cbx.Checked == false)
                            {
                                isCheck = false;
                                cbxSimAll.Checked = false;
                                isFill = false;
                                break;
                            }
                        }
                    }
                }
                if (isFill == true)
                {
                    isCheck = false;
                    cbxSimAll.Checked = true;
                }
                // The flag goes back to true, so later clicks on any group box on the form cascade
                // again.
                isCheck = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
            }
        }
    }
}
