/*
 * Lets the user pick IMEIs for one product line of a sales invoice and sends the picks back to the
 * invoice form. ShowFunction must run first: it stores the invoice form and product id that
 * AddImeiRow and OkFunction later read, fills the grid from ImeiCheckSp, and shows the popup
 * without blocking. OkFunction gathers the ticked rows and passes them to
 * frmSaleInvoice.ShowFunction. Any close, through OK, Close, Escape or the title bar, passes
 * through FormClosing, which enables the invoice form again.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmSalePopup : Form
    {
        #region PrivateVariableDeclaration
        frmSaleInvoice frmSaleInvoiceObj;
        /// <summary>
        /// Empty until ShowFunction sets it, so AddImeiRow called earlier would tick nothing.
        /// </summary>
        string strProductIdOfLine = "";
        #endregion

        public frmSalePopup()
        {
            InitializeComponent();
        }

        #region Functions
        /// <summary>
        /// Lists the product's unsold IMEIs (in edit mode also those sold on this invoice), ticks
        /// the ones the line already holds and shows the popup
        /// </summary>
        public void ShowFunction(frmSaleInvoice frmSale, string strProductId, DataTable dtblSelectedImei, int inCount, bool isAddOrModify, string strInvoiceNo)
        {
            try
            {
                frmSaleInvoiceObj = frmSale;
                // Set before any AddImeiRow call, because AddImeiRow matches selected rows against
                // this id.
                strProductIdOfLine = strProductId;
                ImeiCheckSp imeiCheckSp = new ImeiCheckSp();
                // Cleared so that reusing the popup for another line does not keep the previous
                // rows.
                dgvImei.Rows.Clear();
                foreach (DataRow drow in imeiCheckSp.ImeiCheckViewByProductIdintoTable(strProductId).Rows)
                {
                    // Item 3 is passed as the id and item 1 as the shown IMEI text.
                    AddImeiRow(drow.ItemArray[3].ToString(), drow.ItemArray[1].ToString(), dtblSelectedImei);
                }
                if (isAddOrModify)
                {
                    foreach (DataRow drow in imeiCheckSp.ImeiCheckViewByProductIdSoldintoTable(strProductId).Rows)
                    {
                        // A sold IMEI is listed only when ImeiCountCheck returns true for it with
                        // this invoice number.
                        if (imeiCheckSp.ImeiCountCheck(drow.ItemArray[3].ToString(), strInvoiceNo))
                        {
                            AddImeiRow(drow.ItemArray[3].ToString(), drow.ItemArray[1].ToString(), dtblSelectedImei);
                        }
                    }
                }
                // Show does not block, so the result reaches the invoice only later, through
                // OkFunction.
                this.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// One grid row per IMEI, ticked when the invoice already holds it for this product
        /// </summary>
        public void AddImeiRow(string strImeiId, string strImei, DataTable dtblSelectedImei)
        {
            bool isSelected = false;
            foreach (DataRow drow in dtblSelectedImei.Rows)
            {
                // Both sides are compared as strings, and a duplicate match still gives a single
                // tick.
                if (drow["Product"].ToString() == strProductIdOfLine && drow["ImeiId"].ToString() == strImeiId)
                {
                    isSelected = true;
                }
            }
            // Cells 0, 1 and 2 follow the column order: tick box, hidden id, IMEI.
            int inIndex = dgvImei.Rows.Add();
            dgvImei.Rows[inIndex].Cells[0].Value = isSelected;
            dgvImei.Rows[inIndex].Cells[1].Value = strImeiId;
            dgvImei.Rows[inIndex].Cells[2].Value = strImei;
        }

        /// <summary>
        /// Hands the ticked IMEIs (Imei, ImeiId) back to the invoice and closes
        /// </summary>
        public void OkFunction()
        {
            try
            {
                // Commits a tick box still in edit, so that the latest click is counted.
                dgvImei.EndEdit();
                DataTable dtblPopup = new DataTable();
                dtblPopup.Columns.Add("Imei");
                dtblPopup.Columns.Add("ImeiId");
                foreach (DataGridViewRow grow in dgvImei.Rows)
                {
                    if (grow.Cells[0].Value != null && (bool)grow.Cells[0].Value)
                    {
                        // The table's column order is Imei then ImeiId, the reverse of the grid's
                        // cells 1 and 2.
                        dtblPopup.Rows.Add(grow.Cells[2].Value.ToString(), grow.Cells[1].Value.ToString());
                    }
                }
                frmSaleInvoiceObj.Enabled = true;
                frmSaleInvoiceObj.ShowFunction(dtblPopup, strProductIdOfLine);
                // Close raises FormClosing, which enables the invoice form once more; this does no
                // harm.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Events
        private void btnOk_Click(object sender, EventArgs e)
        {
            OkFunction();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmSalePopup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void frmSalePopup_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Closed without OK: the invoice is enabled again and keeps its lines as they were.
                if (frmSaleInvoiceObj != null && !frmSaleInvoiceObj.IsDisposed)
                {
                    frmSaleInvoiceObj.Enabled = true;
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
