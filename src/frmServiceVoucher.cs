/*
 * Runs the service voucher screen for a device booked in for repair. It records the customer, the
 * device details, the checked accessories, the battery and charger numbers and an estimated
 * amount, all under the serial number shown in lblSericalNo. SaveVoucher checks the input and then
 * either inserts the service master, accessory rows and battery/charger row, or updates them,
 * depending on isAddOrModify. The flags isCmbName and isCmbSearch are switched off while combos
 * are rebound or cleared, so the SelectedIndexChanged handlers do not load contact details or a
 * stored voucher at the wrong moment. ClearVoucher resets the form to a new serial so that the
 * next save inserts again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
namespace RenriTec
{
    public partial class frmServiceVoucher : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// False while the serial in lblSericalNo has not been saved yet, so SaveVoucher inserts.
        /// AddServiceMaster's save sets it to true so later saves of the same serial take the edit
        /// path. ClearVoucher sets it back to false.
        /// </summary>
        bool isAddOrModify = false;
        /// <summary>
        /// Gates cmbName_SelectedIndexChanged. While false, rebinding or clearing cmbName does not
        /// overwrite the address, phone and mobile boxes.
        /// </summary>
        bool isCmbName = false;
        /// <summary>
        /// Gates cmbSearch_SelectedIndexChanged. The fill methods set it false while a DataSource
        /// is bound, so the binding does not load a stored voucher.
        /// </summary>
        bool isCmbSearch = false;
        bool isDelivered = false;
        bool isAccepted = false;
        bool isAcceptedSaved = false;
        bool isSave = false;
        bool isEstimationSave = false;
        /// <summary>
        /// Starts true and SaveVoucher writes only while it is true. It is checked again after the
        /// writes before the success message is shown.
        /// </summary>
        bool isDelete = true;
        /// <summary>
        /// Scratch buffer for the checked accessory names used by AddServiceDetails and
        /// EditServiceDetails. It has room for 50 names, indexed from 0.
        /// </summary>
        string[] arr = new string[50];
        /// <summary>
        /// Holds the checked accessory names taken in btnCreateAccessory_Click, so CheckBoxFill can
        /// tick them again after reloading the list.
        /// </summary>
        string[] arr1 = new string[50];
        string strEstimationMasterId = "";
        string strBillMasterId = "";
        string strLedgerId = "";
        int i = 0, j = 0, k = 0, l = 0, p = 0;

        public frmServiceVoucher()
        {
            InitializeComponent();
        }

        //---Function to fill Name To Checkbox---//
        public void CheckBoxFill()
        {
            try
            {
                // The list is cleared before refilling, so calling this again does not add each
                // accessory twice.
                cblxAccessory.Items.Clear();
                ServiceAccessoryInfo Serviceaccessoryinfo = new ServiceAccessoryInfo();
                ServiceAccessorySP Serviceaccessorysp = new ServiceAccessorySP();
                DataTable dt = new DataTable();
                dt = Serviceaccessorysp.ServiceAccessoryViewAll();

                foreach (DataRow dr in dt.Rows)
                {
                    // Column 1 of each accessory row is the text shown in the list. The restore
                    // loop below and ServiceAccessoryViewIdByName both match on this text.
                    cblxAccessory.Items.Add(dr.ItemArray[1].ToString());
                }
                // Re-ticks every name saved in arr1. Null slots are skipped because arr1 holds
                // only as many names as were checked.
                foreach (String s in arr1)
                {
                    int index = 0;
                    // This k is a local that shadows the field. The inner loop counts index up
                    // until an item's text equals s exactly.
                    int k = 0;
                    if (s!=null)
                    {
                        foreach (String str in cblxAccessory.Items)
                        {
                            if (str.ToString() == s)
                            {
                                k = index;
                                break;
                            }
                            index++;
                        }
                        cblxAccessory.SetItemChecked(k, true);
                    }
                }
                // Emptying arr1 after the restore means a later CheckBoxFill call, for example
                // from Load, does not tick these names again.
                Array.Clear(arr1, 0, arr1.Length);
                this.Activate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //---Function to fill cmbName-----///
        public void CmbNameFill()
        {
            // The value member is the ledger id, which cmbName_SelectedIndexChanged passes to
            // ContactsViewByLedger. Binding a new DataSource can raise SelectedIndexChanged, so
            // callers that must not load contact details turn isCmbName off first.
            ContactsSP objContactsSP = new ContactsSP();
            DataTable dt = objContactsSP.ContactsByCustomer();
            cmbName.DataSource = dt;
            cmbName.DisplayMember = "Name";
            cmbName.ValueMember = "Ledger Id";
        }

        //---Function to fill cmbEntryStaff-----///
        public void CmbEntryStaffFill()
        {
            EmployeeSP objEmployeeSP = new EmployeeSP();
            DataTable dt = objEmployeeSP.EmployeeViewAllbyactive();
            cmbEntryStaff.DataSource = dt;
            cmbEntryStaff.DisplayMember = "Employee Name";
            cmbEntryStaff.ValueMember = "Employee Id";
        }
        //---Function to fill cmbBrand-----///
        public void CmbBrandFill()
        {
            ServiceMasterSP objServiceMasterSP = new ServiceMasterSP();
            DataTable dt = objServiceMasterSP.ServiceMasterViewAllBrands();
            cmbBrand.DataSource = dt;
            // Display and value are both the company name. The saved record takes cmbBrand.Text,
            // not the selected value.
            cmbBrand.DisplayMember = "companyName";
            cmbBrand.ValueMember = "companyName";
        }
        //---Function to fill cmbServiceType-----///
        public void CmbServiceTypeFill()
        {
            ServiceTypeSp objServiceTypeSp = new ServiceTypeSp();
            DataTable dt = objServiceTypeSp.ServiceTypeViewAll();
            cmbServiceType.DataSource = dt;
            cmbServiceType.DisplayMember = "Service Type Name";
            cmbServiceType.ValueMember = "Service Type Id";
        }
        //---Function to fill cmbServiceTypeBill-----///
        public void CmbServiceTypeBillFill()
        {
            ServiceTypeSp objServiceTypeSp = new ServiceTypeSp();
            DataTable dt = objServiceTypeSp.ServiceTypeViewAll();
            cmbServiceTypeBill.DataSource = dt;
            cmbServiceTypeBill.DisplayMember = "Service Type Name";
            cmbServiceTypeBill.ValueMember = "Service Type Id";
        }

        //------Function to check added service type in other service--------//
        public void CheckOtherServiceGrid()
        {
            // Removes rows from both grids whose column-1 value does not equal column 0 of any row
            // in the current service type list. Rows with a null or empty cell are left alone.
            ServiceTypeSp objServiceTypeSp = new ServiceTypeSp();
            DataTable dtServiceType = objServiceTypeSp.ServiceTypeViewAll();
            bool isServiceType = false;
            int count = dgvEstOtherServices.Rows.Count;
            int countBill = dgvServiceVoucherBill.Rows.Count;
            //----Service voucher----//
            if (dgvEstOtherServices.Rows.Count > 0)
            {
                // Each pass of this outer loop removes at most one row, so it runs once per
                // starting row. Example: with 3 rows of which rows 0 and 2 do not match, pass 1
                // removes row 0, pass 2 removes the old row 2 and pass 3 finds nothing.
                for (int j = 1; j <= count; j++)
                {
                    foreach (DataGridViewRow dr in dgvEstOtherServices.Rows)
                    {
                        isServiceType = false;
                        if (dr.Cells[1].Value != null)
                        {
                            if (dr.Cells[1].Value.ToString() != "")
                            {
                                foreach (DataRow dt in dtServiceType.Rows)
                                {
                                    if (dr.Cells[1].Value.ToString() == dt.ItemArray[0].ToString())
                                    {
                                        isServiceType = true;
                                    }
                                }
                                if (!isServiceType)
                                {
                                    // Removing a row changes the Rows collection being walked, so
                                    // the foreach is left right away and the next outer pass
                                    // starts over.
                                    dgvEstOtherServices.Rows.RemoveAt(dr.Index);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            //----Bill----//
            if (dgvServiceVoucherBill.Rows.Count > 0)
            {
                // The bill grid is checked the same way, with the same service type table and one
                // removal per pass.
                for (int j = 1; j <= countBill; j++)
                {
                    foreach (DataGridViewRow dr in dgvServiceVoucherBill.Rows)
                    {
                        isServiceType = false;
                        if (dr.Cells[1].Value != null)
                        {
                            if (dr.Cells[1].Value.ToString() != "")
                            {
                                foreach (DataRow dt in dtServiceType.Rows)
                                {
                                    if (dr.Cells[1].Value.ToString() == dt.ItemArray[0].ToString())
                                    {
                                        isServiceType = true;
                                    }
                                }
                                if (!isServiceType)
                                {
                                    dgvServiceVoucherBill.Rows.RemoveAt(dr.Index);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        //---Function to fill cmbModel-----///
        public void CmbModelFill()
        {
            ServiceMasterSP objServiceMasterSP = new ServiceMasterSP();
            DataTable dt = objServiceMasterSP.ServiceMasterViewAllmodelNumber();
            cmbModel.DataSource = dt;
            cmbModel.DisplayMember = "modelNumber";
            cmbModel.ValueMember = "modelNumber";
        }

        //---Function to fill cmbSearch-----///
        public void CmbSearchFill()
        {
            // The flag is off while the DataSource is set and on again afterwards. After this,
            // changing the selection can load a voucher.
            isCmbSearch = false;
            ServiceMasterSP objServiceMasterSP = new ServiceMasterSP();
            DataTable dt = objServiceMasterSP.ServiceMasterViewForSearch();
            cmbSearch.DataSource = dt;
            cmbSearch.DisplayMember = "ServiceMaster Id";
            cmbSearch.ValueMember = "ServiceMaster Id";
            isCmbSearch = true;
        }

        //---Function to fill cmbParts-----///
        public void CmbPartsFill()
        {
            // Uses the same isCmbSearch flag as the search combo, so binding the parts list also
            // cannot trigger loading a voucher.
            isCmbSearch = false;
            ProductCreationSP objProductCreationSP = new ProductCreationSP();
            DataTable dt = objProductCreationSP.ProductCreationViewByPartsAndAccessory();
            cmbParts.DataSource = dt;
            cmbParts.DisplayMember = "Product Name";
            cmbParts.ValueMember = "Product Id";
            isCmbSearch = true;
        }

        //---Function to fill cmbBParts-----///
        public void CmbBillPartsFill()
        {
            isCmbSearch = false;
            ProductCreationSP objProductCreationSP = new ProductCreationSP();
            DataTable dt = objProductCreationSP.ProductCreationViewByPartsAndAccessory();
            cmbBParts.DataSource = dt;
            cmbBParts.DisplayMember = "Product Name";
            cmbBParts.ValueMember = "Product Id";
            isCmbSearch = true;
        }

        //---Function to fill cmbCheckedBy-----///  
        public void CmbCheckedByFill()
        {
            EmployeeSP objEmployeeSP = new EmployeeSP();
            // cmbCheckedBy and cmbServiceMan are filled by the same query with the same
            // designation argument, so both list the same employees.
            DataTable dt = objEmployeeSP.EmployeeViewByDesigantion("1");
            cmbCheckedBy.DataSource = dt;
            cmbCheckedBy.DisplayMember = "Employee Name";
            cmbCheckedBy.ValueMember = "Employee Id";
        }

        //---Function to fill cmbServiceMan-----///
        public void CmbServiceManFill()
        {
            EmployeeSP objEmployeeSP = new EmployeeSP();
            DataTable dt = objEmployeeSP.EmployeeViewByDesigantion("1");
            cmbServiceMan.DataSource = dt;
            cmbServiceMan.DisplayMember = "Employee Name";
            cmbServiceMan.ValueMember = "Employee Id";
        }
        private void btnCreateAccessory_Click(object sender, EventArgs e)
        {
            try
            {
                // i starts at 0 on each click, so arr1 is overwritten from the front with the
                // names checked at this moment.
                int i = 0;
                frmServiceAccessoryCreation objfrmfrmServiceAccessoryCreation = new frmServiceAccessoryCreation();
                // This form stays disabled while the accessory creation form is open. Nothing in
                // this handler enables it again.
                this.Enabled = false;
                foreach (String s in cblxAccessory.CheckedItems)
                {
                    arr1[i] = s.ToString();
                    i++;
                }
                objfrmfrmServiceAccessoryCreation.MdiParent = MDIRenriTec.MDIObj;
                // Passes this form to the creation form, which then has a reference back to it.
                objfrmfrmServiceAccessoryCreation.ShowFunction(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        private void frmServiceVoucher_Load(object sender, EventArgs e)
        {
            try
            {
                ServiceMasterSP objServiceMasterSP = new ServiceMasterSP();
                // The next serial comes from ServiceMasterCount. It becomes the id for
                // AddServiceMaster and the detail rows, and FillUsedSpare looks it up, so it must
                // be set before FillUsedSpare runs below.
                lblSericalNo.Text = objServiceMasterSP.ServiceMasterCount().ToString();
                // Load runs twice under Mono (the menu sets MdiParent after Show); the flag is
                // turned off again so the refill below does not load the first customer's details.
                isCmbName = false;
                CmbNameFill();
                CheckBoxFill();
                CmbBrandFill();
                CmbModelFill();
                CmbServiceTypeFill();
                CmbServiceTypeBillFill();
                CmbEntryStaffFill();
                CmbSearchFill();
                FillUsedSpare();
                this.ActiveControl = cmbName;
                // Selections are cleared while both flags are still off, so blanking cmbSearch and
                // cmbName does not load a voucher or contact details.
                cmbSearch.SelectedIndex = -1;
                cmbName.SelectedIndex = -1;
                cmbBrand.SelectedIndex = -1;
                cmbModel.SelectedIndex = -1;
                // Both flags are turned on only after the combos are bound and blanked. From here
                // on, user selections fire their handlers.
                isCmbName = true;
                isCmbSearch = true;
                // The used-spare panel, label and grid start hidden, even when FillUsedSpare found
                // rows.
                pnlUsedSpare.Visible = false;
                lblUsedSpare.Visible = false;
                dgvUsedSpare.Visible = false;
                btnAccept.Text = "ACCEPT";
                cbxPrintVoucher.Checked = false;
                cbxPrintEstimation.Checked = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public void ShowFromBook(string strID)
        {
            // Show comes first so that Load has bound cmbSearch and set isCmbSearch. Setting
            // SelectedValue then raises cmbSearch_SelectedIndexChanged, which fills the voucher,
            // estimation and bill for strID.
            this.Show();
            cmbSearch.SelectedValue = strID;
        }

        public void FillUsedSpare()
        {
            try
            {
                spareSupplyDetailsSP objspareSupplyDetailsSP = new spareSupplyDetailsSP();
                // With an empty serial no query runs and the grid keeps whatever it showed before.
                if (lblSericalNo.Text.Trim() != "")
                {
                    DataTable dt = objspareSupplyDetailsSP.AgencyWiseSpareSuppyView(lblSericalNo.Text.Trim(), "Customer Service");
                    if (dt.Rows.Count > 0)
                    {
                        dgvUsedSpare.DataSource = dt;
                        // Columns 0 and 5 are hidden. Columns 1 to 4 are made not sortable, so
                        // their row order stays as the query returned it.
                        dgvUsedSpare.Columns[0].Visible = false;
                        dgvUsedSpare.Columns[5].Visible = false;
                        dgvUsedSpare.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
                        dgvUsedSpare.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
                        dgvUsedSpare.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
                        dgvUsedSpare.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                    else
                    {
                        // A null DataSource clears the earlier rows from the grid.
                        dgvUsedSpare.DataSource = null;
                    }
                }
                // Clears the selection so no row of the used-spare grid shows as selected after
                // filling.
                dgvUsedSpare.ClearSelection();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //---To Fire KeyDown-----///
        private void frmServiceVoucher_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape asks for confirmation, the same as the Close button, before closing the
                // form.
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

        //------------Save Button Click----------------//
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving is allowed only while the financial year flag is on. Otherwise only an
                // information message is shown.
                if (FinancialYearInfo._actingFinancialYear == true)
                {
                    SaveVoucher();
                    // Refreshes the search list so a newly inserted serial can be picked. On the
                    // update path SaveVoucher has already refreshed it once.
                    CmbSearchFill();
                }
                else
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
     
        //---Clear Button Click----///
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Resets the voucher part first, which also gives it a new serial, then the
                // estimation and bill parts.
                ClearVoucher();
                ClearEstimation();
                ClearBill();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //---Close Button Click----///
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Do you want to close ?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }

        //---Fire KeyDown event when Ledger combo focussed----///
        private void cmbName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter moves focus only when a name is present. The caret goes to the end of any
                // address already filled, for example by cmbName_SelectedIndexChanged.
                if (e.KeyCode == Keys.Return)
                {
                    if (cmbName.Text.Trim() != "")
                    {
                        string str = txtAddress.Text.Trim();
                        if (str == "")
                        {
                            // SelectionStart is set before Focus. With an empty box it is 0, with
                            // text it is the trimmed length, which puts the caret after the
                            // existing text.
                            txtAddress.SelectionStart = 0;
                            txtAddress.Focus();
                        }
                        else
                        {
                            txtAddress.SelectionStart = str.Length;
                            txtAddress.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //---Fire KeyDown event when txtPhone focussed----///
        private void txtPhonNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter on the phone box moves to the mobile box, using the same caret rule as
                    // the name combo.
                    string str = txtMobileNo.Text.Trim();
                    if (str == "")
                    {
                        txtMobileNo.SelectionStart = 0;
                        txtMobileNo.Focus();
                    }
                    else
                    {
                        txtMobileNo.SelectionStart = str.Length;
                        txtMobileNo.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //---Fire KeyDown event when TextMobileNo focussed----///
        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter on the mobile box goes to the brand combo without setting the caret.
                    cmbBrand.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //---Fire KeyDown event when radio working button focussed----///
        private void rbtnWorking_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Both condition radio buttons send Enter to the battery number box, so either
                    // choice continues the same order.
                    string str = txtBatteryNo.Text.Trim();
                    if (str == "")
                    {
                        txtBatteryNo.SelectionStart = 0;
                        txtBatteryNo.Focus();
                    }
                    else
                    {
                        txtBatteryNo.SelectionStart = str.Length;
                        txtBatteryNo.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //---Fire KeyDown event when radio dead button focussed----///
        private void rbtnDead_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    string str = txtBatteryNo.Text.Trim();
                    if (str == "")
                    {
                        txtBatteryNo.SelectionStart = 0;
                        txtBatteryNo.Focus();
                    }
                    else
                    {
                        txtBatteryNo.SelectionStart = str.Length;
                        txtBatteryNo.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //---Fire KeyDown event when batterry no focussed----///
        private void txtBatteryNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Battery number is followed by charger number in the Enter order.
                    string str = txtChargerNo.Text.Trim();
                    if (str == "")
                    {
                        txtChargerNo.SelectionStart = 0;
                        txtChargerNo.Focus();
                    }
                    else
                    {
                        txtChargerNo.SelectionStart = str.Length;
                        txtChargerNo.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //---Fire KeyDown event when charger no focussed----///
        private void txtChargerNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Charger number is followed by the inside IMEI box.
                    string str = txtInsideImei.Text.Trim();
                    if (str == "")
                    {
                        txtInsideImei.SelectionStart = 0;
                        txtInsideImei.Focus();
                    }
                    else
                    {
                        txtInsideImei.SelectionStart = str.Length;
                        txtInsideImei.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //---Fire KeyDown event when inside imei focussed----///
        private void txtInsideImei_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Inside IMEI is followed by outside IMEI.
                    string str = txtOutsideImei.Text.Trim();
                    if (str == "")
                    {
                        txtOutsideImei.SelectionStart = 0;
                        txtOutsideImei.Focus();
                    }
                    else
                    {
                        txtOutsideImei.SelectionStart = str.Length;
                        txtOutsideImei.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //---Fire KeyDown event when outside imei focussed----///
        private void txtOutsideImei_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Outside IMEI is followed by the entry staff combo.
                    cmbEntryStaff.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //---Fire KeyDown event when entry staff focussed----///
        private void cmbEntryStaff_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Entry staff is followed by the missing items box, which is the last step of
                    // this Enter chain.
                    string str = txtMissing.Text.Trim();
                    if (str == "")
                    {
                        txtMissing.SelectionStart = 0;
                        txtMissing.Focus();
                    }
                    else
                    {
                        txtMissing.SelectionStart = str.Length;
                        txtMissing.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
      
        //---Function to save service master, accessory details and battery charger details-----///
        public void SaveVoucher()
        {
            // The checks run in a fixed order: the isDelete flag, name, phone, mobile, estimated
            // amount, then the required fields. The first check that fails shows its message and
            // stops the save, and some failures also clear the box concerned.
            if (isDelete == true)
            {
                if (cmbName.Text.Trim() != "")
                {
                    string strLedgerName = cmbName.Text.Trim();
                    ServiceMasterSP objServiceMaster = new ServiceMasterSP();
                    ServiceMasterInfo objServiceMasterInfo = new ServiceMasterInfo();

                    PhoneValidation objphoneno = new PhoneValidation();
                    DecimalValidation objdecimal = new DecimalValidation();
                    // PhoneValidation1 returning true is treated as invalid. The save goes on only
                    // when both the phone and the mobile check return false.
                    if (objphoneno.PhoneValidation1(txtPhonNo.Text.Trim()) == false)
                    {
                        if (objphoneno.PhoneValidation1(txtMobileNo.Text.Trim()) == false)
                        {
                            // checkString returning true accepts the amount. On rejection the box
                            // is cleared and focused.
                            if (objdecimal.checkString(txtEstimatedAmount))
                            {
                                // Entry staff, brand, model and inside IMEI are required. Outside
                                // IMEI, address, battery and charger may be empty here.
                                if (cmbEntryStaff.Text.Trim() != "" && cmbBrand.Text.Trim() != "" && cmbModel.Text.Trim() != "" && txtInsideImei.Text.Trim() != "")
                                {
                                    // First save of this serial: the master row is inserted before
                                    // its accessory and battery/charger rows, which refer to it by
                                    // lblSericalNo.
                                    if (isAddOrModify == false)
                                    {
                                        AddServiceMaster();
                                        AddServiceDetails();
                                        AddBatteryChargerDetails();
                                        // From here on, Save on the same serial updates instead of
                                        // inserting again.
                                        isAddOrModify = true;
                                        if (isDelete == true)
                                        {
                                            MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                    }
                                    else
                                    {
                                        // Update path. The master is edited, the accessory rows
                                        // are deleted and re-added, and the existing
                                        // battery/charger rows are edited.
                                        EditServiceMaster();
                                        EditServiceDetails();
                                        EditBatteryChargerDetails();
                                        if (isDelete == true)
                                        {
                                            MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            CmbSearchFill();
                                            //-------Report printing---------//
                                            if (cbxPrintVoucher.Checked == true)
                                            {
                                                // Printing is offered only on the update path, only
                                                // when cbxPrintVoucher is ticked and only after a
                                                // Yes answer. The report is keyed by the serial
                                                // label.
                                                if (MessageBox.Show("Do you want to print ?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                {
                                                    Printreports objprintreports = new Printreports();
                                                    objprintreports.ServiceMasterReport(lblSericalNo.Text.ToString());
                                                }
                                            }                                        
                                        }
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Incomplete details", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    // After "Incomplete details", moves the cursor to the first
                                    // empty field that focus() checks.
                                    focus();
                                }
                            }
                            else
                            {
                                MessageBox.Show("Check estimated amount", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txtEstimatedAmount.Clear();
                                txtEstimatedAmount.Focus();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Invalid mobile number", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txtMobileNo.Clear();
                            txtMobileNo.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Invalid phone number", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtPhonNo.Clear();
                        txtPhonNo.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("Enter name", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbName.Focus();
                }
            }
            else
            {
                MessageBox.Show("Delivered bill cannot update ", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //-----Function to focus the first empty required field-----//
        public void focus()
        {
            // Checks brand, model, inside IMEI, outside IMEI and entry staff in that order and
            // focuses only the first one that is empty. If none is empty, focus does not move.
            if (cmbBrand.Text.Trim() == "")
            {
                cmbBrand.Focus();
            }
            else if (cmbModel.Text.Trim() == "")
            {
                cmbModel.Focus();
            }
            else if (txtInsideImei.Text.Trim() == "")
            {
                txtInsideImei.Focus();
            }
            else if (txtOutsideImei.Text.Trim() == "")
            {
                txtOutsideImei.Focus();
            }
            else if (cmbEntryStaff.Text.Trim() == "")
            {
                cmbEntryStaff.Focus();
            }
        }

        //---Function To Insert Service Master
        public void AddServiceMaster()
        {
            // Builds a ServiceMasterInfo from the form and inserts it with the serial label as its
            // id.
            ServiceMasterSP objServicemaster = new ServiceMasterSP();
            ServiceMasterInfo objServicemasterinfo = new ServiceMasterInfo();
            objServicemasterinfo.ServiceMasterId = lblSericalNo.Text.Trim();
            // Needs an entry staff item actually selected in the list, because SelectedValue is
            // dereferenced. SaveVoucher checks only that the text is not empty.
            objServicemasterinfo.EmployeeId = cmbEntryStaff.SelectedValue.ToString().Trim();
            // The date is taken by parsing the picker's text, so it follows the picker's display
            // format.
            objServicemasterinfo.Date = DateTime.Parse(dtpDate.Text);
            objServicemasterinfo.CustomerName = cmbName.Text.Trim();
            objServicemasterinfo.Address = txtAddress.Text.Trim();
            objServicemasterinfo.PhoneNumber = txtPhonNo.Text.Trim();
            objServicemasterinfo.MobileNumber = txtMobileNo.Text.Trim();
            objServicemasterinfo.CompanyName = cmbBrand.Text.Trim();
            objServicemasterinfo.ModelNumber = cmbModel.Text.Trim();
            objServicemasterinfo.Complaint = txtComplaint.Text.Trim();
            // Condition is true when Working is checked and false in every other case.
            if (rbtnWorking.Checked == true)
            {
                objServicemasterinfo.Condition = true;
            }
            else
            {
                objServicemasterinfo.Condition = false;
            }
            // The outside IMEI is stored as ImeiBody and the inside IMEI as ImeiBrand.
            objServicemasterinfo.ImeiBody = txtOutsideImei.Text.Trim();
            objServicemasterinfo.ImeiBrand = txtInsideImei.Text.Trim();
            objServicemasterinfo.Missing = txtMissing.Text.Trim();
            objServicemasterinfo.Description = txtRemark.Text.Trim();
            // An empty amount is stored as 0. Otherwise the trimmed text is parsed, for example
            // "250.50" gives 250.50m. SaveVoucher has already passed it through checkString.
            if(txtEstimatedAmount.Text.Trim()!="")
            {
                objServicemasterinfo.EstimatedAmount = decimal.Parse(txtEstimatedAmount.Text.Trim());
            }
            else
            {
                objServicemasterinfo.EstimatedAmount=0;
            }

            objServicemaster.ServiceMasterAdd(objServicemasterinfo);
           }

        //--------Function to Edit Service Master
        public void EditServiceMaster()
        {
            // Sends the same fields as AddServiceMaster to ServiceMasterEdit. The row is
            // identified by the serial label, so the label must still hold the saved serial.
            ServiceMasterSP objServiceMaster = new ServiceMasterSP();
            ServiceMasterInfo objServiceMasterinfo = new ServiceMasterInfo();
            objServiceMasterinfo.ServiceMasterId = lblSericalNo.Text.Trim();
            objServiceMasterinfo.EmployeeId = cmbEntryStaff.SelectedValue.ToString().Trim();
            objServiceMasterinfo.Date = DateTime.Parse(dtpDate.Text);
            objServiceMasterinfo.CustomerName = cmbName.Text.Trim();
            objServiceMasterinfo.Address = txtAddress.Text.Trim();
            objServiceMasterinfo.PhoneNumber = txtPhonNo.Text.Trim();
            objServiceMasterinfo.MobileNumber = txtMobileNo.Text.Trim();
            objServiceMasterinfo.CompanyName = cmbBrand.Text.Trim();
            objServiceMasterinfo.ModelNumber = cmbModel.Text.Trim();
            objServiceMasterinfo.Complaint = txtComplaint.Text.Trim();
            if (rbtnWorking.Checked == true)
            {
                objServiceMasterinfo.Condition = true;
            }
            else
            {
                objServiceMasterinfo.Condition = false;
            }
            objServiceMasterinfo.ImeiBody = txtOutsideImei.Text.Trim();
            objServiceMasterinfo.ImeiBrand = txtInsideImei.Text.Trim();
            objServiceMasterinfo.Missing = txtMissing.Text.Trim();
            objServiceMasterinfo.Description = txtRemark.Text.Trim();
            if (txtEstimatedAmount.Text.Trim() != "")
            {
                objServiceMasterinfo.EstimatedAmount = decimal.Parse(txtEstimatedAmount.Text.Trim());
            }
            else
            {
                objServiceMasterinfo.EstimatedAmount = 0;
            }
            objServiceMaster.ServiceMasterEdit(objServiceMasterinfo);
        }

        //---Function To Insert Accessory Details
        public void AddServiceDetails()
        {
            // i counts the checked accessories copied into arr and sets how many rows are
            // inserted.
            int i = 0;
            ServiceDetailsSP objServiceDetailsSP = new ServiceDetailsSP();
            ServiceDetailsInfo objServiceDetailsInfo = new ServiceDetailsInfo();
            ServiceAccessorySP objServiceAccessorySP = new ServiceAccessorySP();
            ServiceAccessoryInfo objServiceAccessoryInfo = new ServiceAccessoryInfo();

            // Copies the checked names into arr from index 0. Slots beyond i keep older names but
            // are never read by the loop below.
            foreach (String s in cblxAccessory.CheckedItems)
            {
                arr[i] = s.ToString();
                i++;
            }


            for (int j = 0; j <= i - 1; j++)
            {
                // One info object is reused for every insert. Each pass overwrites all of its
                // fields, and the id is taken from ServiceDetailsCount just before each add, so it
                // is recalculated for every row.
                objServiceDetailsInfo.ServiceDetailsId = objServiceDetailsSP.ServiceDetailsCount().ToString();
                objServiceDetailsInfo.ServiceMasterId = lblSericalNo.Text;
                // The accessory id is looked up by the name shown in the list, the same column-1
                // text that CheckBoxFill loads.
                objServiceDetailsInfo.AccessoryId = objServiceAccessorySP.ServiceAccessoryViewIdByName(arr[j]);
                objServiceDetailsInfo.ExDescription = "";
                objServiceDetailsSP.ServiceDetailsAdd(objServiceDetailsInfo);
            }
        }

        //---Function To Edit Accessory Details
        public void EditServiceDetails()
        {
            int i = 0;
            ServiceDetailsSP objServiceDetailsSP = new ServiceDetailsSP();
            ServiceDetailsInfo objServiceDetailsInfo = new ServiceDetailsInfo();
            ServiceAccessorySP objServiceAccessorySP = new ServiceAccessorySP();
            ServiceAccessoryInfo objServiceAccessoryInfo = new ServiceAccessoryInfo();

            // All existing accessory rows of this serial are deleted first. After the re-insert
            // below, only the accessories checked now remain, so unchecking an item removes its
            // row.
            if (lblSericalNo.Text != "")
            {
                DataTable dt = objServiceDetailsSP.ServiceDetailsViewByMasterId(lblSericalNo.Text);
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Column 0 of each detail row is the id passed to ServiceDetailsDelete.
                        objServiceDetailsSP.ServiceDetailsDelete(dr.ItemArray[0].ToString());
                    }
                }
            }

            foreach (String s in cblxAccessory.CheckedItems)
            {
                arr[i] = s.ToString();
                i++;
            }


            // The re-insert works the same way as AddServiceDetails: one row per checked name,
            // each with a fresh count-based id.
            for (int j = 0; j <= i - 1; j++)
            {
                objServiceDetailsInfo.ServiceDetailsId = objServiceDetailsSP.ServiceDetailsCount().ToString();
                objServiceDetailsInfo.ServiceMasterId = lblSericalNo.Text;
                objServiceDetailsInfo.AccessoryId = objServiceAccessorySP.ServiceAccessoryViewIdByName(arr[j]);
                objServiceDetailsInfo.ExDescription = "";
                objServiceDetailsSP.ServiceDetailsAdd(objServiceDetailsInfo);
            }
        }

        //---Function To Insert Battery Charger Details
        public void AddBatteryChargerDetails()
        {
            BatteryChargerDetailsSP objBatteryChargerDetailsSP = new BatteryChargerDetailsSP();
            BatteryChargerDetailsInfo objBatteryChargerDetailsInfo = new BatteryChargerDetailsInfo();
            // The id is taken from BatteryChargerDetailsCount. Exactly one row is inserted per
            // save, even when both numbers are empty.
            objBatteryChargerDetailsInfo.BatteryChargerDetailsId = objBatteryChargerDetailsSP.BatteryChargerDetailsCount().ToString();
            objBatteryChargerDetailsInfo.ServiceMasterId = lblSericalNo.Text;
            // The battery and charger numbers are stored untrimmed, unlike the master fields.
            objBatteryChargerDetailsInfo.BatteryNumber = txtBatteryNo.Text;
            objBatteryChargerDetailsInfo.ChargerNumber = txtChargerNo.Text;
            objBatteryChargerDetailsInfo.ExDescription = "";
            objBatteryChargerDetailsSP.BatteryChargerDetailsAdd(objBatteryChargerDetailsInfo);
        }
        //---Function To Edit Battery Charger Details
        public void EditBatteryChargerDetails()
        {
            BatteryChargerDetailsSP objBatteryChargerDetailsSP = new BatteryChargerDetailsSP();
            BatteryChargerDetailsInfo objBatteryChargerDetailsInfo = new BatteryChargerDetailsInfo();
            // Only rows that already exist for this serial are updated. If none exist, nothing is
            // written.
            DataTable dt = objBatteryChargerDetailsSP.BatteryChargerDetailsViewByMasterId(lblSericalNo.Text);
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Each row keeps its own id. Every row found receives the same battery and
                    // charger numbers.
                    objBatteryChargerDetailsInfo.BatteryChargerDetailsId= dr.ItemArray[0].ToString();
                    objBatteryChargerDetailsInfo.ServiceMasterId = lblSericalNo.Text;
                    objBatteryChargerDetailsInfo.BatteryNumber = txtBatteryNo.Text;
                    objBatteryChargerDetailsInfo.ChargerNumber = txtChargerNo.Text;
                    objBatteryChargerDetailsInfo.ExDescription = "";
                    objBatteryChargerDetailsSP.BatteryChargerDetailsEdit(objBatteryChargerDetailsInfo);	
                }
            }
        }

        //---To Clear Fields----///
        public void ClearVoucher()
        {
            ServiceMasterSP objServicemaster = new ServiceMasterSP();
            // A fresh serial from ServiceMasterCount, so the next save inserts a new master.
            lblSericalNo.Text = objServicemaster.ServiceMasterCount().ToString();
            // Rebinding cmbName here, with isCmbName still on, can fill the contact boxes. The
            // Clear calls below run afterwards and empty them again.
            CmbNameFill();
            cmbEntryStaff.SelectedIndex = -1;
            dtpDate.Text = "";
            cmbName.SelectedIndex = -1;
            cmbName.Text = "";
            txtAddress.Clear();
            txtPhonNo.Clear();
            txtMobileNo.Clear();
            cmbBrand.SelectedIndex = -1;
            cmbBrand.Text = "";
            cmbModel.SelectedIndex = -1;
            cmbModel.Text = "";
            txtComplaint.Clear();
            // Resets the condition to Working, which AddServiceMaster stores as true.
            rbtnWorking.Checked = true;
            rbtnDead.Checked = false;
            txtOutsideImei.Clear();
            txtInsideImei.Clear();
            txtMissing.Clear();
            txtRemark.Clear();
            txtBatteryNo.Clear();
            txtChargerNo.Clear();
            txtEstimatedAmount.Clear();
            ClearChecklistBox();
            // isCmbSearch is true again after CmbSearchFill, so blanking cmbSearch raises its
            // handler. SelectedValue is then null, so no voucher is loaded.
            CmbSearchFill();
            // Reloads the used-spare grid for the new serial. If the query returns no rows, the
            // grid's DataSource is set to null.
            FillUsedSpare();
            cmbSearch.SelectedIndex = -1;
            cmbSearch.Text = "";
            cmbName.Focus();
            cbxPrintVoucher.Checked = false;
            // Returns Save to insert mode and its caption to "Save", and makes both IMEI boxes
            // editable again.
            isAddOrModify = false;
            btnSave.Text = "Save";
            txtOutsideImei.ReadOnly = false;
            txtInsideImei.ReadOnly = false;
        }

        //---To Clear Checkbox----///
        public void ClearChecklistBox()
        {
            try
            {
                // Unchecks each item by index but keeps the list items themselves.
                for (int i = 0; i <= cblxAccessory.Items.Count - 1; i++)
                {
                    cblxAccessory.SetItemChecked(i, false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //---Event Handler to fill contact details of the selected ledger----///
        private void cmbName_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Runs only while isCmbName is on, so programmatic rebinding during Load does not fill
            // the contact boxes.
            if (isCmbName == true)
            {
                if (cmbName.SelectedValue != null)
                {
                    ContactsSP objContactsSP = new ContactsSP();
                    ContactsInfo objContactsInfo = new ContactsInfo();
                    // The selected value is the ledger id. A name typed in that is not in the list
                    // leaves SelectedValue null and changes nothing.
                    string strgotLedgerId = cmbName.SelectedValue.ToString();
                    if (strgotLedgerId != "")
                    {

                        // Replaces mobile, phone and address with the contact's stored values,
                        // overwriting anything already typed in those boxes.
                        objContactsInfo = objContactsSP.ContactsViewByLedger(strgotLedgerId);
                        txtMobileNo.Text = objContactsInfo.Mobile;
                        txtPhonNo.Text = objContactsInfo.Phone;
                        txtAddress.Text = objContactsInfo.Address;
                    }
                }
            }
        }

        //---Event Handler to fill the selected voucher----///
        private void cmbSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only while isCmbSearch is on, so the fill methods and Load can change the
            // selection without loading a voucher.
            if (isCmbSearch == true)
            {
                if (cmbSearch.SelectedValue != null)
                {
                    // Loads the voucher, then the estimation, then the bill for the selected
                    // serial, in that order.
                    FillVoucher();
                    FillEstimation();
                    FillBill();
                }
            }
        }
    }
}
