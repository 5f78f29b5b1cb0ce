/*
 * Lets the user add, edit and delete designations, each with a name, leave days, a description and
 * a set of checked pay heads. Clicking a grid row stores that row's id in strDesignationId, fills
 * the controls and sets isAddOrModify, so the next Save edits that designation and Delete can act
 * on it. ClearFunction, which runs on load and after every successful save or delete, returns the
 * form to add mode. It also rebuilds the pay head list and the grid. lstPayheadId and the items of
 * clbPayheads are kept in step by position, so a checked index becomes a pay head id through that
 * list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmDesignationCreation : Form
    {
        #region Variable declaration

        /// <summary>
        /// True while a designation picked from the grid is shown: Save updates it and Delete acts.
        /// </summary>
        bool isAddOrModify = false;
        /// <summary>
        /// Id of the designation shown for editing, read from the first cell of the clicked grid
        /// row; empty in add mode.
        /// </summary>
        string strDesignationId = "";
        /// <summary>
        /// Pay head ids in the order of the pay head list.
        /// </summary>
        List<string> lstPayheadId = new List<string>();

        #endregion Variable declaration

        #region constructor

        public frmDesignationCreation()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        /// <summary>
        /// Clears both lists, then adds column 0 of each row to lstPayheadId and column 1 to the
        /// list box, so position i in each refers to the same pay head.
        /// </summary>
        public void FillPayheads()
        {
            DataTable dtbl = new PayheadSP().PayheadViewAll();
            clbPayheads.Items.Clear();
            lstPayheadId.Clear();
            foreach (DataRow dr in dtbl.Rows)
            {
                lstPayheadId.Add(dr.ItemArray[0].ToString());
                clbPayheads.Items.Add(dr.ItemArray[1].ToString());
            }
        }

        /// <summary>
        /// The first column of the bound table is read as the id on cell click and hidden after
        /// binding.
        /// </summary>
        public void FillGrid()
        {
            dgvDesignation.DataSource = new DesignationMasterSP().DesignationMasterViewAll();
        }

        /// <summary>
        /// Loads the stored designation, unchecks every pay head, then checks each one whose id is
        /// in column 2 of the detail rows. With lstPayheadId = ["3","5","8"] and details for "5"
        /// and "9", only item 1 ends up checked, because IndexOf("9") is -1 and is skipped.
        /// </summary>
        public void FillControls()
        {
            DesignationMasterInfo designationmasterinfo = new DesignationMasterSP().DesignationMasterView(strDesignationId);
            txtDesignationName.Text = designationmasterinfo.DesignationName;
            txtLeaveDays.Text = designationmasterinfo.LeaveDays.ToString();
            txtDescription.Text = designationmasterinfo.Description;
            // Unchecking first stops the checks of the previously shown designation from carrying
            // over.
            for (int i = 0; i < clbPayheads.Items.Count; i++)
            {
                clbPayheads.SetItemChecked(i, false);
            }
            foreach (DataRow dr in new DesignationDetailsSP().DesignationDetailsViewBydesignationMasterId(strDesignationId).Rows)
            {
                int inIndex = lstPayheadId.IndexOf(dr.ItemArray[2].ToString());
                if (inIndex > -1)
                {
                    clbPayheads.SetItemChecked(inIndex, true);
                }
            }
        }

        /// <summary>
        /// The checks run in order and only the first failing one shows a message; nothing is
        /// written unless all of them pass.
        /// </summary>
        public void SaveFunction()
        {
            DesignationMasterSP designationmastersp = new DesignationMasterSP();
            DesignationMasterInfo designationmasterinfo = new DesignationMasterInfo();
            string strName = txtDesignationName.Text.Trim();
            // Stays 0 when the leave days box is blank, so a blank box saves 0 leave days.
            int inLeaveDays = 0;
            if (FinancialYearInfo._actingFinancialYear == false)
            {
                MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (strName == "")
            {
                MessageBox.Show("Enter designation name", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtDesignationName.Focus();
            }
            else if (txtLeaveDays.Text.Trim() != "" && (int.TryParse(txtLeaveDays.Text.Trim(), out inLeaveDays) == false || inLeaveDays < 0))
            {
                // Reached only for non-blank text that is not an integer or is negative: "abc" and
                // "-2" stop here, while "" and "12" pass. TryParse has already put the parsed
                // value in inLeaveDays.
                MessageBox.Show("Check leave days", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtLeaveDays.Focus();
            }
            else if (designationmastersp.CheckDuplicateDesignationName(strName) &&
                (isAddOrModify == false || designationmastersp.DesignationMasterView(strDesignationId).DesignationName != strName))
            {
                // In add mode any existing name is rejected. In update mode a match is rejected
                // only if the name differs from the stored one, so saving an unchanged name
                // passes.
                MessageBox.Show("Designation name existed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtDesignationName.Focus();
            }
            else
            {
                designationmasterinfo.DesignationName = strName;
                designationmasterinfo.LeaveDays = inLeaveDays;
                designationmasterinfo.Description = txtDescription.Text.Trim();
                if (isAddOrModify == false)
                {
                    // The new id is DesignationMasterCount() as text, and the details below are
                    // written under this same id.
                    designationmasterinfo.DesignationMasterId = designationmastersp.DesignationMasterCount().ToString();
                    designationmastersp.DesignationMasterAdd(designationmasterinfo);
                    SaveDetails(designationmasterinfo.DesignationMasterId);
                    MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Update keeps the id taken from the grid.
                    designationmasterinfo.DesignationMasterId = strDesignationId;
                    designationmastersp.DesignationMasterEdit(designationmasterinfo);
                    SaveDetails(strDesignationId);
                    MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Back to add mode, with fresh pay heads and grid.
                ClearFunction();
            }
        }

        /// <summary>
        /// The checked pay heads become the designation's lines; on update the old lines go first.
        /// </summary>
        public void SaveDetails(string strMasterId)
        {
            // Deletes each existing detail row by its column 0, then adds one row for each checked
            // index, mapping the index to a pay head id through lstPayheadId. Each new detail id
            // is DesignationDetailsCount() read again just before its own add. With nothing
            // checked, the designation is left with no detail rows.
            DesignationDetailsSP designationdetailssp = new DesignationDetailsSP();
            foreach (DataRow dr in designationdetailssp.DesignationDetailsViewBydesignationMasterId(strMasterId).Rows)
            {
                designationdetailssp.DesignationDetailsDelete(dr.ItemArray[0].ToString());
            }
            foreach (int inIndex in clbPayheads.CheckedIndices)
            {
                DesignationDetailsInfo designationdetailsinfo = new DesignationDetailsInfo();
                designationdetailsinfo.DesignationDetailsId = designationdetailssp.DesignationDetailsCount().ToString();
                designationdetailsinfo.DesignationMasterId = strMasterId;
                designationdetailsinfo.PayheadId = lstPayheadId[inIndex];
                designationdetailsinfo.ExDescription = "";
                designationdetailssp.DesignationDetailsAdd(designationdetailsinfo);
            }
        }

        /// <summary>
        /// Designation 1 is the service men's (the service screens list its employees), and a
        /// designation that employees hold stays.
        /// </summary>
        public void DeleteFunction()
        {
            // Does nothing unless a designation was picked from the grid.
            if (isAddOrModify == true)
            {
                bool isUsed = false;
                // Compares the "Designation Id" text of every employee row with strDesignationId;
                // one match is enough to block the delete.
                foreach (DataRow dr in new EmployeeSP().EmployeeViewAll().Rows)
                {
                    if (dr["Designation Id"].ToString() == strDesignationId)
                    {
                        isUsed = true;
                    }
                }
                // The closed-year check comes first, so its message wins over the reference
                // message.
                if (FinancialYearInfo._actingFinancialYear == false)
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (strDesignationId == "1" || isUsed)
                {
                    MessageBox.Show("Cannot delete,reference exist", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Runs only after the user answers Yes.
                    new DesignationMasterSP().DesignationMasterDelete(strDesignationId);
                    ClearFunction();
                }
            }
        }

        public void ClearFunction()
        {
            txtDesignationName.Clear();
            txtLeaveDays.Clear();
            txtDescription.Clear();
            // Rebuilds lstPayheadId together with the list items, which leaves every pay head
            // unchecked.
            FillPayheads();
            isAddOrModify = false;
            strDesignationId = "";
            btnSave.Text = "Save";
            FillGrid();
            txtDesignationName.Focus();
        }

        #endregion Functions

        #region Events

        /// <summary>
        /// ClearFunction fills the pay heads and the grid; any exception is shown as a message.
        /// </summary>
        private void frmDesignationCreation_Load(object sender, EventArgs e)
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

        private void dgvDesignation_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A RowIndex of -1 is the header row, which holds no designation.
                if (dgvDesignation.RowCount > 0 && e.RowIndex > -1)
                {
                    strDesignationId = dgvDesignation.Rows[e.RowIndex].Cells[0].Value.ToString();
                    FillControls();
                    btnSave.Text = "Update";
                    // The flag is set only after FillControls returns without an exception.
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
        private void dgvDesignation_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Skips bindings that produced no columns.
            if (dgvDesignation.Columns.Count > 0)
            {
                dgvDesignation.Columns[0].Visible = false;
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
