/*
 * Edits the IMEI and serial numbers of one product line of a purchase invoice, then hands them
 * back to the invoice form. ShowFromPurchase must run first: it keeps the invoice form and product
 * id, puts the serials of this product into the grid, and sets the other lines' serials aside for
 * duplicate checks. OkFunction checks each filled grid row with CheckDuplicateIMEI and passes the
 * rows, with the serials the user deleted, to the invoice's ShowCollectPurchaseIMEI. Closing the
 * form, with or without OK, re-enables the invoice.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// IMEI and serial numbers of one handset line of a purchase invoice. The grid columns are
    /// 0 DetailsTwoId, 1 Sold, 2 ImelSl, 3 the IMEI as loaded (all hidden), 4 IMEI No, 5 Serial No.
    /// </summary>
    public partial class frmPurchasePopup : Form
    {
        #region Variable creation
        private frmPurchaseInvoice frmPurchaseObj;
        private string strGbProductId = "";
        /// <summary>
        /// Takes the DetailsOneId of the last matching row; if no row matches it stays empty, and
        /// OK then sends an empty DetailsOneId for every new row.
        /// </summary>
        private string strGbDetailsOneId = "";
        /// <summary>
        /// The serials of the invoice's other lines, collected but perhaps not saved yet.
        /// </summary>
        private DataTable dtblOtherIMEI = new DataTable();
        /// <summary>
        /// Its columns are added in ShowFromPurchase, so rows can only be added after that call;
        /// each row holds the DetailsTwoId and ImelSl of a stored serial removed from the grid.
        /// </summary>
        private DataTable dtblDeletedIMEI = new DataTable();
        #endregion

        #region constructor
        public frmPurchasePopup()
        {
            InitializeComponent();
        }
        #endregion

        #region ShowFromPurchase
        public void ShowFromPurchase(frmPurchaseInvoice frmPurchase, string strProductId, DataTable dtblIMEI)
        {
            frmPurchaseObj = frmPurchase;
            strGbProductId = strProductId;
            // Adding these columns again throws, so ShowFromPurchase can be called only once per
            // popup instance.
            dtblDeletedIMEI.Columns.Add("DetailsTwoId");
            dtblDeletedIMEI.Columns.Add("ImelSl");
            // Clone copies only the columns, so the other lines' rows keep the positions that
            // CheckDuplicateIMEI reads the IMEI from.
            dtblOtherIMEI = dtblIMEI.Clone();
            // The working table's columns by position: 0 DetailsOneId, 1 DetailsTwoId, 2 Sold,
            // 3 IMEI No, 4 Serial No, 5 Product Id, 6 ImelSl.
            foreach (DataRow dr in dtblIMEI.Rows)
            {
                if (dr.ItemArray[5].ToString() == strProductId)
                {
                    strGbDetailsOneId = dr.ItemArray[0].ToString();
                    int inRow = dgvIMEI.Rows.Add();
                    dgvIMEI.Rows[inRow].Cells[0].Value = dr.ItemArray[1].ToString();
                    dgvIMEI.Rows[inRow].Cells[1].Value = dr.ItemArray[2].ToString();
                    dgvIMEI.Rows[inRow].Cells[2].Value = dr.ItemArray[6].ToString();
                    dgvIMEI.Rows[inRow].Cells[3].Value = dr.ItemArray[3].ToString();
                    // Cell 3 keeps the IMEI as loaded and cell 4 is the editable copy;
                    // CheckDuplicateIMEI compares them to tell an untouched stored IMEI from an
                    // edited one.
                    dgvIMEI.Rows[inRow].Cells[4].Value = dr.ItemArray[3].ToString();
                    dgvIMEI.Rows[inRow].Cells[5].Value = dr.ItemArray[4].ToString();
                    // A sold serial stays as it is.
                    if (dr.ItemArray[2].ToString() == "True")
                    {
                        // A read-only row blocks edits; deleting a sold row is refused separately
                        // in dgvIMEI_UserDeletingRow.
                        dgvIMEI.Rows[inRow].ReadOnly = true;
                    }
                }
                else
                {
                    dtblOtherIMEI.ImportRow(dr);
                }
            }
            this.Show();
        }
        #endregion

        #region CheckDuplicateIMEI
        /// <summary>
        /// True when the IMEI of the row is entered twice here, belongs to another line of the
        /// invoice, or (when new or changed) is already stored.
        /// </summary>
        public bool CheckDuplicateIMEI(DataGridViewRow grCheck)
        {
            // Cell 4 must hold a value; OkFunction calls this only for rows with a non-empty IMEI.
            // All comparisons below ignore case.
            string strImei = grCheck.Cells[4].Value.ToString().Trim();
            foreach (DataGridViewRow gr in dgvIMEI.Rows)
            {
                if (gr.Index != grCheck.Index && gr.Cells[4].Value != null && gr.Cells[4].Value.ToString().Trim().ToLower() == strImei.ToLower())
                {
                    return true;
                }
            }
            foreach (DataRow dr in dtblOtherIMEI.Rows)
            {
                if (dr.ItemArray[3].ToString().Trim().ToLower() == strImei.ToLower())
                {
                    return true;
                }
            }
            // For example, a row loaded as "ABC" and left unchanged skips the stored-data lookup,
            // which would otherwise match its own record. A new row (cell 3 empty) or one edited
            // to "ABD" is checked with ImeiCheckSp.
            if (grCheck.Cells[3].Value == null || grCheck.Cells[3].Value.ToString().ToLower() != strImei.ToLower())
            {
                ImeiCheckSp imeiSP = new ImeiCheckSp();
                return imeiSP.CheckDuplicateIMEINumber(strImei);
            }
            return false;
        }
        #endregion

        #region OkFunction
        public void OkFunction()
        {
            dgvIMEI.EndEdit();
            DataTable dtblIMEI = new DataTable();
            dtblIMEI.Columns.Add("DetailsOneId");
            dtblIMEI.Columns.Add("DetailsTwoId");
            dtblIMEI.Columns.Add("Product Id");
            dtblIMEI.Columns.Add("IMEI No");
            dtblIMEI.Columns.Add("Serial No");
            dtblIMEI.Columns.Add("Sold");
            dtblIMEI.Columns.Add("ImelSl");
            foreach (DataGridViewRow gr in dgvIMEI.Rows)
            {
                // The grid's new-row placeholder and blank rows are skipped, so they never block
                // OK.
                if (gr.IsNewRow || gr.Cells[4].Value == null || gr.Cells[4].Value.ToString().Trim() == "")
                {
                    continue;
                }
                // The first duplicate stops OK entirely; nothing is returned to the invoice, and
                // the offending cell is focused.
                if (CheckDuplicateIMEI(gr))
                {
                    MessageBox.Show("IMEI number already exist", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    dgvIMEI.CurrentCell = gr.Cells[4];
                    dgvIMEI.Focus();
                    return;
                }
                // The invoice reads the returned rows by position: 1 DetailsTwoId, 2 Product Id,
                // 3 IMEI No, 4 Serial No, 5 Sold, 6 ImelSl.
                dtblIMEI.Rows.Add(strGbDetailsOneId,
                    gr.Cells[0].Value == null ? "" : gr.Cells[0].Value.ToString(),
                    strGbProductId,
                    gr.Cells[4].Value.ToString().Trim(),
                    gr.Cells[5].Value == null ? "" : gr.Cells[5].Value.ToString().Trim(),
                    gr.Cells[1].Value == null ? "" : gr.Cells[1].Value.ToString(),
                    gr.Cells[2].Value == null ? "" : gr.Cells[2].Value.ToString());
            }
            // At least one IMEI is required. A grid left with only blank rows is refused here.
            if (dtblIMEI.Rows.Count == 0)
            {
                MessageBox.Show("Enter IMEI number", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                dgvIMEI.Focus();
                return;
            }
            // Closing afterwards also runs FormClosing, which enables the invoice a second time.
            frmPurchaseObj.ShowCollectPurchaseIMEI(dtblIMEI, strGbProductId, dtblDeletedIMEI);
            frmPurchaseObj.Enabled = true;
            Close();
        }
        #endregion

        #region Events
        /// <summary>
        /// Any exception from OkFunction is shown as a message, and the popup stays open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                OkFunction();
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

        private void dgvIMEI_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                // Sold is compared with the string "True" because ShowFromPurchase stored the
                // value through ToString.
                if (e.Row.Cells[1].Value != null && e.Row.Cells[1].Value.ToString() == "True")
                {
                    MessageBox.Show("Cannot delete sold product", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                }
                else if (e.Row.Cells[0].Value != null && e.Row.Cells[0].Value.ToString() != "")
                {
                    // A stored serial goes back to the invoice, which deletes it at save.
                    dtblDeletedIMEI.Rows.Add(e.Row.Cells[0].Value.ToString(), e.Row.Cells[2].Value == null ? "" : e.Row.Cells[2].Value.ToString());
                }
            }
            catch (Exception ex)
            {
                // Rows with no DetailsTwoId were never stored, so deleting one just removes it
                // from the grid and records nothing.
                MessageBox.Show(ex.Message);
            }
        }

        private void frmPurchasePopup_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The invoice is disabled while the popup is open, also when it is closed without OK.
                if (frmPurchaseObj != null && !frmPurchaseObj.IsDisposed)
                {
                    frmPurchaseObj.Enabled = true;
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
