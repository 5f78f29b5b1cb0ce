/*
 * Loads a saved service voucher, its estimation and its bill into the tabs of the service form,
 * keeps the estimation and bill totals current, moves focus between fields on Enter, and saves the
 * estimation. FillVoucher and FillEstimation take the record key from cmbSearch, FillBill takes it
 * from lblSericalNo, and each fills the controls from the data-access classes. Form-level flags
 * link the stages: isAcceptedSaved, set when an accepted estimation is loaded or saved, is what
 * lets FillBill show the bill, and isDelete, set by FillBill from the delivered state, decides
 * whether SaveEstimation may write. Loaded rows and grid edits feed CalculateTotal and
 * CalculateBillTotal, which sum the amount columns into labels. btnESave_Click checks the
 * financial year and then calls SaveEstimation, which validates the input and writes the master
 * record before its detail rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace RenriTec
{
    public partial class frmServiceVoucher : Form
    {
        /// <summary>
        /// Fillup Service voucher
        /// </summary>
        public void FillVoucher()
        {
            // This local j counts the accessory names copied into arr. It shadows the form-level j
            // that txtMissing_KeyPress uses as its Enter counter, so this method leaves that
            // counter alone.
            int j = 0;
            int k = 0;

            ServiceMasterInfo ServMasterInfo = new ServiceMasterInfo();
            ServiceMasterSP ServMasterSp = new ServiceMasterSP();

            ServiceDetailsInfo ServDetailsInfo = new ServiceDetailsInfo();
            ServiceDetailsSP ServDetailsSp = new ServiceDetailsSP();

            BatteryChargerDetailsInfo BatCharDetInfo = new BatteryChargerDetailsInfo();
            BatteryChargerDetailsSP BatCharDetSp = new BatteryChargerDetailsSP();

            ServiceAccessoryInfo ServAccInfo = new ServiceAccessoryInfo();
            ServiceAccessorySP ServAccSp = new ServiceAccessorySP();

            spareSupplyDetailsSP SpareSp = new spareSupplyDetailsSP();

            // Both IMEI boxes are made editable before loading. They are locked again further down
            // only when spare supply rows exist for this voucher, so each load starts from the
            // editable state.
            txtOutsideImei.ReadOnly = false;
            txtInsideImei.ReadOnly = false;


            // The selected key of the search combo is the service master id. It is used for the
            // master record, the battery/charger rows, the service detail rows and the spare
            // supply lookup. An empty key skips the whole load.
            string strSerialNo = cmbSearch.SelectedValue.ToString();
            if (strSerialNo != "")
            {
                ServMasterInfo = ServMasterSp.ServiceMasterView(strSerialNo);
                DataTable BatChargerDatatable = BatCharDetSp.BatteryChargerDetailsViewByMasterId(strSerialNo);
                DataTable ServiceDetailsDatatable = ServDetailsSp.ServiceDetailsViewByMasterId(strSerialNo);
                // The second argument selects the "Customer Service" rows of the agency-wise spare
                // supply. A non-empty result is what locks the IMEI fields below.
                DataTable SpareDatatable = SpareSp.AgencyWiseSpareSuppyView(strSerialNo, "Customer Service");


                lblSericalNo.Text = ServMasterInfo.ServiceMasterId;
                cmbEntryStaff.SelectedValue = ServMasterInfo.EmployeeId;
                dtpDate.Value = ServMasterInfo.Date;
                cmbName.Text = ServMasterInfo.CustomerName;
                txtAddress.Text = ServMasterInfo.Address;
                txtPhonNo.Text = ServMasterInfo.PhoneNumber;
                txtMobileNo.Text = ServMasterInfo.MobileNumber;
                cmbBrand.Text = ServMasterInfo.CompanyName;
                cmbModel.Text = ServMasterInfo.ModelNumber;
                txtComplaint.Text = ServMasterInfo.Complaint;

                // The stored condition flag drives both radio buttons. They are set explicitly in
                // pairs, so the working/dead choice never depends on what was shown before.
                if (ServMasterInfo.Condition == true)
                {
                    rbtnWorking.Checked = true;
                    rbtnDead.Checked = false;


                }
                else
                {
                    rbtnDead.Checked = true;
                    rbtnWorking.Checked = false;


                }
                txtOutsideImei.Text = ServMasterInfo.ImeiBody;
                txtInsideImei.Text = ServMasterInfo.ImeiBrand;
                txtMissing.Text = ServMasterInfo.Missing;
                txtRemark.Text = ServMasterInfo.Description;
                txtEstimatedAmount.Text = ServMasterInfo.EstimatedAmount.ToString();
                // Each battery/charger row writes into the same two text boxes, so when several
                // rows exist the values of the last row remain. Columns 2 and 3 of the row hold
                // the battery and charger numbers.
                if (BatChargerDatatable.Rows.Count > 0)
                {
                    foreach (DataRow BatChargerRow in BatChargerDatatable.Rows)
                    {
                        txtBatteryNo.Text = BatChargerRow.ItemArray.GetValue(2).ToString();
                        txtChargerNo.Text = BatChargerRow.ItemArray.GetValue(3).ToString();
                    }
                }

                // To check whether the phone is purchased from agency or not
                if (SpareDatatable.Rows.Count > 0)
                {
                    // A read-only TextBox takes the system control colour in WinForms. Setting
                    // BackColor to white afterwards keeps the locked IMEI boxes looking like the
                    // other fields.
                    txtOutsideImei.ReadOnly = true;
                    txtInsideImei.ReadOnly = true;
                    txtOutsideImei.BackColor = Color.White;
                    txtInsideImei.BackColor = Color.White;
                }


                // ClearChecklistBox is called before any accessory is checked, so ticks left from
                // the previous voucher are not mixed with this one.
                ClearChecklistBox();

                if (ServiceDetailsDatatable.Rows.Count > 0)
                {
                    // The item names are copied into arr in list order, so arr[i] and position i
                    // of cblxAccessory refer to the same entry. j ends up as the item count and
                    // bounds the search loop below.
                    foreach (string str in cblxAccessory.Items)
                    {
                        arr[j] = str.ToString();
                        j++;
                    }
                    foreach (DataRow ServiceDetailsRow in ServiceDetailsDatatable.Rows)
                    {
                        // Column 2 of a service detail row is an accessory id. Its name is looked
                        // up and matched against arr. The first matching position is checked and
                        // the search stops there, so a name that appears twice in the list ticks
                        // only its first occurrence.
                        ServAccInfo = ServAccSp.ServiceAccessoryView(ServiceDetailsRow.ItemArray.GetValue(2).ToString());
                        for (int i = 0; i <= j - 1; i++)
                        {
                            if (ServAccInfo.ServiceAccessoryName == arr[i])
                            {
                                cblxAccessory.SetItemChecked(i, true);
                                break;
                            }
                        }
                        k++;
                    }
                }

                // Marks the voucher tab as editing an existing record. The save button is
                // relabelled to "Update" to match.
                isAddOrModify = true;
                btnSave.Text = "Update";

            }

        }

        /// <summary>
        /// Fillup estimation
        /// </summary>
        public void FillEstimation()
        {
            ServiceEstimationMasterSP ServEstMasterSp = new ServiceEstimationMasterSP();
            ServiceEstimationMasterInfo ServEstMasterInfo = new ServiceEstimationMasterInfo();

            ServiceEstimationDetailsSP ServEstDetailsSp = new ServiceEstimationDetailsSP();
            ServiceEstimationDetailsInfo ServEstDetailsInfo = new ServiceEstimationDetailsInfo();

            ServiceEstimationDetailsTwoSp ServEstDetailsSPTwo = new ServiceEstimationDetailsTwoSp();

            DataTable EstimationFillDatatable = new DataTable();
            DataTable OtherServiceFillDatatable = new DataTable();

            // The estimation is found through the same search combo key as the voucher. An empty
            // key leaves every estimation control as it was.
            string strSerialNo = cmbSearch.SelectedValue.ToString();

            // Stays 0 unless an estimation master is found. Together with the two tables below, it
            // decides whether an estimation counts as existing.
            decimal ServCharge = 0;

            if (strSerialNo != "")
            {
                // The estimation controls are cleared and the parts, checked-by and service type
                // combos are refilled before loading. The combos need their items in place before
                // the SelectedValue and grid values set below can match them.
                ClearEstimation();
                CmbPartsFill();
                CmbCheckedByFill();
                CmbServiceTypeBillFill();

                ServEstMasterInfo = ServEstMasterSp.ServiceEstimationMasterViewByServiceMasterId(strSerialNo);
                // A null ServiceEstimationMasterId means no estimation master exists for this
                // voucher. In that case both tables stay empty and ServCharge stays 0, so the
                // condition below falls to the else branch.
                if (ServEstMasterInfo.ServiceEstimationMasterId != null)
                {
                    ServCharge = ServEstMasterInfo.ServiceCharge;
                    EstimationFillDatatable = ServEstDetailsSp.ServiceEstimationDetailsViewByEstimationId(ServEstMasterInfo.ServiceEstimationMasterId);
                    OtherServiceFillDatatable = ServEstDetailsSPTwo.ServiceEstimationDetailsTwoViewByServiceEstimationMasterId(ServEstMasterInfo.ServiceEstimationMasterId);
                }

                // An estimation is shown only when it has at least one parts row, at least one
                // other-service row or a positive service charge. For example, a master with
                // charge 0 and no rows is treated as no estimation and the tab is cleared.
                if (EstimationFillDatatable.Rows.Count > 0 || OtherServiceFillDatatable.Rows.Count > 0 || ServCharge > 0)
                {
                    // This writes the estimation date into dtpDate, the same picker that
                    // FillVoucher fills with the voucher date. The picker therefore shows the
                    // estimation date after this method runs.
                    dtpDate.Value = ServEstMasterInfo.Date;
                    cmbCheckedBy.SelectedValue = ServEstMasterInfo.EmployeeId;
                    dtpDueDate.Value = ServEstMasterInfo.DueDate;
                    dtpOverDueDate.Value = ServEstMasterInfo.OverDueDate;
                    txtERemark.Text = ServEstMasterInfo.Description;
                    txtServiceCharges.Text = ServEstMasterInfo.ServiceCharge.ToString();

                    // A stored accepted status sets both isAccepted and isAcceptedSaved and shows
                    // the amber "ACCEPTED" button. isAcceptedSaved is the flag FillBill checks
                    // before it loads a bill.
                    if (ServEstMasterInfo.Status == true)
                    {
                        isAcceptedSaved = true;
                        isAccepted = true;
                        btnAccept.BackColor = Color.FromArgb(255, 189, 0);
                        btnAccept.Text = "ACCEPTED";
                    }
                    else
                    {
                        isAcceptedSaved = false;
                        btnAccept.BackColor = Color.LightSteelBlue;
                        btnAccept.Text = "ACCEPT";
                    }

                    // Fill up data grid view parts
                    if (EstimationFillDatatable.Rows.Count > 0)
                    {
                        // Grid columns hold: 0 the estimation details id, 1 the product, 2 the
                        // rate, 3 the quantity and 4 the amount. Data columns 3 and 4 supply the
                        // rate and quantity, and the amount is recomputed as their product instead
                        // of being read. For example, a rate of 120 and a quantity of 2 give an
                        // amount of 240.
                        int i = 0;
                        dgvMaster.Rows.Clear();
                        foreach (DataRow EstimationFillRow in EstimationFillDatatable.Rows)
                        {
                            dgvMaster.Rows.Add();
                            dgvMaster.Rows[i].Cells[0].Value = EstimationFillRow.ItemArray.GetValue(0).ToString(); //Estitmation Details Id
                            dgvMaster.Rows[i].Cells[1].Value = EstimationFillRow.ItemArray.GetValue(2).ToString();
                            dgvMaster.Rows[i].Cells[2].Value = EstimationFillRow.ItemArray.GetValue(3).ToString();
                            dgvMaster.Rows[i].Cells[3].Value = EstimationFillRow.ItemArray.GetValue(4).ToString();
                            dgvMaster.Rows[i].Cells[4].Value = decimal.Parse(EstimationFillRow.ItemArray.GetValue(3).ToString()) * decimal.Parse(EstimationFillRow.ItemArray.GetValue(4).ToString());
                            i++;
                        }
                    }

                    if (OtherServiceFillDatatable.Rows.Count > 0)
                    {
                        // Other-service grid columns hold: 0 the row id, 1 the service type (data
                        // column 2) and 2 the amount (data column 3). CalculateTotal sums column 2
                        // of this grid.
                        int i = 0;
                        dgvEstOtherServices.Rows.Clear();
                        foreach (DataRow OtherServiceFillRow in OtherServiceFillDatatable.Rows)
                        {
                            dgvEstOtherServices.Rows.Add();
                            dgvEstOtherServices.Rows[i].Cells[0].Value = OtherServiceFillRow.ItemArray.GetValue(0).ToString();
                            dgvEstOtherServices.Rows[i].Cells[1].Value = OtherServiceFillRow.ItemArray.GetValue(2).ToString();
                            dgvEstOtherServices.Rows[i].Cells[2].Value = OtherServiceFillRow.ItemArray.GetValue(3).ToString();
                            i++;
                        }
                    }

                    // Runs after both grids and txtServiceCharges are filled, so the totals
                    // reflect what was just loaded.
                    CalculateTotal();
                    btnESave.Text = "Update";

                }
                else
                {
                    // Reached when no qualifying estimation exists. The tab stays empty even
                    // though ClearEstimation already ran before the lookup.
                    ClearEstimation();
                }
            }

        }

        /// <summary>
        /// Fillup bill
        /// </summary>
        public void FillBill()
        {
            if (lblSericalNo.Text.ToString() != null)
            {
                // A bill is loaded only after the estimation is accepted and saved, which
                // FillEstimation or AddEstimationMaster sets through isAcceptedSaved. Otherwise
                // the bill panel is cleared and disabled.
                if (isAcceptedSaved == true)
                {
                    ServiceBillMasterSP ServBillMasterSp = new ServiceBillMasterSP();
                    ServiceBillMasterInfo ServBillMasterInfo = new ServiceBillMasterInfo();

                    ServiceBillDetailsSP ServBillDetailsSp = new ServiceBillDetailsSP();
                    ServiceBillDetailsInfo ServBillDetailsInfo = new ServiceBillDetailsInfo();

                    ServiceBillDetailsTwoSp ServBillDetailsSpTwo = new ServiceBillDetailsTwoSp();
                    ServiceBillDetailsTwoInfo ServBillDetailsInfoTwo = new ServiceBillDetailsTwoInfo();

                    DataTable BillFillDatatable = new DataTable();
                    DataTable OtherServiceFillDatatable = new DataTable();

                    // The bill is found through the voucher number in lblSericalNo, which
                    // FillVoucher sets, rather than through the search combo.
                    string strSerialNo = lblSericalNo.Text.ToString();
                    decimal ServCharge = 0;

                    // The bill controls are cleared and the combos filled before the lookup, so
                    // the grids and SelectedValue assignments below work on fresh controls.
                    ClearBill();
                    CmbBillPartsFill();
                    FillUsedSpare();
                    CmbServiceManFill();
                    CmbServiceTypeBillFill();

                    if (strSerialNo != "")
                    {
                        ServBillMasterInfo = ServBillMasterSp.ServiceBillMasterViewByServiceMasterId(strSerialNo);
                        // A null ServiceBillMasterId means no bill exists yet. The tables then
                        // stay empty and ServCharge stays 0, which leaves the controls cleared.
                        if (ServBillMasterInfo.ServiceBillMasterId != null)
                        {
                            ServCharge = ServBillMasterInfo.ServiceBillAmount;
                            BillFillDatatable = ServBillDetailsSp.ServiceBillDetailsViewByBillMasterId(ServBillMasterInfo.ServiceBillMasterId);
                            OtherServiceFillDatatable = ServBillDetailsSpTwo.ServiceBillDetailsTwoViewByServiceBillMasterId(ServBillMasterInfo.ServiceBillMasterId);
                        }

                        // As with the estimation, a bill is shown when it has parts rows,
                        // other-service rows or a positive service amount.
                        if (BillFillDatatable.Rows.Count > 0 || OtherServiceFillDatatable.Rows.Count > 0 || ServCharge > 0)
                        {
                            gbxBill.Enabled = true;
                            dtpBDate.Value = ServBillMasterInfo.Date;
                            cmbServiceMan.SelectedValue = ServBillMasterInfo.EmployeeId;
                            dtpBDueDate.Value = ServBillMasterInfo.DueDate;
                            dtpBOverDueDate.Value = ServBillMasterInfo.OverDueDate;
                            txtBRemarks.Text = ServBillMasterInfo.Description;
                            txtBServiceCharges.Text = ServBillMasterInfo.ServiceBillAmount.ToString();
                            txtBOtherCharges.Text = ServBillMasterInfo.OtherAmount.ToString();
                            txtBDiscount.Text = ServBillMasterInfo.Discount.ToString();
                            txtBPaidAmount.Text = ServBillMasterInfo.Paidamount.ToString();

                            // The delivered state sets isDelete. It is false for a delivered bill
                            // and true otherwise, and SaveEstimation refuses to save while it is
                            // false.
                            if (ServBillMasterInfo.DeliveredOrNot == true)
                            {
                                btnDelivered.BackColor = Color.FromArgb(255, 189, 0);
                                isDelete = false;
                            }
                            else
                            {
                                btnDelivered.BackColor = Color.LightSteelBlue;
                                isDelete = true;
                            }



                            // Fillup bill service
                            if (BillFillDatatable.Rows.Count > 0)
                            {
                                // Column 0 is left empty. Data column 2 goes to column 1, data
                                // column 4 to column 2 and data column 5 to column 3. Column 4 is
                                // computed as the product of data columns 5 and 4, and
                                // CalculateBillTotal sums it.
                                int i = 0;
                                dgvBillMaster.Rows.Clear();
                                foreach (DataRow BillFillRow in BillFillDatatable.Rows)
                                {
                                    dgvBillMaster.Rows.Add();
                                    dgvBillMaster.Rows[i].Cells[0].Value = "";
                                    dgvBillMaster.Rows[i].Cells[1].Value = BillFillRow.ItemArray.GetValue(2).ToString();
                                    dgvBillMaster.Rows[i].Cells[2].Value = BillFillRow.ItemArray.GetValue(4).ToString();
                                    dgvBillMaster.Rows[i].Cells[3].Value = BillFillRow.ItemArray.GetValue(5).ToString();
                                    dgvBillMaster.Rows[i].Cells[4].Value = decimal.Parse(BillFillRow.ItemArray.GetValue(5).ToString()) * decimal.Parse(BillFillRow.ItemArray.GetValue(4).ToString());
                                    i++;
                                }
                            }

                            // Fillup other services details
                            if (OtherServiceFillDatatable.Rows.Count > 0)
                            {
                                // Column 0 takes the row id, column 1 the service type (data
                                // column 2) and column 2 the amount (data column 3), which
                                // CalculateBillTotal sums.
                                int i = 0;
                                dgvServiceVoucherBill.Rows.Clear();

                                foreach (DataRow OtherServiceFillRow in OtherServiceFillDatatable.Rows)
                                {
                                    dgvServiceVoucherBill.Rows.Add();
                                    dgvServiceVoucherBill.Rows[i].Cells[0].Value = OtherServiceFillRow.ItemArray.GetValue(0).ToString();
                                    dgvServiceVoucherBill.Rows[i].Cells[1].Value = OtherServiceFillRow.ItemArray.GetValue(2).ToString();
                                    dgvServiceVoucherBill.Rows[i].Cells[2].Value = OtherServiceFillRow.ItemArray.GetValue(3).ToString();
                                    i++;
                                }
                            }

                            btnBSave.Text = "Update";
                        }


                        // Runs whether or not a bill was found. With no bill it computes from the
                        // cleared controls.
                        CalculateBillTotal();

                    }
                }
                else
                {
                    ClearBill();
                    gbxBill.Enabled = false;
                }
            }
        }

        /// <summary>
        /// to go to next component when enter button is pressed twice.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Character 13 is the carriage return sent by Enter. Here i is a form-level
                // counter for this field only.
                if (e.KeyChar == Convert.ToChar(13))
                {
                    // Focus moves only on the second Enter in a row. Any other key resets the
                    // count, so Enter, a letter, Enter leaves the count at 1 and focus stays here.
                    i = i + 1;
                    if (i == 2)
                    {
                        i = 0;
                        string text = txtPhonNo.Text.Trim();
                        if (text == "")
                        {
                            txtPhonNo.SelectionStart = 0;
                            txtPhonNo.Focus();
                        }
                        else
                        {
                            // The caret goes to the length of the trimmed text. If the next field
                            // has trailing spaces, the caret lands before them.
                            txtPhonNo.SelectionStart = text.Length;
                            txtPhonNo.Focus();
                        }
                    }
                }
                else
                {
                    i = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// to go to next component coponents when enter button is pressed .
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMissing_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Same two-Enter scheme as txtAddress_KeyPress, counted in the form-level j and
                // moving focus to txtComplaint.
                if (e.KeyChar == Convert.ToChar(13))
                {

                    j = j + 1;
                    if (j == 2)
                    {
                        j = 0;
                        string text = txtComplaint.Text.Trim();
                        if (text == "")
                        {
                            txtComplaint.SelectionStart = 0;
                            txtComplaint.Focus();
                        }
                        else
                        {
                            txtComplaint.SelectionStart = text.Length;
                            txtComplaint.Focus();
                        }
                    }
                }
                else
                {
                    j = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// to go to next component coponent when enter button is pressed .
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtComplaint_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Same two-Enter scheme, counted in the form-level k and moving focus to
                // txtRemark.
                if (e.KeyChar == Convert.ToChar(13))
                {
                    k = k + 1;

                    if (k == 2)
                    {
                        k = 0;
                        string text = txtRemark.Text.Trim();
                        if (text == "")
                        {
                            txtRemark.SelectionStart = 0;
                            txtRemark.Focus();
                        }
                        else
                        {
                            txtRemark.SelectionStart = text.Length;
                            txtRemark.Focus();
                        }
                    }
                }
                else
                {
                    k = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// to go to next component coponet when enter button is pressed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtRemark_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Same two-Enter scheme, counted in the form-level l and moving focus to
                // txtEstimatedAmount, the last field of this chain.
                if (e.KeyChar == Convert.ToChar(13))
                {
                    l = l + 1;
                    if (l == 2)
                    {
                        l = 0;
                        string text = txtEstimatedAmount.Text.Trim();
                        if (text == "")
                        {
                            txtEstimatedAmount.SelectionStart = 0;
                            txtEstimatedAmount.Focus();
                        }
                        else
                        {
                            txtEstimatedAmount.SelectionStart = text.Length;
                            txtEstimatedAmount.Focus();
                        }
                    }
                }
                else
                {
                    l = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Show the product details when click the bill
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbServiceVoucher_Click(object sender, EventArgs e)
        {
            try
            {
                // Opening the estimation tab refills its parts and checked-by combos and
                // recomputes the totals from what the grids currently hold.
                if (tbServiceVoucher.SelectedTab == tbpgeEstimation)
                {
                    CmbPartsFill();
                    CmbCheckedByFill();
                    CalculateTotal();
                }

                if (tbServiceVoucher.SelectedTab == tbpgeBill)
                {
                    // The bill panel is enabled first, but FillBill disables it again when no
                    // accepted estimation has been saved.
                    gbxBill.Enabled = true;
                    FillBill();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs when a cell edit ends in the estimation parts grid. It fills in the rate when a
        /// product is chosen, rejects bad rate or quantity input, and keeps column 4 equal to rate
        /// times quantity before refreshing the totals. Exceptions, such as an unparsable value,
        /// are shown in a message box.
        /// </summary>
        private void dgvMaster_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {


                if (e.ColumnIndex == 1)
                {
                    if (dgvMaster.CurrentCell.Value != null)
                    {
                        if (dgvMaster.CurrentCell.Value.ToString() != "")
                        {
                            ProductRateSP ProdRateSp = new ProductRateSP();
                            ProductRateInfo ProdRateInfo = new ProductRateInfo();
                            // The edited column 1 value is used as a product id. Its MRP is
                            // written into the rate column, replacing any rate typed earlier.
                            ProdRateInfo = ProdRateSp.ProductRateViewByProductID(dgvMaster.CurrentCell.Value.ToString());

                            dgvMaster.CurrentRow.Cells[2].Value = ProdRateInfo.Mrp;

                            // The amount is recomputed here only when a quantity is already
                            // present. For example, an MRP of 12.50 and a quantity of 3 give
                            // 37.50.
                            if (dgvMaster.CurrentRow.Cells[2].Value != null && dgvMaster.CurrentRow.Cells[3].Value != null)
                            {
                                if (dgvMaster.CurrentRow.Cells[2].Value.ToString() != "" && dgvMaster.CurrentRow.Cells[3].Value.ToString() != "")
                                {
                                    decimal rate = decimal.Parse(dgvMaster.CurrentRow.Cells[2].Value.ToString());
                                    decimal quantity = decimal.Parse(dgvMaster.CurrentRow.Cells[3].Value.ToString());
                                    dgvMaster.CurrentRow.Cells[4].Value = rate * quantity;
                                    CalculateTotal();
                                }
                            }

                            // To show the other types of price of the module in tooltip
                            dgvMaster.CurrentRow.Cells[1].ToolTipText = "Wholesale Rate :" + ProdRateInfo.WholeSaleRate +
                                "\nRetail Rate    :" + ProdRateInfo.RetailRate + "\nConsumer Rate  :" + ProdRateInfo.ConsumerRate +
                                "\nMRP            :" + ProdRateInfo.Mrp;
                        }
                    }
                }
                // Rate and quantity are checked with the decimal validator through a temporary
                // TextBox, because checkString takes a TextBox. A rejected value is blanked, so
                // the calculation below skips this row. Quantity must also parse as an integer,
                // because AddEstimationDetails later parses it with int.Parse.
                if (e.ColumnIndex == 3 || e.ColumnIndex == 2)
                {
                    if (dgvMaster.CurrentCell.Value != null)
                    {
                        if (dgvMaster.CurrentCell.Value.ToString() != "")
                        {
                            DecimalValidation isDecimal = new DecimalValidation();
                            TextBox txtBox = new TextBox();
                            txtBox.Text = dgvMaster.CurrentCell.Value.ToString();
                            int intQuantity;
                            // For example, a quantity of "3.0" can pass the decimal check but
                            // fails int.TryParse, so it is blanked with the integer message. A
                            // rate of "3.0" is accepted.
                            if (isDecimal.checkString(txtBox) == false || (e.ColumnIndex == 3 && !int.TryParse(txtBox.Text, out intQuantity)))
                            {
                                dgvMaster.CurrentCell.Value = "";
                                if (e.ColumnIndex == 2)
                                {
                                    dgvMaster.CurrentCell.ErrorText = "Decimal values only allowed";
                                }
                                else
                                {
                                    dgvMaster.CurrentCell.ErrorText = "Intiger values only allowed";
                                }
                            }
                            else
                            {
                                dgvMaster.CurrentCell.ErrorText = "";
                            }
                        }
                    }

                }

                // Runs after the validation above, so a blanked rate or quantity skips the
                // recalculation. In that case the amount column keeps its previous value.
                if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
                {
                    if (dgvMaster.CurrentRow.Cells[2].Value != null && dgvMaster.CurrentRow.Cells[3].Value != null)
                    {
                        if (dgvMaster.CurrentRow.Cells[2].Value.ToString() != "" && dgvMaster.CurrentRow.Cells[3].Value.ToString() != "")
                        {
                            decimal rate = decimal.Parse(dgvMaster.CurrentRow.Cells[2].Value.ToString());
                            decimal quantity = decimal.Parse(dgvMaster.CurrentRow.Cells[3].Value.ToString());
                            dgvMaster.CurrentRow.Cells[4].Value = rate * quantity;

                            CalculateTotal();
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
        /// Calculates the total amount of estimation
        /// </summary>
        public void CalculateTotal()
        {
            // Sums column 4 of dgvMaster and column 2 of dgvEstOtherServices, skipping null or
            // empty cells. The grand total adds the service charge when that box is not empty. For
            // example, parts 150 and 50, one service of 100 and a charge of 25 give 200, 100 and a
            // grand total of 325. Text that is not a number makes decimal.Parse throw to the
            // caller.
            decimal partsAmount = 0;
            decimal otherAmount = 0;

            if (dgvMaster.RowCount > 0)
            {
                foreach (DataGridViewRow rows in dgvMaster.Rows)
                {
                    if (rows.Cells[4].Value != null)
                    {
                        if (rows.Cells[4].Value.ToString() != "")
                        {
                            partsAmount = partsAmount + decimal.Parse(rows.Cells[4].Value.ToString());
                        }
                    }
                }
            }

            if (dgvEstOtherServices.Rows.Count > 0)
            {
                foreach (DataGridViewRow rows in dgvEstOtherServices.Rows)
                {
                    if (rows.Cells[2].Value != null)
                    {
                        if (rows.Cells[2].Value.ToString() != "")
                        {
                            otherAmount = otherAmount + decimal.Parse(rows.Cells[2].Value.ToString());
                        }
                    }
                }
            }


            lblTotal.Text = partsAmount.ToString();
            lblOtherServiceAmount.Text = otherAmount.ToString();

            // An empty service charge counts as 0 rather than being parsed. In the example above
            // the grand total would be 300.
            if (txtServiceCharges.Text != "")
            {
                decimal total = partsAmount + otherAmount + decimal.Parse(txtServiceCharges.Text);
                lblGrandTotal.Text = total.ToString();
            }
            else
            {
                decimal total = partsAmount + otherAmount;
                lblGrandTotal.Text = total.ToString();
            }
        }

        /// <summary>
        /// Calculates the total amount of bill
        /// </summary>
        public void CalculateBillTotal()
        {
            // The bill total is grid parts plus other services plus the service charge plus other
            // charges minus the discount. Each empty box counts as 0. For example, 200 + 100 + 50
            // + 20 − 30 = 340.
            decimal partsAmount = 0;
            decimal otherAmount = 0;

            decimal servCharge;
            decimal otherCharge;
            decimal discount;
            decimal grandTotal;

            if (dgvBillMaster.RowCount > 0)
            {
                foreach (DataGridViewRow rows in dgvBillMaster.Rows)
                {
                    if (rows.Cells[4].Value != null)
                    {
                        if (rows.Cells[4].Value.ToString() != "")
                        {
                            partsAmount = partsAmount + decimal.Parse(rows.Cells[4].Value.ToString());
                        }
                    }
                }
            }

            if (dgvServiceVoucherBill.RowCount > 0)
            {
                foreach (DataGridViewRow rows in dgvServiceVoucherBill.Rows)
                {
                    if (rows.Cells[2].Value != null)
                    {
                        if (rows.Cells[2].Value.ToString() != "")
                        {
                            otherAmount = otherAmount + decimal.Parse(rows.Cells[2].Value.ToString());
                        }
                    }
                }
            }

            lblBTotal.Text = partsAmount.ToString();
            lblOtherServiceAmountBill.Text = otherAmount.ToString();

            if (txtBServiceCharges.Text != "")
            {
                servCharge = decimal.Parse(txtBServiceCharges.Text);
            }
            else
            {
                servCharge = 0;
            }

            if (txtBOtherCharges.Text != "")
            {
                otherCharge = decimal.Parse(txtBOtherCharges.Text);
            }
            else
            {
                otherCharge = 0;
            }

            if (txtBDiscount.Text != "")
            {
                discount = decimal.Parse(txtBDiscount.Text);
            }
            else
            {
                discount = 0;
            }

            grandTotal = partsAmount + otherAmount + servCharge + otherCharge - discount;
            lblBGrandTotal.Text = grandTotal.ToString();
            decimal balance;
            // The balance is the grand total minus the paid amount. For example, 340 with 300 paid
            // shows 40. With nothing paid, the balance equals the grand total.
            if (txtBPaidAmount.Text != "")
            {
                balance = grandTotal - decimal.Parse(txtBPaidAmount.Text);
                lblBalance.Text = balance.ToString();
            }
            else
            {
                lblBalance.Text = grandTotal.ToString();
            }



        }


        /// <summary>
        /// Enter moves focus through the estimation header in a fixed chain: checked by, due date,
        /// overdue date, service charges, remarks. A single key-down is enough here, unlike the
        /// two-Enter text boxes.
        /// </summary>
        private void cmbCheckedBy_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    dtpDueDate.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dtpDueDate_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    dtpOverDueDate.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Moves on to txtServiceCharges with the caret after its trimmed text.
        /// </summary>
        private void dtpOverDueDate_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    string text = txtServiceCharges.Text.Trim();
                    if (text == "")
                    {
                        txtServiceCharges.SelectionStart = 0;
                        txtServiceCharges.Focus();
                    }
                    else
                    {
                        txtServiceCharges.SelectionStart = text.Length;
                        txtServiceCharges.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Last step of the Enter chain, moving focus to the estimation remark box.
        /// </summary>
        private void txtServiceCharges_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    string text = txtERemark.Text.Trim();
                    if (text == "")
                    {
                        txtERemark.SelectionStart = 0;
                        txtERemark.Focus();
                    }
                    else
                    {
                        txtERemark.SelectionStart = text.Length;
                        txtERemark.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Saving is allowed only while FinancialYearInfo._actingFinancialYear is set.
        /// isEstimationSave is true only for the duration of SaveEstimation, which makes that call
        /// show its success message. Callers that leave the flag false save without the message.
        /// </summary>
        private void btnESave_Click(object sender, EventArgs e)
        {
            try
            {
                if (FinancialYearInfo._actingFinancialYear)
                {
                    isEstimationSave = true;
                    SaveEstimation();
                    isEstimationSave = false;
                }
                else
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clears the estimation tab through ClearEstimation and shows any exception in a message
        /// box.
        /// </summary>
        private void btnEClear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearEstimation();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Closes the form only after the user confirms with Yes.
        /// </summary>
        private void btnEClose_Click(object sender, EventArgs e)
        {

            try
            {
                if (MessageBox.Show("Do you want to close ?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Saves estimation
        /// </summary>
        public void SaveEstimation()
        {
            // isDelete is false once FillBill has loaded a delivered bill, which blocks any
            // estimation change for that voucher.
            if (isDelete)
            {
                if (cmbName.Text != "")
                {
                    ServiceMasterSP ServMasterSp = new ServiceMasterSP();
                    ServiceMasterInfo ServMasterInfo = new ServiceMasterInfo();
                    // The voucher must already exist as a service master record. If the lookup
                    // returns a null id, nothing is saved and no message is shown.
                    ServMasterInfo = ServMasterSp.ServiceMasterView(lblSericalNo.Text.Trim());

                    if (ServMasterInfo.ServiceMasterId != null)
                    {

                        DecimalValidation isDecimal = new DecimalValidation();

                        // At least one of these is required: a valid parts row, a valid
                        // other-service row or a typed service charge. The results of
                        // CheckEstimation and CheckOtherServices are used only as yes or no here.
                        if (CheckEstimation() == true || CheckOtherServices() == true || txtServiceCharges.Text.Trim() != "")
                        {
                            if (cmbCheckedBy.SelectedIndex == -1)
                            {
                                MessageBox.Show("Select checked by", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                cmbCheckedBy.Focus();
                            }
                            else
                            {
                                // The service charge text goes through the same decimal validator
                                // used in the grid. An empty charge passes only if checkString
                                // accepts it, and AddEstimationMaster stores an empty charge as 0.
                                if (isDecimal.checkString(txtServiceCharges))
                                {
                                    // DeleteEstimation runs before the two adds.
                                    // AddEstimationMaster must come before AddEstimationDetails
                                    // because it sets strEstimationMasterId, which every detail
                                    // row uses as its master id.
                                    DeleteEstimation();
                                    AddEstimationMaster();
                                    AddEstimationDetails();
                                    if (isEstimationSave)
                                    {
                                        // The message follows the button label that FillEstimation
                                        // sets: "Save" for a new estimation and "Update" for a
                                        // loaded one.
                                        if (btnESave.Text == "Save")
                                        {
                                            MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        }
                                        else if (btnESave.Text == "Update")
                                        {
                                            MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        }
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Check service charge", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txtServiceCharges.Clear();
                                    txtServiceCharges.Focus();
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Incomplete details", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Delivered Bill cannot update ", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Adds estimation master details
        /// </summary>
        public void AddEstimationMaster()
        {
            ServiceEstimationMasterSP ServEstMasterSp = new ServiceEstimationMasterSP();
            ServiceEstimationMasterInfo ServEstMasterInfo = new ServiceEstimationMasterInfo();

            // The value returned by ServiceEstimationMasterCount becomes the new master id. It is
            // kept in the form-level strEstimationMasterId so AddEstimationDetails can link the
            // detail rows to it.
            strEstimationMasterId = ServEstMasterSp.ServiceEstimationMasterCount().ToString();

            ServEstMasterInfo.ServiceEstimationMasterId = strEstimationMasterId;
            ServEstMasterInfo.ServiceMasterId = lblSericalNo.Text.Trim();
            ServEstMasterInfo.EmployeeId = cmbCheckedBy.SelectedValue.ToString().Trim();
            // The dates are parsed back from the pickers' displayed text, so the stored values
            // depend on the picker format and the current culture being able to read each other.
            ServEstMasterInfo.Date = DateTime.Parse(dtpDate.Text.ToString().Trim());
            ServEstMasterInfo.DueDate = DateTime.Parse(dtpDueDate.Text.ToString().Trim());
            ServEstMasterInfo.OverDueDate = DateTime.Parse(dtpOverDueDate.Text.Trim());

            if (txtServiceCharges.Text.ToString().Trim() != "")
            {
                ServEstMasterInfo.ServiceCharge = decimal.Parse(txtServiceCharges.Text.ToString().Trim());
            }
            else
            {
                ServEstMasterInfo.ServiceCharge = 0;
            }

            // The saved status follows isAccepted, and isAcceptedSaved is updated to match. After
            // saving an accepted estimation, FillBill will load the bill tab without reloading the
            // estimation.
            if (isAccepted == true)
            {
                ServEstMasterInfo.Status = true;
                isAcceptedSaved = true;

            }
            else
            {
                ServEstMasterInfo.Status = false;
                isAcceptedSaved = false;
            }

            ServEstMasterInfo.Description = txtERemark.Text.ToString();
            ServEstMasterSp.ServiceEstimationMasterAdd(ServEstMasterInfo);
        }


        /// <summary>
        /// Adds estimation details
        /// </summary>
        public void AddEstimationDetails()
        {

            // One info object is reused for every parts row. Each field is overwritten before each
            // add, so no value carries over from the previous row.
            ServiceEstimationDetailsSP ServEstDetailsSp = new ServiceEstimationDetailsSP();
            ServiceEstimationDetailsInfo ServEstDetailsInfo = new ServiceEstimationDetailsInfo();

            // Parts entry

            if (dgvMaster.RowCount > 0)
            {
                foreach (DataGridViewRow rows in dgvMaster.Rows)
                {
                    // A parts row is saved only when product, rate and quantity are all filled and
                    // its amount in column 4 is above 0. Rows with a zero amount or blank cells
                    // are skipped.
                    if (rows.Cells[1].Value != null && rows.Cells[2].Value != null && rows.Cells[3].Value != null)
                    {
                        if (rows.Cells[1].Value.ToString() != "" && rows.Cells[2].Value.ToString() != "" && rows.Cells[3].Value.ToString() != "")
                        {
                            if (decimal.Parse(rows.Cells[4].Value.ToString()) > 0)
                            {
                                // Each saved row gets a new id from ServiceEstimationDetailsCount,
                                // fetched just before its add call.
                                ServEstDetailsInfo.SeviceEstimationDetailsId = ServEstDetailsSp.ServiceEstimationDetailsCount().ToString();
                                ServEstDetailsInfo.ServiceEstimationMasterId = strEstimationMasterId;
                                ServEstDetailsInfo.ProductId = rows.Cells[1].Value.ToString();
                                ServEstDetailsInfo.Rate = decimal.Parse(rows.Cells[2].Value.ToString());
                                // Quantity is parsed as an integer here. The grid accepts only
                                // integer quantities.
                                ServEstDetailsInfo.Quantity = int.Parse(rows.Cells[3].Value.ToString());
                                ServEstDetailsInfo.Amount = decimal.Parse(rows.Cells[4].Value.ToString());
                                // No extra description is stored for estimation parts rows.
                                ServEstDetailsInfo.ExDescription = "";
                                ServEstDetailsSp.ServiceEstimationDetailsAdd(ServEstDetailsInfo);
                            }
                        }
                    }
                }
            }

            // Other Services entry
            serviceEstimationDetailsTwoInfo ServEstDetailsInfoTwo = new serviceEstimationDetailsTwoInfo();
            // Other-service rows are saved after the parts rows under the same
            // strEstimationMasterId. Like the parts, the info object is reused across rows.
            ServiceEstimationDetailsTwoSp ServEstDetailsSpTwo = new ServiceEstimationDetailsTwoSp();

            if (dgvEstOtherServices.RowCount > 0)
            {
                foreach (DataGridViewRow rows in dgvEstOtherServices.Rows)
                {
                    // An other-service row is saved only when it has a service type and an amount
                    // above 0. Each saved row gets a new id from ServiceEstimationDetailsTwoCount
                    // just before it is added.
                    if (rows.Cells[1].Value != null && rows.Cells[2].Value != null)
                    {
                        if (rows.Cells[1].Value.ToString() != "" && rows.Cells[2].Value.ToString() != "")
                        {
                            if (decimal.Parse(rows.Cells[2].Value.ToString()) > 0)
                            {
                                ServEstDetailsInfoTwo.ServiceEstimationDetailsTwoId = ServEstDetailsSpTwo.ServiceEstimationDetailsTwoCount().ToString();
                                ServEstDetailsInfoTwo.ServiceEstimationMasterId = strEstimationMasterId;
                                ServEstDetailsInfoTwo.ServiceTypeId = rows.Cells[1].Value.ToString();
                                ServEstDetailsInfoTwo.Amount = decimal.Parse(rows.Cells[2].Value.ToString());
                                ServEstDetailsSpTwo.ServiceEstimationDetailsTwoAdd(ServEstDetailsInfoTwo);
                            }
                        }
                    }
                }
            }
        }

    }

}
