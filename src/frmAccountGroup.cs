/*
 * Maintains the user-made account groups on a form that pairs entry fields with a register grid.
 * ClearFunction fills the parent combo with all groups and the grid with the editable ones, then
 * returns the form to add mode. Clicking a grid row stores the group id and loads that group into
 * the fields, which switches isAddOrModify, strGroupId and strGroupName into update mode.
 * SaveFunction and DeleteFunction read that shared state to choose between add and edit, or to
 * allow deletion. Each successful save or delete ends in ClearFunction, so the lists reload and
 * the form resets.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmAccountGroup : Form
    {
        #region Variable declaration

        /// <summary>
        /// True while a group picked from the register is being edited (the button reads Update).
        /// </summary>
        bool isAddOrModify = false;
        /// <summary>
        /// Id of the group picked from the register, taken from grid column 0. An empty string
        /// means nothing is picked, and DeleteFunction refuses to act then.
        /// </summary>
        string strGroupId = "";
        /// <summary>
        /// Name of the group as it was loaded. SaveFunction compares it with the typed name,
        /// ignoring case, to decide whether the duplicate check is needed.
        /// </summary>
        string strGroupName = "";

        #endregion Variable declaration

        #region constructor

        public frmAccountGroup()
        {
            // Only the controls are built here; the lists are filled by the Load handler through
            // ClearFunction.
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        /// <summary>
        /// Every group, built-in ones included, can be the parent: 0 id, 1 name.
        /// </summary>
        public void FillGroupUnder()
        {
            try
            {
                AccountGroupSP grpSP = new AccountGroupSP();
                DataTable dt = grpSP.AccountGroupViewAll();
                cmbGroupUnder.DataSource = dt;
                // The id column is the value member, so SelectedValue yields the id that
                // SaveFunction stores as GroupUnderId.
                cmbGroupUnder.ValueMember = dt.Columns[0].ColumnName;
                cmbGroupUnder.DisplayMember = dt.Columns[1].ColumnName;
                // Binding a data source selects the first row by default. Resetting the index to
                // -1 leaves no parent chosen, which SaveFunction treats as missing input.
                cmbGroupUnder.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The register lists only the groups the user made, since built-in groups cannot be
        /// edited: 0 id, 1 name (the only column shown).
        /// </summary>
        public void FillGridRegister()
        {
            try
            {
                AccountGroupSP grpSP = new AccountGroupSP();
                dgvRegister.DataSource = grpSP.AccountGroupViewAllEditable();
                for (int i = 0; i < dgvRegister.Columns.Count; i++)
                {
                    // Hides every column except index 1. For a three-column table, columns 0 and 2
                    // are hidden and only the name shows. Column 0 still holds the id that the
                    // cell-click handler reads.
                    dgvRegister.Columns[i].Visible = (i == 1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void FillControls()
        {
            try
            {
                AccountGroupSP grpSP = new AccountGroupSP();
                AccountGroupInfo grpInfo = grpSP.AccountGroupView(strGroupId);
                // A built-in group leaves the fields and the mode unchanged, so the form stays in
                // whatever mode it was in.
                if (grpInfo.BuiltInGroup == false)
                {
                    txtGroupName.Text = grpInfo.GroupName;
                    txtAlias.Text = grpInfo.Alias;
                    // The match is made against the combo's id values, so FillGroupUnder must have
                    // bound the combo first.
                    cmbGroupUnder.SelectedValue = grpInfo.GroupUnderId;
                    txtDescription.Text = grpInfo.Description;
                    strGroupName = grpInfo.GroupName;
                    btnSave.Text = "Update";
                    // From here Save edits strGroupId instead of adding, and Delete becomes
                    // active.
                    isAddOrModify = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void SaveFunction()
        {
            try
            {
                string strName = txtGroupName.Text.Trim();
                // The checks run in order, and the first one that fails shows its message and ends
                // the save.
                if (FinancialYearInfo._actingFinancialYear == false)
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (strName == "")
                {
                    MessageBox.Show("Enter group name", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtGroupName.Focus();
                }
                else if (cmbGroupUnder.SelectedIndex == -1)
                {
                    MessageBox.Show("Select group under", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbGroupUnder.Focus();
                }
                else
                {
                    AccountGroupSP grpSP = new AccountGroupSP();
                    AccountGroupInfo grpInfo = new AccountGroupInfo();
                    // On update the duplicate check runs only when the name changed, so a group
                    // keeps its own name.
                    bool isDuplicate = false;
                    // Add mode always checks. In edit mode, renaming "Sales" to "sales" skips the
                    // check because the lowercased names match, while renaming it to "Purchase"
                    // runs the check.
                    if (isAddOrModify == false || strName.ToLower() != strGroupName.ToLower())
                    {
                        isDuplicate = grpSP.CheckDuplicateAccountGroupName(strName);
                    }
                    if (isDuplicate)
                    {
                        MessageBox.Show("Group name existed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtGroupName.Focus();
                    }
                    else
                    {
                        grpInfo.GroupName = strName;
                        grpInfo.Alias = txtAlias.Text.Trim();
                        // This is non-null here because a selected index of -1 was rejected above.
                        grpInfo.GroupUnderId = cmbGroupUnder.SelectedValue.ToString();
                        // Groups saved here are marked as not built in, so they appear in the
                        // editable register.
                        grpInfo.BuiltInGroup = false;
                        grpInfo.Description = txtDescription.Text.Trim();
                        if (isAddOrModify == false)
                        {
                            // The new id is the current group count as a string; with 12 groups it
                            // becomes "12".
                            grpInfo.AccountGroupId = grpSP.AccountGroupCount().ToString();
                            grpSP.AccountGroupAdd(grpInfo);
                            MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            grpInfo.AccountGroupId = strGroupId;
                            grpSP.AccountGroupEdit(grpInfo);
                            MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        // Reloads both lists so the new or renamed group appears, and drops back
                        // to add mode.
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
        /// A group that holds ledgers or other groups is kept.
        /// </summary>
        public bool CheckWhetherExistOrNot(string strId)
        {
            // Any ledger in this group blocks deletion.
            AccountLedgerSP ledSP = new AccountLedgerSP();
            if (ledSP.AccountLedgerViewByGroupId(strId).Rows.Count > 0)
            {
                return true;
            }
            AccountGroupSP grpSP = new AccountGroupSP();
            // Next, any group whose parent is this one blocks deletion as well.
            foreach (DataRow dr in grpSP.AccountGroupViewAll().Rows)
            {
                // 3 is the id of the group it is under.
                if (dr.ItemArray[3].ToString() == strId)
                {
                    return true;
                }
            }
            // Reached only when the group has no ledgers and no child groups.
            return false;
        }

        public void DeleteFunction()
        {
            try
            {
                // In add mode, or with no group picked, Delete does nothing and shows no message.
                if (isAddOrModify == true && strGroupId != "")
                {
                    if (FinancialYearInfo._actingFinancialYear == false)
                    {
                        MessageBox.Show("The selected financial year has been closed", "Mobile Shop",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (CheckWhetherExistOrNot(strGroupId))
                    {
                        MessageBox.Show("Cannot delete,reference exist", "Mobile Shop",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo,
                                 MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        AccountGroupSP grpSP = new AccountGroupSP();
                        // Runs only after the user confirms with Yes.
                        grpSP.AccountGroupDelete(strGroupId);
                        ClearFunction();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void ClearFunction()
        {
            txtGroupName.Clear();
            txtAlias.Clear();
            txtDescription.Clear();
            FillGroupUnder();
            FillGridRegister();
            // The selection state is reset after the lists reload, so the form is in add mode
            // again.
            strGroupId = "";
            strGroupName = "";
            isAddOrModify = false;
            btnSave.Text = "Save";
            txtGroupName.Focus();
        }

        #endregion Functions

        #region Events

        private void frmAccountGroup_Load(object sender, EventArgs e)
        {
            try
            {
                // The first fill of both lists and the starting add mode both come from this call.
                ClearFunction();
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

        private void dgvRegister_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A row index of -1 is the column header, which carries no group.
                if (e.RowIndex > -1)
                {
                    // Column 0 is read even though it is hidden.
                    strGroupId = dgvRegister.Rows[e.RowIndex].Cells[0].Value.ToString();
                    FillControls();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvRegister_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Binding selects a row by default; clearing it stops a row from looking picked when
            // nothing is loaded.
            dgvRegister.ClearSelection();
        }

        private void frmAccountGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape goes through the same confirm-then-close path as the Close button.
                btnClose_Click(sender, e);
            }
        }

        #endregion Events
    }
}
