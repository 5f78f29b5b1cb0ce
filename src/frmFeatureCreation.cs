/*
 * Keeps the list of features. The grid shows every stored feature. A click on a row loads it into
 * the name and description boxes, and Save either adds a new feature or updates the loaded one.
 * The fields strFeatureId, strFeatureName and isAddOrModify carry the loaded row between the click
 * handler, SaveFunction and DeleteFunction. ClearFunction resets all three and refills the grid,
 * so the form is back in add mode after each successful save or delete. Most entry points catch
 * exceptions and show only their message.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmFeatureCreation : Form
    {
        #region Variable declaration

        /// <summary>
        /// isAddOrModify is true while a feature picked from the grid is loaded: Save then updates it
        /// and Delete removes it. strFeatureName is its stored name, for the duplicate check.
        /// </summary>
        bool isAddOrModify = false;
        /// <summary>
        /// Id of the loaded feature, read from the grid's hidden first column; "" while in add
        /// mode.
        /// </summary>
        string strFeatureId = "";
        string strFeatureName = "";

        #endregion Variable declaration

        #region constructor

        public frmFeatureCreation()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        /// <summary>
        /// Reloads the whole feature list from FeatureViewAll each time; ClearFunction calls it
        /// after every successful save or delete.
        /// </summary>
        public void FillGrid()
        {
            try
            {
                FeatureSP featuresp = new FeatureSP();
                dgvFeature.DataSource = featuresp.FeatureViewAll();
                // The first column is only hidden, not removed, because dgvFeature_CellClick reads
                // the id from Cells[0]; moving that column would load the wrong value.
                dgvFeature.Columns[0].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure: a closed financial year, an empty
        /// trimmed name, then a name already stored. Only when all pass is a FeatureInfo built and
        /// sent to FeatureAdd or FeatureEdit, chosen by isAddOrModify.
        /// </summary>
        public void SaveFunction()
        {
            try
            {
                FeatureSP featuresp = new FeatureSP();
                // Trimming first means a name of only spaces counts as empty and is rejected
                // below.
                string strName = txtFeatureName.Text.Trim();
                if (FinancialYearInfo._actingFinancialYear == false)
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (strName == "")
                {
                    MessageBox.Show("Enter feature name", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFeatureName.Clear();
                    txtFeatureName.Focus();
                }
                // An edit that keeps the stored name (case aside) is not checked against itself.
                else if ((isAddOrModify == false || strFeatureName.ToLower() != strName.ToLower()) && featuresp.CheckDuplicatefeatureName(strName))
                {
                    // Worked case: with "Camera" loaded for editing, saving "camera" skips the
                    // lookup and updates, while saving "Lens" runs CheckDuplicatefeatureName and
                    // lands here when it returns true; in add mode every name is looked up.
                    MessageBox.Show("Feature name existed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFeatureName.Focus();
                }
                else
                {
                    FeatureInfo featureinfo = new FeatureInfo();
                    featureinfo.FeatureName = strName;
                    featureinfo.Description = txtDescription.Text.Trim();
                    if (isAddOrModify == false)
                    {
                        // A new feature's id is the value FeatureCount returns just before
                        // FeatureAdd.
                        featureinfo.FeatureId = featuresp.FeatureCount();
                        featuresp.FeatureAdd(featureinfo);
                        MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // In edit mode the id comes from the clicked row, so the same record is
                        // overwritten and no new one is created.
                        featureinfo.FeatureId = strFeatureId;
                        featuresp.FeatureEdit(featureinfo);
                        MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Back to add mode, so pressing Save again adds instead of updating the same
                    // feature twice.
                    ClearFunction();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the feature loaded from the grid, unless a plan line uses it.
        /// </summary>
        public void DeleteFunction()
        {
            try
            {
                // With nothing loaded from the grid, Delete does nothing and shows no message.
                if (isAddOrModify == true)
                {
                    FeatureSP featuresp = new FeatureSP();
                    if (FinancialYearInfo._actingFinancialYear == false)
                    {
                        MessageBox.Show("The selected financial year has been closed", "Mobile Shop",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (featuresp.CheckDuplicatefeatureId(strFeatureId) == true)
                    {
                        // When CheckDuplicatefeatureId returns true for the loaded id, the delete
                        // is refused before any confirmation is asked.
                        MessageBox.Show("Cannot delete,reference exist", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Only a Yes deletes; No leaves the feature loaded and the form in edit
                        // mode.
                        featuresp.FeatureDelete(strFeatureId);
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
        /// Blanks both boxes and the loaded id and name, puts the button caption back to "Save" and
        /// reloads the grid so a just-saved or deleted row shows.
        /// </summary>
        public void ClearFunction()
        {
            try
            {
                txtFeatureName.Clear();
                txtDescription.Clear();
                strFeatureId = "";
                strFeatureName = "";
                isAddOrModify = false;
                btnSave.Text = "Save";
                FillGrid();
                txtFeatureName.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion Functions

        #region Events

        /// <summary>
        /// Fills the grid and puts the cursor in the name box when the form opens.
        /// </summary>
        private void frmFeatureCreation_Load(object sender, EventArgs e)
        {
            try
            {
                FillGrid();
                this.ActiveControl = txtFeatureName;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The RowIndex check skips header clicks, which report -1. The row is reloaded through
        /// FeatureView by id rather than copied from grid cells, and strFeatureName keeps the
        /// stored name for the duplicate check even after the text box is edited.
        /// </summary>
        private void dgvFeature_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvFeature.RowCount > 0 && e.RowIndex > -1)
                {
                    FeatureSP featuresp = new FeatureSP();
                    strFeatureId = dgvFeature.Rows[e.RowIndex].Cells[0].Value.ToString();
                    FeatureInfo featureinfo = featuresp.FeatureView(strFeatureId);
                    strFeatureName = featureinfo.FeatureName;
                    txtFeatureName.Text = featureinfo.FeatureName;
                    txtDescription.Text = featureinfo.Description;
                    // Save acts on the flag; the caption only shows that an update will happen.
                    btnSave.Text = "Update";
                    isAddOrModify = true;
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

        /// <summary>
        /// Escape runs the Close button's handler, so it asks the same confirmation before closing.
        /// </summary>
        private void frmFeatureCreation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                btnClose_Click(sender, e);
            }
        }

        #endregion Events
    }
}
