/*
 * Runs a three-tab form for agency handset service: a voucher lists the handsets an agency brings
 * in, an estimation prices each handset, and a bill records charges, used parts and other
 * services. lblSericalNo holds the voucher's service master id, and every fill and save method
 * reads it, so FillVoucher, or ClearVoucher for a new voucher, must set it first. Picking a
 * voucher in cmbSearch reloads all three tabs in a fixed order, and clicking a tab reloads that
 * tab. Saving replaces stored rows: a master that already has detail rows is edited and its
 * details are deleted, then the grid rows are added again, each with an id from the data layer's
 * count call.
 */
#region NAMESPACES
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
#endregion

namespace RenriTec
{
    public partial class frmAgencyDealer : Form
    {
        #region Estimation
        /// <summary>
        /// Writes the estimation grid for the voucher in lblSericalNo. Nothing happens, and no
        /// message shows, when the grid has no row with brand, model and IMEI filled or when the
        /// serial is empty. If the estimation master already has detail rows, the master is edited
        /// and those rows are deleted before the grid is written back. Otherwise a new master is
        /// added, with its id taken from AgencyEstimationMasterCount. The closing message says
        /// "Updated" or "Saved" to match the path taken.
        /// </summary>
        public void SaveEstimation()
        {
            if (CheckdgvMasterEstimation())
            {
                // status carries each row's acceptance tick into the detail record; up records
                // whether the edit path ran and picks the closing message.
                bool status = false;
                bool up = false;
                AgencyEstimationMasterInfo infoAgencyEstimationMaster = new AgencyEstimationMasterInfo();
                AgencyEstimationMasteSp spAgencyEstimationMaster = new AgencyEstimationMasteSp();
                AgencyEstimationDetailsInfo infoAgencyEstimationDetails = new AgencyEstimationDetailsInfo();
                AgencyEstimationDetailsSp spAgencyEstimationDetails = new AgencyEstimationDetailsSp();
                // Stays an empty table when no estimation master exists, so the Rows.Count test
                // below then takes the add path.
                DataTable dtbl = new DataTable();

                string exno = lblSericalNo.Text.Trim();
                if (exno != "")
                {
                    // get particulars from tables
                    infoAgencyEstimationMaster = spAgencyEstimationMaster.AgencyEstimationMasterViewByServiceMasterID(exno);
                    // A lookup that finds no master returns an info object with a null
                    // AgencyEstimationMasterId, and that null is what separates the two cases.
                    if (infoAgencyEstimationMaster.AgencyEstimationMasterId != null)
                    {
                        dtbl = spAgencyEstimationDetails.AgencyEstimationDetailsViewByEstimationMasterID(infoAgencyEstimationMaster.AgencyEstimationMasterId);
                    }

                    #region // if details are already in table. so they wants to edit it.old details will delete.then new will be save
                    // The edit path needs stored detail rows, not just a master record; any case
                    // without them runs the add branch.
                    if (dtbl.Rows.Count > 0)
                    {
                        // --------- save mater bill table ------------ // 
                        infoAgencyEstimationMaster.AgencyEstimationMasterId = infoAgencyEstimationMaster.AgencyEstimationMasterId;
                        infoAgencyEstimationMaster.AgencyServiceMasterId = exno;
                        infoAgencyEstimationMaster.Remark = txtRemarkEstimation.Text.Trim();
                        // On the edit path the master keeps its id; only the service link and the
                        // remark are rewritten.
                        spAgencyEstimationMaster.AgencyEstimationMasterEdit(infoAgencyEstimationMaster);

                        // ------------ deleting -------------//
                        foreach (DataRow dr in dtbl.Rows)
                        {
                            if (dr.ItemArray[0].ToString() != null)
                            {
                                // Column 0 of each stored detail row is its id; deleting the whole
                                // set lets the loop below add the grid back without duplicates.
                                spAgencyEstimationDetails.AgencyEstimationDetailsDelete(dr.ItemArray[0].ToString());
                            }
                        }

                        up = true;
                    }
                    else
                    {
                        // The new master's id is whatever AgencyEstimationMasterCount returns, as
                        // a string; the detail rows below link to it through
                        // agencyEstimationmasterId.
                        infoAgencyEstimationMaster.AgencyEstimationMasterId = spAgencyEstimationMaster.AgencyEstimationMasterCount().ToString();
                        infoAgencyEstimationMaster.AgencyServiceMasterId = exno;
                        infoAgencyEstimationMaster.Remark = txtRemarkEstimation.Text.Trim();
                        spAgencyEstimationMaster.AgencyEstimationMasterAdd(infoAgencyEstimationMaster);
                        up = false;
                    }
                    #endregion
                    #region Save Estimation Details

                    // One info object is refilled for every row and handed to
                    // AgencyEstimationDetailsAdd. Every field is assigned on each pass, with
                    // blanks or 0 for missing optional cells, so no value is left over from the
                    // previous row.
                    foreach (DataGridViewRow dgvInstaRow in dgvMasterEstimation.Rows)
                    {
                        // A row is skipped without any message when brand, model or IMEI (cells 1
                        // to 3) is null or empty.
                        if (dgvInstaRow.Cells[1].Value != null && dgvInstaRow.Cells[2].Value != null && dgvInstaRow.Cells[3].Value != null)
                        {
                            if (dgvInstaRow.Cells[1].Value.ToString() != "" && dgvInstaRow.Cells[2].Value.ToString() != "" && dgvInstaRow.Cells[3].Value.ToString() != "")
                            {
                                // Cell 7 is the accepted tick; Convert.ToBoolean turns a null
                                // value into false, so a box that was never touched is saved as
                                // not accepted.
                                status = Convert.ToBoolean(dgvMasterEstimation[dgvInstaRow.Cells[7].ColumnIndex, dgvInstaRow.Cells[7].RowIndex].Value);
                                //save
                                infoAgencyEstimationDetails.AgencyEstimationDetailsId = spAgencyEstimationDetails.AgencyEstimationDetailsCount().ToString();
                                // The detail id set just above comes from
                                // AgencyEstimationDetailsCount, which is called again for each row
                                // after the previous row's add. The row links to the master id
                                // chosen by either branch.
                                infoAgencyEstimationDetails.agencyEstimationmasterId = infoAgencyEstimationMaster.AgencyEstimationMasterId;
                                infoAgencyEstimationDetails.brand = dgvInstaRow.Cells[1].Value.ToString();
                                infoAgencyEstimationDetails.Model = dgvInstaRow.Cells[2].Value.ToString();
                                infoAgencyEstimationDetails.ImeiNumber = dgvInstaRow.Cells[3].Value.ToString();

                                if (dgvInstaRow.Cells[4].Value != null)
                                    infoAgencyEstimationDetails.Remarks = dgvInstaRow.Cells[4].Value.ToString();
                                else
                                    infoAgencyEstimationDetails.Remarks = "";

                                // The amount in cell 5 is parsed as a decimal, so "150.75" stores
                                // 150.75, and a null or empty cell stores 0.
                                // dgvMasterEstimation_CellEndEdit blanks any text that checkString
                                // rejects, so the cell normally holds a number or nothing.
                                if (dgvInstaRow.Cells[5].Value != null && dgvInstaRow.Cells[5].Value.ToString() != "")
                                    infoAgencyEstimationDetails.Amount = decimal.Parse(dgvInstaRow.Cells[5].Value.ToString());
                                else
                                    infoAgencyEstimationDetails.Amount = 0;

                                // Cell 6 holds an employee id as text; a missing one is stored as
                                // an empty string, not null.
                                if (dgvInstaRow.Cells[6].Value != null)
                                    infoAgencyEstimationDetails.EmployeeId = dgvInstaRow.Cells[6].Value.ToString();
                                else
                                    infoAgencyEstimationDetails.EmployeeId = "";

                                infoAgencyEstimationDetails.Status = status;

                                spAgencyEstimationDetails.AgencyEstimationDetailsAdd(infoAgencyEstimationDetails);

                            }

                        }


                    }
                    #endregion
                    // up is true only when stored detail rows were found and replaced.
                    if (!up)
                        MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    if (cbxPrintEstimation.Checked == true)
                    {
                    }
                }
            }
        }
        #endregion

