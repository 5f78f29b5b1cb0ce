/*
 * Controls keyboard flow and cell editing on the agency service voucher, estimation and bill
 * grids. Counters for Enter presses move focus from the remark boxes to the other-charges box or a
 * save button. Editing-control hooks attach key filters that keep numeric grid columns to digits.
 * Deletes of a voucher row or a whole voucher first check lookup results. A cell-click handler
 * locks estimation rows that match a supplied spare. Every lookup is keyed by the trimmed text of
 * lblSericalNo, and each handler skips its lookup when that text is blank.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DGVEnter;
using System.Data.SqlClient;

namespace RenriTec
{
    public partial class frmAgencyDealer : Form
    {
        #region Controls
        /// <summary>
        /// Its trimmed text is the serial-number key passed to every stored-procedure lookup in
        /// this file.
        /// </summary>
        Label lblSericalNo;
        TextBox txtRemarkVoucher;
        Button btnSaveVoucher;
        DataGridViewEnter dgvMasterVoucher;
        Button btnSaveEstimation;
        DataGridViewEnter dgvMasterEstimation;
        TextBox txtOtherCharges;
        DataGridViewEnter dgvOtherServices;
        DataGridViewEnter dgvUsedParts;
        DataGridViewEnter dgvMasterBill;
        LinkLabel lnklblUsedSpares;
        Panel pnlUsedSpare;
        Label lblUsedSpare;
        DataGridView dgvUsedSpare;

        #endregion

        /// <summary>
        /// Counts consecutive Enter presses in both the voucher and estimation remark boxes.
        /// Because the count is shared, an Enter in one box followed by an Enter in the other also
        /// reaches 2.
        /// </summary>
        int k = 0;
        /// <summary>
        /// Set to empty only when a voucher row deletion is refused.
        /// </summary>
        string strSerialNo;

        /// <summary>
        /// Shows or hides the panel, its label and its grid together. The link text and colour name
        /// the action the next click will take.
        /// </summary>
        private void lnklblUsedSpares_Click(object sender, EventArgs e)
        {
            if (pnlUsedSpare.Visible)
            {
                pnlUsedSpare.Visible = false;
                lblUsedSpare.Visible = false;
                dgvUsedSpare.Visible = false;
                lnklblUsedSpares.Text = "View Used Spares";
                lnklblUsedSpares.LinkColor = Color.Blue;
            }
            else if (!pnlUsedSpare.Visible)
            {
                pnlUsedSpare.Visible = true;
                lblUsedSpare.Visible = true;
                dgvUsedSpare.Visible = true;
                lnklblUsedSpares.Text = "Hide Used Spares";
                lnklblUsedSpares.LinkColor = Color.Red;
            }
        }

        /// <summary>
        /// Counts consecutive Enter presses in the bill remark box. The local j declared in
        /// FunctionforSerialNo hides this field inside that method.
        /// </summary>
        int j = 0;
        /// <summary>
        /// Needs two Enter presses in a row. Any other key resets the count, so the sequence Enter,
        /// 'a', Enter leaves j at 1 and focus does not move.
        /// </summary>
        private void txtRemarkBill_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 13)
                {
                    j++;
                    if (j == 2)
                    {
                        j = 0;
                        string strLen = txtOtherCharges.Text.Trim();
                        if (strLen == "")
                        {
                            // An empty box gets the caret at the start. Otherwise the caret goes
                            // to the length of the trimmed text, which is the end of the text when
                            // it has no surrounding spaces.
                            txtOtherCharges.SelectionStart = 0;
                            txtOtherCharges.Focus();
                        }
                        else
                        {
                            txtOtherCharges.SelectionStart = strLen.Length;
                            txtOtherCharges.Focus();
                        }
                    }
                }
                else
                {
                    j = 0;
                }
            }
            catch (Exception f)
            {
                System.Windows.Forms.MessageBox.Show(f.Message);
            }
        }

        /// <summary>
        /// Hooks the key filter onto the grid's text editing control whenever a cell edit starts.
        /// Non-text editing controls, such as combo boxes, fail the cast and are left alone.
        /// </summary>
        private void dgvUsedParts_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            try
            {
                DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;
                if (tb != null)
                {
                    tb.KeyPress += TextBoxCellEditControlKeyPress;
                }
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message);
            }
        }

        /// <summary>
        /// One editing control serves every text column, so the filter reads the current column on
        /// each key. Column 2 accepts digits, Backspace and char 46 ('.'). Column 3 accepts only
        /// digits and Backspace, so typing '.' or '-' there is dropped. Setting e.Handled to true
        /// discards the key. Other columns are not filtered.
        /// </summary>
        private void TextBoxCellEditControlKeyPress(object sender, KeyPressEventArgs e)
        {

            try
            {
                if (dgvUsedParts.CurrentCell.ColumnIndex == 2) // Price Only
                {
                    // char.IsNumber also accepts numeric characters outside 0–9, so such
                    // characters pass this check.
                    if (!char.IsNumber(e.KeyChar)) // Check if it isn't a number
                    {
                        if (e.KeyChar == (char)Keys.Back || e.KeyChar == (char)46)
                        {
                            e.Handled = false;
                        }
                        else
                        {
                            e.Handled = true; //If is not number, ignore the key
                        }
                    }
                }
                if (dgvUsedParts.CurrentCell.ColumnIndex == 3) //Quantity only
                {
                    if (!char.IsNumber(e.KeyChar)) // Check if it isn't a number
                    {
                        if (e.KeyChar == (char)Keys.Back)
                        {
                            e.Handled = false;
                        }
                        else
                        {
                            e.Handled = true; // If is not number, ignore the key
                        }
                    }
                }
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message);
            }
        }

        /// <summary>
        /// Same rule as the price column of dgvUsedParts, applied to column 2 of dgvOtherServices:
        /// digits, Backspace and '.' only.
        /// </summary>
        private void TextBoxCellEditControlKeyPress1(object sender, KeyPressEventArgs e)
        {

            try
            {
                if (dgvOtherServices.CurrentCell.ColumnIndex == 2) // Rate Only
                {
                    if (!char.IsNumber(e.KeyChar)) // Check if it isn't a number
                    {

                        if (e.KeyChar == (char)Keys.Back || e.KeyChar == (char)46)
                        {
                            e.Handled = false;
                        }
                        else
                        {
                            e.Handled = true; //If is not number, ignore the key
                        }
                    }
                }
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message);

            }

        }

        /// <summary>
        /// Hooks the rate filter for dgvOtherServices. Each grid has its own numbered filter method
        /// because each filter reads its own grid's current column.
        /// </summary>
        private void dgvOtherServices_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {

                DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;
                if (tb != null)
                {
                    tb.KeyPress += TextBoxCellEditControlKeyPress1;
                }
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message);
            }
        }

        /// <summary>
        /// Hooks the amount filter for dgvMasterBill text cells.
        /// </summary>
        private void dgvMasterBill_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;
                if (tb != null)
                {
                    tb.KeyPress += TextBoxCellEditControlKeyPress2;
                }
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message);
            }
        }

        /// <summary>
        /// Column 5 of dgvMasterBill accepts digits, Backspace and '.'. Every other column takes
        /// any key.
        /// </summary>
        private void TextBoxCellEditControlKeyPress2(object sender, KeyPressEventArgs e)
        {

            try
            {
                if (dgvMasterBill.CurrentCell.ColumnIndex == 5) // Amount only
                {
                    if (!char.IsNumber(e.KeyChar)) // Check if it isn't a number
                    {
                        if (e.KeyChar == (char)Keys.Back || e.KeyChar == (char)46)
                        {
                            e.Handled = false;
                        }
                        else
                        {
                            e.Handled = true; //If is not number, ignore the key
                        }
                    }
                }
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message);

            }
        }


        /// <summary>
        /// Column 5 of dgvMasterEstimation gets the same digits, Backspace and '.' rule.
        /// </summary>
        private void TextBoxCellEditControlKeyPress3(object sender, KeyPressEventArgs e)
        {

            try
            {
                if (dgvMasterEstimation.CurrentCell.ColumnIndex == 5) // Amount only
                {
                    if (!char.IsNumber(e.KeyChar)) // Check if it isn't a number
                    {
                        if (e.KeyChar == (char)Keys.Back || e.KeyChar == (char)46)
                        {
                            e.Handled = false;
                        }
                        else
                        {
                            e.Handled = true; //If is not number, ignore the key
                        }
                    }
                }
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message);

            }
        }

        /// <summary>
        /// Hooks the amount filter for dgvMasterEstimation text cells.
        /// </summary>
        private void dgvMasterEstimation_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;
                if (tb != null)
                {
                    tb.KeyPress += TextBoxCellEditControlKeyPress3;
                }
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message);
            }
        }

        /// <summary>
        /// Refuses to delete a voucher row whose column 3 value matches column 1 of any row
        /// returned by AgencyServiceAcceptedIMEI for the current serial. The row must have a value
        /// in column 0 to be checked at all.
        /// </summary>
        private void dgvMasterVoucher_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                if (dgvMasterVoucher.Rows.Count > 0)
                {
                    if (e.Row != null)
                    {
                        if (e.Row.Cells[0].Value != null)
                        {
                            if (e.Row.Cells[0].Value.ToString() != null)
                            {
                                AgencyServiceMasterInfo objAgencyMasterInfo = new AgencyServiceMasterInfo();
                                AgencyServiceMasterSP objAgencyMasterSP = new AgencyServiceMasterSP();
                                bool status = false;
                                DataTable dtblIMEI = new DataTable();
                                // This runs before the accepted check, so the text boxes are
                                // cleared whether or not the delete goes ahead.
                                ClearTextBoxes();
                                string PK_SerialNo = lblSericalNo.Text.Trim();
                                if (PK_SerialNo != "")
                                {
                                    dtblIMEI = objAgencyMasterSP.AgencyServiceAcceptedIMEI(PK_SerialNo);
                                }
                                // With a blank serial, or no accepted rows, status stays false and
                                // the delete proceeds.
                                if (dtblIMEI.Rows.Count > 0)
                                {
                                    foreach (DataRow dtrow in dtblIMEI.Rows)
                                    {
                                        // Convert.ToString turns an empty cell into "", so an
                                        // empty column 3 matches only a lookup row whose column 1
                                        // is also empty.
                                        if (dtrow.ItemArray[1].ToString() == Convert.ToString(e.Row.Cells[3].Value))
                                        {
                                            // The loop stops at the first match, so status ends
                                            // true exactly when some accepted row matches.
                                            status = true;
                                            break;
                                        }
                                        else
                                        {
                                            status = false;
                                        }
                                    }

                                }
                                if (status)
                                {

                                    e.Cancel = true;
                                    strSerialNo = "";
                                    MessageBox.Show("Cannot delete accepted item ", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                }

                            }
                        }
                    }

                }
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message); ;
            }


        }

        /// <summary>
        /// Writes 1, 2, 3 and so on into column 0 of each voucher row that has a value there.
        /// </summary>
        public void FunctionforSerialNo()
        {
            if (dgvMasterVoucher.Rows.Count > 0)
            {
                int j = 0;
                // The loop indexes rows by j, not by r, and j advances only after a row is
                // numbered. For rows [a, null, b], row 0 gets 1, then both later passes check row
                // 1 and skip it, so b keeps its old number.
                foreach (DataGridViewRow r in dgvMasterVoucher.Rows)
                {
                    if (dgvMasterVoucher.Rows[j].Cells[0].Value != null)
                    {
                        if (dgvMasterVoucher.Rows[j].Cells[0].Value.ToString() != null)
                        {
                            dgvMasterVoucher.Rows[j].Cells[0].Value = j + 1;
                            j++;

                        }


                    }
                }
            }
        }

        /// <summary>
        /// Disables this form, then opens the service type form as a child of MDIRenriTec.MDIObj
        /// and hands it this form through ShowFunctionAgency.
        /// </summary>
        private void btnServiceType_Click(object sender, EventArgs e)
        {
            try
            {
                frmServiceTypeCreation ObjSerType = new frmServiceTypeCreation();
                this.Enabled = false;
                ObjSerType.MdiParent = MDIRenriTec.MDIObj;
                ObjSerType.ShowFunctionAgency(this);

            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message);
            }
        }

        /// <summary>
        /// Deletes the whole voucher only when no spare supply rows reference the serial under
        /// "Agency Service". It also requires the delivered check to return rows whose column 2 is
        /// 0. A blank serial, or an empty delivered result, does nothing and shows no message.
        /// </summary>
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            AgencyServiceMasterSP objAgencyServiceMasterSP = new AgencyServiceMasterSP();
            DataTable dtblAgencyServiceMaster = new DataTable();
            string PK_SerialNo = lblSericalNo.Text.Trim();
            if (PK_SerialNo != "")
            {
                spareSupplyDetailsSP objSpareSupplyDelSP = new spareSupplyDetailsSP();
                DataTable dtblSpareSupplyView = objSpareSupplyDelSP.AgencyWiseSpareSuppyView(PK_SerialNo, "Agency Service");
                if (dtblSpareSupplyView.Rows.Count == 0)
                {
                    dtblAgencyServiceMaster = objAgencyServiceMasterSP.AgencyServiceMasterCheckDelivered(PK_SerialNo);
                    if (dtblAgencyServiceMaster.Rows.Count > 0)
                    {
                        // Each delivered row is judged on its own. With several rows, the user is
                        // asked once for each row holding 0 and sees the refusal once for each
                        // other row.
                        foreach (DataRow dtrow in dtblAgencyServiceMaster.Rows)
                        {
                            // int.Parse throws when column 2 is not an integer. This handler has
                            // no try block, so that exception leaves the handler.
                            if (int.Parse(dtrow.ItemArray[2].ToString()) == 0)
                            {
                                if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // After the delete, the voucher, estimation and bill areas are
                                    // cleared and the search combo is refilled.
                                    objAgencyServiceMasterSP.AgencyServiceMasterDeleteAll(PK_SerialNo);
                                    ClearVoucher();
                                    ClearEstimation();
                                    ClearBill();
                                    CmbSearchFill();
                                }
                            }
                            else
                            {
                                MessageBox.Show("Cannot delete this voucher ", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }

                }
                else
                {
                    MessageBox.Show("Cannot delete,reference exist", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
        }

        /// <summary>
        /// A single Enter in the staff combo moves focus to the voucher remark box. No counter is
        /// needed here because KeyDown fires once per press.
        /// </summary>
        private void cmbEntryStaff_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    string strLen = txtRemarkVoucher.Text.Trim();
                    if (strLen == "")
                    {
                        txtRemarkVoucher.SelectionStart = 0;
                        txtRemarkVoucher.Focus();
                    }
                    else
                    {
                        txtRemarkVoucher.SelectionStart = strLen.Length;
                        txtRemarkVoucher.Focus();
                    }
                }
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message);

            }
        }

        /// <summary>
        /// Two consecutive Enter presses move focus to the voucher save button. Any other key
        /// resets the shared counter k.
        /// </summary>
        private void txtRemarkVoucher_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 13)
                {
                    k++;
                    if (k == 2)
                    {
                        k = 0;
                        btnSaveVoucher.Focus();
                    }
                }
                else
                {
                    k = 0;
                }
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message);
            }
        }

        /// <summary>
        /// Uses the same counter k as the voucher remark box. The second Enter in a row moves focus
        /// to the estimation save button.
        /// </summary>
        private void txtRemarkEstimation_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 13)
                {
                    k++;
                    if (k == 2)
                    {
                        k = 0;
                        btnSaveEstimation.Focus();
                    }
                }
                else
                {
                    k = 0;
                }
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message);

            }
        }

        /// <summary>
        /// If the register form's static OBJAgencyBook is set, re-enables it and reruns its name
        /// filter when this form closes.
        /// </summary>
        private void frmAgencyDealer_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (frmAgencyServiceRegister.OBJAgencyBook != null)
            {
                frmAgencyServiceRegister.OBJAgencyBook.Enabled = true;
                frmAgencyServiceRegister.OBJAgencyBook.FilterByName();
            }
        }


        /// <summary>
        /// When a cell in column 8 is clicked and column 7 of that row is read-only, column 8
        /// becomes read-only too. Nothing here clears that flag again, so the lock lasts once set.
        /// </summary>
        private void dgvMasterBill_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvMasterBill.CurrentRow != null)
            {
                // Uses CurrentCell rather than e, so the row and column come from the grid's
                // current selection.
                if (dgvMasterBill.CurrentCell.RowIndex >= 0 && dgvMasterBill.CurrentCell.ColumnIndex == 8)
                {

                    if (dgvMasterBill[7, dgvMasterBill.CurrentCell.RowIndex].ReadOnly == true)
                    {
                        dgvMasterBill[8, dgvMasterBill.CurrentCell.RowIndex].ReadOnly = true;
                    }
                }

            }
        }

        /// <summary>
        /// Locks the current estimation row when it matches a spare supply entry for this serial
        /// under "Agency Service". The lookup runs only while the row is still editable, and a
        /// locked row stays read-only after later clicks.
        /// </summary>
        private void dgvMasterEstimation_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvMasterEstimation.CurrentRow != null)
            {
                if (dgvMasterEstimation.CurrentCell.RowIndex >= 0)
                {
                    if (dgvMasterEstimation.CurrentRow.ReadOnly == false)
                    {
                        spareSupplyDetailsSP objSpareSupplyDetailsSP = new spareSupplyDetailsSP();
                        DataTable dtblUsed = new DataTable();
                        bool status = false;
                        string PK_SerialNo = lblSericalNo.Text.Trim();
                        if (PK_SerialNo != "")
                        {
                            dtblUsed = objSpareSupplyDetailsSP.AgencyWiseSpareSuppyView(PK_SerialNo, "Agency Service");
                            if (dtblUsed.Rows.Count > 0)
                            {
                                foreach (DataRow dtroww in dtblUsed.Rows)
                                {
                                    // An empty Cells[3].Value never matches, so such a row is
                                    // not locked.
                                    if (dgvMasterEstimation.CurrentRow.Cells[3].Value != null && dgvMasterEstimation.CurrentRow.Cells[3].Value.ToString() == dtroww.ItemArray[5].ToString())
                                    {
                                        status = true;
                                        break;
                                    }
                                    else
                                    {
                                        status = false;
                                    }
                                }
                                if (status)
                                {
                                    // Making the row read-only blocks edits to every cell in it,
                                    // not only column 3.
                                    dgvMasterEstimation.CurrentRow.ReadOnly = true;
                                }
                            }
                        }
                    }

                }
            }
        }


    }
}
