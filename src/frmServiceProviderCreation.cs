/*
 * Keeps service providers (name, customer care number, description), each with a list of CAF
 * periods keyed by effective date. The upper grid lists the stored providers. Clicking a row loads
 * that provider into the entry boxes and its periods into dgvCafPeriod, and switches Save to
 * update mode. Add and Remove change only the on-screen period list, and stored ids that are
 * removed wait in lstRemovedDetailsId, so nothing reaches the store until Save writes the master
 * record and then calls SaveCafPeriods. ClearFunction resets all shared state after each
 * successful Save or Delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmServiceProviderCreation : Form
    {
        #region Variable declaration

        /// <summary>
        /// isAddOrModify is true while a provider picked from the grid is loaded: Save then updates
        /// it and Delete removes it. strServiceProviderName is its stored name, for the duplicate
        /// check. lstRemovedDetailsId holds the stored CAF periods removed from the list, deleted
        /// on Save.
        /// </summary>
        bool isAddOrModify = false;
        /// <summary>
        /// Id of the provider loaded from the hidden first column of dgvServiceProvider.
        /// SaveFunction edits this record and DeleteFunction removes it, and ClearFunction resets
        /// it to empty.
        /// </summary>
        string strServiceProviderId = "";
        string strServiceProviderName = "";
        List<string> lstRemovedDetailsId = new List<string>();

        #endregion Variable declaration

        #region constructor

        public frmServiceProviderCreation()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        /// <summary>
        /// Rebinds the provider grid to every stored provider. On an exception the message is shown
        /// and the grid keeps its earlier contents.
        /// </summary>
        public void FillGrid()
        {
            try
            {
                ServiceProviderMasterSP serviceprovidermastersp = new ServiceProviderMasterSP();
                dgvServiceProvider.DataSource = serviceprovidermastersp.ServiceProviderMasterViewAll();
                // Column 0 holds the provider id. It is hidden rather than removed so that
                // dgvServiceProvider_CellClick can still read Cells[0].
                dgvServiceProvider.Columns[0].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Lists the stored CAF periods of a provider, each with its details id in the hidden column.
        /// </summary>
        public void FillCafPeriods(string strSpId)
        {
            ServiceProviderDetailsSP serviceproviderdetailssp = new ServiceProviderDetailsSP();
            DataTable dtbl = serviceproviderdetailssp.ServiceProviderDetailsViewBySPId(strSpId);
            dgvCafPeriod.Rows.Clear();
            // Dropping pending removals here keeps ids removed from a previously loaded provider
            // from being deleted when this one is saved.
            lstRemovedDetailsId.Clear();
            foreach (DataRow drow in dtbl.Rows)
            {
                // Cells are details id, period, effective date and description. The stored date
                // passes through its string form and DateTime.Parse, so cell 2 holds a DateTime,
                // which AddCafPeriod and SaveCafPeriods cast directly.
                dgvCafPeriod.Rows.Add(drow[0].ToString(), drow[1].ToString(), DateTime.Parse(drow[2].ToString()).Date, drow[3].ToString());
            }
        }

        /// <summary>
        /// Adds the CAF period in the entry boxes to the list; it is stored on Save. One period per
        /// effective date.
        /// </summary>
        public void AddCafPeriod()
        {
            try
            {
                int inCafPeriod;
                bool isDateExist = false;
                // Only the date parts are compared. A row dated 1 April blocks another 1 April
                // entry whatever time the picker carries.
                foreach (DataGridViewRow dgvrow in dgvCafPeriod.Rows)
                {
                    if (((DateTime)dgvrow.Cells[2].Value).Date == dtpEffectiveFrom.Value.Date)
                    {
                        isDateExist = true;
                    }
                }
                // The text must parse as an int and be positive: "12" passes, while "0", "-3" and
                // "abc" show the message. This check runs before the date check, so when both fail
                // only this message appears.
                if (int.TryParse(txtCafPeriod.Text.Trim(), out inCafPeriod) == false || inCafPeriod <= 0)
                {
                    MessageBox.Show("Enter CAF period", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtCafPeriod.Clear();
                    txtCafPeriod.Focus();
                }
                else if (isDateExist)
                {
                    MessageBox.Show("A CAF period from this date existed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dtpEffectiveFrom.Focus();
                }
                else
                {
                    // The empty first cell marks the row as not yet stored. SaveCafPeriods adds
                    // such rows, and btnRemove_Click does not queue them for deletion.
                    dgvCafPeriod.Rows.Add("", inCafPeriod.ToString(), dtpEffectiveFrom.Value.Date, txtExDescription.Text.Trim());
                    txtCafPeriod.Clear();
                    txtExDescription.Clear();
                    txtCafPeriod.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Stores the listed CAF periods of the provider: new ones are added, stored ones updated,
        /// removed ones deleted.
        /// </summary>
        public void SaveCafPeriods(string strSpId)
        {
            ServiceProviderDetailsSP serviceproviderdetailssp = new ServiceProviderDetailsSP();
            // Stored periods removed from the list are deleted before the remaining rows are
            // written.
            foreach (string strDetailsId in lstRemovedDetailsId)
            {
                serviceproviderdetailssp.ServiceProviderDetailsDelete(strDetailsId);
            }
            foreach (DataGridViewRow dgvrow in dgvCafPeriod.Rows)
            {
                ServiceProviderDetailsInfo serviceproviderdetailsinfo = new ServiceProviderDetailsInfo();
                serviceproviderdetailsinfo.ServiceProviderMasterId = strSpId;
                // Cell 1 holds digits, either from AddCafPeriod or from the stored value, so
                // int.Parse expects them.
                serviceproviderdetailsinfo.CafPeriod = int.Parse(dgvrow.Cells[1].Value.ToString());
                serviceproviderdetailsinfo.EffectiveFrom = (DateTime)dgvrow.Cells[2].Value;
                serviceproviderdetailsinfo.ExDescription = dgvrow.Cells[3].Value.ToString();
                if (dgvrow.Cells[0].Value.ToString() == "")
                {
                    // The count is read again for each new row, after the previous row has been
                    // added, and becomes that row's id.
                    serviceproviderdetailsinfo.ServiceProviderDetailsId = serviceproviderdetailssp.ServiceProviderDetailsCount().ToString();
                    serviceproviderdetailssp.ServiceProviderDetailsAdd(serviceproviderdetailsinfo);
                }
                else
                {
                    serviceproviderdetailsinfo.ServiceProviderDetailsId = dgvrow.Cells[0].Value.ToString();
                    serviceproviderdetailssp.ServiceProviderDetailsEdit(serviceproviderdetailsinfo);
                }
            }
        }

        /// <summary>
        /// Checks run in order: open financial year, non-empty name, then a unique name.
        /// isAddOrModify then picks add or edit, the periods are saved under the resulting id, and
        /// the form is reset.
        /// </summary>
        public void SaveFunction()
        {
            try
            {
                ServiceProviderMasterSP serviceprovidermastersp = new ServiceProviderMasterSP();
                string strName = txtServiceProviderName.Text.Trim();
                // A closed financial year blocks every save before any other check runs.
                if (FinancialYearInfo._actingFinancialYear == false)
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (strName == "")
                {
                    MessageBox.Show("Enter service provider name", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtServiceProviderName.Clear();
                    txtServiceProviderName.Focus();
                }
                // An edit that keeps the stored name (case aside) is not checked against itself.
                else if ((isAddOrModify == false || strServiceProviderName.ToLower() != strName.ToLower()) && serviceprovidermastersp.ServiceProviderDuplicateName(strName))
                {
                    MessageBox.Show("Service provider name existed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtServiceProviderName.Focus();
                }
                else
                {
                    ServiceProviderMasterInfo serviceprovidermasterinfo = new ServiceProviderMasterInfo();
                    serviceprovidermasterinfo.ServiceProviderName = strName;
                    serviceprovidermasterinfo.CustomerCareNo = txtCustomerCareNo.Text.Trim();
                    serviceprovidermasterinfo.Description = txtDescription.Text.Trim();
                    if (isAddOrModify == false)
                    {
                        // The new master id is the provider count read before the add. The master
                        // must be added first so that SaveCafPeriods can attach the periods to
                        // this id.
                        serviceprovidermasterinfo.ServiceProviderMasterId = serviceprovidermastersp.ServiceProviderMasterCount().ToString();
                        serviceprovidermastersp.ServiceProviderMasterAdd(serviceprovidermasterinfo);
                        SaveCafPeriods(serviceprovidermasterinfo.ServiceProviderMasterId);
                        MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        serviceprovidermasterinfo.ServiceProviderMasterId = strServiceProviderId;
                        serviceprovidermastersp.ServiceProviderMasterEdit(serviceprovidermasterinfo);
                        SaveCafPeriods(strServiceProviderId);
                        MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Only reached after a successful add or edit. It returns the form to add mode
                    // and refreshes the grid so the saved name shows. On an exception the entries
                    // stay in place.
                    ClearFunction();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the provider loaded from the grid with its CAF periods, unless something refers
        /// to it.
        /// </summary>
        public void DeleteFunction()
        {
            try
            {
                // In add mode, with no provider loaded from the grid, Delete does nothing.
                if (isAddOrModify == true)
                {
                    ServiceProviderMasterSP serviceprovidermastersp = new ServiceProviderMasterSP();
                    if (FinancialYearInfo._actingFinancialYear == false)
                    {
                        MessageBox.Show("The selected financial year has been closed", "Mobile Shop",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (serviceprovidermastersp.ServiceProviderCheckedForDelete(strServiceProviderId) == false)
                    {
                        MessageBox.Show("Cannot delete,reference exist", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Periods are read back from the store, not from the on-screen list.
                        // Unsaved additions or removals therefore play no part, and each stored
                        // period is deleted before its master.
                        ServiceProviderDetailsSP serviceproviderdetailssp = new ServiceProviderDetailsSP();
                        foreach (DataRow drow in serviceproviderdetailssp.ServiceProviderDetailsViewBySPId(strServiceProviderId).Rows)
                        {
                            serviceproviderdetailssp.ServiceProviderDetailsDelete(drow[0].ToString());
                        }
                        serviceprovidermastersp.ServiceProviderMasterDelete(strServiceProviderId);
                        ClearFunction();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns the form to add mode. Clears the boxes, the period list, pending removals, the
        /// loaded id and name, and the Save caption, then reloads the grid. dtpEffectiveFrom keeps
        /// its value.
        /// </summary>
        public void ClearFunction()
        {
            try
            {
                txtServiceProviderName.Clear();
                txtCustomerCareNo.Clear();
                txtDescription.Clear();
                txtCafPeriod.Clear();
                txtExDescription.Clear();
                dgvCafPeriod.Rows.Clear();
                // Without this, a later Save for another provider would delete the periods queued
                // here.
                lstRemovedDetailsId.Clear();
                strServiceProviderId = "";
                strServiceProviderName = "";
                isAddOrModify = false;
                btnSave.Text = "Save";
                FillGrid();
                txtServiceProviderName.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion Functions

        #region Events

        private void frmServiceProviderCreation_Load(object sender, EventArgs e)
        {
            try
            {
                // Limits effective dates to the acting financial year from FinancialYearInfo, so
                // every period added falls inside it.
                dtpEffectiveFrom.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpEffectiveFrom.MaxDate = FinancialYearInfo._financialYearEndingDate;
                FillGrid();
                this.ActiveControl = txtServiceProviderName;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvServiceProvider_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex is -1 for a header click, which is ignored.
                if (dgvServiceProvider.RowCount > 0 && e.RowIndex > -1)
                {
                    ServiceProviderMasterSP serviceprovidermastersp = new ServiceProviderMasterSP();
                    // Only the id is taken from the grid, and the full record is fetched from the
                    // store by that id.
                    strServiceProviderId = dgvServiceProvider.Rows[e.RowIndex].Cells[0].Value.ToString();
                    ServiceProviderMasterInfo serviceprovidermasterinfo = serviceprovidermastersp.ServiceProviderMasterView(strServiceProviderId);
                    // Keeping the stored name lets SaveFunction skip the duplicate check when the
                    // name is unchanged apart from case.
                    strServiceProviderName = serviceprovidermasterinfo.ServiceProviderName;
                    txtServiceProviderName.Text = serviceprovidermasterinfo.ServiceProviderName;
                    txtCustomerCareNo.Text = serviceprovidermasterinfo.CustomerCareNo;
                    txtDescription.Text = serviceprovidermasterinfo.Description;
                    FillCafPeriods(strServiceProviderId);
                    btnSave.Text = "Update";
                    // Update mode is set only after the provider and its periods are loaded.
                    isAddOrModify = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddCafPeriod();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when the period list is empty, and then nothing happens.
                if (dgvCafPeriod.CurrentRow != null)
                {
                    string strDetailsId = dgvCafPeriod.CurrentRow.Cells[0].Value.ToString();
                    // Only stored rows, those with a non-empty id, are queued for deletion.
                    // Unsaved rows simply leave the grid.
                    if (strDetailsId != "")
                    {
                        lstRemovedDetailsId.Add(strDetailsId);
                    }
                    dgvCafPeriod.Rows.Remove(dgvCafPeriod.CurrentRow);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveFunction();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteFunction();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearFunction();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing asks for confirmation, and answering No leaves the form open with any
                // unsaved entries.
                if (MessageBox.Show("Do you want to close ?", "Mobile Shop",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmServiceProviderCreation_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape goes through the same confirmation as the Close button.
            if (e.KeyCode == Keys.Escape)
            {
                btnClose_Click(sender, e);
            }
        }

        #endregion Events
    }
}
