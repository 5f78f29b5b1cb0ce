/*
 * Edits dated salary settings for one employee: each version is a master record for a start date
 * plus detail rows holding an amount per pay head and commission type. Choosing an employee,
 * clearing, saving or deleting all end in FillSettings, which rebuilds the pay-head grid from the
 * employee's designation, fills in the amounts for the picked date and lists the employee's
 * versions. Clicking a listed version loads its amounts and puts the form in update mode. The
 * fields isAddOrModify and strMasterId are shared by save and delete to decide between adding and
 * updating, and ClearFunction resets both.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class FrmSalaryIncrement : Form
    {
        #region Variable declaration

        /// <summary>
        /// True while a dated version picked from the increments list is shown: Save updates it
        /// and Delete acts. Otherwise Save adds a new version from the chosen date.
        /// </summary>
        bool isAddOrModify = false;
        /// <summary>
        /// Id of the version picked from the increments list, or "" when none is picked;
        /// SaveFunction compares it with VersionOnDate so that an updated version may keep its own
        /// date.
        /// </summary>
        string strMasterId = "";
        /// <summary>
        /// Set while FillEmployee binds the combo so the SelectedIndexChanged events raised by
        /// binding don't each run ClearFunction; Load calls ClearFunction once itself right after.
        /// </summary>
        bool isLoading = false;

        #endregion Variable declaration

        #region constructor

        public FrmSalaryIncrement()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        public void FillEmployee()
        {
            isLoading = true;
            // The "Employee Name" and "Employee Id" member names must match the columns returned
            // by this view, or the combo shows and yields the wrong values.
            cmbEmployee.DataSource = new EmployeeSP().EmployeeViewAllbyactive();
            cmbEmployee.DisplayMember = "Employee Name";
            cmbEmployee.ValueMember = "Employee Id";
            isLoading = false;
        }

        /// <summary>
        /// One line per pay head of the employee's designation, one per commission type for a
        /// commission-based pay head (commission type "0" otherwise): 0 pay head id, 1 pay head,
        /// 2 commission type id, 3 commission type, 4 amount. The amounts are those in force on
        /// the chosen date.
        /// </summary>
        public void FillSettings()
        {
            dgvSettings.Rows.Clear();
            // Unbinding the history here means a null employee selection leaves both grids empty.
            dgvHistory.DataSource = null;
            if (cmbEmployee.SelectedValue != null)
            {
                string strEmployeeId = cmbEmployee.SelectedValue.ToString();
                DataTable dtblCommissionTypes = new CommissionTypesSP().CommissionTypesViewAll();
                EmployeeInfo employeeinfo = new EmployeeSP().EmployeeView(strEmployeeId);
                foreach (DataRow dr in new DesignationDetailsSP().DesignationDetailsViewBydesignationMasterId(employeeinfo.DesignationId).Rows)
                {
                    // Item 6 of the designation detail row is parsed as a bool, and a text other
                    // than True or False throws into the calling event handler. Example: a flagged
                    // pay head with three commission types gives three grid rows, each starting at
                    // 0.00.
                    if (bool.Parse(dr.ItemArray[6].ToString()))
                    {
                        foreach (DataRow drType in dtblCommissionTypes.Rows)
                        {
                            dgvSettings.Rows.Add(dr.ItemArray[2].ToString(), dr.ItemArray[4].ToString(), drType.ItemArray[0].ToString(), drType.ItemArray[1].ToString(), "0.00");
                        }
                    }
                    else
                    {
                        // Using "0" as the commission type id keeps the pair of pay head id and
                        // commission type id unique per row, which FillAmounts and SaveFunction
                        // rely on to match amounts.
                        dgvSettings.Rows.Add(dr.ItemArray[2].ToString(), dr.ItemArray[4].ToString(), "0", "", "0.00");
                    }
                }
                SalarySettingsMasterInfo salarysettingsmasterinfo = new SalarySettingsMasterSP().SalarySettingsMasterViewByDateAndEmployee(strEmployeeId, dtpDate.Value.Date);
                // A null id means no version applies on the date, so every amount stays at 0.00.
                if (salarysettingsmasterinfo.SalarySettingsMasterId != null)
                {
                    FillAmounts(salarysettingsmasterinfo.SalarySettingsMasterId);
                }
                // FillHistory reads SelectedValue without a check, so it has to stay inside this
                // null test.
                FillHistory();
            }
        }

        public void FillAmounts(string strSettingsId)
        {
            foreach (DataGridViewRow row in dgvSettings.Rows)
            {
                // Resetting first stops amounts of a previously shown version lingering in rows
                // that this version has no detail for.
                row.Cells[4].Value = "0.00";
            }
            foreach (DataRow dr in new SalarySettingsDetailsSP().SalarySettingsDetailsViewBySalarySettingsMasterId(strSettingsId).Rows)
            {
                foreach (DataGridViewRow row in dgvSettings.Rows)
                {
                    // A detail matches a grid row on pay head id (item 2) and commission type id
                    // (item 3); details whose pair has no grid row, such as a pay head no longer
                    // in the designation, are skipped.
                    if (row.Cells[0].Value.ToString() == dr.ItemArray[2].ToString() && row.Cells[2].Value.ToString() == dr.ItemArray[3].ToString())
                    {
                        // Reformats the stored amount to two decimals, for example 1500 becomes
                        // "1500.00".
                        row.Cells[4].Value = decimal.Parse(dr.ItemArray[4].ToString()).ToString("0.00");
                    }
                }
            }
        }

        /// <summary>
        /// The employee's versions, newest first: 0 id, 1 date.
        /// </summary>
        public void FillHistory()
        {
            // Binding raises DataBindingComplete, which hides the id column.
            dgvHistory.DataSource = new SalarySettingsMasterSP().SalarySettingsMasterViewByDistinctDates(cmbEmployee.SelectedValue.ToString());
        }

        /// <summary>
        /// The id of the employee's version that starts on the date, or "" when there is none.
        /// </summary>
        public string VersionOnDate(DateTime date)
        {
            string strId = "";
            // Reads the same list FillHistory shows, so the check covers every version of the
            // selected employee.
            DataTable dtbl = new SalarySettingsMasterSP().SalarySettingsMasterViewByDistinctDates(cmbEmployee.SelectedValue.ToString());
            foreach (DataRow dr in dtbl.Rows)
            {
                // Both sides are cut to the date so time parts don't matter; DateTime.Parse reads
                // the text in the current culture, and if several rows share the date the last one
                // wins.
                if (DateTime.Parse(dr.ItemArray[1].ToString()).Date == date.Date)
                {
                    strId = dr.ItemArray[0].ToString();
                }
            }
            return strId;
        }

        public void SaveFunction()
        {
            SalarySettingsMasterSP salarysettingsmastersp = new SalarySettingsMasterSP();
            bool isValid = true;
            // Commits a cell still being edited so the typed amount is the one checked and saved.
            dgvSettings.EndEdit();
            foreach (DataGridViewRow row in dgvSettings.Rows)
            {
                decimal dcAmount = 0;
                // Empty, non-numeric or negative amounts fail, zero passes; for example "-5" fails
                // and " 12.5 " passes after Trim.
                if (decimal.TryParse(Convert.ToString(row.Cells[4].Value).Trim(), out dcAmount) == false || dcAmount < 0)
                {
                    isValid = false;
                }
            }
            // The checks run in this order and only the first failing one is reported; nothing is
            // written unless all pass.
            if (FinancialYearInfo._actingFinancialYear == false)
            {
                MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (cmbEmployee.SelectedValue == null)
            {
                MessageBox.Show("Select employee", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbEmployee.Focus();
            }
            else if (dgvSettings.Rows.Count == 0)
            {
                MessageBox.Show("No pay heads in the employee's designation", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (isValid == false)
            {
                MessageBox.Show("Check amount", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (VersionOnDate(dtpDate.Value) != "" && VersionOnDate(dtpDate.Value) != strMasterId)
            {
                MessageBox.Show("Salary settings from this date already exist", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                SalarySettingsMasterInfo salarysettingsmasterinfo = new SalarySettingsMasterInfo();
                SalarySettingsDetailsSP salarysettingsdetailssp = new SalarySettingsDetailsSP();
                salarysettingsmasterinfo.EmployeeId = cmbEmployee.SelectedValue.ToString();
                salarysettingsmasterinfo.Date = dtpDate.Value.Date;
                salarysettingsmasterinfo.ExDescription = txtDescription.Text.Trim();
                if (isAddOrModify == false)
                {
                    // The new master id is the value SalarySettingsMasterCount returns, converted
                    // to text.
                    salarysettingsmasterinfo.SalarySettingsMasterId = salarysettingsmastersp.SalarySettingsMasterCount().ToString();
                    salarysettingsmastersp.SalarySettingsMasterAdd(salarysettingsmasterinfo);
                }
                else
                {
                    salarysettingsmasterinfo.SalarySettingsMasterId = strMasterId;
                    salarysettingsmastersp.SalarySettingsMasterEdit(salarysettingsmasterinfo);
                    // An update replaces the details: the old ones are deleted and every grid row
                    // is added again below, so pay heads dropped from the designation no longer
                    // appear.
                    salarysettingsdetailssp.SalarySettingsDetailsDeleteBySalarySettingsMasterId(strMasterId);
                }
                foreach (DataGridViewRow row in dgvSettings.Rows)
                {
                    SalarySettingsDetailsInfo salarysettingsdetailsinfo = new SalarySettingsDetailsInfo();
                    // A detail id is fetched from SalarySettingsDetailsCount before each add.
                    salarysettingsdetailsinfo.SalarySettingsDetailsId = salarysettingsdetailssp.SalarySettingsDetailsCount().ToString();
                    salarysettingsdetailsinfo.SalarySettingsMasterId = salarysettingsmasterinfo.SalarySettingsMasterId;
                    salarysettingsdetailsinfo.PayheadId = row.Cells[0].Value.ToString();
                    salarysettingsdetailsinfo.CommissionTypeId = row.Cells[2].Value.ToString();
                    // Every row passed the TryParse check above with this same text, so Parse gets
                    // a valid number here.
                    salarysettingsdetailsinfo.Amount = decimal.Parse(Convert.ToString(row.Cells[4].Value).Trim());
                    salarysettingsdetailsinfo.ExDescription = "";
                    salarysettingsdetailssp.SalarySettingsDetailsAdd(salarysettingsdetailsinfo);
                }
                // The message is chosen before ClearFunction resets isAddOrModify.
                MessageBox.Show(isAddOrModify ? "Updated successfully" : "Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloading keeps the employee and date, so the grid then shows what the saved
                // data gives for that date.
                ClearFunction();
            }
        }

        public void DeleteFunction()
        {
            // Delete does nothing unless a version was picked from the increments list.
            if (isAddOrModify == true)
            {
                if (FinancialYearInfo._actingFinancialYear == false)
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // ClearFunction then reloads both grids, so the deleted version leaves the
                    // list.
                    new SalarySettingsMasterSP().SalarySettingsMasterDelete(strMasterId);
                    ClearFunction();
                }
            }
        }

        /// <summary>
        /// Keeps the chosen employee and shows what is in force on the chosen date.
        /// </summary>
        public void ClearFunction()
        {
            txtDescription.Clear();
            // The mode is reset before FillSettings so a later Save adds a new version instead of
            // updating the old one.
            isAddOrModify = false;
            strMasterId = "";
            btnSave.Text = "Save";
            FillSettings();
            cmbEmployee.Focus();
        }

        #endregion Functions

        #region Events

        private void FrmSalaryIncrement_Load(object sender, EventArgs e)
        {
            try
            {
                // The picker is held to the financial year; setting its Value outside these bounds
                // throws, which is why dgvHistory_CellClick checks the range.
                dtpDate.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpDate.MaxDate = FinancialYearInfo._financialYearEndingDate;
                // Load runs twice under Mono (the menu sets MdiParent after Show); the columns are
                // added while the grid has none.
                if (dgvSettings.Columns.Count == 0)
                {
                    dgvSettings.Columns.Add("PayheadId", "Pay head id");
                    dgvSettings.Columns.Add("Payhead", "Pay head");
                    dgvSettings.Columns.Add("CommissionTypeId", "Commission type id");
                    dgvSettings.Columns.Add("CommissionType", "Commission type");
                    dgvSettings.Columns.Add("Amount", "Amount");
                }
                // Columns 0 and 2 hold the ids used for matching and saving, so they are hidden;
                // making the names read-only leaves only the amount editable.
                dgvSettings.Columns[0].Visible = false;
                dgvSettings.Columns[2].Visible = false;
                dgvSettings.Columns[1].ReadOnly = true;
                dgvSettings.Columns[3].ReadOnly = true;
                // Columns are set up before this point because FillSettings adds rows of five
                // values.
                FillEmployee();
                ClearFunction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Skips the events raised while FillEmployee binds the list.
                if (isLoading == false)
                {
                    ClearFunction();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvHistory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A RowIndex of -1 is the header row.
                if (dgvHistory.RowCount > 0 && e.RowIndex > -1)
                {
                    strMasterId = dgvHistory.Rows[e.RowIndex].Cells[0].Value.ToString();
                    SalarySettingsMasterInfo salarysettingsmasterinfo = new SalarySettingsMasterSP().SalarySettingsMasterView(strMasterId);
                    // The picker is moved only when the version's date lies within its range, as a
                    // date outside it would throw; otherwise the picker keeps its current date.
                    if (salarysettingsmasterinfo.Date >= dtpDate.MinDate && salarysettingsmasterinfo.Date <= dtpDate.MaxDate)
                    {
                        dtpDate.Value = salarysettingsmasterinfo.Date;
                    }
                    txtDescription.Text = salarysettingsmasterinfo.ExDescription;
                    // Amounts go into the rows built from the designation's current pay heads; the
                    // grid is not rebuilt for the version.
                    FillAmounts(strMasterId);
                    btnSave.Text = "Update";
                    // Update mode: Save now edits strMasterId and Delete is enabled.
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
        private void dgvHistory_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Binding null in FillSettings leaves no columns, hence the check.
            if (dgvHistory.Columns.Count > 0)
            {
                dgvHistory.Columns[0].Visible = false;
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
            this.Close();
        }

        #endregion Events
    }
}
