/*
 * Lets the user list, add, edit and delete pay heads. The grid lists every pay head, and clicking
 * a row loads that record into the fields and switches the form to edit mode. Save adds or updates
 * after a chain of checks, and Delete removes the record after its own checks and a confirmation.
 * Edit mode is held in two fields: isAddOrModify and strPayheadId. The cell click sets both, and
 * ClearFunction resets both. Each successful save or delete ends in ClearFunction, which also
 * refills the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmPayHeadCreation : Form
    {
        #region Variable declaration

        /// <summary>
        /// True while a pay head picked from the grid is shown: Save updates it and Delete acts.
        /// </summary>
        bool isAddOrModify = false;
        /// <summary>
        /// Id of the pay head loaded from the grid, or empty in add mode. FillControls,
        /// SaveFunction and DeleteFunction all read it.
        /// </summary>
        string strPayheadId = "";

        #endregion Variable declaration

        #region constructor

        public frmPayHeadCreation()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        public void FillGrid()
        {
            // After binding, dgvPayhead_DataBindingComplete hides column 0, which is the id column
            // that the cell click reads.
            dgvPayhead.DataSource = new PayheadSP().PayheadViewAll();
        }

        /// <summary>
        /// The commission types a commission-based pay head is set by in Salary Increment.
        /// </summary>
        public void FillCommissionTypes()
        {
            dgvCommissionTypes.DataSource = new CommissionTypesSP().CommissionTypesViewAll();
        }

        public void FillControls()
        {
            // Needs strPayheadId to be set first; the cell click assigns it just before calling
            // this.
            PayheadInfo payheadinfo = new PayheadSP().PayheadView(strPayheadId);
            txtPayheadName.Text = payheadinfo.PayheadName;
            cmbPayheadType.Text = payheadinfo.PayheadType;
            cbxCommissionBased.Checked = payheadinfo.CommissionbaseOrNot;
            txtDescription.Text = payheadinfo.Description;
        }

        public void SaveFunction()
        {
            PayheadSP payheadsp = new PayheadSP();
            PayheadInfo payheadinfo = new PayheadInfo();
            string strName = txtPayheadName.Text.Trim();
            // The checks run in order, and the first one that fails shows its message and stops
            // the save, so nothing is written.
            if (FinancialYearInfo._actingFinancialYear == false)
            {
                MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (strName == "")
            {
                MessageBox.Show("Enter pay head name", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtPayheadName.Focus();
            }
            else if (isAddOrModify && payheadsp.PayheadView(strPayheadId).IsBuiltPayHead)
            {
                MessageBox.Show("Built-in pay head cannot be changed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (payheadsp.CheckDuplicatePayHeadname(strName) && (isAddOrModify == false || payheadsp.PayheadViewbyName(strName).PayheadId != strPayheadId))
            {
                MessageBox.Show("Pay head name existed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtPayheadName.Focus();
            }
            else
            {
                payheadinfo.PayheadName = strName;
                payheadinfo.PayheadType = cmbPayheadType.Text;
                payheadinfo.CommissionbaseOrNot = cbxCommissionBased.Checked;
                payheadinfo.Description = txtDescription.Text.Trim();
                // Pay heads saved from this form are always marked as not built-in.
                payheadinfo.IsBuiltPayHead = false;
                if (isAddOrModify == false)
                {
                    // The new id is the current pay head count as a string; for example, a count
                    // of 5 gives id "5".
                    payheadinfo.PayheadId = payheadsp.PayheadCount().ToString();
                    payheadsp.PayheadAdd(payheadinfo);
                    MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    payheadinfo.PayheadId = strPayheadId;
                    payheadsp.PayheadEdit(payheadinfo);
                    MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Returns the form to add mode and rebinds the grid so the new or changed row
                // shows.
                ClearFunction();
            }
        }

        /// <summary>
        /// Built-in pay heads and pay heads used by a designation stay.
        /// </summary>
        public void DeleteFunction()
        {
            // In add mode there is no record to delete, so the button does nothing and shows no
            // message.
            if (isAddOrModify == true)
            {
                PayheadSP payheadsp = new PayheadSP();
                if (FinancialYearInfo._actingFinancialYear == false)
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (payheadsp.PayheadView(strPayheadId).IsBuiltPayHead)
                {
                    MessageBox.Show("Built-in pay head cannot be deleted", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (payheadsp.PayheadIdCheckinDesignation(strPayheadId))
                {
                    MessageBox.Show("Cannot delete,reference exist", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    payheadsp.PayheadDelete(strPayheadId);
                    ClearFunction();
                }
            }
        }

        public void ClearFunction()
        {
            txtPayheadName.Clear();
            // Index 0 is "Earnings", the first item added in the designer list.
            cmbPayheadType.SelectedIndex = 0;
            cbxCommissionBased.Checked = false;
            // Setting Checked to false hides the grid through CheckedChanged only if the box was
            // checked. This line also covers the case where it was already unchecked, such as on
            // first load.
            dgvCommissionTypes.Visible = false;
            txtDescription.Clear();
            isAddOrModify = false;
            strPayheadId = "";
            btnSave.Text = "Save";
            FillGrid();
            txtPayheadName.Focus();
        }

        #endregion Functions

        #region Events

        private void frmPayHeadCreation_Load(object sender, EventArgs e)
        {
            try
            {
                // Commission types load once here; ClearFunction then binds the pay head grid and
                // sets add mode.
                FillCommissionTypes();
                ClearFunction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cbxCommissionBased_CheckedChanged(object sender, EventArgs e)
        {
            dgvCommissionTypes.Visible = cbxCommissionBased.Checked;
        }

        private void dgvPayhead_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header click gives RowIndex -1, so this guard skips it.
                if (dgvPayhead.RowCount > 0 && e.RowIndex > -1)
                {
                    // A null cell value makes ToString throw, and the catch below shows that as a
                    // message.
                    strPayheadId = dgvPayhead.Rows[e.RowIndex].Cells[0].Value.ToString();
                    FillControls();
                    btnSave.Text = "Update";
                    // From here Save takes the update branch and Delete acts on strPayheadId.
                    isAddOrModify = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Hides the id columns each time the grid is bound (Mono binds again when the screen
        /// is first shown).
        /// </summary>
        private void dgvPayhead_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (dgvPayhead.Columns.Count > 0)
            {
                dgvPayhead.Columns[0].Visible = false;
            }
        }

        /// <summary>
        /// Hides the id columns each time the grid is bound (Mono binds again when the screen
        /// is first shown).
        /// </summary>
        private void dgvCommissionTypes_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (dgvCommissionTypes.Columns.Count > 0)
            {
                // Of the first four columns, only column 1 stays visible.
                dgvCommissionTypes.Columns[0].Visible = false;
                dgvCommissionTypes.Columns[2].Visible = false;
                dgvCommissionTypes.Columns[3].Visible = false;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors from the data calls are caught and shown as a message instead of leaving
                // the click handler.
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
            this.Close();
        }

        #endregion Events
    }
}
