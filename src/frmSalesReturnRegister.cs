/*
 * Lists the sales returns dated within the range chosen in the two pickers, filling the grid from
 * SalesReturnMasterSP.SalesReturnViewAllForRegister. On Load, both pickers are limited to the
 * financial year and set to its full span; then isLoaded is set and the grid fills once. After
 * that, every picker change refills it. Double-clicking a data row opens that entry in a new
 * frmSalesReturn and disables this form. Each handler shows any exception's message in a message
 * box.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Sales returns between two dates. Grid columns: 0 return no, 1 date, 2 customer, 3 invoice no, 4 total. An entry opens in frmSalesReturn for edit;
    /// closing it refills this grid.
    /// </summary>
    public partial class frmSalesReturnRegister : Form
    {
        #region Variable creation
        /// <summary>
        /// Stays false while Load sets the picker limits and values, so the ValueChanged events
        /// those assignments raise do not query with a half-set range.
        /// </summary>
        private bool isLoaded = false;
        #endregion

        #region constructor
        public frmSalesReturnRegister()
        {
            InitializeComponent();
        }
        #endregion

        #region FillGrid
        public void FillGrid()
        {
            SalesReturnMasterSP objSP = new SalesReturnMasterSP();
            // Both picker values are passed as they stand, with no check that From comes before
            // To.
            dgvRegister.DataSource = objSP.SalesReturnViewAllForRegister(dtpFrom.Value, dtpTo.Value);
        }
        #endregion

        #region OpenSelectedEntry
        public void OpenSelectedEntry()
        {
            if (dgvRegister.CurrentRow != null)
            {
                // Column 0 supplies the id handed to the entry form; if that cell's value is null,
                // ToString throws and the calling handler shows the message.
                string strMasterId = dgvRegister.CurrentRow.Cells[0].Value.ToString();
                frmSalesReturn frmEntry = new frmSalesReturn();
                // Passing this gives the entry form a reference back to this register.
                frmEntry.ShowFromRegisterForEdit(strMasterId, this);
                frmEntry.MdiParent = MDIRenriTec.MDIObj;
                // The entry re-enables the register when it closes.
                this.Enabled = false;
            }
        }
        #endregion

        #region Events
        private void frmSalesReturnRegister_Load(object sender, EventArgs e)
        {
            try
            {
                // Limits are set before the values because DateTimePicker rejects a Value outside
                // MinDate..MaxDate.
                dtpFrom.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpFrom.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpTo.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpTo.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpFrom.Value = FinancialYearInfo._financialYearStartingDate;
                dtpTo.Value = FinancialYearInfo._financialYearEndingDate;
                // Set only after both dates are in place, so this FillGrid call is the first
                // query, covering the whole financial year.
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
                // RowIndex is -1 for the column header row, so double-clicking a header opens
                // nothing.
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

        private void frmSalesReturnRegister_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is on, so Escape reaches the form even while the grid or a picker has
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
