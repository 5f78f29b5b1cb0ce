/*
 * Maintains service types through a grid of all types, a name field and a description field. Save,
 * Delete and Clear share an edit state: the chosen id and a flag that says whether a new type is
 * being added or an existing one edited. Double-clicking a row loads it and puts Save into update
 * mode, and ClearFunction drops that state and reloads the grid after each successful save or
 * delete. Both kinds of write are refused while the acting financial year is closed. When opened
 * through one of the two Show methods, the form remembers its caller; on closing it re-enables
 * that caller and refills its service-type lists.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmServiceTypeCreation : Form
    {
        /// <summary>
        /// The screen that opened this one (and disabled itself); it is enabled again and its
        /// service-type lists are refilled when this screen closes.
        /// </summary>
        frmServiceVoucher objServiceVoucher = null;
        /// <summary>
        /// Set by ShowFunctionAgency and handled on close the same way as the voucher field. When
        /// the form is shown directly, both fields stay null and closing refreshes nothing.
        /// </summary>
        frmAgencyDealer objAgencyDealer = null;
        /// <summary>
        /// False while adding a new type and true after FillForEdit loads a row. Only ClearFunction
        /// sets it back to false.
        /// </summary>
        bool isAddOrModify = false;
        /// <summary>
        /// Id of the row being edited, or empty when no row is chosen. DeleteFunction does nothing
        /// while it is empty.
        /// </summary>
        string strServiceTypeId = "";

        public frmServiceTypeCreation()
        {
            InitializeComponent();
        }

        public void ShowFunction(frmServiceVoucher frmService)
        {
            // The caller is stored before Show, so FormClosed can find it however this form is
            // closed.
            objServiceVoucher = frmService;
            this.Show();
        }

        public void ShowFunctionAgency(frmAgencyDealer frmAgency)
        {
            objAgencyDealer = frmAgency;
            this.Show();
        }

        #region Functions

        /// <summary>
        /// Columns by position: 0 id (hidden), 1 name, 2 description.
        /// </summary>
        public void FillGrid()
        {
            ServiceTypeSp spServiceType = new ServiceTypeSp();
            // Binds a freshly read table on every call, so changes made elsewhere appear after any
            // clear.
            dgvServiceType.DataSource = spServiceType.ServiceTypeViewAll();
            // Skips the hide when the result has no columns, where index 0 would throw.
            if (dgvServiceType.Columns.Count > 0)
            {
                dgvServiceType.Columns[0].Visible = false;
            }
            dgvServiceType.ClearSelection();
        }

        public void ClearFunction()
        {
            txtServiceTypeName.Clear();
            txtDescription.Clear();
            // Resetting the id and the flag ends edit mode, so the next Save adds a type instead
            // of updating one.
            strServiceTypeId = "";
            isAddOrModify = false;
            btnSave.Text = "Save";
            // Save and Delete both end by calling this method, so reloading here shows their
            // result at once.
            FillGrid();
            txtServiceTypeName.Focus();
        }

        public void SaveFunction()
        {
            // The year check runs first, so a closed year blocks both adding and editing before
            // any other message appears.
            if (FinancialYearInfo._actingFinancialYear == true)
            {
                // Blank or spaces-only names are refused. The name and description are stored
                // trimmed, so "  Screen " is saved as "Screen".
                if (txtServiceTypeName.Text.Trim() != "")
                {
                    ServiceTypeSp spServiceType = new ServiceTypeSp();
                    ServiceTypeInfo infoServiceType = new ServiceTypeInfo();
                    string strName = txtServiceTypeName.Text.Trim();
                    if (isAddOrModify == false)
                    {
                        if (spServiceType.ServiceTypeDuplicateName(strName) == false)
                        {
                            // The new id is whatever ServiceTypeCount returns at this moment.
                            infoServiceType.ServiceTypeId = spServiceType.ServiceTypeCount();
                            infoServiceType.ServiceTypeName = strName;
                            infoServiceType.Description = txtDescription.Text.Trim();
                            spServiceType.ServiceTypeAdd(infoServiceType);
                            MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            ClearFunction();
                        }
                        else
                        {
                            MessageBox.Show("Service type already exist", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // On a duplicate the fields are kept, so the user can correct the
                            // name.
                            txtServiceTypeName.Focus();
                        }
                    }
                    else
                    {
                        // Keeping its own name (in any case) is no duplicate.
                        ServiceTypeInfo infoStored = spServiceType.ServiceTypeView(strServiceTypeId);
                        bool isDuplicate = false;
                        // For a type stored as "screen", saving "Screen" skips the duplicate check
                        // and saving "Battery" runs it. A stored name of null always runs it.
                        if (infoStored.ServiceTypeName == null || infoStored.ServiceTypeName.ToLower() != strName.ToLower())
                        {
                            isDuplicate = spServiceType.ServiceTypeDuplicateName(strName);
                        }
                        if (isDuplicate == false)
                        {
                            // The id captured by FillForEdit selects which row is changed.
                            infoServiceType.ServiceTypeId = strServiceTypeId;
                            infoServiceType.ServiceTypeName = strName;
                            infoServiceType.Description = txtDescription.Text.Trim();
                            spServiceType.ServiceTypeEdit(infoServiceType);
                            MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            ClearFunction();
                        }
                        else
                        {
                            MessageBox.Show("Service type already exist", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txtServiceTypeName.Focus();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Enter service type", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtServiceTypeName.Focus();
                }
            }
            else
            {
                MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public void DeleteFunction()
        {
            // Nothing happens, and no message is shown, until a row has been loaded for editing.
            if (strServiceTypeId != "")
            {
                if (FinancialYearInfo._actingFinancialYear == true)
                {
                    ServiceTypeSp spServiceType = new ServiceTypeSp();
                    // A type used by an estimate or a bill is kept.
                    if (spServiceType.CheckServiceTypeExist(strServiceTypeId) == false)
                    {
                        // The question is asked only after the reference check passes. Yes is the
                        // default button, so pressing Enter confirms the delete.
                        if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            spServiceType.ServiceTypeDelete(strServiceTypeId);
                            ClearFunction();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Cannot delete,reference exist", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Loads the chosen row for editing.
        /// </summary>
        public void FillForEdit(int rowIndex)
        {
            // A double-click on the column header gives -1, and this range check ignores it.
            if (rowIndex >= 0 && rowIndex < dgvServiceType.Rows.Count)
            {
                DataGridViewRow dgvRow = dgvServiceType.Rows[rowIndex];
                // Cells are read by position, so this depends on the column order given for
                // FillGrid.
                strServiceTypeId = dgvRow.Cells[0].Value.ToString();
                txtServiceTypeName.Text = dgvRow.Cells[1].Value.ToString();
                txtDescription.Text = dgvRow.Cells[2].Value.ToString();
                // Entering edit mode here is what makes SaveFunction take the update path.
                isAddOrModify = true;
                btnSave.Text = "Update";
            }
        }

        #endregion Functions

        #region Events

        private void frmServiceTypeCreation_Load(object sender, EventArgs e)
        {
            try
            {
                FillGrid();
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
                // Each handler catches exceptions and shows their message, so a failing call
                // leaves the form open.
                SaveFunction();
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
                DeleteFunction();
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
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvServiceType_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Loading a row switches Save to Update until Clear, or a successful save or
                // delete, resets it.
                FillForEdit(e.RowIndex);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmServiceTypeCreation_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The designer turns on KeyPreview, so Escape reaches this handler even while a
                // text box or the grid has focus.
                if (e.KeyCode == Keys.Escape)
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
        /// Gives the opening screen back its use and the new list of service types; grid rows
        /// of a type that was deleted here are dropped there.
        /// </summary>
        private void frmServiceTypeCreation_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The IsDisposed check skips a caller that was closed while this form was open.
                if (objServiceVoucher != null && !objServiceVoucher.IsDisposed)
                {
                    // The caller is re-enabled before the refills, so it stays usable even if a
                    // refill throws.
                    objServiceVoucher.Enabled = true;
                    objServiceVoucher.CmbServiceTypeFill();
                    objServiceVoucher.CmbServiceTypeBillFill();
                    objServiceVoucher.CheckOtherServiceGrid();
                    objServiceVoucher.CheckBoxFill();
                }
                // Each caller is handled on its own, and only if it was stored and has not been
                // disposed.
                if (objAgencyDealer != null && !objAgencyDealer.IsDisposed)
                {
                    objAgencyDealer.Enabled = true;
                    objAgencyDealer.CmbServiceTypeFill();
                    objAgencyDealer.CheckOtherAgencyServiceGrid();
                    // Only the agency screen is brought to the front after this form closes.
                    objAgencyDealer.Activate();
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
