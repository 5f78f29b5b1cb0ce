/*
 * A Windows form for recording spare parts given to a service man against a customer or agency
 * job. Lines are built in a grid by AddLine, which checks each quantity against FreeStock.
 * SaveFunction then writes the master record, and SaveDetails and SaveAgencySpare write the lines,
 * their outward stock postings and the agency link. All of these share the isAdd flag and the
 * supply id in strSpareSupplyMasterId. FillForEdit switches the screen into edit mode, and
 * ClearFunction returns it to a fresh supply and refreshes the book screen when one opened it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Spare supply: spare parts issued to a service man against a customer job or an agency job,
    /// each line with its rate, quantity and IMEI where the part has one. The parts go out of
    /// stock under the voucher type "Spare Supply"; an agency job is also linked to the supply
    /// through AgencySpare. A supply whose job has been billed is not deleted.
    /// </summary>
    public partial class frmSpareSupply : Form
    {
        #region Variable declaration

        /// <summary>
        /// True while the screen holds a new supply. FillForEdit sets it to false and ClearFunction
        /// sets it back, and FreeStock, SaveDetails, SaveFunction and the delete button all branch
        /// on it.
        /// </summary>
        bool isAdd = true;
        /// <summary>
        /// Id of the supply being edited or just saved. It is empty for a new supply until
        /// SaveFunction takes a number for it, and SaveDetails, SaveAgencySpare and FreeStock all
        /// key their reads and writes on it.
        /// </summary>
        string strSpareSupplyMasterId = "";
        /// <summary>
        /// The book screen that opened this one through ShowFromBook. It is null when the screen is
        /// opened on its own, and then no refresh is done.
        /// </summary>
        frmSpareSupplyBook frmBookObj = null;

        #endregion Variable declaration

        #region constructor

        public frmSpareSupply()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        /// <summary>
        /// The service type stored with the supply, as the job screens read it.
        /// </summary>
        public string ServiceType()
        {
            // FillForEdit compares the stored value against the same "Agency Service" text, so the
            // two strings must stay identical.
            return rbtnAgencyService.Checked ? "Agency Service" : "Customer Service";
        }

        /// <summary>
        /// The service men (designation 1).
        /// </summary>
        public void FillServiceMan()
        {
            cmbServiceMan.DataSource = new EmployeeSP().EmployeeViewByDesigantion("1");
            cmbServiceMan.DisplayMember = "Employee Name";
            cmbServiceMan.ValueMember = "Employee Id";
            // Starts with no service man selected, so SelectedValue is null and SaveFunction
            // refuses to save until one is picked.
            cmbServiceMan.SelectedIndex = -1;
        }

        /// <summary>
        /// The customer service jobs or the agency service jobs, by their number (column 0).
        /// </summary>
        public void FillJob()
        {
            // The radio button decides which job list is shown, and SaveFunction stores the chosen
            // value as VoucherId together with ServiceType().
            DataTable dtbl = rbtnAgencyService.Checked ? new AgencyServiceMasterSP().AgencyServiceMasterViewAll()
                : new ServiceMasterSP().ServiceMasterViewForSearch();
            cmbJob.DataSource = dtbl;
            // Column 0 serves as both the shown text and the value. If the table comes back with
            // no columns, the member settings are left as they were.
            if (dtbl.Columns.Count > 0)
            {
                cmbJob.DisplayMember = dtbl.Columns[0].ColumnName;
                cmbJob.ValueMember = dtbl.Columns[0].ColumnName;
            }
            cmbJob.SelectedIndex = -1;
        }

        /// <summary>
        /// The spare parts and accessories.
        /// </summary>
        public void FillProduct()
        {
            cmbProduct.DataSource = new ProductCreationSP().ProductCreationViewByPartsAndAccessory();
            cmbProduct.DisplayMember = "Product Name";
            cmbProduct.ValueMember = "Product Id";
            cmbProduct.SelectedIndex = -1;
        }

        /// <summary>
        /// Sums the Total column of every grid line into the label. An empty grid shows 0.00, and
        /// lines with totals 50.00 and 12.50 show 62.50.
        /// </summary>
        public void TotalAmount()
        {
            decimal dcTotal = 0;
            foreach (DataGridViewRow dgvr in dgvSpare.Rows)
            {
                // The cell holds the text that AddLine or FillForEdit wrote with "0.00"
                // formatting, so it parses back to a decimal.
                dcTotal += decimal.Parse(dgvr.Cells["dgvtxtTotal"].Value.ToString());
            }
            lblTotalAmount.Text = dcTotal.ToString("0.00");
        }

        /// <summary>
        /// The stock of the product free for this supply: the stock, plus what this supply took
        /// when it was saved (in edit), less what the lines already hold.
        /// </summary>
        public int FreeStock(string strProductId)
        {
            int inStock = 0;
            DataTable dtblStock = new StockPostingSP().StockPostingInmwdOutward(strProductId);
            // With no stock row returned, the free stock starts at 0.
            if (dtblStock.Rows.Count > 0)
            {
                inStock = int.Parse(dtblStock.Rows[0].ItemArray[0].ToString());
            }
            // In edit mode the queried stock already has this supply's saved quantities taken out,
            // so they are added back first. Otherwise the lines reloaded by FillForEdit would be
            // counted twice.
            if (isAdd == false)
            {
                foreach (DataRow dr in new StockPostingSP().StockPostingViewAllByVoucherAndType(strSpareSupplyMasterId, "Spare Supply").Rows)
                {
                    if (dr.ItemArray[1].ToString() == strProductId)
                    {
                        // Adds column 6 of each of this supply's own postings whose column 1 is
                        // this product.
                        inStock += int.Parse(dr.ItemArray[6].ToString());
                    }
                }
            }
            // Subtracts what the grid lines for this product already hold. For example, stock 7
            // plus 3 saved by this supply minus 3 in the grid leaves 4 free for a new line.
            foreach (DataGridViewRow dgvr in dgvSpare.Rows)
            {
                if (dgvr.Cells["dgvtxtProductId"].Value.ToString() == strProductId)
                {
                    inStock -= int.Parse(dgvr.Cells["dgvtxtQuantity"].Value.ToString());
                }
            }
            return inStock;
        }

        /// <summary>
        /// Adds the part in the entry fields as a line, once its rate, quantity and stock are
        /// checked.
        /// </summary>
        public void AddLine()
        {
            decimal dcRate = 0;
            int inQuantity = 0;
            // The checks run in order and stop at the first failure, focusing the field at fault.
            // The stock check runs last because it needs a selected product.
            if (cmbProduct.SelectedValue == null)
            {
                MessageBox.Show("Select the part", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbProduct.Focus();
            }
            else if (!decimal.TryParse(txtRate.Text.Trim(), out dcRate) || dcRate < 0)
            {
                MessageBox.Show("Enter the rate", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtRate.Focus();
            }
            else if (!int.TryParse(txtQuantity.Text.Trim(), out inQuantity) || inQuantity <= 0)
            {
                MessageBox.Show("Enter the quantity", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtQuantity.Focus();
            }
            else if (inQuantity > FreeStock(cmbProduct.SelectedValue.ToString()))
            {
                MessageBox.Show("The quantity is more than the stock", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtQuantity.Focus();
            }
            else
            {
                // The cell order (product id, name, rate, quantity, total, IMEI) must match the
                // grid's columns and the order FillForEdit uses. For example, rate 12.5 and
                // quantity 4 give a total of 50.00. The IMEI may be empty.
                dgvSpare.Rows.Add(cmbProduct.SelectedValue.ToString(), cmbProduct.Text, dcRate.ToString("0.00"), inQuantity.ToString(),
                    (dcRate * inQuantity).ToString("0.00"), txtImei.Text.Trim());
                // Recomputes the total after each added line.
                TotalAmount();
                // Set twice: under Mono the first -1 only moves a bound combo box to its first item.
                cmbProduct.SelectedIndex = cmbProduct.SelectedIndex = -1;
                txtRate.Text = "";
                txtQuantity.Text = "";
                txtImei.Text = "";
            }
        }

        /// <summary>
        /// Saves the lines and their outward stock postings under the supply, replacing those it
        /// had (in edit).
        /// </summary>
        public void SaveDetails()
        {
            spareSupplyDetailsSP spSpareSupplyDetails = new spareSupplyDetailsSP();
            StockPostingSP spStockPosting = new StockPostingSP();
            // In edit mode the old lines and postings are deleted first, so the grid's lines
            // replace them instead of being added alongside them.
            if (isAdd == false)
            {
                spSpareSupplyDetails.SpareSupplyDetailsDeleteBySpareSupplyMasterId(strSpareSupplyMasterId);
                spStockPosting.StockPostingDeletebyVchrAndVchrType(strSpareSupplyMasterId, "Spare Supply");
            }
            foreach (DataGridViewRow dgvr in dgvSpare.Rows)
            {
                SpareSupplyDetailsInfo infoSpareSupplyDetails = new SpareSupplyDetailsInfo();
                // Each line id comes from the detail count, read just before that line is added.
                infoSpareSupplyDetails.SpareSupplyDetailsId = spSpareSupplyDetails.SpareSupplyDetailsCount().ToString();
                infoSpareSupplyDetails.SpareSupplyMasterId = strSpareSupplyMasterId;
                infoSpareSupplyDetails.ProductId = dgvr.Cells["dgvtxtProductId"].Value.ToString();
                infoSpareSupplyDetails.Rate = decimal.Parse(dgvr.Cells["dgvtxtRate"].Value.ToString());
                infoSpareSupplyDetails.Quantity = int.Parse(dgvr.Cells["dgvtxtQuantity"].Value.ToString());
                infoSpareSupplyDetails.Total = decimal.Parse(dgvr.Cells["dgvtxtTotal"].Value.ToString());
                infoSpareSupplyDetails.ImeiNumber = dgvr.Cells["dgvtxtImei"].Value.ToString();
                spSpareSupplyDetails.SpareSupplyDetailsAdd(infoSpareSupplyDetails);

                StockPostingInfo infoStockPosting = new StockPostingInfo();
                infoStockPosting.SerialNo = spStockPosting.StockPostingCount().ToString();
                infoStockPosting.ProductId = infoSpareSupplyDetails.ProductId;
                infoStockPosting.VoucherNo = strSpareSupplyMasterId;
                // The posting takes the supply date without the time part, the same as the master
                // record.
                infoStockPosting.Date = dtpDate.Value.Date;
                infoStockPosting.VoucherType = "Spare Supply";
                // A spare supply only takes stock out, so the inward quantity is 0 and the outward
                // quantity is the line's quantity.
                infoStockPosting.InwardQuantity = 0;
                infoStockPosting.OutwardQuantity = infoSpareSupplyDetails.Quantity;
                infoStockPosting.Rate = infoSpareSupplyDetails.Rate;
                spStockPosting.StockPostingAdd(infoStockPosting);
            }
        }

        /// <summary>
        /// Links an agency job to the supply (AgencySpare), and drops the link when the supply is
        /// for a customer job.
        /// </summary>
        public void SaveAgencySpare()
        {
            AgencySpareSP spAgencySpare = new AgencySpareSP();
            string strAgencySpareId = "";
            // Looks for an existing link whose column 2 is this supply. If more than one matches,
            // the last one found is used.
            foreach (DataRow dr in spAgencySpare.AgencySpareViewAll().Rows)
            {
                if (dr.ItemArray[2].ToString() == strSpareSupplyMasterId)
                {
                    strAgencySpareId = dr.ItemArray[0].ToString();
                }
            }
            // For an agency job the link is edited when one exists and added otherwise, with its
            // id taken from the link count.
            if (rbtnAgencyService.Checked)
            {
                AgencySpareInfo infoAgencySpare = new AgencySpareInfo();
                infoAgencySpare.AgencyServiceMasterId = cmbJob.SelectedValue.ToString();
                infoAgencySpare.SpareSupplyMasterId = strSpareSupplyMasterId;
                infoAgencySpare.ExDescription = "";
                if (strAgencySpareId == "")
                {
                    infoAgencySpare.AgencySpareId = spAgencySpare.AgencySpareCount().ToString();
                    spAgencySpare.AgencySpareAdd(infoAgencySpare);
                }
                else
                {
                    infoAgencySpare.AgencySpareId = strAgencySpareId;
                    spAgencySpare.AgencySpareEdit(infoAgencySpare);
                }
            }
            else if (strAgencySpareId != "")
            {
                spAgencySpare.AgencySpareDelete(strAgencySpareId);
            }
        }

        public void SaveFunction()
        {
            // Each of service man, job and at least one line must be present before anything is
            // written.
            if (cmbServiceMan.SelectedValue == null)
            {
                MessageBox.Show("Select the service man", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbServiceMan.Focus();
            }
            else if (cmbJob.SelectedValue == null)
            {
                MessageBox.Show("Select the job", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbJob.Focus();
            }
            else if (dgvSpare.Rows.Count == 0)
            {
                MessageBox.Show("Add the spares", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbProduct.Focus();
            }
            else
            {
                SpareSupplyMasterSP spSpareSupplyMaster = new SpareSupplyMasterSP();
                SpareSupplyMasterInfo infoSpareSupplyMaster = new SpareSupplyMasterInfo();
                // A new supply takes its id from the master count before anything is saved.
                // SaveDetails and SaveAgencySpare read that field, so they must run after this
                // step.
                if (isAdd)
                {
                    strSpareSupplyMasterId = spSpareSupplyMaster.SpareSupplyMasterCount().ToString();
                }
                infoSpareSupplyMaster.SpareSupplyMasterId = strSpareSupplyMasterId;
                infoSpareSupplyMaster.Employee = cmbServiceMan.SelectedValue.ToString();
                infoSpareSupplyMaster.Date = dtpDate.Value.Date;
                infoSpareSupplyMaster.VoucherId = cmbJob.SelectedValue.ToString();
                infoSpareSupplyMaster.ServiceType = ServiceType();
                infoSpareSupplyMaster.Remarks = txtRemarks.Text.Trim();
                if (isAdd)
                {
                    // The master record is written before its lines and link, both for a new
                    // supply and for an edit.
                    spSpareSupplyMaster.SpareSupplyMasterAdd(infoSpareSupplyMaster);
                    SaveDetails();
                    SaveAgencySpare();
                    MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    spSpareSupplyMaster.SpareSupplyMasterEdit(infoSpareSupplyMaster);
                    SaveDetails();
                    SaveAgencySpare();
                    MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // ClearFunction resets isAdd and the id, so it runs only after all writes are
                // done.
                ClearFunction();
            }
        }

        /// <summary>
        /// Deletes the supply with its lines, links and stock postings, unless its job has been
        /// billed.
        /// </summary>
        public void DeleteFunction()
        {
            SpareSupplyMasterSP spSpareSupplyMaster = new SpareSupplyMasterSP();
            // The stored record supplies the job and service type used for the reference check,
            // not the values currently on the screen.
            SpareSupplyMasterInfo infoSpareSupplyMaster = spSpareSupplyMaster.SpareSupplyMasterView(strSpareSupplyMasterId);
            // When the check returns true, the supply is kept and only a message is shown.
            if (spSpareSupplyMaster.SpareSupplyCheckDelete(infoSpareSupplyMaster.VoucherId, infoSpareSupplyMaster.ServiceType))
            {
                MessageBox.Show("Cannot delete,reference exist", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Stock postings go first, under this supply's id and the "Spare Supply" voucher
                // type, and the master record is deleted after them.
                new StockPostingSP().StockPostingDeletebyVchrAndVchrType(strSpareSupplyMasterId, "Spare Supply");
                spSpareSupplyMaster.SpareSupplyMasterDelete(strSpareSupplyMasterId);
                ClearFunction();
            }
        }

        public void ClearFunction()
        {
            isAdd = true;
            strSpareSupplyMasterId = "";
            // Shows the master count as the number that a new supply will be given when it is
            // saved.
            txtSupplyNo.Text = new SpareSupplyMasterSP().SpareSupplyMasterCount().ToString();
            // Clamps today's date into the picker's financial-year range, because a DateTimePicker
            // throws if Value falls outside MinDate and MaxDate. When today is after the year end,
            // the year's last day is used.
            dtpDate.Value = DateTime.Today < dtpDate.MinDate ? dtpDate.MinDate : (DateTime.Today > dtpDate.MaxDate ? dtpDate.MaxDate : DateTime.Today);
            cmbServiceMan.SelectedIndex = -1;
            // Brings the screen back to customer jobs, which is also the default that
            // ServiceType() reports.
            rbtnCustomerService.Checked = true;
            // Set twice: under Mono the first -1 only moves a bound combo box to its first item.
            cmbJob.SelectedIndex = cmbJob.SelectedIndex = -1;
            cmbProduct.SelectedIndex = cmbProduct.SelectedIndex = -1;
            txtRate.Text = "";
            txtQuantity.Text = "";
            txtImei.Text = "";
            txtRemarks.Text = "";
            dgvSpare.Rows.Clear();
            lblTotalAmount.Text = "0.00";
            btnSave.Text = "Save";
            // Delete stays off until FillForEdit loads a stored supply.
            btnDelete.Enabled = false;
            // Refreshes the book screen so it shows the latest saves and deletes.
            if (frmBookObj != null)
            {
                frmBookObj.FillGrid();
            }
        }

        /// <summary>
        /// Fills the screen from a stored supply for editing.
        /// </summary>
        public void FillForEdit(string spareSupplyMasterId)
        {
            // The record is read before any field changes, so an id that cannot be read leaves the
            // screen as it was.
            SpareSupplyMasterInfo infoSpareSupplyMaster = new SpareSupplyMasterSP().SpareSupplyMasterView(spareSupplyMasterId);
            isAdd = false;
            strSpareSupplyMasterId = spareSupplyMasterId;
            txtSupplyNo.Text = spareSupplyMasterId;
            dtpDate.Value = infoSpareSupplyMaster.Date;
            cmbServiceMan.SelectedValue = infoSpareSupplyMaster.Employee;
            // Both buttons are set from the one stored value, so exactly one of them ends up
            // checked.
            rbtnAgencyService.Checked = infoSpareSupplyMaster.ServiceType == "Agency Service";
            rbtnCustomerService.Checked = infoSpareSupplyMaster.ServiceType != "Agency Service";
            // Refills the job list for the stored service type before selecting the job. Otherwise
            // the stored id could be looked up in the other kind of job list.
            FillJob();
            cmbJob.SelectedValue = infoSpareSupplyMaster.VoucherId;
            txtRemarks.Text = infoSpareSupplyMaster.Remarks;
            dgvSpare.Rows.Clear();
            // Reloads the saved lines in the grid's column order, with rate and total shown in
            // "0.00" format the same way AddLine writes them.
            foreach (DataRow dr in new SpareSupplyMasterSP().SpareSupplyAllByMaterId(spareSupplyMasterId).Rows)
            {
                dgvSpare.Rows.Add(dr.ItemArray[1].ToString(), dr.ItemArray[2].ToString(), decimal.Parse(dr.ItemArray[3].ToString()).ToString("0.00"),
                    dr.ItemArray[4].ToString(), decimal.Parse(dr.ItemArray[5].ToString()).ToString("0.00"), dr.ItemArray[6].ToString());
            }
            TotalAmount();
            btnSave.Text = "Update";
            btnDelete.Enabled = true;
        }

        /// <summary>
        /// Opened from the spare supply book with a supply to edit; the book is refilled after a
        /// save or delete and when this screen closes.
        /// </summary>
        public void ShowFromBook(frmSpareSupplyBook frmBook, string spareSupplyMasterId)
        {
            frmBookObj = frmBook;
            // Show runs first so that the Load handler, whose ClearFunction call resets the
            // screen, finishes before the stored supply is filled in.
            Show();
            FillForEdit(spareSupplyMasterId);
        }

        #endregion Functions

        #region Events

        private void frmSpareSupply_Load(object sender, EventArgs e)
        {
            try
            {
                // The date range is set before ClearFunction, which clamps today into this range.
                dtpDate.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpDate.MaxDate = FinancialYearInfo._financialYearEndingDate;
                // The lists are filled before ClearFunction, which clears their selection.
                FillServiceMan();
                FillProduct();
                FillJob();
                ClearFunction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void rbtnCustomerService_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Reloads the job list for the selected service type, which also drops the earlier
                // job choice.
                FillJob();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                AddLine();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when the grid is empty, and then nothing is removed.
                if (dgvSpare.CurrentRow != null)
                {
                    dgvSpare.Rows.Remove(dgvSpare.CurrentRow);
                    // Recomputes the total without the removed line.
                    TotalAmount();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving is allowed only while the financial year is open; otherwise only a
                // message is shown.
                if (FinancialYearInfo._actingFinancialYear)
                {
                    SaveFunction();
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

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Delete does something only when a stored supply is loaded.
                if (isAdd == false)
                {
                    if (FinancialYearInfo._actingFinancialYear)
                    {
                        DeleteFunction();
                    }
                    else
                    {
                        MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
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

        private void frmSpareSupply_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Refreshes the book on close too, so it reflects any change made on this screen.
                if (frmBookObj != null)
                {
                    frmBookObj.FillGrid();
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
