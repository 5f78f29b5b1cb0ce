/*
 * Lets the user add, edit and delete employees, each with a name, a designation chosen from a
 * drop-down of all designations, an address, a phone number, an active flag and a description. On
 * load the designations are bound before ClearFunction runs, so that ClearFunction can select the
 * first one. A grid click stores the row id in strEmployeeId, fills the controls and sets
 * isAddOrModify; Save then edits instead of adding, and Delete becomes active. Delete refuses
 * while attendance or other references exist, and every successful save or delete returns the form
 * to add mode.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmEmployeeCreation : Form
    {
        #region Variable declaration

        /// <summary>
        /// True while an employee picked from the grid is shown: Save updates it and Delete acts.
        /// </summary>
        bool isAddOrModify = false;
        /// <summary>
        /// Id of the employee shown for editing, read from the first cell of the clicked grid row;
        /// empty in add mode.
        /// </summary>
        string strEmployeeId = "";

        #endregion Variable declaration

        #region constructor

        public frmEmployeeCreation()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        /// <summary>
        /// The combo shows "Designation Name" and holds "Designation Id" as its value, so
        /// SelectedValue is the id saved with the employee.
        /// </summary>
        public void FillDesignation()
        {
            cmbDesignation.DataSource = new DesignationMasterSP().DesignationMasterViewAll();
            cmbDesignation.DisplayMember = "Designation Name";
            cmbDesignation.ValueMember = "Designation Id";
        }

        /// <summary>
        /// Column 0 is read as the id on cell click; columns 0 and 6 are hidden after binding.
        /// </summary>
        public void FillGrid()
        {
            dgvEmployee.DataSource = new EmployeeSP().EmployeeViewAll();
        }

        public void FillControls()
        {
            EmployeeInfo employeeinfo = new EmployeeSP().EmployeeView(strEmployeeId);
            txtEmployeeName.Text = employeeinfo.EmployeeName;
            // Setting SelectedValue selects the designation item whose id matches the stored one.
            cmbDesignation.SelectedValue = employeeinfo.DesignationId;
            txtAddress.Text = employeeinfo.Address;
            txtPhone.Text = employeeinfo.Phone;
            cbxActive.Checked = employeeinfo.ActiveOrNot;
            txtDescription.Text = employeeinfo.Description;
        }

        /// <summary>
        /// The checks run in order and only the first failing one shows a message; nothing is
        /// written unless all of them pass.
        /// </summary>
        public void SaveFunction()
        {
            EmployeeSP employeesp = new EmployeeSP();
            EmployeeInfo employeeinfo = new EmployeeInfo();
            string strName = txtEmployeeName.Text.Trim();
            if (FinancialYearInfo._actingFinancialYear == false)
            {
                MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (strName == "")
            {
                MessageBox.Show("Enter employee name", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtEmployeeName.Focus();
            }
            else if (cmbDesignation.SelectedValue == null)
            {
                // SelectedValue is null when no designation is selected, for example when the
                // combo has no items.
                MessageBox.Show("Select designation", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbDesignation.Focus();
            }
            else if (employeesp.EmployeeDuplicateName(strName) &&
                (isAddOrModify == false || employeesp.EmployeeView(strEmployeeId).EmployeeName != strName))
            {
                // In add mode any existing name is rejected. In update mode a match is rejected
                // only if the name differs from the stored one.
                MessageBox.Show("Employee name existed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtEmployeeName.Focus();
            }
            else
            {
                employeeinfo.EmployeeName = strName;
                employeeinfo.DesignationId = cmbDesignation.SelectedValue.ToString();
                employeeinfo.Address = txtAddress.Text.Trim();
                employeeinfo.Phone = txtPhone.Text.Trim();
                employeeinfo.ActiveOrNot = cbxActive.Checked;
                employeeinfo.Description = txtDescription.Text.Trim();
                if (isAddOrModify == false)
                {
                    // The new id is EmployeeCount() as text.
                    employeeinfo.EmployeeId = employeesp.EmployeeCount().ToString();
                    employeesp.EmployeeAdd(employeeinfo);
                    MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Update keeps the id taken from the grid.
                    employeeinfo.EmployeeId = strEmployeeId;
                    employeesp.EmployeeEdit(employeeinfo);
                    MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                ClearFunction();
            }
        }

        /// <summary>
        /// An employee with attendance, advances or salary settings stays (make it inactive).
        /// </summary>
        public void DeleteFunction()
        {
            // Does nothing unless an employee was picked from the grid.
            if (isAddOrModify == true)
            {
                if (FinancialYearInfo._actingFinancialYear == false)
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (new AttendanceDetailsSP().CheckAttendanceEmployeeExist(strEmployeeId) || new EmployeeSP().EmployeeCheckForDelete(strEmployeeId))
                {
                    // Blocked when attendance exists for the employee or EmployeeCheckForDelete
                    // returns true.
                    MessageBox.Show("Cannot delete,reference exist", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Runs only after the user answers Yes.
                    new EmployeeSP().EmployeeDelete(strEmployeeId);
                    ClearFunction();
                }
            }
        }

        public void ClearFunction()
        {
            txtEmployeeName.Clear();
            txtAddress.Clear();
            txtPhone.Clear();
            txtDescription.Clear();
            // New employees default to active.
            cbxActive.Checked = true;
            if (cmbDesignation.Items.Count > 0)
            {
                // Guarded because setting SelectedIndex to 0 on an empty combo throws
                // ArgumentOutOfRangeException.
                cmbDesignation.SelectedIndex = 0;
            }
            isAddOrModify = false;
            strEmployeeId = "";
            btnSave.Text = "Save";
            FillGrid();
            txtEmployeeName.Focus();
        }

        #endregion Functions

        #region Events

        private void frmEmployeeCreation_Load(object sender, EventArgs e)
        {
            try
            {
                // The designations must be bound first so that ClearFunction finds items to
                // select.
                FillDesignation();
                ClearFunction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvEmployee_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A RowIndex of -1 is the header row, which holds no employee.
                if (dgvEmployee.RowCount > 0 && e.RowIndex > -1)
                {
                    strEmployeeId = dgvEmployee.Rows[e.RowIndex].Cells[0].Value.ToString();
                    FillControls();
                    btnSave.Text = "Update";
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
        private void dgvEmployee_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Indexing column 6 needs at least seven columns in the bound table, or it throws.
            if (dgvEmployee.Columns.Count > 0)
            {
                dgvEmployee.Columns[0].Visible = false;
                dgvEmployee.Columns[6].Visible = false;
            }
        }

        /// <summary>
        /// Each button handler shows the message of any exception thrown by the function it calls.
        /// </summary>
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
            // Closes the form without saving.
            this.Close();
        }

        #endregion Events
    }
}
