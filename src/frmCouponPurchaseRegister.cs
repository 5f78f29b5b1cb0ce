/*
 * Lists coupon purchases for a date range and a provider filter, and hands a chosen purchase to
 * frmCouponPurchase for editing. Load limits both pickers to the financial year, binds the
 * provider list and fills the grid. Search refills the grid from the same controls.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Register › Coupon Purchase: the coupon purchases between two dates, of every provider or of
    /// one; a double click opens the purchase in frmCouponPurchase for editing.
    /// </summary>
    public partial class frmCouponPurchaseRegister : Form
    {
        #region constructor

        public frmCouponPurchaseRegister()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        /// <summary>
        /// Providers with "All" first.
        /// </summary>
        public void FillServiceProviderCombo()
        {
            // The provider table gets an extra row with id "0" at index 0, so the combo starts on
            // All and FillGrid passes "0" like any other provider id.
            DataTable dtbl = new ServiceProviderMasterSP().ServiceProviderMasterViewAll();
            DataRow dr = dtbl.NewRow();
            dr["Service Provider Master Id"] = "0";
            dr["Service Provider Name"] = "All";
            dtbl.Rows.InsertAt(dr, 0);
            cmbServiceProvider.DataSource = dtbl;
            cmbServiceProvider.DisplayMember = "Service Provider Name";
            cmbServiceProvider.ValueMember = "Service Provider Master Id";
        }

        public void FillGrid()
        {
            // A null value, as before the combo is bound, falls back to "0", the same id as the
            // All row.
            string strSpId = cmbServiceProvider.SelectedValue == null ? "0" : cmbServiceProvider.SelectedValue.ToString();
            // Only the date part of each picker is passed, so the time the pickers hold never
            // narrows the range.
            dgvRegister.DataSource = new CouponPurchaseMasterSP().CouponpurchaseMasterViewbybetweendate(dtpFrom.Value.Date, dtpTo.Value.Date, strSpId);
            // The header is renamed only when the result has the id column; OpenPurchase still
            // reads that column by its name, not by the new header.
            if (dgvRegister.Columns.Contains("Coupon Purchase Master Id"))
            {
                dgvRegister.Columns["Coupon Purchase Master Id"].HeaderText = "Voucher No";
            }
        }

        /// <summary>
        /// Opens the purchase of the grid row in the coupon purchase screen.
        /// </summary>
        public void OpenPurchase(int rowIndex)
        {
            string strId = dgvRegister.Rows[rowIndex].Cells["Coupon Purchase Master Id"].Value.ToString();
            // An open coupon purchase screen is found by its form name and reused, so double
            // clicks never stack editors; a new one joins the register's MDI parent.
            frmCouponPurchase open = Application.OpenForms["frmCouponPurchase"] as frmCouponPurchase;
            if (open == null)
            {
                open = new frmCouponPurchase();
                open.MdiParent = this.MdiParent;
            }
            open.ShowFromRegisterForEdit(strId, this);
            open.Activate();
        }

        #endregion Functions

        #region Events

        private void frmCouponPurchaseRegister_Load(object sender, EventArgs e)
        {
            try
            {
                // Both pickers are held inside the financial year; From then starts on its first
                // day, while To keeps its own value within that range.
                dtpFrom.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpFrom.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpTo.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpTo.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpFrom.Value = FinancialYearInfo._financialYearStartingDate;
                FillServiceProviderCombo();
                FillGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                FillGrid();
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
                // A RowIndex of -1 is the column header, where a double click opens nothing.
                if (e.RowIndex > -1)
                {
                    OpenPurchase(e.RowIndex);
                }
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

        private void frmCouponPurchaseRegister_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set on the form, so Escape closes it from any focused control,
                // here without asking.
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

        #endregion Events
    }
}
