/*
 * Adds, edits and deletes taxes, each with a name and a percentage rate. Clicking a grid row loads
 * that tax and puts the form into edit mode. In that mode Save updates the tax and Delete removes
 * it. Save checks its conditions in a fixed order and shows only the first one that fails. After a
 * successful save or delete, ClearFunction returns the form to add mode and reloads the grid.
 * Escape reaches the form through KeyPreview and asks the same close question as the Close button.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmTaxCreation : Form
    {
        #region Variable declaration

        /// <summary>
        /// isAddOrModify is true while a tax picked from the grid is loaded: Save then updates it
        /// and Delete removes it. strTaxName is its stored name, for the duplicate check.
        /// </summary>
        bool isAddOrModify = false;
        /// <summary>
        /// Id of the tax loaded from the grid's hidden first column; TaxEdit and TaxDelete use it,
        /// and it is empty in add mode.
        /// </summary>
        string strTaxId = "";
        string strTaxName = "";

        #endregion Variable declaration

        #region constructor

        public frmTaxCreation()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        public void FillGrid()
        {
            try
            {
                TaxSP taxsp = new TaxSP();
                dgvTax.DataSource = taxsp.TaxViewAll();
                // The id column is only hidden, not removed, so CellClick can still read it from
                // Cells[0].
                dgvTax.Columns[0].Visible = false;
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
                TaxSP taxsp = new TaxSP();
                string strName = txtTaxName.Text.Trim();
                decimal decRate;
                // A closed financial year blocks the save before any field is checked.
                if (FinancialYearInfo._actingFinancialYear == false)
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (strName == "")
                {
                    MessageBox.Show("Enter tax name", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtTaxName.Clear();
                    txtTaxName.Focus();
                }
                else if (decimal.TryParse(txtRate.Text.Trim(), out decRate) == false || decRate < 0)
                {
                    MessageBox.Show("Enter tax rate", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtRate.Clear();
                    txtRate.Focus();
                }
                else if (decRate > 100)
                {
                    MessageBox.Show("Rate must be below 100", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtRate.Clear();
                    txtRate.Focus();
                }
                // An edit that keeps the stored name (case aside) is not checked against itself.
                else if ((isAddOrModify == false || strTaxName.ToLower() != strName.ToLower()) && taxsp.CheckDuplicateTaxName(strName))
                {
                    MessageBox.Show("Tax name existed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtTaxName.Focus();
                }
                else
                {
                    TaxInfo taxinfo = new TaxInfo();
                    taxinfo.TaxName = strName;
                    // Math.Round on a decimal rounds halves to even by default, so 12.345 is
                    // stored as 12.34 and 12.355 as 12.36.
                    taxinfo.Rate = Math.Round(decRate, 2);
                    if (isAddOrModify == false)
                    {
                        // A new tax takes as its id the number that TaxCount returns, converted to
                        // text.
                        taxinfo.TaxId = taxsp.TaxCount().ToString();
                        taxsp.TaxAdd(taxinfo);
                        MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        taxinfo.TaxId = strTaxId;
                        taxsp.TaxEdit(taxinfo);
                        MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Clearing afterwards leaves edit mode, so a second Save adds a new tax
                    // instead of updating the same one again.
                    ClearFunction();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the tax loaded from the grid.
        /// </summary>
        public void DeleteFunction()
        {
            try
            {
                // With no tax loaded from the grid, Delete does nothing and shows no message.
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
                        TaxSP taxsp = new TaxSP();
                        taxsp.TaxDelete(strTaxId);
                        // Resets the edit state, so strTaxId cannot be deleted twice.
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
        /// Empties both fields, clears the stored id and name, and returns to add mode before
        /// reloading the grid.
        /// </summary>
        public void ClearFunction()
        {
            try
            {
                txtTaxName.Clear();
                txtRate.Clear();
                strTaxId = "";
                strTaxName = "";
                isAddOrModify = false;
                // The button label is the only visible sign of the mode, so it must change
                // together with isAddOrModify.
                btnSave.Text = "Save";
                FillGrid();
                txtTaxName.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion Functions

        #region Events

        private void frmTaxCreation_Load(object sender, EventArgs e)
        {
            try
            {
                FillGrid();
                // ActiveControl is used instead of Focus because the form is not yet visible
                // during Load.
                this.ActiveControl = txtTaxName;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvTax_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A RowIndex of -1 means the header was clicked.
                if (dgvTax.RowCount > 0 && e.RowIndex > -1)
                {
                    TaxSP taxsp = new TaxSP();
                    strTaxId = dgvTax.Rows[e.RowIndex].Cells[0].Value.ToString();
                    // The tax is read again by its id, so the fields show the stored name and
                    // rate, not the grid's formatted text.
                    TaxInfo taxinfo = taxsp.TaxView(strTaxId);
                    // The stored name is kept so that Save can skip the duplicate check when an
                    // edit leaves the name unchanged.
                    strTaxName = taxinfo.TaxName;
                    txtTaxName.Text = taxinfo.TaxName;
                    txtRate.Text = taxinfo.Rate.ToString();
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
        /// KeyPreview is on, so Escape arrives here even while a text box or the grid has focus.
        /// </summary>
        private void frmTaxCreation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // KeyEventArgs is passed as the EventArgs, so Escape goes through the same
                // confirmation as the Close button.
                btnClose_Click(sender, e);
            }
        }

        #endregion Events
    }
}