        #region Validations

        /// <summary>
        /// Returns true as soon as one row has brand, model and IMEI (cells 1 to 3) all non-null
        /// and non-empty. An empty grid, or one with no such row, gives false. A match ends the
        /// loop, so the else branch can only reset status before any match, and a later incomplete
        /// row cannot undo a found one. Example: rows [complete, IMEI blank] give true from the
        /// first row; rows [IMEI blank, model null] give false.
        /// </summary>
        public bool CheckdgvMasterVoucher()
        {
            bool status = false;
            if (dgvMasterVoucher.RowCount > 0)
            {
                foreach (DataGridViewRow row in dgvMasterVoucher.Rows)
                {
                    if (row.Cells[1].Value != null && row.Cells[2].Value != null && row.Cells[3].Value != null)
                    {
                        if (row.Cells[1].Value.ToString() != "" && row.Cells[2].Value.ToString() != "" && row.Cells[3].Value.ToString() != "")
                        {
                            status = true;
                            break;
                        }
                    }
                    else
                        status = false;
                }
            }
            return status;
        }

        /// <summary>
        /// Same rule as CheckdgvMasterVoucher, applied to dgvMasterEstimation; SaveEstimation goes
        /// ahead only when at least one row has cells 1 to 3 filled.
        /// </summary>
        public bool CheckdgvMasterEstimation()
        {
            bool status = false;
            if (dgvMasterEstimation.RowCount > 0)
            {
                foreach (DataGridViewRow row in dgvMasterEstimation.Rows)
                {
                    if (row.Cells[1].Value != null && row.Cells[2].Value != null && row.Cells[3].Value != null)
                    {
                        if (row.Cells[1].Value.ToString() != "" && row.Cells[2].Value.ToString() != "" && row.Cells[3].Value.ToString() != "")
                        {
                            status = true;
                            break;
                        }
                    }
                    else
                        status = false;
                }
            }
            return status;
        }

        /// <summary>
        /// Same rule applied to dgvMasterBill, whose cells 1 to 3 also hold brand, model and IMEI.
        /// </summary>
        public bool CheckdgvMasterBill()
        {
            bool status = false;
            if (dgvMasterBill.RowCount > 0)
            {
                foreach (DataGridViewRow row in dgvMasterBill.Rows)
                {
                    if (row.Cells[1].Value != null && row.Cells[2].Value != null && row.Cells[3].Value != null)
                    {
                        if (row.Cells[1].Value.ToString() != "" && row.Cells[2].Value.ToString() != "" && row.Cells[3].Value.ToString() != "")
                        {
                            status = true;
                            break;
                        }
                    }
                    else
                        status = false;
                }
            }
            return status;
        }

        #endregion

