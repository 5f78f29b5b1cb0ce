/*
 * Lists the sales invoices dated within a range picked in two date pickers, and hands a chosen
 * invoice to the sales invoice screen. Load bounds both pickers to the financial year, sets them
 * to its first and last day, raises isLoaded and then fills the grid once. After that, each date
 * change refills the grid. A double-click or Enter on a row passes the value of the row's first
 * cell to frmSaleInvoice.ShowForRegister and disables this screen.
 */
using System;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmSalesRegister : Form
    {
        #region PrivateVariableDeclaration
        /// <summary>
        /// Stays false until Load has set both pickers, so the ValueChanged events raised by those
        /// assignments do not query the database while the range is half set.
        /// </summary>
        bool isLoaded = false;
        #endregion

        public frmSalesRegister()
        {
            InitializeComponent();
        }

        #region Functions
        /// <summary>
        /// Lists the sales invoices between the two dates
        /// </summary>
        public void FillRegister()
        {
            try
            {
                SalesMasterSP salesMasterSp = new SalesMasterSP();
                // Only the date parts are passed, so the time of day held by the pickers does not
                // narrow the range. If the query throws, the grid keeps its previous rows and the
                // message is shown.
                dgvRegister.DataSource = salesMasterSp.SalesMasterRegisterByTwoDates(dtpFrom.Value.Date, dtpTo.Value.Date);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the chosen invoice in the sales invoice screen for edit or delete; the invoice
        /// enables and refills the register when it closes
        /// </summary>
        public void OpenInvoice(int inRowIndex)
        {
            try
            {
                // A double-click on the column header gives row index -1, which this check
                // ignores.
                if (inRowIndex >= 0 && inRowIndex < dgvRegister.Rows.Count)
                {
                    frmSaleInvoice frmSaleInvoiceObj = new frmSaleInvoice();
                    frmSaleInvoiceObj.MdiParent = this.MdiParent;
                    // The first cell of the row is taken as the invoice key, and the row index is
                    // passed along with it.
                    frmSaleInvoiceObj.ShowForRegister(this, dgvRegister.Rows[inRowIndex].Cells[0].Value.ToString(), inRowIndex);
                    // Disabled only after the invoice screen is shown, so an exception while
                    // showing it leaves this screen usable.
                    this.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Events
        private void frmSalesRegister_Load(object sender, EventArgs e)
        {
            try
            {
                // MinDate and MaxDate are set before Value, because a Value outside the range
                // throws.
                dtpFrom.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpFrom.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpTo.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpTo.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpFrom.Value = FinancialYearInfo._financialYearStartingDate;
                dtpTo.Value = FinancialYearInfo._financialYearEndingDate;
                // Set only after both Values are assigned, so their ValueChanged handlers skip the
                // fill and FillRegister runs once, here.
                isLoaded = true;
                FillRegister();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dtpFrom_ValueChanged(object sender, EventArgs e)
        {
            if (isLoaded)
            {
                FillRegister();
            }
        }

        private void dtpTo_ValueChanged(object sender, EventArgs e)
        {
            if (isLoaded)
            {
                FillRegister();
            }
        }

        private void dgvRegister_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            OpenInvoice(e.RowIndex);
        }

        private void dgvRegister_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && dgvRegister.CurrentRow != null)
            {
                // Marking the key handled stops the grid from also moving to the next row on
                // Enter.
                e.Handled = true;
                OpenInvoice(dgvRegister.CurrentRow.Index);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmSalesRegister_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        #endregion
    }
}
