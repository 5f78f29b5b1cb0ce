/*
 * Lists service jobs filtered by customer name, adding each job's estimate and bill totals and
 * states from two other tables. The grid is rebuilt by FilterByName on Load and on every change to
 * the name box. A double-click or Enter on a row passes that row's serial number to a new Customer
 * Service screen and disables this one. The static instance field is set on Load and cleared on
 * FormClosed.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmServiceRegister : Form
    {
        /// <summary>
        /// Set to this instance on Load and to null on FormClosed. It points at the register loaded
        /// last, and it becomes null as soon as any register closes.
        /// </summary>
        public static frmServiceRegister OBJServiceRegister;

        public frmServiceRegister()
        {
            InitializeComponent();
        }

        #region Functions

        /// <summary>
        /// Reloads the service jobs whose customer name contains the text typed in txtName (all
        /// jobs when it is blank), each with its estimate and bill state. The voucher calls this
        /// when it closes, so its changes show here. Columns: 0 serial no, 1 date, 2 customer,
        /// 3 mobile, 4 brand, 5 model, 6 IMEI, 7 estimate total, 8 estimate state, 9 bill total,
        /// 10 bill state.
        /// </summary>
        public void FilterByName()
        {
            try
            {
                ServiceMasterSP spServiceMaster = new ServiceMasterSP();
                ServiceEstimationMasterSP spServiceEstimationMaster = new ServiceEstimationMasterSP();
                ServiceBillMasterSP spServiceBillMaster = new ServiceBillMasterSP();
                // All three tables are read in full on every call, and the call runs on each
                // keystroke in txtName.
                DataTable dtblService = spServiceMaster.ServiceMasterViewForSearch();
                DataTable dtblEstimation = spServiceEstimationMaster.ServiceEstimationMasterViewAll();
                DataTable dtblBill = spServiceBillMaster.ServiceBillMasterViewAll();
                // Both sides are lowered, so the match ignores case: typing "AB" keeps a customer
                // stored as "xaby".
                string strName = txtName.Text.Trim().ToLower();
                // Rows are cleared before the loop. An exception part way through leaves only the
                // rows added before it, and the catch below shows its message.
                dgvServiceRegister.Rows.Clear();
                foreach (DataRow drService in dtblService.Rows)
                {
                    // A blank filter keeps every job, and trimming makes a filter of only spaces
                    // count as blank.
                    if (strName == "" || drService.ItemArray[2].ToString().ToLower().Contains(strName))
                    {
                        string strSerialNo = drService.ItemArray[0].ToString();
                        // These defaults stay when no estimate or bill row carries this serial
                        // number: both totals blank, with the states "Not estimated" and "Not
                        // billed".
                        string strEstimation = "";
                        string strEstimationState = "Not estimated";
                        string strBill = "";
                        string strBillState = "Not billed";
                        // ViewAll by position: 1 service master id, 7 accepted, 9 total.
                        foreach (DataRow drEstimation in dtblEstimation.Rows)
                        {
                            // Each matching row overwrites the one before it, so when several
                            // estimates share a serial number the last one in the table's order is
                            // shown.
                            if (drEstimation.ItemArray[1].ToString() == strSerialNo)
                            {
                                // Formatted to two decimals, so 1250.5 becomes "1250.50". A value
                                // that does not parse throws and ends the refill through the
                                // catch.
                                strEstimation = decimal.Parse(drEstimation.ItemArray[9].ToString()).ToString("0.00");
                                strEstimationState = bool.Parse(drEstimation.ItemArray[7].ToString()) ? "Accepted" : "Not accepted";
                            }
                        }
                        // ViewAll by position: 1 service master id, 11 delivered, 12 grand total.
                        foreach (DataRow drBill in dtblBill.Rows)
                        {
                            // The same last-match-wins rule applies here. Once a bill row is found
                            // the state is "Delivered" or "Billed", never "Not billed".
                            if (drBill.ItemArray[1].ToString() == strSerialNo)
                            {
                                strBill = decimal.Parse(drBill.ItemArray[12].ToString()).ToString("0.00");
                                strBillState = bool.Parse(drBill.ItemArray[11].ToString()) ? "Delivered" : "Billed";
                            }
                        }
                        // The job date is parsed again and shown as dd-MMM-yyyy. The cell order
                        // here must match the column positions listed in the summary.
                        dgvServiceRegister.Rows.Add(strSerialNo, DateTime.Parse(drService.ItemArray[1].ToString()).ToString("dd-MMM-yyyy"),
                            drService.ItemArray[2].ToString(), drService.ItemArray[3].ToString(), drService.ItemArray[4].ToString(),
                            drService.ItemArray[5].ToString(), drService.ItemArray[6].ToString(), strEstimation, strEstimationState,
                            strBill, strBillState);
                    }
                }
                // Clears the selection so that no row appears chosen after a refill.
                dgvServiceRegister.ClearSelection();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the chosen job in the Customer Service screen; this book stays disabled until
        /// that screen closes.
        /// </summary>
        public void OpenVoucher(int rowIndex)
        {
            // A double-click on the column header arrives with row index -1, and this check
            // ignores it.
            if (rowIndex >= 0 && rowIndex < dgvServiceRegister.Rows.Count)
            {
                frmServiceVoucher objServiceVoucher = new frmServiceVoucher();
                objServiceVoucher.MdiParent = MDIRenriTec.MDIObj;
                // Column 0 holds the serial number that the voucher loads.
                objServiceVoucher.ShowFromBook(dgvServiceRegister.Rows[rowIndex].Cells[0].Value.ToString());
                // Disabled after the voucher is shown. No code in this form enables it again.
                this.Enabled = false;
            }
        }

        #endregion Functions

        #region Events

        private void frmServiceRegister_Load(object sender, EventArgs e)
        {
            try
            {
                // Set before the first fill, so the instance can be reached even if that fill
                // fails.
                OBJServiceRegister = this;
                FilterByName();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmServiceRegister_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Cleared so that code reading the static field never gets this closed form.
            OBJServiceRegister = null;
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Each keystroke reruns the full three-table read and rebuilds the grid.
                FilterByName();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvServiceRegister_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                OpenVoucher(e.RowIndex);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvServiceRegister_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter && dgvServiceRegister.CurrentRow != null)
                {
                    // Marked handled so the grid does not also act on Enter, which keeps the
                    // opened row the one the user was on.
                    e.Handled = true;
                    OpenVoucher(dgvServiceRegister.CurrentRow.Index);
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
                // Closing raises FormClosed, which clears the static instance.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmServiceRegister_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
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
