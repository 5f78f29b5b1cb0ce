/*
 * Shows the agency service vouchers in a grid, narrowed by a name filter, and opens a chosen
 * voucher for editing. Loading the form stores it in the static OBJAgencyBook and fills the grid,
 * and every change to the name box reloads all vouchers from AgencyServiceMasterSP and filters
 * them again. Double-clicking a row or pressing Enter opens that voucher in frmAgencyDealer and
 * disables this form until the dealer screen closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmAgencyServiceRegister : Form
    {
        /// <summary>
        /// Set on load and cleared on close, so other screens can reach the open book; a second
        /// book opened later replaces the first here.
        /// </summary>
        public static frmAgencyServiceRegister OBJAgencyBook;

        #region constructor
        public frmAgencyServiceRegister()
        {
            InitializeComponent();
        }
        #endregion

        #region FilterByName
        /// <summary>
        /// Lists the agency service vouchers whose agency name contains the text typed in
        /// txtAgencyName (all of them when it is empty). frmAgencyDealer calls it when it closes.
        /// </summary>
        public void FilterByName()
        {
            AgencyServiceMasterSP spAgencyServiceMaster = new AgencyServiceMasterSP();
            DataTable dtbl = spAgencyServiceMaster.AgencyServiceMasterViewAll();
            // Escapes the text for a RowFilter LIKE pattern: quotes are doubled and [, * and % are
            // bracketed so they match literally, e.g. O'Ne%l becomes O''Ne[%]l. The [ is replaced
            // first, so the brackets added for * and % are not escaped again.
            string strName = txtAgencyName.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            DataView dv = new DataView(dtbl);
            if (strName != "")
            {
                dv.RowFilter = "agencyName LIKE '%" + strName + "%'";
            }
            // ToTable copies only the rows that pass the filter into a new table for the grid.
            dgvRegister.DataSource = dv.ToTable();
            // Headers are renamed only when at least six columns came back, so a narrower result
            // keeps its own headers instead of failing on a missing index.
            if (dgvRegister.Columns.Count > 5)
            {
                dgvRegister.Columns[0].HeaderText = "Voucher No";
                dgvRegister.Columns[1].HeaderText = "Date";
                dgvRegister.Columns[1].DefaultCellStyle.Format = "dd-MMM-yyyy";
                dgvRegister.Columns[2].HeaderText = "Agency";
                dgvRegister.Columns[3].HeaderText = "Entry Staff";
                dgvRegister.Columns[4].HeaderText = "Total";
                dgvRegister.Columns[5].HeaderText = "Remark";
            }
        }
        #endregion

        #region OpenSelectedVoucher
        /// <summary>
        /// Opens the selected voucher in the agency service screen, which re-enables this book and
        /// filters it again when it closes.
        /// </summary>
        public void OpenSelectedVoucher()
        {
            if (dgvRegister.CurrentRow != null)
            {
                // Column 0 holds the voucher number, which is passed on as the master id.
                string strMasterId = dgvRegister.CurrentRow.Cells[0].Value.ToString();
                frmAgencyDealer frmAgencyDealer = new frmAgencyDealer();
                frmAgencyDealer.MdiParent = MDIRenriTec.MDIObj;
                frmAgencyDealer.ShowFromBook(strMasterId);
                // Reached only after ShowFromBook returns, so if that call throws, the book stays
                // enabled and the caller's handler shows the error.
                this.Enabled = false;
            }
        }
        #endregion

        #region Events
        private void frmAgencyServiceRegister_Load(object sender, EventArgs e)
        {
            try
            {
                OBJAgencyBook = this;
                FilterByName();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmAgencyServiceRegister_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the static reference so it does not point at a closed form.
            OBJAgencyBook = null;
        }

        private void txtAgencyName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                FilterByName();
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
                // A double-click on the header has RowIndex -1 and is ignored.
                if (e.RowIndex >= 0)
                {
                    OpenSelectedVoucher();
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
                if (e.KeyCode == Keys.Enter)
                {
                    e.Handled = true;
                    OpenSelectedVoucher();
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
        #endregion
    }
}
