/*
 * Builds and saves the bill side of a service voucher, clears the estimation and bill tabs,
 * recalculates totals when a field is left, and keeps Enter-key focus moving between the bill
 * fields. SaveBill is the main path. It runs a chain of guards, then deletes the stored bill for
 * the current serial number and writes it again through AddBillMaster, AddBillDetails and
 * AddLedgerPosting, in that order. AddBillMaster stores the new master id in strBillMasterId, and
 * AddBillDetails links every detail row to it, so the two must run in that order. The isDelete
 * flag locks the bill: it is cleared after a delivered bill is written, and ClearBill sets it
 * back. btnAccept_Click and btnDelivered_Click also check it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmServiceVoucher : Form 
    {
        #region Save and Delete Functions       
        /// <summary>
        /// Copies the bill header from the form into a ServiceBillMasterInfo and stores it with
        /// ServiceBillMasterAdd. SaveBill only calls it after DeleteBill has removed any previous
        /// bill for the same serial number. The selected service man, the three date pickers, the
        /// four amount boxes, the remarks and the isDelivered flag all go into the record.
        /// </summary>
        public void AddBillMaster()
        {
            ServiceBillMasterSP spServiceBillMaster = new ServiceBillMasterSP();
            ServiceBillMasterInfo spInfoServiceBillMaster = new ServiceBillMasterInfo();

            // The new master id is whatever ServiceBillMasterCount returns, turned into text. It
            // is kept in the form field so that AddBillDetails, called right after, can put the
            // same id on every detail row.
            strBillMasterId = spServiceBillMaster.ServiceBillMasterCount().ToString();
            spInfoServiceBillMaster.ServiceBillMasterId = strBillMasterId;
            spInfoServiceBillMaster.ServiceMasterId = lblSericalNo.Text.Trim();
            // SaveBill checks that a service man is selected before it gets here, so SelectedValue
            // is expected to hold an employee id.
            spInfoServiceBillMaster.EmployeeId = cmbServiceMan.SelectedValue.ToString().Trim();
            // The dates come from the pickers' displayed text, so DateTime.Parse reads them with
            // the current culture's date format.
            spInfoServiceBillMaster.Date = DateTime.Parse(dtpBDate.Text.ToString().Trim());
            spInfoServiceBillMaster.DueDate =DateTime.Parse(dtpBDueDate.Text.ToString().Trim());
            spInfoServiceBillMaster.OverDueDate = DateTime.Parse(dtpBOverDueDate.Text.Trim());
            // A blank amount box is stored as 0 rather than parsed. For example, an empty discount
            // saves Discount = 0. SaveBill has already run checkString on all four boxes, so any
            // text that reaches decimal.Parse here has passed that check.
            if (txtBServiceCharges.Text.ToString().Trim()!="")
            spInfoServiceBillMaster.ServiceBillAmount = decimal.Parse(txtBServiceCharges.Text.ToString().Trim());
            else
                spInfoServiceBillMaster.ServiceBillAmount=0;

            if (txtBOtherCharges.Text.ToString().Trim() != "")
                spInfoServiceBillMaster.OtherAmount = decimal.Parse(txtBOtherCharges.Text.ToString().Trim());
            else
                spInfoServiceBillMaster.OtherAmount = 0;


            if (txtBDiscount.Text.ToString().Trim() != "")
                spInfoServiceBillMaster.Discount = decimal.Parse(txtBDiscount.Text.ToString().Trim());
            else
                spInfoServiceBillMaster.Discount = 0;

            if (txtBPaidAmount.Text.ToString().Trim() != "")
                spInfoServiceBillMaster.Paidamount = decimal.Parse(txtBPaidAmount.Text.ToString().Trim());
            else
                spInfoServiceBillMaster.Paidamount = 0;

            // isDelivered is set by btnDelivered_Click just before its save, and cleared by
            // ClearBill or when a delivered save is refused.
            if (isDelivered)
            {
                spInfoServiceBillMaster.DeliveredOrNot = true;
            }
            else
            {

                spInfoServiceBillMaster.DeliveredOrNot = false;
            }
            // The remarks are stored as typed, without the Trim used on the other fields.
            spInfoServiceBillMaster.Description = txtBRemarks.Text.ToString();
            spServiceBillMaster.ServiceBillMasterAdd(spInfoServiceBillMaster);
        }

        /// <summary>
        /// Writes the detail rows for the bill whose id is in strBillMasterId. Spare-part lines
        /// come from dgvBillMaster and service lines from dgvServiceVoucherBill. One info object
        /// per grid is reused for every row. Each field is assigned again before each add, so no
        /// value carries over from the row before.
        /// </summary>
        public void AddBillDetails()
        {
            ServiceBillDetailsSP spServiceBillDetails = new ServiceBillDetailsSP();
            ServiceBillDetailsInfo spInfoServiceBillDetails = new ServiceBillDetailsInfo();

           
            // A spare-part row is saved only when product, rate and quantity are all filled and
            // the line total in column 4 is above zero. Column 4 is rate × quantity, set by
            // dgvBillMaster_CellEndEdit. For example, rate 150 and quantity 2 give 300, so the row
            // is saved. Quantity 0 gives 0, so the row is skipped.
            if (dgvBillMaster.RowCount > 0)
            {
                foreach (DataGridViewRow row in dgvBillMaster.Rows)
                {
                    if (row.Cells[1].Value != null && row.Cells[2].Value != null && row.Cells[3].Value != null)
                    {
                        if (row.Cells[1].Value.ToString() != "" && row.Cells[2].Value.ToString() != "" && row.Cells[3].Value.ToString() != "")
                        {
                            if (decimal.Parse(row.Cells[4].Value.ToString()) > 0)
                            {
                                // A new detail id is asked for on each row, after the previous
                                // row's add has run.
                                spInfoServiceBillDetails.ServiceBillDetailsId = spServiceBillDetails.ServiceBillDetailsCount().ToString();
                                spInfoServiceBillDetails.ServiceBillMasterId = strBillMasterId;
                                spInfoServiceBillDetails.ProductId = row.Cells[1].Value.ToString();
                                spInfoServiceBillDetails.Rate = decimal.Parse(row.Cells[2].Value.ToString());
                                // Quantity is parsed as int; the grid accepts only whole numbers.
                                spInfoServiceBillDetails.Quantity = int.Parse(row.Cells[3].Value.ToString());
                                spInfoServiceBillDetails.ExDescription = "";

                                spServiceBillDetails.ServiceBillDetailsAdd(spInfoServiceBillDetails);
                            }
                        }
                    }
                }
            }

            ServiceBillDetailsTwoInfo spInfoServiceBillDetailsTwo = new ServiceBillDetailsTwoInfo();
            ServiceBillDetailsTwoSp spServiceBillDetailsTwo = new ServiceBillDetailsTwoSp();



            // Service rows need a service type in column 1 and an amount above zero in column 2.
            // Blank rows, such as an unfilled last row, fail the null or empty checks and are
            // passed over.
            if (dgvServiceVoucherBill.RowCount > 0)
            {
                foreach (DataGridViewRow row in dgvServiceVoucherBill.Rows)
                {
                    if (row.Cells[1].Value != null && row.Cells[2].Value != null)
                    {
                        if (row.Cells[1].Value.ToString() != "" && row.Cells[2].Value.ToString() != "")
                        {
                            if (decimal.Parse(row.Cells[2].Value.ToString()) > 0)
                            {
                                // As with the spare-part rows, the id comes from a fresh count
                                // call for each row.
                                spInfoServiceBillDetailsTwo.ServiceBillDetailsTwoId = spServiceBillDetailsTwo.ServiceBillDetailsTwoCount().ToString();
                                spInfoServiceBillDetailsTwo.ServiceBillMasterId = strBillMasterId;
                                spInfoServiceBillDetailsTwo.ServiceTypeId = row.Cells[1].Value.ToString();
                               
                                spInfoServiceBillDetailsTwo.Amount = decimal.Parse(row.Cells[2].Value.ToString());                               

                                spServiceBillDetailsTwo.ServiceBillDetailsTwoAdd(spInfoServiceBillDetailsTwo);
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Resets the estimation tab to an empty, unaccepted state. It also clears isAccepted and
        /// isAcceptedSaved, and sets btnESave back to "Save", the text DeleteEstimation changes to
        /// "Update" when stored estimation rows exist.
        /// </summary>
        public void ClearEstimation()
        {
            
            cmbCheckedBy.SelectedIndex = -1;
            dtpEDate.Text = "";
            dtpDueDate.Text = "";
            dtpOverDueDate.Text = "";
            txtERemark.Clear();
           
            txtServiceCharges.Clear();
            dgvMaster.Rows.Clear();
            dgvEstOtherServices.Rows.Clear();
            lblTotal.Text = "0";
            lblOtherServiceAmount.Text = "0";
            lblGrandTotal.Text = "0";
            btnAccept.BackColor = Color.LightSteelBlue;
            btnAccept.Text = "ACCEPT";
            cbxPrintEstimation.Checked = false;
            isAccepted = false;
            isAcceptedSaved = false;
            btnESave .Text="Save";
        }

        /// <summary>
        /// Resets the bill tab and its flags. Setting isDelete to true lifts the lock that a
        /// delivered save sets, so SaveBill, btnDelivered_Click and btnAccept_Click will act again.
        /// btnBSave goes back to "Save", and the used-spares panel is hidden with its link reset to
        /// the "View" wording.
        /// </summary>
        public void ClearBill()
        {
            cmbServiceMan.SelectedIndex = -1;
            dtpBDate.Text = "";
            dtpBDueDate.Text = "";
            dtpBOverDueDate.Text = "";
           
            txtBRemarks.Clear();            
            txtBServiceCharges.Clear();
            dgvBillMaster.Rows.Clear();
            dgvServiceVoucherBill.Rows.Clear();                    
            lblBTotal.Text = "0";
            lblOtherServiceAmountBill.Text ="0";
            lblBGrandTotal.Text = "0";
            lblBalance.Text = "0";
            txtBOtherCharges.Clear();
            txtBDiscount.Clear();
            txtBPaidAmount.Clear();
            // Without this, a form left locked by a delivered bill would refuse every save of the
            // next bill with "Delivered Bill cannot update".
            isDelete = true;
            isDelivered = false;
            btnDelivered.BackColor = Color.LightSteelBlue;
            btnBSave.Text = "Save";
            pnlUsedSpare.Visible = false;
            lblUsedSpare.Visible = false;
            dgvUsedSpare.Visible = false;
            lnklblUsedSpares.Text = "View Used Spares";
            lnklblUsedSpares.LinkColor = Color.Blue;            
        }
        #endregion                   
        #region Calculation of total,balance,etc

        /// <summary>
        /// Recomputes the estimation grand total as parts total + other services + service charge.
        /// For example, 500 + 200 + 150 gives 850. A blank service charge counts as nothing. Text
        /// that is not a number makes decimal.Parse throw, the message is shown, and lblGrandTotal
        /// keeps its old value.
        /// </summary>
        private void txtServiceCharges_Leave(object sender, EventArgs e)
        {
            try
            {
                decimal decTotal = decimal.Parse(lblTotal.Text);
                decimal decTotalOtherCharges = decimal.Parse(lblOtherServiceAmount.Text);

                if (txtServiceCharges.Text != "")
                {
                    decimal decGrandTotal = decTotal + decTotalOtherCharges + decimal.Parse(txtServiceCharges.Text);
                    lblGrandTotal.Text = decGrandTotal.ToString();
                }
                else
                {
                    decimal decGrandTotal = decTotal + decTotalOtherCharges;
                    lblGrandTotal.Text = decGrandTotal.ToString();
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// Filters keys typed into the estimation service charge. Digits pass. Backspace (char 8)
        /// passes. A '.' passes only if the box has none yet. Every other key is swallowed by
        /// setting Handled.
        /// </summary>
        private void txtServiceCharges_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(char.IsNumber(e.KeyChar)))
                {
                    if (e.KeyChar == (char)8 || e.KeyChar == '.')
                    {
                        // Scans the current text for an existing point. With "12.5" in the box, a
                        // second '.' is rejected, while "125" lets it through.
                        if (e.KeyChar == '.')
                        {
                            string str = txtServiceCharges.Text;
                            for (int i = 0; i < str.Length; i++)
                            {
                                char c1 = str[i];
                                if (c1 == '.')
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
            catch(Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        #endregion               
        #region For Estimation

        /// <summary>
        /// Toggles the estimation between ACCEPT and ACCEPTED and saves it. The button text decides
        /// which way it flips, and isAccepted follows it. The chain only proceeds when the
        /// financial year is open, a customer name is entered, a service master exists for the
        /// serial number, no spare-supply record refers to it, no bill exists yet, the bill is not
        /// locked, and the estimate has at least one line, other service or service charge.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            try
            {
                if (FinancialYearInfo._actingFinancialYear == true)
                {
                    ServiceBillMasterInfo spInfoValidateSBM = new ServiceBillMasterInfo();
                    ServiceBillMasterSP spValidateSBM = new ServiceBillMasterSP();
                    if (cmbName.Text != "")
                    {
                        ServiceMasterSP spAddSM = new ServiceMasterSP();
                        ServiceMasterInfo spInfoAddSM = new ServiceMasterInfo();
                        DataTable dtblCheckSpares = new DataTable();
                        spInfoAddSM = spAddSM.ServiceMasterView(lblSericalNo.Text.Trim());
                        if (spInfoAddSM.ServiceMasterId !=null)
                       {
                        spareSupplyDetailsSP spSSD = new spareSupplyDetailsSP();
                        spInfoValidateSBM = spValidateSBM.ServiceBillMasterViewByServiceMasterId(spInfoAddSM.ServiceMasterId);
                        // Spare-supply rows recorded against this service under "Customer Service"
                        // block acceptance, and the user is told a reference exists.
                        dtblCheckSpares = spSSD.AgencyWiseSpareSuppyView(spInfoAddSM.ServiceMasterId, "Customer Service");
                        if (dtblCheckSpares.Rows.Count == 0)
                        {
                            // If a bill is already stored or the bill is locked, the click does
                            // nothing and shows no message.
                            if (spInfoValidateSBM.ServiceBillMasterId == null && isDelete == true)
                            {
                                if (CheckEstimation() || CheckOtherServices() || txtServiceCharges.Text.Trim() != "")
                                {
                                    
                                    if (btnAccept.Text == "ACCEPT")
                                    {
                                        isAccepted = true;
                                        btnAccept.BackColor = Color.FromArgb(255,189,0);
                                        btnAccept.Text = "ACCEPTED";
                                    }
                                    else if (btnAccept.Text == "ACCEPTED")
                                    {
                                        isAccepted = false;
                                        btnAccept.BackColor = Color.LightSteelBlue;
                                        btnAccept.Text = "ACCEPT";
                                    }
                                    // isEstimationSave is cleared right before SaveEstimation is
                                    // called, on both the accept and the un-accept path.
                                    isEstimationSave = false;
                                    SaveEstimation();
                                  
                                }
                            }
                        }
                        else
                             MessageBox.Show("Reference exist in Spares supply", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                }
                else
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        private void btnRejected_Click(object sender, EventArgs e)
        {   
        }

        /// <summary>
        /// Removes the stored estimation for the serial number shown in lblSericalNo. Both detail
        /// tables are read while the master id is still known, the master is deleted, and then each
        /// detail row is deleted by the value in its first column. If no estimation exists, both
        /// tables stay empty and nothing is deleted.
        /// </summary>
        public void DeleteEstimation()
        {            
            ServiceEstimationMasterSP spSEstMaster = new ServiceEstimationMasterSP();
            ServiceEstimationMasterInfo spInfoSEstMaster = new ServiceEstimationMasterInfo();
            ServiceEstimationDetailsSP spSEstDetails = new ServiceEstimationDetailsSP();
            ServiceEstimationDetailsInfo spInfoSEstDetails = new ServiceEstimationDetailsInfo();
            ServiceEstimationDetailsTwoSp spSEstDetailsTwo = new ServiceEstimationDetailsTwoSp();
            DataTable dtblSEstDetails = new DataTable();
            DataTable dtblSEstDetailsTwo = new DataTable();
            spInfoSEstMaster = spSEstMaster.ServiceEstimationMasterViewByServiceMasterId(lblSericalNo.Text);
            if (spInfoSEstMaster.ServiceEstimationMasterId != null)
            {
                dtblSEstDetails = spSEstDetails.ServiceEstimationDetailsViewByEstimationId(spInfoSEstMaster.ServiceEstimationMasterId);
                dtblSEstDetailsTwo = spSEstDetailsTwo.ServiceEstimationDetailsTwoViewByServiceEstimationMasterId(spInfoSEstMaster.ServiceEstimationMasterId);
                spSEstMaster.ServiceEstimationMasterDelete(spInfoSEstMaster.ServiceEstimationMasterId);
            }
            // When old detail rows existed, btnESave is switched to "Update", marking the
            // estimation as already stored.
            if (dtblSEstDetails.Rows.Count > 0)
            {
                foreach (DataRow row in dtblSEstDetails.Rows)
                {
                    spSEstDetails.ServiceEstimationDetailsDelete(row.ItemArray[0].ToString());
                }
                btnESave.Text = "Update";
            }
            if (dtblSEstDetailsTwo.Rows.Count > 0)
            {
                foreach (DataRow row in dtblSEstDetailsTwo.Rows)
                {
                    spSEstDetailsTwo.ServiceEstimationDetailsTwoDelete(row.ItemArray[0].ToString());
                }
                btnESave.Text = "Update";
            }
        }

        /// <summary>
        /// Removes the stored bill for the current serial number in the same order as
        /// DeleteEstimation. The detail tables are fetched by master id before the master is
        /// deleted, then each row is deleted by its first column. SaveBill calls this before
        /// writing, so a save replaces the whole bill rather than editing single rows.
        /// </summary>
        public void DeleteBill()
        {
            ServiceBillMasterSP spSBillMaster = new ServiceBillMasterSP();
            ServiceBillMasterInfo spInfoSBillMaster = new ServiceBillMasterInfo();
            ServiceBillDetailsSP spSBillDetails = new ServiceBillDetailsSP();
            ServiceBillDetailsInfo spInfoSBillDetails = new ServiceBillDetailsInfo();
            ServiceBillDetailsTwoSp spSBillDetailsTwo = new ServiceBillDetailsTwoSp();
            ServiceBillDetailsTwoInfo spInfoSBillDetailsTwo = new ServiceBillDetailsTwoInfo();
            DataTable dtblSBillDetails = new DataTable();
            DataTable dtblSBillDetailsTwo = new DataTable();
            spInfoSBillMaster = spSBillMaster.ServiceBillMasterViewByServiceMasterId(lblSericalNo.Text);
            if (spInfoSBillMaster.ServiceBillMasterId != null)
            {
                dtblSBillDetails = spSBillDetails.ServiceBillDetailsViewByBillMasterId(spInfoSBillMaster.ServiceBillMasterId);
                dtblSBillDetailsTwo = spSBillDetailsTwo.ServiceBillDetailsTwoViewByServiceBillMasterId(spInfoSBillMaster.ServiceBillMasterId);
                spSBillMaster.ServiceBillMasterDelete(spInfoSBillMaster.ServiceBillMasterId);
            }
            // Setting btnBSave to "Update" here is what later makes SaveBill report "Updated
            // successfully". A first save finds no detail rows and keeps "Save".
            if (dtblSBillDetails.Rows.Count > 0)
            {
                foreach (DataRow row in dtblSBillDetails.Rows)
                {
                    spSBillDetails.ServiceBillDetailsDelete(row.ItemArray[0].ToString());
                }
                btnBSave.Text = "Update";
            }
            if (dtblSBillDetailsTwo.Rows.Count > 0)
            {
                foreach (DataRow row in dtblSBillDetailsTwo.Rows)
                {
                    spSBillDetailsTwo.ServiceBillDetailsTwoDelete(row.ItemArray[0].ToString());
                }
                btnBSave.Text = "Update";
            }
        }

        /// <summary>
        /// Keeps the estimation totals in step after the user removes a row from dgvMaster.
        /// </summary>
        private void dgvMaster_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            try
            {
                CalculateTotal();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }   
        #endregion
        #region Check Estimation
        /// <summary>
        /// Returns true as soon as one dgvMaster row has columns 1 to 3 filled and a rate in column
        /// 2 above zero. The else branch leaves check false, and a later valid row can still set it
        /// to true. A rate that is not a number makes decimal.Parse throw to the caller.
        /// </summary>
        public bool CheckEstimation()
        {
            bool check = false;
            if (dgvMaster.RowCount > 0)
            {
                foreach (DataGridViewRow row in dgvMaster.Rows)
                {
                    if (row.Cells[1].Value != null && row.Cells[2].Value != null && row.Cells[3].Value != null)
                    {
                        if (row.Cells[1].Value.ToString() != "" && row.Cells[2].Value.ToString() != "" && row.Cells[3].Value.ToString() != "")
                        {
                            if (decimal.Parse(row.Cells[2].Value.ToString()) > 0)
                            {
                                check = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        check = false;
                    }
                }
            }
            return check;
        }

        /// <summary>
        /// Same test for the other-services grid: a service in column 1 and an amount in column 2
        /// above zero on any row gives true.
        /// </summary>
        public bool CheckOtherServices()
        {
            bool check = false;
            if (dgvEstOtherServices.RowCount > 0)
            {
                foreach (DataGridViewRow row in dgvEstOtherServices.Rows)
                {
                    if (row.Cells[1].Value != null && row.Cells[2].Value != null)
                    {
                        if (row.Cells[1].Value.ToString() != "" && row.Cells[2].Value.ToString() != "")
                        {
                            if (decimal.Parse(row.Cells[2].Value.ToString()) > 0)
                            {
                                check = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        check = false;
                    }
                }
            }
            return check;
        }
        #endregion
        #region Check Bill
        /// <summary>
        /// Tests the bill's spare-part grid the same way. It looks at the rate in column 2, not the
        /// line total that AddBillDetails checks. So a row with rate 100 and quantity 0 makes this
        /// true, but AddBillDetails writes no row for it.
        /// </summary>
        public bool CheckBill()
        {
            bool check = false;
            if (dgvBillMaster.RowCount > 0)
            {
                foreach (DataGridViewRow row in dgvBillMaster.Rows)
                {
                    if (row.Cells[1].Value != null && row.Cells[2].Value != null && row.Cells[3].Value != null)
                    {
                        if (row.Cells[1].Value.ToString() != "" && row.Cells[2].Value.ToString() != "" && row.Cells[3].Value.ToString() != "")
                        {
                            if (decimal.Parse(row.Cells[2].Value.ToString()) > 0)
                            {
                                check = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        check = false;
                    }
                }
            }
            return check;
        }

        /// <summary>
        /// Returns true when any service row in dgvServiceVoucherBill has a type and an amount
        /// above zero.
        /// </summary>
        public bool CheckServiceVoucherBill()
        {
            bool check = false;
            if (dgvServiceVoucherBill.RowCount > 0)
            {
                foreach (DataGridViewRow row in dgvServiceVoucherBill.Rows)
                {
                    if (row.Cells[1].Value != null && row.Cells[2].Value != null)
                    {
                        if (row.Cells[1].Value.ToString() != "" && row.Cells[2].Value.ToString() != "")
                        {
                            if (decimal.Parse(row.Cells[2].Value.ToString()) > 0)
                            {
                                check = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        check = false;
                    }
                }
            }
            return check;
        }
        #endregion
        #region For Bill

        /// <summary>
        /// Clearing also resets isDelete, so a locked bill tab becomes saveable again.
        /// </summary>
        private void btnBClear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearBill();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// Marks the bill delivered and saves it after two Yes/No confirmations. isSave is set to
        /// false so SaveBill shows no success message on this path. If the bill is already locked,
        /// or it has no line, service or service charge, the click does nothing.
        /// </summary>
        private void btnDelivered_Click(object sender, EventArgs e)
        {
            try
            {
                if (FinancialYearInfo._actingFinancialYear == true)
                {
                    if (isDelete == true)
                    {
                        if (CheckBill() || CheckServiceVoucherBill() || txtBServiceCharges.Text.Trim() != "")
                        {
                            if (MessageBox.Show("Once delivered, cannot be updated", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                if (MessageBox.Show("Are you sure ?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {

                                    isDelivered = true;
                                    isSave = false;
                                    // The button turns the accepted amber colour before the save,
                                    // and the block below turns it back if the bill stayed open.
                                    btnDelivered.BackColor = Color.FromArgb(255, 189, 0);
                                    SaveBill();
                                    // SaveBill sets the lock only when the delivered bill was
                                    // written. A save stopped by a validation message leaves the
                                    // bill open and undelivered.
                                    if (isDelete)
                                    {
                                        isDelivered = false;
                                        btnDelivered.BackColor = Color.LightSteelBlue;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// Closes the form only after the user confirms with Yes.
        /// </summary>
        private void btnBClose_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Do you want to close ?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Close();
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// isSave = true makes SaveBill show its "Saved" or "Updated" message when it finishes
        /// writing.
        /// </summary>
        private void btnBSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (FinancialYearInfo._actingFinancialYear == true)
                {
                    isSave = true;
                    SaveBill();
                }
                else
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }
        
        /// <summary>
        /// Validates the bill and, if every check passes, rewrites it. The checks run in this
        /// order: not locked, customer name entered, service master found, estimation stored,
        /// discount and paid amount within limits, some bill content, service man chosen, and all
        /// four amount boxes passing checkString. A missing service master or estimation returns
        /// with no message. The other failures show a message, and an amount failure also clears
        /// and focuses the offending box.
        /// </summary>
        public void SaveBill()
        {   
            if (isDelete)
            { 
                if (cmbName.Text != "")
                {
                    ServiceMasterSP spAddSM = new ServiceMasterSP();
                    ServiceMasterInfo spInfoAddSM = new ServiceMasterInfo();
                    ServiceEstimationMasterInfo spInfoSEstMaster = new ServiceEstimationMasterInfo();
                    ServiceEstimationMasterSP spSEstMaster = new ServiceEstimationMasterSP();
                    spInfoAddSM = spAddSM.ServiceMasterView(lblSericalNo.Text.Trim());
                    if (spInfoAddSM.ServiceMasterId != null)
                    {
                        spInfoSEstMaster = spSEstMaster.ServiceEstimationMasterViewByServiceMasterId(spInfoAddSM.ServiceMasterId);
                        if (spInfoSEstMaster.ServiceEstimationMasterId != null)
                        {
                            // CheckDiscount and CheckPaidAmount parse the boxes with decimal.Parse
                            // before checkString runs, so text that is not a number throws here
                            // and the calling button shows the exception message.
                            if (CheckDiscount())
                            {
                                if (CheckPaidAmount())
                                {
                                    DecimalValidation validate = new DecimalValidation();
                                    if (CheckBill() || CheckServiceVoucherBill() || txtBServiceCharges.Text.Trim() != "")
                                    {
                                        if (cmbServiceMan.SelectedIndex != -1)
                                        {
                                            if (validate.checkString(txtBServiceCharges))
                                            {
                                                if (validate.checkString(txtBOtherCharges))
                                                {
                                                    if (validate.checkString(txtBDiscount))
                                                    {
                                                        if (validate.checkString(txtBPaidAmount))
                                                        {
                                                            // The order matters. DeleteBill must clear the old
                                                            // rows and set the button text. AddBillMaster must
                                                            // set strBillMasterId before AddBillDetails uses it.
                                                            // AddLedgerPosting runs after both.
                                                            DeleteBill();
                                                            AddBillMaster();
                                                            AddBillDetails();
                                                            AddLedgerPosting();
                                                            // Locks the bill once a delivered bill has been
                                                            // written. btnDelivered_Click then finds isDelete
                                                            // false and keeps the delivered state.
                                                            if (isDelivered)
                                                            {
                                                                isDelete = false;
                                                            }
                                                            if (isSave)
                                                            {
                                                                // The message follows btnBSave.Text, which
                                                                // DeleteBill switched to "Update" if older detail
                                                                // rows were just removed.
                                                                if (btnBSave.Text == "Save")
                                                                {
                                                                    MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                                }
                                                                else if (btnBSave.Text == "Update")
                                                                {
                                                                    MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            MessageBox.Show("Check paid amount", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                            txtBPaidAmount.Clear();
                                                            txtBPaidAmount.Focus();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        MessageBox.Show("Check discount", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                        txtBDiscount.Clear();
                                                        txtBDiscount.Focus();
                                                    }
                                                }
                                                else
                                                {
                                                    MessageBox.Show("Check other charge", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                    txtBOtherCharges.Clear();
                                                    txtBOtherCharges.Focus();
                                                }
                                            }
                                            else
                                            {
                                                MessageBox.Show("Check service charge", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                txtBServiceCharges.Clear();
                                                txtBServiceCharges.Focus();
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show("Incomplete details", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        }
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Paid Amount greater than grand total ", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txtBPaidAmount.Clear();
                                    txtBPaidAmount.Focus();
                                }
                            }
                            else
                            {
                                MessageBox.Show("Discount greater than total ", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txtBDiscount.Clear();
                                txtBDiscount.Focus();
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Incomplete details", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("Delivered Bill cannot update ", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Handles edits in the spare-part grid. Choosing a product in column 1 fills the rate in
        /// column 2 with its MRP, recomputes the line total and sets a tooltip listing four rates.
        /// Editing the rate or quantity first checks that it is a number, then recomputes the line
        /// total in column 4 and the bill totals.
        /// </summary>
        private void dgvBillMaster_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 1)
                {
                    if (dgvBillMaster.CurrentCell.Value != null)
                    {
                        if (dgvBillMaster.CurrentCell.Value.ToString() != "")
                        {
                            ProductRateSP spProductRate = new ProductRateSP();
                            ProductRateInfo spInfoProductRate = new ProductRateInfo();
                            // The looked-up MRP replaces any rate already in the row, so picking a
                            // product resets a hand-edited rate.
                            spInfoProductRate = spProductRate.ProductRateViewByProductID(dgvBillMaster.CurrentCell.Value.ToString());
                            dgvBillMaster.CurrentRow.Cells[2].Value = spInfoProductRate.Mrp;
                            if (dgvBillMaster.CurrentRow.Cells[2].Value != null && dgvBillMaster.CurrentRow.Cells[3].Value != null)
                            {
                                if (dgvBillMaster.CurrentRow.Cells[2].Value.ToString() != "" && dgvBillMaster.CurrentRow.Cells[3].Value.ToString() != "")
                                {
                                    decimal decMrp = decimal.Parse(dgvBillMaster.CurrentRow.Cells[2].Value.ToString());
                                    decimal decQty = decimal.Parse(dgvBillMaster.CurrentRow.Cells[3].Value.ToString());
                                    // Line total = MRP × quantity. For example, 120 × 3 gives 360
                                    // in column 4.
                                    dgvBillMaster.CurrentRow.Cells[4].Value = decMrp * decQty;
                                    CalculateBillTotal();
                                }
                            }
                            dgvBillMaster.CurrentRow.Cells[1].ToolTipText = "Wholesale Rate :" + spInfoProductRate.WholeSaleRate +
                                                                            "\nRetail Rate    :" + spInfoProductRate.RetailRate +
                                                                            "\nConsumer Rate  :" + spInfoProductRate.ConsumerRate +
                                                                            "\nMRP            :" + spInfoProductRate.Mrp;
                        }
                    }
                }
                // A rate or quantity that is not numeric is emptied and flagged. Quantity must
                // also be a whole number, as its message says.
                if (e.ColumnIndex == 3 || e.ColumnIndex == 2)
                {
                    if (dgvBillMaster.CurrentCell.Value != null)
                    {
                        if (dgvBillMaster.CurrentCell.Value.ToString() != "")
                        {
                            // checkString takes a TextBox, so the cell text is copied into a
                            // temporary one to reuse that check. For quantity, "2.5" passes
                            // checkString but fails int.TryParse, so the cell is cleared with the
                            // whole-number error.
                            DecimalValidation decimals = new DecimalValidation();
                            TextBox txtDecimal = new TextBox();
                            txtDecimal.Text = dgvBillMaster.CurrentCell.Value.ToString();
                            int intQty;
                            if (!(decimals.checkString(txtDecimal)) || (e.ColumnIndex == 3 && !int.TryParse(txtDecimal.Text.Trim(), out intQty)))
                            {
                                dgvBillMaster.CurrentCell.Value = "";
                                if (e.ColumnIndex == 2)
                                {
                                    dgvBillMaster.CurrentCell.ErrorText = "Decimal values only allowed";
                                }
                                else
                                {
                                    dgvBillMaster.CurrentCell.ErrorText = "Intiger values only allowed";
                                }                              
                                
                            }
                            else
                            {
                                dgvBillMaster.CurrentCell.ErrorText = "";
                            }
                        }
                    }
                }
                // Runs after the validation above, so a cell that was just emptied skips the
                // multiplication.
                if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
                {
                    if (dgvBillMaster.CurrentRow.Cells[2].Value != null && dgvBillMaster.CurrentRow.Cells[3].Value != null)
                    {
                        if (dgvBillMaster.CurrentRow.Cells[2].Value.ToString() != "" && dgvBillMaster.CurrentRow.Cells[3].Value.ToString() != "")
                        {
                            decimal decMrp = decimal.Parse(dgvBillMaster.CurrentRow.Cells[2].Value.ToString());
                            decimal decQty = decimal.Parse(dgvBillMaster.CurrentRow.Cells[3].Value.ToString());
                            dgvBillMaster.CurrentRow.Cells[4].Value = decMrp * decQty;
                            CalculateBillTotal();
                        }
                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// Leaving the paid amount box refreshes the bill totals and balance labels through
        /// CalculateBillTotal.
        /// </summary>
        private void txtBPaidAmount_Leave(object sender, EventArgs e)
        {
            try
            {
                CalculateBillTotal();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// Returns false when the paid amount is above the grand total in lblBGrandTotal. A blank
        /// box counts as 0. For example, with a grand total of 850, paying 900 fails and paying
        /// exactly 850 passes. The label must hold a number, or decimal.Parse throws.
        /// </summary>
        public bool CheckPaidAmount()
        {
            bool checkAmount = true;
            decimal decPaid = decimal.Parse(lblBGrandTotal.Text.ToString());
            decimal decPaidAmount = 0;
            if (txtBPaidAmount.Text.Trim() != "")
            {
                decPaidAmount = decimal.Parse(txtBPaidAmount.Text.ToString().Trim());
            }
            if (decPaidAmount > decPaid)
            {
                checkAmount = false;
            }
            else
            {
                checkAmount = true;
            }
            return checkAmount;
        }

        /// <summary>
        /// Leaving the discount box refreshes the bill totals.
        /// </summary>
        private void txtBDiscount_Leave(object sender, EventArgs e)
        {
            try
            {
                CalculateBillTotal();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// The discount limit is parts total plus other services from the two labels; the service
        /// and other charge boxes are not included. For example, 500 + 200 gives a limit of 700, so
        /// a discount of 750 fails and 700 passes. A blank discount counts as 0.
        /// </summary>
        public bool CheckDiscount()
        {
            bool checkDis = true;
            decimal decTotal = decimal.Parse(lblBTotal.Text.ToString()) + decimal.Parse(lblOtherServiceAmountBill.Text.ToString());
            decimal decDiscount = 0;
            if (txtBDiscount.Text.Trim() != "")
            {
                decDiscount = decimal.Parse(txtBDiscount.Text.ToString().Trim());
            }
            if (decDiscount > decTotal)
            {
                checkDis = false;
            }
            else
            {
                checkDis = true;
            }
            return checkDis;
        }

        /// <summary>
        /// Leaving the other charges box refreshes the bill totals.
        /// </summary>
        private void txtBOtherCharges_Leave(object sender, EventArgs e)
        {
            try
            {
                CalculateBillTotal();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// Leaving the service charges box refreshes the bill totals.
        /// </summary>
        private void txtBServiceCharges_Leave(object sender, EventArgs e)
        {
            try
            {
                CalculateBillTotal();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// Enter moves focus along the bill fields: service man, due date, overdue date, remarks,
        /// service charges, other charges.
        /// </summary>
        private void cmbServiceMan_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    dtpBDueDate.Focus();
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        private void dtpBDueDate_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    dtpBOverDueDate.Focus();
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        private void dtpBOverDueDate_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The caret goes to the end of the trimmed text. For "abc  " that is position
                    // 3, before the trailing spaces.
                    string strLength = txtBRemarks.Text.Trim();
                    if (strLength == "")
                    {
                        txtBRemarks.SelectionStart = 0;
                        txtBRemarks.Focus();
                    }
                    else
                    {
                        txtBRemarks.SelectionStart = strLength.Length;
                        txtBRemarks.Focus();
                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// Moving on from remarks takes two Enter presses in a row. The field p counts them: the
        /// first Enter sets it to 1 and focus stays; the second reaches 2, resets it to 0 and moves
        /// to service charges. Any other key sets p back to 0.
        /// </summary>
        private void txtBRemarks_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 13)
                {
                    p++;
                    if (p == 2)
                    {
                        p = 0;
                        string strLength = txtBServiceCharges.Text.Trim();
                        if (strLength == "")
                        {
                            txtBServiceCharges.SelectionStart = 0;
                            txtBServiceCharges.Focus();
                        }
                        else
                        {
                            txtBServiceCharges.SelectionStart = strLength.Length;
                            txtBServiceCharges.Focus();
                        }
                    }
                }
                else
                {
                    p = 0;
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// Enter moves to other charges, with the caret placed after its trimmed text.
        /// </summary>
        private void txtBServiceCharges_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    string strLength = txtBOtherCharges.Text.Trim();
                    if (strLength == "")
                    {
                        txtBOtherCharges.SelectionStart = 0;
                        txtBOtherCharges.Focus();
                    }
                    else
                    {
                        txtBOtherCharges.SelectionStart = strLength.Length;
                        txtBOtherCharges.Focus();
                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }
        #endregion       
    }
}
