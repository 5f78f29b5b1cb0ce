/*
 * Edits claim settings, each made of a product, a date range, three amounts, an active flag and a
 * description. On load the date pickers are bounded to the financial year, the product list is
 * filled, and ClearFunction puts the form in new-entry mode and loads the grid. Double-clicking a
 * grid row calls FillControls, which sets strClaimSettingsId, relabels Save as Update and enables
 * Delete. SaveFunction adds when that id is empty and edits otherwise. A successful save or delete
 * ends in ClearFunction, which resets the id and refreshes the grid. Neither save nor delete
 * writes anything while FinancialYearInfo._actingFinancialYear is false.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmClaimSettings : Form
    {
        #region Variable declaration

        /// <summary>
        /// The setting loaded for edit ("" while a new one is entered).
        /// </summary>
        string strClaimSettingsId = "";

        #endregion Variable declaration

        #region constructor

        public frmClaimSettings()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        /// <summary>
        /// The active SIM (group 4) and coupon (group 5) products.
        /// </summary>
        public void FillProduct()
        {
            ProductCreationSP productSP = new ProductCreationSP();
            DataTable dtbl = productSP.ProductCreationViewByGroupID_Rpt("4", true, DateTime.Today);
            // Both product groups go into one table, so the combo box shows group 4 products
            // followed by group 5 ones from a single data source.
            dtbl.Merge(productSP.ProductCreationViewByGroupID_Rpt("5", true, DateTime.Today));
            cmbProduct.DataSource = dtbl;
            cmbProduct.DisplayMember = "productName";
            cmbProduct.ValueMember = "productId";
            // Starting with no selection leaves SelectedValue null, so SaveFunction's product
            // check makes the user choose one.
            cmbProduct.SelectedIndex = -1;
        }

        /// <summary>
        /// Every setting; the id columns are hidden after each binding.
        /// </summary>
        public void FillGrid()
        {
            // The id columns in the new binding are hidden by
            // dgvClaimSettings_DataBindingComplete, which fires on each rebinding.
            dgvClaimSettings.DataSource = new ClaimSettingsSP().ClaimSettingsViewAll();
        }

        /// <summary>
        /// The checks run in order, and the first that fails shows its message, focuses the
        /// offending control and saves nothing. Any exception from parsing or the data layer is
        /// caught and its message shown.
        /// </summary>
        public void SaveFunction()
        {
            try
            {
                DecimalValidation decimalObj = new DecimalValidation();
                if (FinancialYearInfo._actingFinancialYear == false)
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (cmbProduct.SelectedValue == null)
                {
                    MessageBox.Show("Select product", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbProduct.Focus();
                }
                else if (dtpToDate.Value.Date < dtpFromDate.Value.Date)
                {
                    MessageBox.Show("To date should be greater than from date", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dtpToDate.Focus();
                }
                else if (!decimalObj.checkString(txtClaimAmount) || !decimalObj.checkString(txtFirstRecharge) || !decimalObj.checkString(txtActivationRate))
                {
                    MessageBox.Show("Enter valid amount", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtClaimAmount.Focus();
                }
                else if (new ClaimSettingsSP().ClaimSettingsCheckExistence(cmbProduct.SelectedValue.ToString(), dtpFromDate.Value.Date, dtpToDate.Value.Date, strClaimSettingsId))
                {
                    MessageBox.Show("Claim settings already exist for this product in this period", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dtpFromDate.Focus();
                }
                else
                {
                    ClaimSettingsSP claimSP = new ClaimSettingsSP();
                    ClaimSettingsInfo claimInfo = new ClaimSettingsInfo();
                    claimInfo.ProductId = cmbProduct.SelectedValue.ToString();
                    claimInfo.FromDate = dtpFromDate.Value.Date;
                    claimInfo.ToDate = dtpToDate.Value.Date;
                    // A blank box is saved as 0, so "" gives 0 and "12.50" gives 12.50. Non-blank
                    // text is parsed untrimmed, and a parse error ends in the catch below.
                    claimInfo.ClaimAmount = txtClaimAmount.Text.Trim() == "" ? 0 : decimal.Parse(txtClaimAmount.Text);
                    claimInfo.FirstRecharge = txtFirstRecharge.Text.Trim() == "" ? 0 : decimal.Parse(txtFirstRecharge.Text);
                    claimInfo.ActivationRate = txtActivationRate.Text.Trim() == "" ? 0 : decimal.Parse(txtActivationRate.Text);
                    claimInfo.ActiveOrNot = cbxActive.Checked;
                    claimInfo.Description = txtDescription.Text.Trim();
                    if (strClaimSettingsId == "")
                    {
                        // The id for a new setting is the text of ClaimSettingsCount's result.
                        claimInfo.ClaimSettingsId = claimSP.ClaimSettingsCount().ToString();
                        claimSP.ClaimSettingsAdd(claimInfo);
                        MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        claimInfo.ClaimSettingsId = strClaimSettingsId;
                        claimSP.ClaimSettingsEdit(claimInfo);
                        MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Clearing returns the form to new-entry mode, so the next Save adds a new
                    // setting instead of editing this one.
                    ClearFunction();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void DeleteFunction()
        {
            try
            {
                if (FinancialYearInfo._actingFinancialYear == false)
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (strClaimSettingsId != "" &&
                    MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    new ClaimSettingsSP().ClaimSettingsDelete(strClaimSettingsId);
                    MessageBox.Show("Deleted successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ClearFunction();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads a saved setting for edit.
        /// </summary>
        public void FillControls(string claimSettingsId)
        {
            ClaimSettingsInfo claimInfo = new ClaimSettingsSP().ClaimSettingsView(claimSettingsId);
            // The id is taken from the loaded record, so every later Save or Delete applies to
            // this setting.
            strClaimSettingsId = claimInfo.ClaimSettingsId;
            cmbProduct.SelectedValue = claimInfo.ProductId;
            // DateTimePicker throws when a value falls outside the MinDate and MaxDate set on
            // load. A stored date outside the current financial year therefore stops the fill here
            // and is reported by the double-click handler.
            dtpFromDate.Value = claimInfo.FromDate;
            dtpToDate.Value = claimInfo.ToDate;
            // Amounts are shown with two decimals, for example 5 appears as "5.00".
            txtClaimAmount.Text = claimInfo.ClaimAmount.ToString("0.00");
            txtFirstRecharge.Text = claimInfo.FirstRecharge.ToString("0.00");
            txtActivationRate.Text = claimInfo.ActivationRate.ToString("0.00");
            cbxActive.Checked = claimInfo.ActiveOrNot;
            txtDescription.Text = claimInfo.Description;
            btnSave.Text = "Update";
            btnDelete.Enabled = true;
        }

        public void ClearFunction()
        {
            strClaimSettingsId = "";
            cmbProduct.SelectedIndex = -1;
            // New entries default to the whole financial year, which also lies within the pickers'
            // bounds.
            dtpFromDate.Value = FinancialYearInfo._financialYearStartingDate;
            dtpToDate.Value = FinancialYearInfo._financialYearEndingDate;
            txtClaimAmount.Text = "";
            txtFirstRecharge.Text = "";
            txtActivationRate.Text = "";
            cbxActive.Checked = true;
            txtDescription.Text = "";
            btnSave.Text = "Save";
            btnDelete.Enabled = false;
            // Reloading the grid here means that every save, delete or clear leaves the list up to
            // date.
            FillGrid();
        }

        #endregion Functions

        #region Events

        private void frmClaimSettings_Load(object sender, EventArgs e)
        {
            try
            {
                // The bounds are set before ClearFunction assigns the pickers' values, which must
                // fall inside them.
                dtpFromDate.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpFromDate.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpToDate.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpToDate.MaxDate = FinancialYearInfo._financialYearEndingDate;
                FillProduct();
                ClearFunction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Allows only digits, control keys such as backspace, and a '.' when the box has none yet.
        /// For example, "12" accepts '.', but "12.5" rejects a second one.
        /// </summary>
        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !(e.KeyChar == '.' && !((TextBox)sender).Text.Contains(".")))
            {
                e.Handled = true;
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
            this.Close();
        }

        private void dgvClaimSettings_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The three id columns are hidden only when the bound data has a Claim Settings Id
            // column.
            if (dgvClaimSettings.Columns.Contains("Claim Settings Id"))
            {
                dgvClaimSettings.Columns["Claim Settings Id"].Visible = false;
                dgvClaimSettings.Columns["Product Id"].Visible = false;
                dgvClaimSettings.Columns["Service Provider Id"].Visible = false;
            }
        }

        private void dgvClaimSettings_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex is -1 for the column header, so double-clicking a header loads nothing.
                if (e.RowIndex >= 0)
                {
                    // The id comes from the hidden Claim Settings Id column of the clicked row.
                    FillControls(dgvClaimSettings.Rows[e.RowIndex].Cells["Claim Settings Id"].Value.ToString());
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
