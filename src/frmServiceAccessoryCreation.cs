using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmServiceAccessoryCreation : Form
    {
        /// <summary>
        /// The voucher that opened this screen (and disabled itself); it is enabled again and its
        /// accessory checklist reloaded when this screen closes.
        /// </summary>
        frmServiceVoucher objServiceVoucher = null;
        /// <summary>
        /// False means Save adds a new accessory. True means it edits strServiceAccessoryId.
        /// </summary>
        bool isAddOrModify = false;
        /// <summary>
        /// Holds the id loaded by FillForEdit. ClearFunction resets it. While unset, Delete does
        /// nothing.
        /// </summary>
        string strServiceAccessoryId = "";

        public frmServiceAccessoryCreation()
        {
            InitializeComponent();
        }

        public void ShowFunction(frmServiceVoucher frmService)
        {
            objServiceVoucher = frmService;
            // The voucher reference is stored before Show so that FormClosed can find it. If the
            // form is opened some other way, the reference stays null and closing touches no
            // voucher.
            this.Show();
        }

        #region Functions

        /// <summary>
        /// Columns by position: 0 id (hidden), 1 name.
        /// </summary>
        public void FillGrid()
        {
            ServiceAccessorySP spServiceAccessory = new ServiceAccessorySP();
            dgvAccessory.DataSource = spServiceAccessory.ServiceAccessoryViewAll();
            // This guard keeps a grid with no bound columns from throwing on Columns[0].
            if (dgvAccessory.Columns.Count > 0)
            {
                dgvAccessory.Columns[0].Visible = false;
            }
            // No row starts selected. Editing begins only on a double-click through FillForEdit.
            dgvAccessory.ClearSelection();
        }

        public void ClearFunction()
        {
            txtAccessoryName.Clear();
            strServiceAccessoryId = "";
            // Save and Delete both end here, so after either one the next Save adds rather than
            // edits.
            isAddOrModify = false;
            btnSave.Text = "Save";
            FillGrid();
            txtAccessoryName.Focus();
        }

        /// <summary>
        /// True when another accessory (not the one being edited) has the name, in any case.
        /// </summary>
        public bool CheckDuplicateName(string strName)
        {
            ServiceAccessorySP spServiceAccessory = new ServiceAccessorySP();
            foreach (DataRow dr in spServiceAccessory.ServiceAccessoryViewAll().Rows)
            {
                // The comparison ignores case using the current culture. Skipping the edited row's
                // own id lets an edit keep its name or change only its case.
                if (dr.ItemArray[1].ToString().ToLower() == strName.ToLower() && dr.ItemArray[0].ToString() != strServiceAccessoryId)
                {
                    return true;
                }
            }
            return false;
        }

        public void SaveFunction()
        {
            // A closed financial year blocks both saving and deleting.
            if (FinancialYearInfo._actingFinancialYear == true)
            {
                if (txtAccessoryName.Text.Trim() != "")
                {
                    // The trimmed text is both checked and stored, so names with extra spaces
                    // still count as duplicates.
                    if (CheckDuplicateName(txtAccessoryName.Text.Trim()) == false)
                    {
                        ServiceAccessorySP spServiceAccessory = new ServiceAccessorySP();
                        ServiceAccessoryInfo infoServiceAccessory = new ServiceAccessoryInfo();
                        infoServiceAccessory.ServiceAccessoryName = txtAccessoryName.Text.Trim();
                        if (isAddOrModify == false)
                        {
                            // On add, the id is assigned here from ServiceAccessoryCount, not by
                            // the add call.
                            infoServiceAccessory.ServiceAccessoryId = spServiceAccessory.ServiceAccessoryCount().ToString();
                            spServiceAccessory.ServiceAccessoryAdd(infoServiceAccessory);
                            MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            infoServiceAccessory.ServiceAccessoryId = strServiceAccessoryId;
                            spServiceAccessory.ServiceAccessoryEdit(infoServiceAccessory);
                            MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        ClearFunction();
                    }
                    else
                    {
                        MessageBox.Show("Accessory already exist", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtAccessoryName.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("Enter accessory", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtAccessoryName.Focus();
                }
            }
            else
            {
                MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public void DeleteFunction()
        {
            // Without a row loaded by double-click, Delete returns silently with no message.
            if (strServiceAccessoryId != "")
            {
                if (FinancialYearInfo._actingFinancialYear == true)
                {
                    ServiceAccessorySP spServiceAccessory = new ServiceAccessorySP();
                    // An accessory ticked on a service job is kept.
                    if (spServiceAccessory.ServiceAccessoryCheckExist(strServiceAccessoryId) == false)
                    {
                        // Button1, Yes, is the default, so pressing Enter confirms the delete.
                        if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            spServiceAccessory.ServiceAccessoryDelete(strServiceAccessoryId);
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
            // This rejects the header row (-1) and any index past the last row.
            if (rowIndex >= 0 && rowIndex < dgvAccessory.Rows.Count)
            {
                // Column 0 is the hidden id. It is read by position, so FillGrid's column order
                // must hold.
                strServiceAccessoryId = dgvAccessory.Rows[rowIndex].Cells[0].Value.ToString();
                txtAccessoryName.Text = dgvAccessory.Rows[rowIndex].Cells[1].Value.ToString();
                isAddOrModify = true;
                btnSave.Text = "Update";
            }
        }

        #endregion Functions

        #region Events

        private void frmServiceAccessoryCreation_Load(object sender, EventArgs e)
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

        private void dgvAccessory_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                FillForEdit(e.RowIndex);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmServiceAccessoryCreation_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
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
        /// The voucher gets its use back and reloads the checklist, keeping the ticks it had.
        /// </summary>
        private void frmServiceAccessoryCreation_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The voucher may already be closed and disposed, or it may never have been set.
                if (objServiceVoucher != null && !objServiceVoucher.IsDisposed)
                {
                    // The voucher is enabled first and then CheckBoxFill runs.
                    objServiceVoucher.Enabled = true;
                    objServiceVoucher.CheckBoxFill();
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
