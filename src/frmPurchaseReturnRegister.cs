/*
 * Lists purchase returns dated within a from/to range that is held to the financial year, and
 * refills the grid whenever either date changes. Load sets the picker bounds and values, then
 * raises isLoaded and fills the grid once. The isLoaded flag keeps the ValueChanged events raised
 * during that setup from querying. Double-clicking a data row opens that return for edit and
 * disables this form. Escape or the Close button closes it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Purchase returns between two dates. Grid columns: 0 return no, 1 date, 2 vendor, 3 invoice no, 4 total. An entry opens in frmPurchaseReturn for edit;
    /// closing it refills this grid.
    /// </summary>
    public partial class frmPurchaseReturnRegister : Form
    {
        #region Variable creation
        /// <summary>
        /// Stays false until Load has set both pickers, so the ValueChanged handlers skip FillGrid
        /// during setup.
        /// </summary>
        private bool isLoaded = false;
        #endregion

        #region constructor
        public frmPurchaseReturnRegister()
        {
            InitializeComponent();
        }
        #endregion

        #region FillGrid
        public void FillGrid()
        {
            PurchaseReturnMasterSP objSP = new PurchaseReturnMasterSP();
            // Both picker values are passed as they stand, and each call replaces the grid's data
            // source.
            dgvRegister.DataSource = objSP.PurchaseReturnViewAllForRegister(dtpFrom.Value, dtpTo.Value);
        }
        #endregion

        #region OpenSelectedEntry
        public void OpenSelectedEntry()
        {
            if (dgvRegister.CurrentRow != null)
            {
                // Cell 0 holds the return id. A null value there throws, and the double-click
                // handler's message box reports it.
                string strMasterId = dgvRegister.CurrentRow.Cells[0].Value.ToString();
                frmPurchaseReturn frmEntry = new frmPurchaseReturn();
                // Passes this form so the entry can hand control back to it.
                frmEntry.ShowFromRegisterForEdit(strMasterId, this);
                frmEntry.MdiParent = MDIRenriTec.MDIObj;
                // The entry re-enables the register when it closes.
                this.Enabled = false;
            }
        }
        #endregion

        #region Events
        private void frmPurchaseReturnRegister_Load(object sender, EventArgs e)
        {
            try
            {
                // The bounds are set before the values, so each value lands inside its picker's
                // financial-year range.
                dtpFrom.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpFrom.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpTo.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpTo.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpFrom.Value = FinancialYearInfo._financialYearStartingDate;
                dtpTo.Value = FinancialYearInfo._financialYearEndingDate;
                // Set only after every date assignment above, so this single call is the one fill
                // during load.
                isLoaded = true;
                FillGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dtpFrom_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (isLoaded)
                {
                    FillGrid();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dtpTo_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (isLoaded)
                {
                    FillGrid();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvRegister_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header double-click gives RowIndex -1 and is ignored.
                if (e.RowIndex >= 0)
                {
                    OpenSelectedEntry();
                }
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
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmPurchaseReturnRegister_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is on, so Escape reaches the form even when a child control has
                // focus.
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
