/*
 * Lists purchase invoices dated within a range picked with two date pickers limited to the
 * financial year, and lets the user open one for editing. Load sets the picker bounds and values,
 * sets isLoaded, then fills the grid; after that, each picker change fills it again. A
 * double-click on a data row, or Enter in the grid, calls OpenSelectedInvoice, which passes the
 * hidden id in column 0 to the invoice form. Escape anywhere on the form, or the Close button,
 * closes it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Purchase invoices between two dates. Grid columns: 0 purchase master id (hidden),
    /// 1 invoice no, 2 invoice date, 3 purchase date, 4 vendor, 5 paid, 6 total. An invoice opens
    /// in frmPurchaseInvoice for edit; closing it refills this grid.
    /// </summary>
    public partial class frmPurchaseRegister : Form
    {
        #region Variable creation
        /// <summary>
        /// Stays false while Load assigns the picker ranges and values, so the ValueChanged events
        /// those assignments raise do not each query the database; it turns true just before the
        /// first fill.
        /// </summary>
        private bool isLoaded = false;
        #endregion

        #region constructor
        public frmPurchaseRegister()
        {
            InitializeComponent();
        }
        #endregion

        #region FillPurchaseGrid
        /// <summary>
        /// Queries by the two current picker values and binds the returned table. The grid's
        /// columns come from that table, so column 0 can only be hidden after binding; the Count
        /// check skips this when the result has no columns.
        /// </summary>
        public void FillPurchaseGrid()
        {
            PurchaseMasterSP pmSP = new PurchaseMasterSP();
            DataTable dtbl = new DataTable();
            dtbl = pmSP.PurchaseMasterViewByDate(dtpFrom.Value, dtpTo.Value);
            dgvRegister.DataSource = dtbl;
            if (dgvRegister.Columns.Count > 0)
            {
                dgvRegister.Columns[0].Visible = false;
            }
        }
        #endregion

        #region OpenSelectedInvoice
        public void OpenSelectedInvoice()
        {
            if (dgvRegister.CurrentRow != null)
            {
                // The id comes from the current row, not from the clicked cell, so a double-click
                // on any visible column opens the same invoice.
                string strMasterId = dgvRegister.CurrentRow.Cells[0].Value.ToString();
                frmPurchaseInvoice frmPurchaseInvoice = new frmPurchaseInvoice();
                // The parent is set before ShowFromRegisterForEdit shows the invoice, so the
                // invoice is loaded once with the stored invoice in it.
                frmPurchaseInvoice.MdiParent = MDIRenriTec.MDIObj;
                frmPurchaseInvoice.ShowFromRegisterForEdit(strMasterId, this);
                // The invoice re-enables the register when it closes.
                this.Enabled = false;
            }
        }
        #endregion

        #region Events
        private void frmPurchaseRegister_Load(object sender, EventArgs e)
        {
            try
            {
                // MinDate and MaxDate are set before Value, because the DateTimePicker rejects a
                // Value outside its current range.
                dtpFrom.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpFrom.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpTo.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpTo.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpFrom.Value = FinancialYearInfo._financialYearStartingDate;
                dtpTo.Value = FinancialYearInfo._financialYearEndingDate;
                isLoaded = true;
                FillPurchaseGrid();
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
                    FillPurchaseGrid();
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
                    FillPurchaseGrid();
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
                // A header double-click gives row index -1 and is ignored.
                if (e.RowIndex >= 0)
                {
                    OpenSelectedInvoice();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvRegister_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in the grid does the same as a double-click.
                if (e.KeyCode == Keys.Enter)
                {
                    e.Handled = true;
                    OpenSelectedInvoice();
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

        private void frmPurchaseRegister_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview lets the form see keys before the focused control does, so Escape
                // closes the form from any control.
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