        #region SaveVoucher
        /// <summary>
        /// Checks the header and the grid, then writes the voucher under the id in lblSericalNo. A
        /// missing agency, a missing entry staff or an incomplete grid stops with a message and
        /// moves focus; an empty serial does nothing and shows no message. The master is edited
        /// when detail rows already exist for it, otherwise it is added under the same serial. In
        /// both cases every grid row is then added as a new detail row, and cmbSearch is refreshed
        /// so a new voucher can be picked.
        /// </summary>
        public void SaveVoucher()
        {
            AgencyServiceMasterInfo infoAgencyServiceMaster = new AgencyServiceMasterInfo();
            AgencyServiceMasterSP spAgencyServiceMaster = new AgencyServiceMasterSP();
            agencyServiceDetailsInfo infoAgencyServiceDetails = new agencyServiceDetailsInfo();
            AgencyServiceDetailsSP spAgencyServiceDetails = new AgencyServiceDetailsSP();
            DataTable dtbl = new DataTable();

            // Only the combo text is checked here. ContactId below calls ToString on
            // SelectedValue, so an item must really be selected; otherwise that call throws and
            // btnSaveVoucher_Click shows the error.
            if (cmbAgency.Text.Trim() != "")
            {
                if (cmbEntryStaff.Text.Trim() != "")
                {
                    // CheckdgvMasterVoucher needs only one complete row, but the save loop below
                    // reads every row except the placeholder.
                    if (CheckdgvMasterVoucher())
                    {
                        string exno = lblSericalNo.Text.Trim();
                        if (exno != "")
                        {
                            // get particulars from tables
                            infoAgencyServiceMaster = spAgencyServiceMaster.AgencyServiceMasterView(exno);
                            if (infoAgencyServiceMaster.AgencyServiceMasterId != null)
                            {
                                // Stored details are looked up only when the master exists;
                                // otherwise dtbl stays empty and the add path runs.
                                dtbl = spAgencyServiceDetails.AgencyServiceDetailsViewByServiceMasterID(infoAgencyServiceMaster.AgencyServiceMasterId);
                            }

                            #region // if details are already in table. so they wants to edit it.old details will delete.then new will be save
                            if (dtbl.Rows.Count > 0)
                            {
                                // --------- save mater bill table ------------ // 
                                infoAgencyServiceMaster.AgencyServiceMasterId = exno;
                                // The date is parsed back from the picker's display text using the
                                // current culture. The total is parsed from lblTotalVoucher, which
                                // CalculateTotalVoucher fills with a decimal string.
                                infoAgencyServiceMaster.Date = DateTime.Parse(dtpDate.Text);
                                infoAgencyServiceMaster.ContactId = cmbAgency.SelectedValue.ToString();
                                infoAgencyServiceMaster.Remark = txtRemarkVoucher.Text.Trim();
                                infoAgencyServiceMaster.Total = decimal.Parse(lblTotalVoucher.Text);
                                infoAgencyServiceMaster.EmployeeId = cmbEntryStaff.SelectedValue.ToString();
                                spAgencyServiceMaster.AgencyServiceMasterEdit(infoAgencyServiceMaster);

                                // ------------ deleting -------------//
                                foreach (DataRow dr in dtbl.Rows)
                                {
                                    if (dr.ItemArray[0].ToString() != null)
                                    {
                                        // The id in column 0 of each stored detail row is deleted,
                                        // which clears the old set before the grid is written
                                        // again.
                                        spAgencyServiceDetails.AgencyServiceDetailsDelete(dr.ItemArray[0].ToString());
                                    }
                                }
                            }
                            else
                            {
                                // Add path: the serial that ClearVoucher took from
                                // AgencyServiceMasterCount becomes the new master's id.
                                infoAgencyServiceMaster.AgencyServiceMasterId = exno;
                                infoAgencyServiceMaster.Date = DateTime.Parse(dtpDate.Text);
                                infoAgencyServiceMaster.ContactId = cmbAgency.SelectedValue.ToString();
                                infoAgencyServiceMaster.Remark = txtRemarkVoucher.Text.Trim();
                                infoAgencyServiceMaster.Total = decimal.Parse(lblTotalVoucher.Text);
                                infoAgencyServiceMaster.EmployeeId = cmbEntryStaff.SelectedValue.ToString();
                                spAgencyServiceMaster.AgencyServiceMasterAdd(infoAgencyServiceMaster);
                            }
                            // ------------ save details ------------ //
                            foreach (DataGridViewRow dgvInstaRow in dgvMasterVoucher.Rows)
                            {
                                // The grid's placeholder row for new entries carries no values and
                                // must not be saved.
                                if (dgvInstaRow.IsNewRow)
                                    continue;
                                // Each row gets a new detail id from AgencyServiceDetailsCount,
                                // called after the previous row's add, and links to the master
                                // through the serial.
                                infoAgencyServiceDetails.AgencyServiceDetailId = spAgencyServiceDetails.AgencyServiceDetailsCount().ToString();
                                infoAgencyServiceDetails.AgencyServiceMasterId = infoAgencyServiceMaster.AgencyServiceMasterId;
                                // Brand, model and IMEI are read with ToString directly, so every
                                // saved row needs cells 1 to 3 set, as btnAdd_Click sets them.
                                // Missing items and complaint (cells 4 and 5) go through
                                // Convert.ToString, which turns null into an empty string.
                                infoAgencyServiceDetails.Brand = dgvInstaRow.Cells[1].Value.ToString();
                                infoAgencyServiceDetails.Model = dgvInstaRow.Cells[2].Value.ToString();
                                infoAgencyServiceDetails.Imei = dgvInstaRow.Cells[3].Value.ToString();
                                infoAgencyServiceDetails.Missing = Convert.ToString(dgvInstaRow.Cells[4].Value);
                                infoAgencyServiceDetails.Complaint = Convert.ToString(dgvInstaRow.Cells[5].Value);
                                // Starting at 0 means a null or empty cell 6 saves as 0.
                                infoAgencyServiceDetails.EstimationAmount = 0;

                                if (dgvInstaRow.Cells[6].Value != null)
                                {
                                    if (dgvInstaRow.Cells[6].Value.ToString() != "")
                                    {
                                        // Only a positive amount is kept: "250" stores 250, while
                                        // "0" or "-40" store 0. Text that is not a number throws
                                        // from decimal.Parse; btnAdd_Click checks the amount
                                        // before it reaches the grid.
                                        if (decimal.Parse(dgvInstaRow.Cells[6].Value.ToString()) > 0)
                                        { infoAgencyServiceDetails.EstimationAmount = decimal.Parse(dgvInstaRow.Cells[6].Value.ToString()); }
                                        else
                                        { infoAgencyServiceDetails.EstimationAmount = 0; }
                                    }
                                }

                                spAgencyServiceDetails.AgencyServiceDetailsAdd(infoAgencyServiceDetails);
                            }
                            #endregion

                            // Rebinds cmbSearch so a newly added voucher can be picked.
                            // CmbSearchFill keeps isCombo false while it binds and leaves nothing
                            // selected, so the form is not reloaded.
                            CmbSearchFill();
                            // The same message shows for a new voucher and for an edited one.
                            MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            #region Save and print voucher
                            if (cbxPrintVoucher.Checked == true)
                            {
                            }
                            #endregion
                        }
                    }
                    else
                    {
                        // Shown when no grid row has brand, model and IMEI; focus goes to the
                        // staff combo.
                        MessageBox.Show("Incomplete details", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        cmbEntryStaff.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("Select Entry staff", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbEntryStaff.Focus();
                }
            }
            else
            {
                MessageBox.Show("Select Agency", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmbAgency.Focus();
            }
        }
        #endregion

        #region FillEstimation
        /// <summary>
        /// Rebuilds the estimation tab for the serial in lblSericalNo. If estimation rows are
        /// stored, they load first with their amounts and ticks, and any voucher handset whose IMEI
        /// is not among them is appended blank. If none are stored, every voucher handset is listed
        /// blank. A row becomes read-only when its IMEI already appears on the bill or in this
        /// voucher's spare supply records, so those handsets cannot be edited here. The total is
        /// recomputed at the end.
        /// </summary>
        public void FillEstimation()
        {
            AgencyEstimationMasterInfo infoAgencyEstimationMaster = new AgencyEstimationMasterInfo();
            AgencyEstimationMasteSp spAgencyEstimationMaster = new AgencyEstimationMasteSp();
            AgencyEstimationDetailsInfo infoAgencyEstimationDetails = new AgencyEstimationDetailsInfo();
            AgencyEstimationDetailsSp spAgencyEstimationDetails = new AgencyEstimationDetailsSp();
            AgencyServiceMasterInfo infoAgencyServiceMaster = new AgencyServiceMasterInfo();
            AgencyServiceMasterSP spAgencyServiceMaster = new AgencyServiceMasterSP();
            agencyServiceDetailsInfo infoAgencyServiceDetails = new agencyServiceDetailsInfo();
            AgencyServiceDetailsSP spAgencyServiceDetails = new AgencyServiceDetailsSP();
            AgencyBillMasterInfo infoAgencyBillMaster = new AgencyBillMasterInfo();
            AgencyBillMasterSP spAgencyBillMaster = new AgencyBillMasterSP();
            AgencyBillDetailsOneInfo infoAgencyBillDetailsOne = new AgencyBillDetailsOneInfo();
            AgencyBillDetailsOneSP spAgencyBillDetailsOne = new AgencyBillDetailsOneSP();
            spareSupplyDetailsSP spSpareSupplyDetails = new spareSupplyDetailsSP();

            DataTable dtblAgencyEstimationDetails = new DataTable();
            DataTable dtblagencyServiceDetails = new DataTable();
            DataTable dtblSpareSupply = new DataTable();
            DataTable dtblAgencyBillDetails = new DataTable();

            // ClearEstimation empties the grid, the remark and the total first, so an empty serial
            // leaves a blank tab.
            ClearEstimation();
            bool fulllAccepted = false;
            bool spareFullAccepted = false;

            string exno = lblSericalNo.Text.Trim();
            if (exno != "")
            {
                // GET PARTICULARS FROM TABLES
                infoAgencyEstimationMaster = spAgencyEstimationMaster.AgencyEstimationMasterViewByServiceMasterID(exno);
                if (infoAgencyEstimationMaster.AgencyEstimationMasterId != null)
                {
                    txtRemarkEstimation.Text = infoAgencyEstimationMaster.Remark;
                    dtblAgencyEstimationDetails = spAgencyEstimationDetails.AgencyEstimationDetailsViewByEstimationMasterID(infoAgencyEstimationMaster.AgencyEstimationMasterId);
                    // Spare supply rows are fetched by this voucher's serial and the "Agency
                    // Service" kind; their column 5 is compared with each IMEI further down.
                    dtblSpareSupply = spSpareSupplyDetails.AgencyWiseSpareSuppyView(exno, "Agency Service");

                    // The bill is read here only to find IMEIs that are already billed; those rows
                    // lock the matching estimation rows.
                    infoAgencyBillMaster = spAgencyBillMaster.AgencyBillMasterViewByServiceMasterID(exno);
                    if (infoAgencyBillMaster.AgencyBillMasterId != null)
                    {
                        dtblAgencyBillDetails = spAgencyBillDetailsOne.AgencyBillDetailsOneViewByAgencyServiceBillMasterId(infoAgencyBillMaster.AgencyBillMasterId);
                    }
                }

                // False when no estimation master was found, because dtblAgencyEstimationDetails
                // is then still the empty table created above.
                if (dtblAgencyEstimationDetails.Rows.Count > 0)
                {
                    // The voucher's own handsets are loaded so that handsets added after the
                    // estimation can be appended below.
                    infoAgencyServiceMaster = spAgencyServiceMaster.AgencyServiceMasterView(exno);
                    if (infoAgencyServiceMaster.AgencyServiceMasterId != null)
                    {
                        dtblagencyServiceDetails = spAgencyServiceDetails.AgencyServiceDetailsViewByServiceMasterID(infoAgencyServiceMaster.AgencyServiceMasterId);
                    }

                    // full details
                    int i = 0;
                    dgvMasterEstimation.Rows.Clear();
                    // Columns 2 to 7 of each stored row fill grid cells 1 to 6 (brand, model,
                    // IMEI, remark, amount, employee); cell 0 is the 1-based serial taken from i.
                    foreach (DataRow dtblrw in dtblAgencyEstimationDetails.Rows)
                    {
                        dgvMasterEstimation.Rows.Add();

                        dgvMasterEstimation.Rows[i].Cells[0].Value = i + 1;
                        dgvMasterEstimation.Rows[i].Cells[1].Value = dtblrw.ItemArray[2].ToString();
                        dgvMasterEstimation.Rows[i].Cells[2].Value = dtblrw.ItemArray[3].ToString();
                        dgvMasterEstimation.Rows[i].Cells[3].Value = dtblrw.ItemArray[4].ToString();
                        dgvMasterEstimation.Rows[i].Cells[4].Value = dtblrw.ItemArray[5].ToString();
                        dgvMasterEstimation.Rows[i].Cells[5].Value = dtblrw.ItemArray[6].ToString();
                        dgvMasterEstimation.Rows[i].Cells[6].Value = dtblrw.ItemArray[7].ToString();
                        // Column 8 holds the accepted flag. Its text is compared with "True", the
                        // string a boolean gives, and any other value leaves the box clear.
                        if (dtblrw.ItemArray[8].ToString() == "True")
                        {
                            dgvMasterEstimation.Rows[i].Cells[7].Value = true;
                        }
                        else
                        {
                            dgvMasterEstimation.Rows[i].Cells[7].Value = false;
                        }

                        // A row is locked when any bill detail row has the same IMEI (column 4 in
                        // both tables). Each pass of the inner loop sets the flag, so its value
                        // never carries over from the previous grid row.
                        if (dtblAgencyBillDetails.Rows.Count > 0)
                        {
                            foreach (DataRow dtblrw1 in dtblAgencyBillDetails.Rows)
                            {
                                if (dtblrw.ItemArray[4].ToString() == dtblrw1.ItemArray[4].ToString())
                                {
                                    fulllAccepted = true;
                                    break;
                                }
                                else
                                    fulllAccepted = false;
                            }
                            if (fulllAccepted)
                                dgvMasterEstimation.Rows[i].ReadOnly = true;
                        }

                        // A row is also locked when a spare supply record has this IMEI in its
                        // column 5; either match alone is enough.
                        if (dtblSpareSupply.Rows.Count > 0)
                        {
                            foreach (DataRow dtblrwSS in dtblSpareSupply.Rows)
                            {
                                if (dtblrw.ItemArray[4].ToString() == dtblrwSS.ItemArray[5].ToString())
                                {
                                    spareFullAccepted = true;
                                    break;
                                }
                                else
                                    spareFullAccepted = false;
                            }
                            if (spareFullAccepted)
                                dgvMasterEstimation.Rows[i].ReadOnly = true;
                        }

                        i++;
                    }

                    // Appends voucher handsets that have no estimation yet. Example: estimation
                    // rows for IMEIs A and B and voucher rows for A, B and C give grid rows 1 A, 2
                    // B, then 3 C, which has only brand, model and IMEI, is unticked and can be
                    // edited. i keeps counting from the first loop, so the serials continue.
                    if (dtblagencyServiceDetails.Rows.Count > 0)
                    {
                        foreach (DataRow dr1 in dtblagencyServiceDetails.Rows)
                        {
                            bool imeifound = false;
                            foreach (DataRow dr0 in dtblAgencyEstimationDetails.Rows)
                            {
                                if (dr1.ItemArray[4].ToString() == dr0.ItemArray[4].ToString())
                                {
                                    imeifound = true;
                                    break;
                                }
                                else
                                    imeifound = false;
                            }

                            if (!imeifound)
                            {
                                dgvMasterEstimation.Rows.Add();

                                dgvMasterEstimation.Rows[i].Cells[0].Value = i + 1;
                                dgvMasterEstimation.Rows[i].Cells[1].Value = dr1.ItemArray[2].ToString();
                                dgvMasterEstimation.Rows[i].Cells[2].Value = dr1.ItemArray[3].ToString();
                                dgvMasterEstimation.Rows[i].Cells[3].Value = dr1.ItemArray[4].ToString();
                                dgvMasterEstimation.Rows[i].Cells[7].Value = false;

                                i++;
                            }
                        }
                    }
                }
                else
                {
                    // No estimation rows are stored yet, so the grid is filled from the voucher's
                    // handsets, all unticked, for a first estimation; with no handsets it is left
                    // empty.
                    DataTable dtblAgencyServiceGet = new DataTable();
                    infoAgencyServiceMaster = spAgencyServiceMaster.AgencyServiceMasterView(exno);
                    if (infoAgencyServiceMaster.AgencyServiceMasterId != null)
                    {
                        dtblAgencyServiceGet = spAgencyServiceDetails.AgencyServiceDetailsViewByServiceMasterID(infoAgencyServiceMaster.AgencyServiceMasterId);
                    }

                    if (dtblAgencyServiceGet.Rows.Count > 0)
                    {
                        int i = 0;
                        dgvMasterEstimation.Rows.Clear();
                        foreach (DataRow dtblr in dtblAgencyServiceGet.Rows)
                        {
                            dgvMasterEstimation.Rows.Add();

                            dgvMasterEstimation.Rows[i].Cells[0].Value = i + 1;
                            dgvMasterEstimation.Rows[i].Cells[1].Value = dtblr.ItemArray[2].ToString();
                            dgvMasterEstimation.Rows[i].Cells[2].Value = dtblr.ItemArray[3].ToString();
                            dgvMasterEstimation.Rows[i].Cells[3].Value = dtblr.ItemArray[4].ToString();
                            dgvMasterEstimation.Rows[i].Cells[7].Value = false;
                            i++;
                        }
                    }
                    else
                        dgvMasterEstimation.Rows.Clear();
                }
            }

            // Also runs for an empty serial, and then gives 0 after ClearEstimation.
            CalculateTotalEstimation();
        }

        #endregion

        /// <summary>
        /// Fills whichever tab is showing when the tab control is clicked, so that tab shows the
        /// stored data for the current serial. An exception from any of the data calls is shown in
        /// a message box.
        /// </summary>
        private void tbServiceVoucher_Click(object sender, EventArgs e)
        {
            try
            {
                if (tbServiceVoucher.SelectedTab == tbpgeService)
                {
                    FillVoucher();
                }
                if (tbServiceVoucher.SelectedTab == tbpgeEstimation)
                {
                    
                    FillEstimation();

                }
                else if (tbServiceVoucher.SelectedTab == tbpgeBill)
                {
                    FillBill();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #region FillCombo
        /// <summary>
        /// Binds cmbSearch to all service masters and uses the master id both as the shown text and
        /// as the value. Setting DataSource and SelectedIndex raises SelectedIndexChanged, so
        /// isCombo stays false during binding and the handler ignores those events. SelectedIndex
        /// -1 leaves nothing picked until the user or ShowFromBook chooses a voucher.
        /// </summary>
        public void CmbSearchFill()
        {
            isCombo = false;
            AgencyServiceMasterSP spAgencyServiceMaster = new AgencyServiceMasterSP();
            DataTable dt = spAgencyServiceMaster.AgencyServiceMasterViewAll();

            cmbSearch.DataSource = dt;
            cmbSearch.DisplayMember = "agencyServiceMasterId";
            cmbSearch.ValueMember = "agencyServiceMasterId";
            cmbSearch.SelectedIndex = -1;
            isCombo = true;
        }
        /// <summary>
        /// Opens the form on a given voucher. The first Show runs Load, whose ClearVoucher binds
        /// cmbSearch and sets isCombo, so setting SelectedValue afterwards raises
        /// SelectedIndexChanged and loads every tab.
        /// </summary>
        public void ShowFromBook(string strID)
        {
            this.Show();
            cmbSearch.SelectedValue = strID;
        }
        #endregion

        /// <summary>
        /// Loads the chosen voucher into all tabs, and the order of calls matters. FillVoucher sets
        /// lblSericalNo, and the IMEI lists, used spares, estimation and bill that follow all read
        /// it. Calling them before FillVoucher would show the previous voucher's data.
        /// </summary>
        private void cmbSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // False while CmbSearchFill rebinds the combo, so events raised by binding do not
                // trigger a reload.
                if(isCombo==true)
                {
                if (cmbSearch.SelectedValue != null)
                {
                    CmbServiceTypeFill();
                    CmbPartsFill();
                    FillVoucher(); 
                    CmbPartsImeiFill();
                    CmbServiceTypeImeiFill();
                    FillUsedSpare();
                    FillEstimation();
                    FillBill(); 
                }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #region Fill Voucher

        /// <summary>
        /// Loads the voucher chosen in cmbSearch into the header fields and voucher grid. A voucher
        /// with no detail rows leaves the form unchanged, except lblSericalNo.
        /// </summary>
        public void FillVoucher()
        {
            AgencyServiceMasterInfo infoAgencyServiceMaster = new AgencyServiceMasterInfo();
            AgencyServiceMasterSP spAgencyServiceMaster = new AgencyServiceMasterSP();
            AgencyServiceDetailsSP spAgencyServiceDetails = new AgencyServiceDetailsSP();

            DataTable dtblagencyServiceDetails = new DataTable();

            bool fulllAccepted = false;

            if (cmbSearch.SelectedValue != null)
            {
                string strid = cmbSearch.SelectedValue.ToString();
                if (strid != "")
                {
                    // GET PARTICULARS FROM TABLES
                    infoAgencyServiceMaster = spAgencyServiceMaster.AgencyServiceMasterView(strid);
                    // lblSericalNo changes only when the master is found; otherwise it keeps its
                    // old value, and the fills that follow read that old value.
                    if (infoAgencyServiceMaster.AgencyServiceMasterId != null)
                    {
                        lblSericalNo.Text = infoAgencyServiceMaster.AgencyServiceMasterId;
                        dtblagencyServiceDetails = spAgencyServiceDetails.AgencyServiceDetailsViewByServiceMasterID(infoAgencyServiceMaster.AgencyServiceMasterId);
                    }

                    if (dtblagencyServiceDetails.Rows.Count > 0)
                    {
                        // The date is set through Value: Mono's picker rejects the date's text.
                        dtpDate.Value = infoAgencyServiceMaster.Date;
                        cmbAgency.SelectedValue = infoAgencyServiceMaster.ContactId;
                        txtRemarkVoucher.Text = infoAgencyServiceMaster.Remark;
                        // The stored total is shown as saved and is not recomputed from the grid.
                        lblTotalVoucher.Text = infoAgencyServiceMaster.Total.ToString();
                        cmbEntryStaff.SelectedValue = infoAgencyServiceMaster.EmployeeId;

                        // full details
                        int i = 0;
                        dgvMasterVoucher.Rows.Clear();
                        // Detail columns 2 to 7 become cells 1 to 6 (brand, model, IMEI, missing
                        // items, complaint, amount), the same layout btnAdd_Click writes and
                        // SaveVoucher reads back.
                        foreach (DataRow dtblrw in dtblagencyServiceDetails.Rows)
                        {
                            dgvMasterVoucher.Rows.Add();

                            dgvMasterVoucher.Rows[i].Cells[0].Value = i + 1;
                            dgvMasterVoucher.Rows[i].Cells[1].Value = dtblrw.ItemArray[2].ToString();
                            dgvMasterVoucher.Rows[i].Cells[2].Value = dtblrw.ItemArray[3].ToString();
                            dgvMasterVoucher.Rows[i].Cells[3].Value = dtblrw.ItemArray[4].ToString();
                            dgvMasterVoucher.Rows[i].Cells[4].Value = dtblrw.ItemArray[5].ToString();
                            dgvMasterVoucher.Rows[i].Cells[5].Value = dtblrw.ItemArray[6].ToString();
                            dgvMasterVoucher.Rows[i].Cells[6].Value = dtblrw.ItemArray[7].ToString();
                            i++;
                        }
                    }

                }
            }

        }

        #endregion

        /// <summary>
        /// Resets all three tabs. ClearVoucher also takes a new serial from
        /// AgencyServiceMasterCount and rebinds cmbSearch, which leaves the form ready for a new
        /// voucher.
        /// </summary>
        private void btnClearAll_Click(object sender, EventArgs e)
        {
            try
            {
                ClearVoucher();
                ClearEstimation();
                ClearBill();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Checks the amount column (5) of the estimation grid after an edit and refreshes the
        /// total. checkString works on a TextBox, so the cell text is copied into a temporary one.
        /// Rejected text is blanked and given an error tip, so SumColumn and SaveEstimation never
        /// parse it. The total is recomputed even when the cell is left empty.
        /// </summary>
        private void dgvMasterEstimation_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 5)
                {
                    if (dgvMasterEstimation.CurrentCell.Value != null)
                    {
                        if (dgvMasterEstimation.CurrentCell.Value.ToString() != "")
                        {
                            DecimalValidation decval = new DecimalValidation();
                            TextBox txtbox = new TextBox();
                            txtbox.Text = dgvMasterEstimation.CurrentCell.Value.ToString();
                            if (!decval.checkString(txtbox))
                            {
                                dgvMasterEstimation.CurrentCell.Value = "";
                                dgvMasterEstimation.CurrentCell.ErrorText = "Decimal values only allowed";
                            }
                            else
                                dgvMasterEstimation.CurrentCell.ErrorText = "";
                        }
                    }
                    CalculateTotalEstimation();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// After the user deletes a voucher row, the total is recomputed without that row's amount,
        /// then FunctionforSerialNo is called.
        /// </summary>
        private void dgvMasterVoucher_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            try
            {
                CalculateTotalVoucher();
                FunctionforSerialNo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Any exception from SaveVoucher, such as a failed parse or a data error, is shown in a
        /// message box.
        /// </summary>
        private void btnSaveVoucher_Click(object sender, EventArgs e)
        {
            try
            {
                SaveVoucher();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same for SaveEstimation; rows written before an exception stay written.
        /// </summary>
        private void btnSaveEstimation_Click(object sender, EventArgs e)
        {
            try
            {
                SaveEstimation();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the bill tab for the serial in lblSericalNo. If bill rows are stored, it loads
        /// the charges, the bill grid with accepted dates, used parts and other services, then
        /// appends accepted estimation handsets that are not yet billed. If no bill rows are
        /// stored, the grid is filled from the accepted estimation rows only. Rows whose IMEI has a
        /// bill row flagged True are locked. The parts and IMEI lists are rebound first for the
        /// current serial.
        /// </summary>
        public void FillBill()
        {
            AgencyEstimationMasterInfo infoAgencyEstimationMaster = new AgencyEstimationMasterInfo();
            AgencyEstimationMasteSp spAgencyEstimationMaster = new AgencyEstimationMasteSp();
            AgencyEstimationDetailsInfo infoAgencyEstimationDetails = new AgencyEstimationDetailsInfo();
            AgencyEstimationDetailsSp spAgencyEstimationDetails = new AgencyEstimationDetailsSp();

            AgencyBillMasterInfo infoAgencyBillMaster = new AgencyBillMasterInfo();
            AgencyBillMasterSP spAgencyBillMaster = new AgencyBillMasterSP();
            AgencyBillDetailsOneInfo infoAgencyBillDetailsOne = new AgencyBillDetailsOneInfo();
            AgencyBillDetailsOneSP spAgencyBillDetailsOne = new AgencyBillDetailsOneSP();
            AgencyBillOtherServicesInfo infoAgencyBillOtherServices = new AgencyBillOtherServicesInfo();
            AgencyBillOtherServicesSP spAgencyBillOtherServices = new AgencyBillOtherServicesSP();
            AgencyBillPartsInfo infoAgencyBillParts = new AgencyBillPartsInfo();
            AgencyBillPartsSP spAgencyBillParts = new AgencyBillPartsSP();

            DataTable dtblAgencyEstimationDetails = new DataTable();
            DataTable dtblAgencyBillDetails = new DataTable();
            DataTable dtblAgencyBillParts = new DataTable();
            DataTable dtblAgencyBillOtherServices = new DataTable();
            DataTable dtblAgencyBillDetailsOne = new DataTable();

            // ClearBill empties the grids and totals but leaves btnSaveBill.Text as it is.
            ClearBill();
            CmbPartsFill();
            CmbPartsImeiFill();
            CmbServiceTypeImeiFill();

            bool fulllAccepted = false;
            dgvUsedParts.Rows.Clear();
            dgvOtherServices.Rows.Clear();

            string strid = lblSericalNo.Text.Trim();
            if (strid != "")
            {
                // GET PARTICULARS FROM TABLES
                infoAgencyBillMaster = spAgencyBillMaster.AgencyBillMasterViewByServiceMasterID(strid);
                if (infoAgencyBillMaster.AgencyBillMasterId != null)
                {
                    // dtblAgencyBillDetails and dtblAgencyBillDetailsOne get the same query
                    // result: the first fills the grid and the second drives the lock test.
                    dtblAgencyBillDetails = spAgencyBillDetailsOne.AgencyBillDetailsOneViewByAgencyServiceBillMasterId(infoAgencyBillMaster.AgencyBillMasterId);
                    dtblAgencyBillParts = spAgencyBillParts.AgencyBillPartsViewByBillPartsMasterId(infoAgencyBillMaster.AgencyBillMasterId);
                    dtblAgencyBillOtherServices = spAgencyBillOtherServices.AgencyBillOtherServicesViewByAgencyBillMasterId(infoAgencyBillMaster.AgencyBillMasterId);
                    dtblAgencyBillDetailsOne = spAgencyBillDetailsOne.AgencyBillDetailsOneViewByAgencyServiceBillMasterId(infoAgencyBillMaster.AgencyBillMasterId);
                }

                if (dtblAgencyBillDetails.Rows.Count > 0)
                {
                    // get from estimation details
                    infoAgencyEstimationMaster = spAgencyEstimationMaster.AgencyEstimationMasterViewByServiceMasterID(strid);
                    if (infoAgencyEstimationMaster.AgencyEstimationMasterId != null)
                    {
                        // Only estimation rows returned by the AndAccepted query are offered for
                        // billing.
                        dtblAgencyEstimationDetails = spAgencyEstimationDetails.AgencyEstimationDetailsViewByEstimationMasterIDAndAccepted(infoAgencyEstimationMaster.AgencyEstimationMasterId);
                    }

                    // The charge fields are shown only when bill detail rows exist; otherwise
                    // ClearBill leaves them empty.
                    txtServiceCharge.Text = infoAgencyBillMaster.ServiceCharge.ToString();
                    txtOtherCharges.Text = infoAgencyBillMaster.OtherCharges.ToString();
                    txtDiscount.Text = infoAgencyBillMaster.Discount.ToString();
                    txtPaidAmount.Text = infoAgencyBillMaster.PaidAmount.ToString();
                    txtRemarkBill.Text = infoAgencyBillMaster.Remark;

                    // full details
                    int i = 0;
                    dgvMasterBill.Rows.Clear();
                    // Columns 2 to 7 fill cells 1 to 6; column 8 is the bill row's flag and column
                    // 9 its date.
                    foreach (DataRow dtblrw in dtblAgencyBillDetails.Rows)
                    {
                        dgvMasterBill.Rows.Add();

                        dgvMasterBill.Rows[i].Cells[0].Value = i + 1;
                        dgvMasterBill.Rows[i].Cells[1].Value = dtblrw.ItemArray[2].ToString();
                        dgvMasterBill.Rows[i].Cells[2].Value = dtblrw.ItemArray[3].ToString();
                        dgvMasterBill.Rows[i].Cells[3].Value = dtblrw.ItemArray[4].ToString();
                        dgvMasterBill.Rows[i].Cells[4].Value = dtblrw.ItemArray[5].ToString();
                        dgvMasterBill.Rows[i].Cells[5].Value = dtblrw.ItemArray[6].ToString();
                        dgvMasterBill.Rows[i].Cells[6].Value = dtblrw.ItemArray[7].ToString();
                        // A True flag ticks cell 7 and shows column 9 in dd-MMM-yyyy form, which
                        // needs column 9 to hold a parseable date; any other flag leaves the date
                        // cell blank.
                        if (dtblrw.ItemArray[8].ToString() == "True")
                        {
                            dgvMasterBill.Rows[i].Cells[7].Value = true;
                            dgvMasterBill.Rows[i].Cells[8].Value = DateTime.Parse(dtblrw.ItemArray[9].ToString()).ToString("dd-MMM-yyyy");
                        }
                        else
                        {
                            dgvMasterBill.Rows[i].Cells[7].Value = false;
                            dgvMasterBill.Rows[i].Cells[8].Value = "";
                        }
                        // The row, including its date cell, is locked when any bill row with the
                        // same IMEI is flagged True. Both tables hold the same rows, so a ticked
                        // row locks itself. The flag is set on each inner pass, so it does not
                        // carry over between rows.
                        if (dtblAgencyBillDetailsOne.Rows.Count > 0)
                        {
                            foreach (DataRow dtblrw1 in dtblAgencyBillDetailsOne.Rows)
                            {
                                if (dtblrw.ItemArray[4].ToString() == dtblrw1.ItemArray[4].ToString() && dtblrw1.ItemArray[8].ToString() == "True")
                                {
                                    fulllAccepted = true;
                                    break;
                                }
                                else
                                    fulllAccepted = false;
                            }
                            if (fulllAccepted)
                            {
                                dgvMasterBill.Rows[i].ReadOnly = true;
                                dgvMasterBill[8, i].ReadOnly = true;
                            }
                        }
                        i++;
                    }

                    // Appends accepted estimation handsets that are not on the bill, unticked,
                    // with serials continuing from i. Example: a bill row for IMEI A and accepted
                    // estimation rows for A and B add B as grid row 2.
                    if (dtblAgencyEstimationDetails.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtblAgencyEstimationDetails.Rows)
                        {
                            bool imeifound = false;
                            foreach (DataRow dr0 in dtblAgencyBillDetails.Rows)
                            {
                                if (dr.ItemArray[4].ToString() == dr0.ItemArray[4].ToString())
                                {
                                    imeifound = true;
                                    break;
                                }
                                else
                                    imeifound = false;
                            }

                            if (!imeifound)
                            {
                                dgvMasterBill.Rows.Add();

                                dgvMasterBill.Rows[i].Cells[0].Value = i + 1;
                                dgvMasterBill.Rows[i].Cells[1].Value = dr.ItemArray[2].ToString();
                                dgvMasterBill.Rows[i].Cells[2].Value = dr.ItemArray[3].ToString();
                                dgvMasterBill.Rows[i].Cells[3].Value = dr.ItemArray[4].ToString();
                                dgvMasterBill.Rows[i].Cells[7].Value = false;
                                i++;
                            }
                        }
                    }

                    //----- used spare parts details -----//
                    if (dtblAgencyBillParts.Rows.Count > 0)
                    {
                        // Used parts: column 3 goes to cell 3 and column 4 to cell 2, crossed
                        // compared with the other columns; cell 0 is left empty.
                        int j = 0;
                        dgvUsedParts.Rows.Clear();
                        foreach (DataRow dtblrw in dtblAgencyBillParts.Rows)
                        {
                            dgvUsedParts.Rows.Add();

                            dgvUsedParts.Rows[j].Cells[1].Value = dtblrw.ItemArray[2].ToString();
                            dgvUsedParts.Rows[j].Cells[3].Value = dtblrw.ItemArray[3].ToString();
                            dgvUsedParts.Rows[j].Cells[2].Value = dtblrw.ItemArray[4].ToString();
                            dgvUsedParts.Rows[j].Cells[4].Value = dtblrw.ItemArray[5].ToString();
                            dgvUsedParts.Rows[j].Cells[5].Value = dtblrw.ItemArray[6].ToString();
                            j++;
                        }
                    }
                    //----------------//

                    //----- used service details -----//
                    if (dtblAgencyBillOtherServices.Rows.Count > 0)
                    {
                        // Other services: columns 2 to 4 fill cells 1 to 3, and cell 0 is left
                        // empty.
                        int j = 0;
                        dgvOtherServices.Rows.Clear();
                        foreach (DataRow dtblrw in dtblAgencyBillOtherServices.Rows)
                        {
                            dgvOtherServices.Rows.Add();

                            dgvOtherServices.Rows[j].Cells[1].Value = dtblrw.ItemArray[2].ToString();
                            dgvOtherServices.Rows[j].Cells[2].Value = dtblrw.ItemArray[3].ToString();
                            dgvOtherServices.Rows[j].Cells[3].Value = dtblrw.ItemArray[4].ToString();
                            j++;
                        }
                    }
                    //----------------//
                }
                else
                {
                    // No bill rows yet: the grid lists the accepted estimation handsets, unticked,
                    // for a first bill; if there are none it stays empty.
                    DataTable dtblAgencyEstimationGet = new DataTable();
                    infoAgencyEstimationMaster = spAgencyEstimationMaster.AgencyEstimationMasterViewByServiceMasterID(strid);
                    if (infoAgencyEstimationMaster.AgencyEstimationMasterId != null)
                    {
                        dtblAgencyEstimationGet = spAgencyEstimationDetails.AgencyEstimationDetailsViewByEstimationMasterIDAndAccepted(infoAgencyEstimationMaster.AgencyEstimationMasterId);
                    }

                    if (dtblAgencyEstimationGet.Rows.Count > 0)
                    {
                        int i = 0;
                        dgvMasterBill.Rows.Clear();
                        foreach (DataRow dtblr in dtblAgencyEstimationGet.Rows)
                        {
                            dgvMasterBill.Rows.Add();

                            dgvMasterBill.Rows[i].Cells[0].Value = i + 1;
                            dgvMasterBill.Rows[i].Cells[1].Value = dtblr.ItemArray[2].ToString();
                            dgvMasterBill.Rows[i].Cells[2].Value = dtblr.ItemArray[3].ToString();
                            dgvMasterBill.Rows[i].Cells[3].Value = dtblr.ItemArray[4].ToString();
                            dgvMasterBill.Rows[i].Cells[7].Value = false;
                            i++;
                        }
                    }
                    else
                        dgvMasterBill.Rows.Clear();
                }
            }

            // CalculateBillTotal runs in every case, including an empty serial.
            CalculateBillTotal();
        }

        #region Form
        /// <summary>
        /// Gates cmbSearch_SelectedIndexChanged: CmbSearchFill sets it false while it rebinds and
        /// true afterwards.
        /// </summary>
        bool isCombo = false;
        string strBillMasterId = "";

        public frmAgencyDealer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the agency combo and the active-staff combo; their ValueMember columns supply
        /// ContactId and EmployeeId on save. It then starts a blank voucher through ClearVoucher,
        /// which also binds cmbSearch and sets isCombo. The used-spare panel starts hidden.
        /// </summary>
        private void frmAgencyDealer_Load(object sender, EventArgs e)
        {
            try
            {
                ContactsSP spContacts = new ContactsSP();
                cmbAgency.DataSource = spContacts.ContactsViewByAgency();
                cmbAgency.DisplayMember = "Name";
                cmbAgency.ValueMember = "Contact Id";
                EmployeeSP spEmployee = new EmployeeSP();
                cmbEntryStaff.DataSource = spEmployee.EmployeeViewAllbyactive();
                cmbEntryStaff.DisplayMember = "Employee Name";
                cmbEntryStaff.ValueMember = "Employee Id";
                CmbServiceTypeFill();
                ClearVoucher();
                pnlUsedSpare.Visible = false;
                lblUsedSpare.Visible = false;
                dgvUsedSpare.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Puts the entry row into the voucher grid: a new row numbered after the last one, or,
        /// after a double-click has set btnAdd to "Edit", the row whose serial is strSerialNo.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbBrand.Text.Trim() != "" && cmbModal.Text.Trim() != "" && txtIMEI.Text.Trim() != "")
                {
                    DecimalValidation decval = new DecimalValidation();
                    if (decval.checkString(txtAmount))
                    {
                        // Add mode: index is the current row count, and the new row's serial is
                        // index + 1, so two rows already present give serial 3. Edit mode:
                        // strSerialNo "3" targets row index 2, and that row's serial cell is left
                        // unchanged.
                        int index = dgvMasterVoucher.Rows.Count;
                        if (btnAdd.Text == "Edit" && strSerialNo != "")
                        {
                            index = int.Parse(strSerialNo) - 1;
                        }
                        else
                        {
                            dgvMasterVoucher.Rows.Add();
                            dgvMasterVoucher.Rows[index].Cells[0].Value = index + 1;
                        }
                        // Cells 1 to 6 take brand, model, IMEI, missing items, complaint and
                        // amount, the layout SaveVoucher reads.
                        dgvMasterVoucher.Rows[index].Cells[1].Value = cmbBrand.Text.Trim();
                        dgvMasterVoucher.Rows[index].Cells[2].Value = cmbModal.Text.Trim();
                        dgvMasterVoucher.Rows[index].Cells[3].Value = txtIMEI.Text.Trim();
                        dgvMasterVoucher.Rows[index].Cells[4].Value = txtMissg.Text.Trim();
                        dgvMasterVoucher.Rows[index].Cells[5].Value = txtComplant.Text.Trim();
                        dgvMasterVoucher.Rows[index].Cells[6].Value = txtAmount.Text.Trim();
                        // The total is refreshed, then ClearTextBoxes blanks the inputs and
                        // returns to Add mode.
                        CalculateTotalVoucher();
                        ClearTextBoxes();
                        cmbBrand.Focus();
                    }
                    else
                    {
                        MessageBox.Show("Check amount", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtAmount.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("Incomplete details", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbBrand.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Clear
        /// <summary>
        /// Empties the entry inputs and ends edit mode by clearing strSerialNo and resetting btnAdd
        /// to "Add", so the next click appends a row.
        /// </summary>
        public void ClearTextBoxes()
        {
            cmbBrand.Text = "";
            cmbModal.Text = "";
            txtIMEI.Clear();
            txtMissg.Clear();
            txtComplant.Clear();
            txtAmount.Clear();
            strSerialNo = "";
            btnAdd.Text = "Add";
        }

        /// <summary>
        /// Prepares a new voucher. lblSericalNo takes the value of AgencyServiceMasterCount, which
        /// SaveVoucher later uses as the new master id. The header, grid and total are reset, and
        /// cmbSearch and the used-spare grid are refreshed for the new serial.
        /// </summary>
        public void ClearVoucher()
        {
            AgencyServiceMasterSP spAgencyServiceMaster = new AgencyServiceMasterSP();
            lblSericalNo.Text = spAgencyServiceMaster.AgencyServiceMasterCount().ToString();
            cmbAgency.SelectedIndex = -1;
            cmbEntryStaff.SelectedIndex = -1;
            dtpDate.Value = DateTime.Today;
            txtRemarkVoucher.Clear();
            dgvMasterVoucher.Rows.Clear();
            lblTotalVoucher.Text = "0";
            cbxPrintVoucher.Checked = false;
            // The bill tab's save button is reset here because ClearBill leaves it unchanged.
            btnSaveBill.Text = "Save";
            ClearTextBoxes();
            CmbSearchFill();
            FillUsedSpare();
        }

        /// <summary>
        /// Leaves lblSericalNo alone, so FillEstimation can clear the tab and still know which
        /// voucher to load.
        /// </summary>
        public void ClearEstimation()
        {
            dgvMasterEstimation.Rows.Clear();
            txtRemarkEstimation.Clear();
            lblTotalEstimation.Text = "0";
            cbxPrintEstimation.Checked = false;
        }

        /// <summary>
        /// Leaves btnSaveBill.Text alone: SaveBill reloads the bill through FillBill before it
        /// reads that text to choose between "Saved" and "Updated".
        /// </summary>
        public void ClearBill()
        {
            dgvMasterBill.Rows.Clear();
            dgvUsedParts.Rows.Clear();
            dgvOtherServices.Rows.Clear();
            txtServiceCharge.Clear();
            txtOtherCharges.Clear();
            txtDiscount.Clear();
            txtPaidAmount.Clear();
            txtRemarkBill.Clear();
            lblUsedPartsAmount.Text = "0";
            lblOtherServiceAmount.Text = "0";
            lblGrandTotal.Text = "0";
            lblBalance.Text = "0";
            // Hides the used-spare view and resets its link to the closed state, so every bill
            // load starts with it hidden.
            pnlUsedSpare.Visible = false;
            lblUsedSpare.Visible = false;
            dgvUsedSpare.Visible = false;
            lnklblUsedSpares.Text = "View Used Spares";
            lnklblUsedSpares.LinkColor = System.Drawing.Color.Blue;
        }
        #endregion

        #region Fill and totals
        /// <summary>
        /// Binds cmbServiceType to all service types, shown by name and valued by id.
        /// </summary>
        public void CmbServiceTypeFill()
        {
            ServiceTypeSp objServiceTypeSp = new ServiceTypeSp();
            DataTable dt = objServiceTypeSp.ServiceTypeViewAll();
            cmbServiceType.DataSource = dt;
            cmbServiceType.DisplayMember = "Service Type Name";
            cmbServiceType.ValueMember = "Service Type Id";
        }

        /// <summary>
        /// Binds cmbParts to the products returned by ProductCreationViewByPartsAndAccessory, shown
        /// by name and valued by id.
        /// </summary>
        public void CmbPartsFill()
        {
            ProductCreationSP objProductCreationSP = new ProductCreationSP();
            DataTable dt = objProductCreationSP.ProductCreationViewByPartsAndAccessory();
            cmbParts.DataSource = dt;
            cmbParts.DisplayMember = "Product Name";
            cmbParts.ValueMember = "Product Id";
        }

        /// <summary>
        /// The IMEI lists of the parts and other-services grids offer the handsets saved on this
        /// voucher (column 4), after a blank entry for rows that belong to no handset.
        /// </summary>
        public void CmbPartsImeiFill()
        {
            FillImeiColumn(cmbPartsImei);
        }

        /// <summary>
        /// Same list for the other-services grid's IMEI column.
        /// </summary>
        public void CmbServiceTypeImeiFill()
        {
            FillImeiColumn(cmbServiceTypeImei);
        }

        /// <summary>
        /// Rebuilds a combo column's items from the current serial's voucher handsets: a blank
        /// entry first, then column 4 of each detail row. It must run after lblSericalNo is set; a
        /// serial with no saved handsets gives only the blank entry.
        /// </summary>
        void FillImeiColumn(DataGridViewComboBoxColumn column)
        {
            AgencyServiceDetailsSP spAgencyServiceDetails = new AgencyServiceDetailsSP();
            DataTable dt = spAgencyServiceDetails.AgencyServiceDetailsViewByServiceMasterID(lblSericalNo.Text.Trim());
            column.Items.Clear();
            column.Items.Add("");
            foreach (DataRow dr in dt.Rows)
            {
                column.Items.Add(dr.ItemArray[4].ToString());
            }
        }

        /// <summary>
        /// Shows this serial's spare supply records of kind "Agency Service" and hides columns 0
        /// and 5; column 5 is the one FillEstimation matches against IMEIs. With no records the
        /// grid is unbound, and with an empty serial it is left as it was. Errors are shown here
        /// and not passed to the caller.
        /// </summary>
        public void FillUsedSpare()
        {
            try
            {
                spareSupplyDetailsSP objspareSupplyDetailsSP = new spareSupplyDetailsSP();
                if (lblSericalNo.Text.Trim() != "")
                {
                    DataTable dt = objspareSupplyDetailsSP.AgencyWiseSpareSuppyView(lblSericalNo.Text.Trim(), "Agency Service");
                    if (dt.Rows.Count > 0)
                    {
                        dgvUsedSpare.DataSource = dt;
                        dgvUsedSpare.Columns[0].Visible = false;
                        dgvUsedSpare.Columns[5].Visible = false;
                    }
                    else
                    {
                        dgvUsedSpare.DataSource = null;
                    }
                }
                // Clears the default selection so that no row appears highlighted.
                dgvUsedSpare.ClearSelection();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// lblTotalVoucher = sum of the estimated amounts (column 6); SaveVoucher stores it.
        /// </summary>
        public void CalculateTotalVoucher()
        {
            lblTotalVoucher.Text = SumColumn(dgvMasterVoucher, 6).ToString();
        }

        /// <summary>
        /// Sum of the estimation amount column (5), shown in lblTotalEstimation.
        /// </summary>
        public void CalculateTotalEstimation()
        {
            lblTotalEstimation.Text = SumColumn(dgvMasterEstimation, 5).ToString();
        }

        /// <summary>
        /// Sum of a grid column, skipping empty cells such as the new-row placeholder's.
        /// </summary>
        decimal SumColumn(DataGridView dgv, int column)
        {
            decimal decTotal = 0;
            foreach (DataGridViewRow dr in dgv.Rows)
            {
                // Each non-empty cell goes through decimal.Parse, and text that is not a number
                // throws. Example: "100", "", null and "25.5" sum to 125.5.
                if (dr.Cells[column].Value != null && dr.Cells[column].Value.ToString() != "")
                {
                    decTotal += decimal.Parse(dr.Cells[column].Value.ToString());
                }
            }
            return decTotal;
        }
        #endregion
    }
}
