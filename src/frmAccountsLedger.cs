/*
 * Maintains account ledgers on a form with entry fields and a register grid of every ledger.
 * ClearFunction fills the group combo and the grid, resets the credit/debit choice to its first
 * item, and returns to add mode. Clicking a grid row loads that ledger. An editable ledger
 * switches the form into update mode and keeps its id, name and type in fields. A built-in ledger
 * only shows a message and resets the form. SaveFunction validates the input, checks for duplicate
 * names, then adds or edits. DeleteFunction asks the data layer whether the ledger can go, then
 * asks the user before removing it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmAccountsLedger : Form
    {
        #region Variable declaration

        /// <summary>
        /// True while a ledger picked from the register is being edited (the button reads Update).
        /// </summary>
        bool isAddOrModify = false;
        /// <summary>
        /// Id from grid column 0 of the picked ledger. Empty means none is picked, and
        /// DeleteFunction then does nothing.
        /// </summary>
        string strLedgerId = "";
        /// <summary>
        /// Loaded name that SaveFunction compares, ignoring case, to decide whether to run the
        /// duplicate check.
        /// </summary>
        string strLedgerName = "";
        /// <summary>
        /// Type of the loaded ledger, written back unchanged on edit so that updating a ledger
        /// keeps its type.
        /// </summary>
        string strLedgerType = "";

        #endregion Variable declaration

        #region constructor

        public frmAccountsLedger()
        {
            // The lists are filled later, by the Load handler through ClearFunction.
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        /// <summary>
        /// Every account group: 0 id, 1 name.
        /// </summary>
        public void FillGroup()
        {
            try
            {
                AccountGroupSP grpSP = new AccountGroupSP();
                DataTable dt = grpSP.AccountGroupViewAll();
                cmbGroup.DataSource = dt;
                // The id is the value member, so SelectedValue gives the group id stored on the
                // ledger.
                cmbGroup.ValueMember = dt.Columns[0].ColumnName;
                cmbGroup.DisplayMember = dt.Columns[1].ColumnName;
                // Clears the first-row default selection so that the user must pick a group;
                // SaveFunction rejects index -1.
                cmbGroup.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Every ledger: 0 id, 2 name (the only column shown).
        /// </summary>
        public void FillGridRegister()
        {
            try
            {
                AccountLedgerSP ledSP = new AccountLedgerSP();
                dgvRegister.DataSource = ledSP.AccountLedgerViewAll();
                for (int i = 0; i < dgvRegister.Columns.Count; i++)
                {
                    // Only index 2 stays visible. With columns id, group and name, just the name
                    // shows, while the hidden column 0 still supplies the id on click.
                    dgvRegister.Columns[i].Visible = (i == 2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Built-in ledgers (EditableOrNot false) are shown but not taken into update mode.
        /// </summary>
        public void FillControls()
        {
            try
            {
                AccountLedgerSP ledSP = new AccountLedgerSP();
                AccountLedgerInfo ledInfo = ledSP.AccountLedgerView(strLedgerId);
                // The built-in flag is checked before any field is filled.
                if (ledInfo.EditableOrNot == false)
                {
                    MessageBox.Show("Built-in ledger cannot be edited", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Resetting also discards any earlier update-mode state, so Delete cannot act
                    // on a previously picked ledger.
                    ClearFunction();
                }
                else
                {
                    txtLedgerName.Text = ledInfo.AccountLedgerName;
                    // Matches against the combo's id values, so FillGroup must have run first.
                    cmbGroup.SelectedValue = ledInfo.AccountGroupId;
                    txtOpeningBalance.Text = ledInfo.OpeningBalance.ToString();
                    // The combo is a drop-down list, so setting Text selects the matching "Cr" or
                    // "Dr" item.
                    cmbCrOrDr.Text = ledInfo.CreditOrDebit;
                    txtDescription.Text = ledInfo.Description;
                    strLedgerName = ledInfo.AccountLedgerName;
                    strLedgerType = ledInfo.Type;
                    btnSave.Text = "Update";
                    // Save now edits strLedgerId, and Delete is enabled.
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
                string strName = txtLedgerName.Text.Trim();
                DecimalValidation decValidation = new DecimalValidation();
                if (FinancialYearInfo._actingFinancialYear == false)
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (strName == "")
                {
                    MessageBox.Show("Enter ledger name", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtLedgerName.Focus();
                }
                else if (cmbGroup.SelectedIndex == -1)
                {
                    MessageBox.Show("Select account group", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbGroup.Focus();
                }
                else if (decValidation.checkString(txtOpeningBalance) == false)
                {
                    // An opening balance rejected by checkString is cleared and focused so it can
                    // be typed again.
                    MessageBox.Show("Check opening balance", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtOpeningBalance.Clear();
                    txtOpeningBalance.Focus();
                }
                else
                {
                    AccountLedgerSP ledSP = new AccountLedgerSP();
                    AccountLedgerInfo ledInfo = new AccountLedgerInfo();
                    // On update the duplicate check runs only when the name changed.
                    bool isDuplicate = false;
                    // Add mode always checks. When editing, "Cash A" renamed to "CASH A" skips the
                    // check, while a different name runs it.
                    if (isAddOrModify == false || strName.ToLower() != strLedgerName.ToLower())
                    {
                        isDuplicate = ledSP.AccountLedgerDuplicateName(strName);
                    }
                    if (isDuplicate)
                    {
                        MessageBox.Show("Ledger name existed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtLedgerName.Focus();
                    }
                    else
                    {
                        // This is non-null because a group index of -1 was already rejected.
                        ledInfo.AccountGroupId = cmbGroup.SelectedValue.ToString();
                        ledInfo.AccountLedgerName = strName;
                        // A blank balance is 0 "Cr", as frmContacts stores it.
                        if (txtOpeningBalance.Text.Trim() != "")
                        {
                            // A typed "1500.50" becomes 1500.50 on the side picked in the combo.
                            ledInfo.OpeningBalance = decimal.Parse(txtOpeningBalance.Text.Trim());
                            ledInfo.CreditOrDebit = cmbCrOrDr.Text;
                        }
                        else
                        {
                            ledInfo.OpeningBalance = 0;
                            ledInfo.CreditOrDebit = "Cr";
                        }
                        // Ledgers saved here are editable, so FillControls will load them for
                        // update later.
                        ledInfo.EditableOrNot = true;
                        ledInfo.Description = txtDescription.Text.Trim();
                        if (isAddOrModify == false)
                        {
                            // The new id comes from the current ledger count.
                            ledInfo.AccountLedgerId = ledSP.AccountLedgerCount();
                            // New ledgers get the type "Ledger"; edits keep the type loaded in
                            // FillControls.
                            ledInfo.Type = "Ledger";
                            ledSP.AccountLedgerAdd(ledInfo);
                            MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            ledInfo.AccountLedgerId = strLedgerId;
                            ledInfo.Type = strLedgerType;
                            ledSP.AccountLedgerEdit(ledInfo);
                            MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        // Reloads the grid so the change shows, and returns to add mode.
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
        /// AccountLedgerCheckForDelete answers true for a ledger in use (postings, or built in).
        /// </summary>
        public void DeleteFunction()
        {
            try
            {
                // Without a loaded editable ledger, the Delete click is ignored silently.
                if (isAddOrModify == true && strLedgerId != "")
                {
                    AccountLedgerSP ledSP = new AccountLedgerSP();
                    if (FinancialYearInfo._actingFinancialYear == false)
                    {
                        MessageBox.Show("The selected financial year has been closed", "Mobile Shop",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (ledSP.AccountLedgerCheckForDelete(strLedgerId) == true)
                    {
                        MessageBox.Show("Cannot delete,reference exist", "Mobile Shop",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo,
                                 MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Runs only after the user confirms with Yes.
                        ledSP.AccountLedgerDelete(strLedgerId);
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
            txtLedgerName.Clear();
            txtOpeningBalance.Clear();
            txtDescription.Clear();
            // Index 0 is "Cr", the first item in the combo's fixed list.
            cmbCrOrDr.SelectedIndex = 0;
            FillGroup();
            FillGridRegister();
            strLedgerId = "";
            strLedgerName = "";
            strLedgerType = "";
            // The id, name and type were cleared just above, so the form is back in add mode.
            isAddOrModify = false;
            btnSave.Text = "Save";
            txtLedgerName.Focus();
        }

        #endregion Functions

        #region Events

        private void frmAccountsLedger_Load(object sender, EventArgs e)
        {
            try
            {
                // The first fill of the group combo and the grid, plus the starting add mode, come
                // from this call.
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
                // Row index -1 is the header row, which holds no ledger.
                if (e.RowIndex > -1)
                {
                    strLedgerId = dgvRegister.Rows[e.RowIndex].Cells[0].Value.ToString();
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
            // Removes the default row selection so that no ledger looks picked until one is
            // clicked.
            dgvRegister.ClearSelection();
        }

        private void frmAccountsLedger_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape reuses the Close button's confirmation before closing.
                btnClose_Click(sender, e);
            }
        }

        #endregion Events
    }
}
