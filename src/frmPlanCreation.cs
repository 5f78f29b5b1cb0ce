/*
 * Creates, edits and deletes plans, each made of a provider, name, amount, active flag, date,
 * description and a list of feature lines held in dgvFeatures until the plan is saved. Clicking a
 * row in dgvPlan loads that plan and its lines into the controls and switches the form to update
 * mode through isAddOrModify and the three stored strings. ClearFunction resets that state,
 * reloads the combos and the plan grid, and returns the form to add mode. Save and Delete both
 * refuse to act while FinancialYearInfo._actingFinancialYear is false. Saving writes the plan row
 * first and then its lines under the same id, and every handler that catches exceptions shows the
 * message in a box instead of passing it on.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmPlanCreation : Form
    {
        #region Variable declaration

        /// <summary>
        /// isAddOrModify is true while a plan picked from the grid is loaded: Save then updates it
        /// and Delete removes it with its feature lines. strPlanName and strPlanSpId are its stored
        /// name and provider, for the duplicate check.
        /// </summary>
        bool isAddOrModify = false;
        /// <summary>
        /// Id of the plan loaded from the grid, or empty in add mode; the edit branch of
        /// SaveFunction and DeleteFunction both use it as the row to change.
        /// </summary>
        string strPlanMasterId = "";
        string strPlanName = "";
        string strPlanSpId = "";

        #endregion Variable declaration

        #region constructor

        public frmPlanCreation()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        /// <summary>
        /// Binds both combos to the full provider and feature lists, naming the columns by their
        /// display headers. It runs at load and again on every ClearFunction, so those lists are
        /// refreshed each time the form is reset.
        /// </summary>
        public void FillCombos()
        {
            try
            {
                ServiceProviderMasterSP serviceprovidermastersp = new ServiceProviderMasterSP();
                cmbServiceProvider.DataSource = serviceprovidermastersp.ServiceProviderMasterViewAll();
                cmbServiceProvider.DisplayMember = "Service Provider Name";
                cmbServiceProvider.ValueMember = "Service Provider Master Id";
                FeatureSP featuresp = new FeatureSP();
                cmbFeature.DataSource = featuresp.FeatureViewAll();
                cmbFeature.DisplayMember = "Feature Name";
                cmbFeature.ValueMember = "Feature Id";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void FillGrid()
        {
            try
            {
                PlanMasterSP planmastersp = new PlanMasterSP();
                dgvPlan.DataSource = planmastersp.PlanMasterViewAll();
                // Column 0 holds the plan id and is hidden; dgvPlan_CellClick reads the id from
                // cell 0, so the id must stay the first column of the view.
                dgvPlan.Columns[0].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Adds the feature chosen in the entry boxes to the plan's lines; they are stored on Save.
        /// A feature appears once per plan.
        /// </summary>
        public void AddFeatureLine()
        {
            try
            {
                bool isFeatureExist = false;
                // The duplicate search runs only when a feature is selected, because it calls
                // SelectedValue.ToString(). It compares ids as strings against column 0 of each
                // listed line.
                if (cmbFeature.SelectedValue != null)
                {
                    foreach (DataGridViewRow dgvrow in dgvFeatures.Rows)
                    {
                        if (dgvrow.Cells[0].Value.ToString() == cmbFeature.SelectedValue.ToString())
                        {
                            isFeatureExist = true;
                        }
                    }
                }
                if (cmbFeature.SelectedValue == null)
                {
                    MessageBox.Show("Select feature", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbFeature.Focus();
                }
                else if (isFeatureExist)
                {
                    MessageBox.Show("Feature already added", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbFeature.Focus();
                }
                else
                {
                    // Columns are feature id, feature name, particular and extra description, in
                    // that order. SaveFeatureLines reads columns 0, 2 and 3, so column 1 is for
                    // display only, and empty text boxes give empty strings.
                    dgvFeatures.Rows.Add(cmbFeature.SelectedValue.ToString(), cmbFeature.Text, txtParticular.Text.Trim(), txtExDescription.Text.Trim());
                    txtParticular.Clear();
                    txtExDescription.Clear();
                    cmbFeature.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the stored feature lines of the plan with the listed ones.
        /// </summary>
        public void SaveFeatureLines(string strPlanId)
        {
            PlanDetailsSP plandetailssp = new PlanDetailsSP();
            // Every stored line is deleted before any is re-added. An edit that removes rows
            // therefore leaves none of them behind, and an empty list leaves the plan with no
            // lines.
            plandetailssp.PlanDetailsDeleteByPlanMasterId(strPlanId);
            foreach (DataGridViewRow dgvrow in dgvFeatures.Rows)
            {
                PlanDetailsInfo plandetailsinfo = new PlanDetailsInfo();
                // PlanDetailsCount is called again for each row after the previous row has been
                // added, so every line takes the value current at its own insert.
                plandetailsinfo.PlanDetailsId = plandetailssp.PlanDetailsCount().ToString();
                plandetailsinfo.PlanMasterId = strPlanId;
                plandetailsinfo.FeatureId = dgvrow.Cells[0].Value.ToString();
                plandetailsinfo.Particular = dgvrow.Cells[2].Value.ToString();
                plandetailsinfo.ExDescription = dgvrow.Cells[3].Value.ToString();
                plandetailssp.PlanDetailsAdd(plandetailsinfo);
            }
        }

        /// <summary>
        /// Checks run in order: financial year, provider, name, amount, then the duplicate name.
        /// The first failure shows a message and stops, so nothing is written and the typed values
        /// stay in place.
        /// </summary>
        public void SaveFunction()
        {
            try
            {
                PlanMasterSP planmastersp = new PlanMasterSP();
                string strName = txtPlanName.Text.Trim();
                decimal decAmount;
                if (FinancialYearInfo._actingFinancialYear == false)
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (cmbServiceProvider.SelectedValue == null)
                {
                    MessageBox.Show("Select service provider", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbServiceProvider.Focus();
                }
                else if (strName == "")
                {
                    MessageBox.Show("Enter plan name", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtPlanName.Clear();
                    txtPlanName.Focus();
                }
                else if (decimal.TryParse(txtAmount.Text.Trim(), out decAmount) == false || decAmount < 0)
                {
                    MessageBox.Show("Enter amount", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtAmount.Clear();
                    txtAmount.Focus();
                }
                // A plan name is unique per provider; an edit that keeps its name and provider is
                // not checked against itself.
                else if ((isAddOrModify == false || strPlanName.ToLower() != strName.ToLower() || strPlanSpId != cmbServiceProvider.SelectedValue.ToString())
                    && planmastersp.CheckDuplicateplanName(strName, cmbServiceProvider.SelectedValue.ToString()))
                {
                    MessageBox.Show("Plan name existed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtPlanName.Focus();
                }
                else
                {
                    PlanMasterInfo planmasterinfo = new PlanMasterInfo();
                    planmasterinfo.ServiceProviderMasterId = cmbServiceProvider.SelectedValue.ToString();
                    planmasterinfo.PlanName = strName;
                    // Math.Round with two places uses round-half-to-even here, so 12.345 is stored
                    // as 12.34 and 12.355 as 12.36.
                    planmasterinfo.Amount = Math.Round(decAmount, 2);
                    planmasterinfo.ActveOrNot = cbxActive.Checked;
                    // Only the date part is kept, and the time of day is dropped.
                    planmasterinfo.Date = dtpDate.Value.Date;
                    planmasterinfo.Description = txtDescription.Text.Trim();
                    if (isAddOrModify == false)
                    {
                        // The new id is set on planmasterinfo before the insert, and the same
                        // value is then passed to SaveFeatureLines so the lines point at this
                        // plan.
                        planmasterinfo.PlanMasterId = planmastersp.PlanMasterCount();
                        planmastersp.PlanMasterAdd(planmasterinfo);
                        SaveFeatureLines(planmasterinfo.PlanMasterId);
                        MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // An update targets the id saved when the row was clicked, not anything
                        // typed into the form.
                        planmasterinfo.PlanMasterId = strPlanMasterId;
                        planmastersp.PlanMasterEdit(planmasterinfo);
                        SaveFeatureLines(strPlanMasterId);
                        MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Reached only after a successful add or update; it returns the form to add
                    // mode and refreshes the plan grid.
                    ClearFunction();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the plan loaded from the grid together with its feature lines.
        /// </summary>
        public void DeleteFunction()
        {
            try
            {
                // In add mode there is no loaded plan, so Delete does nothing and shows no
                // message.
                if (isAddOrModify == true)
                {
                    if (FinancialYearInfo._actingFinancialYear == false)
                    {
                        MessageBox.Show("The selected financial year has been closed", "Mobile Shop",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        PlanMasterSP planmastersp = new PlanMasterSP();
                        // One call removes the plan row together with its feature lines.
                        planmastersp.PlanMasteranddetailsDelete(strPlanMasterId);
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
        /// Empties every input, clears the feature lines and resets the mode fields together, so a
        /// later Save adds a new plan instead of overwriting the last one loaded. The Active box
        /// goes back to checked, and the save button reads "Save" again.
        /// </summary>
        public void ClearFunction()
        {
            try
            {
                FillCombos();
                txtPlanName.Clear();
                txtAmount.Clear();
                txtDescription.Clear();
                txtParticular.Clear();
                txtExDescription.Clear();
                cbxActive.Checked = true;
                dgvFeatures.Rows.Clear();
                strPlanMasterId = "";
                strPlanName = "";
                strPlanSpId = "";
                isAddOrModify = false;
                btnSave.Text = "Save";
                FillGrid();
                cmbServiceProvider.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion Functions

        #region Events

        private void frmPlanCreation_Load(object sender, EventArgs e)
        {
            try
            {
                // The date picker is bounded by the financial year, and dgvPlan_CellClick checks a
                // loaded plan's date against these same bounds before assigning it.
                dtpDate.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpDate.MaxDate = FinancialYearInfo._financialYearEndingDate;
                FillCombos();
                FillGrid();
                this.ActiveControl = cmbServiceProvider;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads the clicked plan into the form. Cell 0 supplies the id, and the full record is
        /// then fetched by that id rather than read from the grid's cells.
        /// </summary>
        private void dgvPlan_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A RowIndex of -1 is a header click and is ignored.
                if (dgvPlan.RowCount > 0 && e.RowIndex > -1)
                {
                    PlanMasterSP planmastersp = new PlanMasterSP();
                    strPlanMasterId = dgvPlan.Rows[e.RowIndex].Cells[0].Value.ToString();
                    PlanMasterInfo planmasterinfo = planmastersp.PlanMasterView(strPlanMasterId);
                    // These copies of the stored name and provider let SaveFunction skip the
                    // duplicate check when an edit keeps both.
                    strPlanName = planmasterinfo.PlanName;
                    strPlanSpId = planmasterinfo.ServiceProviderMasterId;
                    cmbServiceProvider.SelectedValue = planmasterinfo.ServiceProviderMasterId;
                    txtPlanName.Text = planmasterinfo.PlanName;
                    txtAmount.Text = planmasterinfo.Amount.ToString();
                    cbxActive.Checked = planmasterinfo.ActveOrNot;
                    // A plan dated outside the working financial year keeps the picker's date.
                    if (planmasterinfo.Date >= dtpDate.MinDate && planmasterinfo.Date <= dtpDate.MaxDate)
                    {
                        dtpDate.Value = planmasterinfo.Date;
                    }
                    txtDescription.Text = planmasterinfo.Description;
                    // The old lines are cleared first so lines from a previously loaded plan are
                    // not mixed in.
                    dgvFeatures.Rows.Clear();
                    PlanDetailsSP plandetailssp = new PlanDetailsSP();
                    foreach (DataRow drow in plandetailssp.PlanDetailsViewByPlanMasterId(strPlanMasterId).Rows)
                    {
                        // Columns 1 to 4 of each detail row fill grid columns 0 to 3 in the order
                        // AddFeatureLine uses, and column 0 of the detail rows is not read.
                        dgvFeatures.Rows.Add(drow[1].ToString(), drow[2].ToString(), drow[3].ToString(), drow[4].ToString());
                    }
                    // The button text and isAddOrModify together route the next Save to the update
                    // branch and let Delete act.
                    btnSave.Text = "Update";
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
            AddFeatureLine();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when the grid has no rows. A removal only changes the list,
                // and the stored lines change only on the next Save.
                if (dgvFeatures.CurrentRow != null)
                {
                    dgvFeatures.Rows.Remove(dgvFeatures.CurrentRow);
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

        private void frmPlanCreation_KeyDown(object sender, KeyEventArgs e)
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
