/*
 * Lists brands in a grid and lets the user add, edit or delete one through the text boxes.
 * Clicking a row loads that brand, sets the three fields below and switches Save to update mode.
 * Save and Delete then work on that loaded brand, and ClearFunction puts the form back into add
 * mode after each successful save or delete. Both are refused while the acting-financial-year flag
 * is false. Errors are caught inside the methods and shown in message boxes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmBrandCreation : Form
    {
        #region Variable declaration

        /// <summary>
        /// isAddOrModify is true while a brand picked from the grid is loaded: Save then updates it
        /// and Delete removes it. strBrandName is its stored name, for the duplicate check.
        /// </summary>
        bool isAddOrModify = false;
        /// <summary>
        /// Id of the brand loaded from the grid's hidden first column. It is empty while adding,
        /// and Save and Delete use it only when isAddOrModify is true.
        /// </summary>
        string strBrandId = "";
        string strBrandName = "";

        #endregion Variable declaration

        #region constructor

        public frmBrandCreation()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        public void FillGrid()
        {
            try
            {
                BrandSP brandsp = new BrandSP();
                dgvBrand.DataSource = brandsp.BrandViewAll();
                // Column 0 holds the brand id. It is hidden rather than removed because
                // dgvBrand_CellClick reads it back from the row that was clicked.
                dgvBrand.Columns[0].Visible = false;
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
                BrandSP brandsp = new BrandSP();
                string strName = txtBrandName.Text.Trim();
                // The closed-year check comes first, so nothing is validated or written for a
                // closed year.
                if (FinancialYearInfo._actingFinancialYear == false)
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (strName == "")
                {
                    MessageBox.Show("Enter brand name", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The name was trimmed before the test, so clearing also removes input that
                    // was only spaces.
                    txtBrandName.Clear();
                    txtBrandName.Focus();
                }
                // An edit that keeps the stored name (case aside) is not checked against itself.
                else if ((isAddOrModify == false || strBrandName.ToLower() != strName.ToLower()) && brandsp.CheckDuplicateBrandName(strName))
                {
                    MessageBox.Show("Brand name existed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtBrandName.Focus();
                }
                else
                {
                    BrandInfo brandinfo = new BrandInfo();
                    brandinfo.BrandName = strName;
                    brandinfo.Description = txtDescription.Text.Trim();
                    if (isAddOrModify == false)
                    {
                        // The new id is the value returned by BrandCount(), turned into text. With
                        // a count of 5, the new brand gets id "5".
                        brandinfo.BrandId = brandsp.BrandCount().ToString();
                        brandsp.BrandAdd(brandinfo);
                        MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // An edit keeps the id captured when the row was clicked, so renaming does
                        // not create a new brand.
                        brandinfo.BrandId = strBrandId;
                        brandsp.BrandEdit(brandinfo);
                        MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Resetting reloads the grid, so the added or changed brand shows, and returns
                    // Save to add mode.
                    ClearFunction();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the brand loaded from the grid, unless something refers to it.
        /// </summary>
        public void DeleteFunction()
        {
            try
            {
                // With no brand loaded from the grid, Delete does nothing and shows no message.
                if (isAddOrModify == true)
                {
                    BrandSP brandsp = new BrandSP();
                    if (FinancialYearInfo._actingFinancialYear == false)
                    {
                        MessageBox.Show("The selected financial year has been closed", "Mobile Shop",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (brandsp.BrandCheckedForDelete(strBrandId) == false)
                    {
                        // A brand that BrandCheckedForDelete reports as referenced is refused
                        // before the user is asked to confirm.
                        MessageBox.Show("Cannot delete,reference exist", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Deletion runs only after a Yes answer; the default button is Yes.
                        brandsp.BrandDelete(strBrandId);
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
            try
            {
                txtBrandName.Clear();
                txtDescription.Clear();
                strBrandId = "";
                strBrandName = "";
                // Clearing the flag and the button caption together returns the form to add mode.
                // Without this, the next Save would still update the old id.
                isAddOrModify = false;
                btnSave.Text = "Save";
                FillGrid();
                txtBrandName.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion Functions

        #region Events

        private void frmBrandCreation_Load(object sender, EventArgs e)
        {
            try
            {
                FillGrid();
                // During Load the form is not shown yet, so the starting focus is set through
                // ActiveControl.
                this.ActiveControl = txtBrandName;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvBrand_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A RowIndex of -1 means the header was clicked, and that loads nothing.
                if (dgvBrand.RowCount > 0 && e.RowIndex > -1)
                {
                    BrandSP brandsp = new BrandSP();
                    // Only the id is taken from the grid. The name and description come from
                    // BrandView, so the text boxes show the stored record.
                    strBrandId = dgvBrand.Rows[e.RowIndex].Cells[0].Value.ToString();
                    BrandInfo brandinfo = brandsp.BrandView(strBrandId);
                    // The stored name is kept so that SaveFunction can skip the duplicate check
                    // when an edit leaves the name unchanged.
                    strBrandName = brandinfo.BrandName;
                    txtBrandName.Text = brandinfo.BrandName;
                    txtDescription.Text = brandinfo.Description;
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

        private void frmBrandCreation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape goes through the same close confirmation as the Close button.
                btnClose_Click(sender, e);
            }
        }

        #endregion Events
    }
}
