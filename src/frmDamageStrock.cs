/*
 * Records damaged stock. The user picks a group and a product and enters a quantity and rate; for
 * the group whose value is "1", ticked IMEI numbers set the quantity instead. AddLine then puts
 * one line per product in the grid. SaveFunction writes a master, then SaveDetails writes each
 * line, its handset rows with each handset marked sold, and an outward stock posting under the
 * "Damage Stock" voucher type; an edit first removes the stored lines and postings through
 * RemoveDamageDetails. FillControls loads a stored entry and records its quantities and handsets
 * so stock checks and the IMEI list still count them. ClearFunction resets all of this state to a
 * new entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmDamageStrock : Form
    {
        #region Variable declaration

        /// <summary>
        /// Id of the entry loaded for editing; "" while a new entry is made.
        /// </summary>
        string strDamageMasterId = "";
        /// <summary>
        /// False for a new entry and true after FillControls; it chooses add versus edit in
        /// SaveFunction and gates DeleteFunction.
        /// </summary>
        bool isAddOrModify = false;
        /// <summary>
        /// True once Load has run; the entry asked for by the register is kept in
        /// strRegisterMasterId and filled by every Load.
        /// </summary>
        bool isLoaded = false;
        /// <summary>
        /// Set by ShowFromRegisterForEdit, so Load can fill the requested entry whenever it runs.
        /// </summary>
        string strRegisterMasterId = "";
        /// <summary>
        /// Voucher type of the outward stock postings of a damage entry.
        /// </summary>
        const string strVoucherType = "Damage Stock";
        /// <summary>
        /// The register that opened this entry; refilled and enabled again when it closes.
        /// </summary>
        frmDamageRegister frmRegister = null;
        /// <summary>
        /// IMEI number to ImeiCheck serial of the handsets offered in the IMEI list.
        /// </summary>
        Dictionary<string, string> dicImeiSerial = new Dictionary<string, string>();
        /// <summary>
        /// Handsets on the stored entry being edited, by product: they are marked sold, so the
        /// stock list leaves them out.
        /// </summary>
        Dictionary<string, List<string[]>> dicDamagedImei = new Dictionary<string, List<string[]>>();
        /// <summary>
        /// Quantities on the stored entry being edited, by product (already out of stock).
        /// </summary>
        Dictionary<string, int> dicDamagedQty = new Dictionary<string, int>();

        #endregion Variable declaration

        #region constructor

        public frmDamageStrock()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        /// <summary>
        /// Column 0 becomes the value and column 1 the shown text; a table with fewer than two
        /// columns is not bound. Either way no group is left selected.
        /// </summary>
        public void FillGroupCombo()
        {
            DataTable dtbl = new ProductGroupSP().ProductGroupViewAll();
            if (dtbl.Columns.Count > 1)
            {
                cmbGroup.ValueMember = dtbl.Columns[0].ColumnName;
                cmbGroup.DisplayMember = dtbl.Columns[1].ColumnName;
                cmbGroup.DataSource = dtbl;
            }
            cmbGroup.SelectedIndex = -1;
        }

        /// <summary>
        /// The active products of the selected group: 0 id, 1 name, 2 purchase rate.
        /// </summary>
        public void FillProductCombo()
        {
            // Stays an empty table when no group is chosen, so the product list ends up empty.
            DataTable dtbl = new DataTable();
            if (cmbGroup.SelectedIndex > -1 && cmbGroup.SelectedValue != null)
            {
                dtbl = new ProductCreationSP().ProductCreationViewByGroupID_Rpt(cmbGroup.SelectedValue.ToString(), true, dtpDate.Value);
            }
            // DataSource must be set to null first, because Items cannot be changed while the
            // combo is bound.
            cmbProduct.DataSource = null;
            cmbProduct.Items.Clear();
            if (dtbl.Columns.Count > 1)
            {
                cmbProduct.ValueMember = dtbl.Columns[0].ColumnName;
                cmbProduct.DisplayMember = dtbl.Columns[1].ColumnName;
                cmbProduct.DataSource = dtbl;
            }
            cmbProduct.SelectedIndex = -1;
        }

        /// <summary>
        /// True only when a group is chosen and its value is the string "1"; this picks the IMEI
        /// path in FillImeiList and AddLine.
        /// </summary>
        private bool IsMobile()
        {
            return cmbGroup.SelectedIndex > -1 && cmbGroup.SelectedValue != null && cmbGroup.SelectedValue.ToString() == "1";
        }

        /// <summary>
        /// The handsets of the selected product in stock, plus those on the entry being edited; a
        /// handset product takes its quantity from the IMEIs ticked.
        /// </summary>
        public void FillImeiList()
        {
            // Cleared first, so switching products drops the previous product's handsets, quantity
            // and rate.
            clbImei.Items.Clear();
            dicImeiSerial.Clear();
            txtQuantity.Text = "";
            txtRate.Text = "";
            if (cmbProduct.SelectedIndex > -1 && cmbProduct.SelectedValue != null)
            {
                string strProductId = cmbProduct.SelectedValue.ToString();
                DataRowView drvProduct = cmbProduct.SelectedItem as DataRowView;
                decimal decRate = 0;
                // Column 2 of the product row is the rate; if it is missing or not a number, the
                // rate box stays empty. For example, 1250.5 shows as "1250.50".
                if (drvProduct != null && drvProduct.Row.ItemArray.Length > 2 && decimal.TryParse(drvProduct.Row.ItemArray[2].ToString(), out decRate))
                {
                    txtRate.Text = decRate.ToString("0.00");
                }
                bool isMobile = IsMobile();
                // For handset products the quantity box is read only and the quantity comes from
                // the ticked IMEIs; for other products the IMEI list is disabled.
                txtQuantity.ReadOnly = isMobile;
                clbImei.Enabled = isMobile;
                if (isMobile)
                {
                    // Column 1 is the IMEI and column 3 its serial; a repeated IMEI is listed once
                    // and keeps its first serial.
                    foreach (DataRow dr in new ImeiCheckSp().ImeiCheckViewByProductIdintoTable(strProductId).Rows)
                    {
                        string strImei = dr.ItemArray[1].ToString();
                        if (!dicImeiSerial.ContainsKey(strImei))
                        {
                            dicImeiSerial.Add(strImei, dr.ItemArray[3].ToString());
                            clbImei.Items.Add(strImei);
                        }
                    }
                    // Handsets on the stored entry being edited are added as well, because being
                    // marked sold keeps them out of the stock query. Each pair holds the serial,
                    // then the IMEI.
                    if (dicDamagedImei.ContainsKey(strProductId))
                    {
                        foreach (string[] strImei in dicDamagedImei[strProductId])
                        {
                            if (!dicImeiSerial.ContainsKey(strImei[1]))
                            {
                                dicImeiSerial.Add(strImei[1], strImei[0]);
                                clbImei.Items.Add(strImei[1]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Puts the selected product on the entry (replacing its line if it is there already),
        /// within the stock.
        /// </summary>
        public void AddLine()
        {
            int inQty = 0;
            decimal decRate = 0;
            if (cmbProduct.SelectedIndex == -1 || cmbProduct.SelectedValue == null)
            {
                MessageBox.Show("Select product", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbProduct.Focus();
                return;
            }
            string strProductId = cmbProduct.SelectedValue.ToString();
            bool isMobile = IsMobile();
            string strImei = "";
            string strSerial = "";
            if (isMobile)
            {
                ImeiCheckSp imeiSP = new ImeiCheckSp();
                // Each ticked IMEI is checked through its serial, passing the current entry id.
                // The first IMEI that fails stops the whole add. The IMEIs and serials are joined
                // with commas: ticking A and B gives "A,B" and a quantity of 2.
                foreach (object item in clbImei.CheckedItems)
                {
                    string strItemSerial = dicImeiSerial[item.ToString()];
                    if (!imeiSP.ImeiCountCheckForDamage(strItemSerial, strDamageMasterId))
                    {
                        MessageBox.Show("IMEI " + item.ToString() + " is not in stock", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    strImei += (strImei == "" ? "" : ",") + item.ToString();
                    strSerial += (strSerial == "" ? "" : ",") + strItemSerial;
                    inQty++;
                }
                // With no IMEI ticked nothing is added. For other products the quantity must parse
                // as an integer above zero.
                if (inQty == 0)
                {
                    MessageBox.Show("Select the damaged IMEI numbers", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clbImei.Focus();
                    return;
                }
            }
            else if (!int.TryParse(txtQuantity.Text.Trim(), out inQty) || inQty <= 0)
            {
                MessageBox.Show("Enter quantity", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtQuantity.Focus();
                return;
            }
            // The rate may be zero but not blank or negative.
            if (!decimal.TryParse(txtRate.Text.Trim(), out decRate) || decRate < 0)
            {
                MessageBox.Show("Enter rate", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtRate.Focus();
                return;
            }
            // The quantity the stored entry already wrote off is added back, since its postings
            // still reduce stock until it is saved again. For example, stock 3 plus 2 on the entry
            // allows up to 5. No stock row counts as 0.
            int inDamaged = dicDamagedQty.ContainsKey(strProductId) ? dicDamagedQty[strProductId] : 0;
            DataTable dtblStock = new StockPostingSP().StockPostingInmwdOutward(strProductId);
            int inStock = dtblStock.Rows.Count > 0 ? int.Parse(dtblStock.Rows[0].ItemArray[0].ToString()) : 0;
            if (inQty > inStock + inDamaged)
            {
                MessageBox.Show("Quantity exceeds the stock", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtQuantity.Focus();
                return;
            }
            // Keeps at most one line per product: a line already there is removed before the new
            // one is added, and RowsRemoved recalculates the total. The loop stops at the removal.
            foreach (DataGridViewRow dgvr in dgvDamage.Rows)
            {
                if (dgvr.Cells["dgvcProductId"].Value.ToString() == strProductId)
                {
                    dgvDamage.Rows.Remove(dgvr);
                    break;
                }
            }
            int inRow = dgvDamage.Rows.Add();
            DataGridViewRow row = dgvDamage.Rows[inRow];
            row.Cells["dgvcProductId"].Value = strProductId;
            row.Cells["dgvcProduct"].Value = cmbProduct.Text;
            row.Cells["dgvcQuantity"].Value = inQty;
            row.Cells["dgvcRate"].Value = decRate.ToString("0.00");
            // The amount is quantity times rate, so 3 × 12.50 gives "37.50"; CalculateTotal parses
            // these strings back.
            row.Cells["dgvcAmount"].Value = (inQty * decRate).ToString("0.00");
            row.Cells["dgvcImei"].Value = strImei;
            row.Cells["dgvcImeiSerial"].Value = strSerial;
            row.Cells["dgvcCategory"].Value = cmbGroup.Text;
            CalculateTotal();
            // Clearing the product raises SelectedIndexChanged, and FillImeiList then empties the
            // IMEI list and the quantity and rate boxes.
            cmbProduct.SelectedIndex = -1;
        }

        /// <summary>
        /// Parses the amount cell of every line, shows the sum with two decimals and returns it; an
        /// empty grid gives 0.00.
        /// </summary>
        public decimal CalculateTotal()
        {
            decimal decTotal = 0;
            foreach (DataGridViewRow dgvr in dgvDamage.Rows)
            {
                decTotal += decimal.Parse(dgvr.Cells["dgvcAmount"].Value.ToString());
            }
            lblTotalAmount.Text = decTotal.ToString("0.00");
            return decTotal;
        }

        /// <summary>
        /// Marks a handset sold (written off, out of stock) or unsold (back in stock).
        /// </summary>
        private void SetImeiSold(string strSerial, bool isSold)
        {
            ImeiCheckSp imeiSP = new ImeiCheckSp();
            ImeiCheckInfo imeiInfo = imeiSP.ImeiCheckView(strSerial);
            // Only edits when the returned record carries the same serial, so an unknown serial
            // leaves nothing changed.
            if (imeiInfo.SerialNo == strSerial)
            {
                imeiInfo.Sold = isSold;
                imeiSP.ImeiCheckEdit(imeiInfo);
            }
        }

        /// <summary>
        /// Takes a stored entry's lines, handsets and stock postings away; its handsets are in
        /// stock again.
        /// </summary>
        private void RemoveDamageDetails(string strMasterId)
        {
            DamageStockDetailsOneSP detailsSP = new DamageStockDetailsOneSP();
            DamageStockMobileDetailsTwoSP detailsTwoSP = new DamageStockMobileDetailsTwoSP();
            // Column 0 of a line is its id. On a handset row, column 2 is the serial returned to
            // stock and column 0 is the row's own id.
            foreach (DataRow dr in detailsSP.DamageStockDetailsOneViewbyMsaterId(strMasterId).Rows)
            {
                string strDetailsId = dr.ItemArray[0].ToString();
                foreach (DataRow drImei in detailsTwoSP.DamageStockMobileDetailsTwoViewbydetailsId(strDetailsId).Rows)
                {
                    SetImeiSold(drImei.ItemArray[2].ToString(), false);
                    detailsTwoSP.DamageStockMobileDetailsTwoDelete(drImei.ItemArray[0].ToString());
                }
                detailsSP.DamageStockDetailsOneDelete(strDetailsId);
            }
            // Postings are matched by the entry id as voucher number plus the voucher type, the
            // same way SaveDetails writes them.
            new StockPostingSP().StockPostingDeletebyVchrAndVchrType(strMasterId, strVoucherType);
        }

        public void SaveFunction()
        {
            try
            {
                // Nothing is saved when the financial year is not active or the grid has no lines.
                if (FinancialYearInfo._actingFinancialYear == false)
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (dgvDamage.Rows.Count == 0)
                {
                    MessageBox.Show("Add the damaged products", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbProduct.Focus();
                }
                else
                {
                    DamageStockMasterSP masterSP = new DamageStockMasterSP();
                    DamageStockMasterInfo masterInfo = new DamageStockMasterInfo();
                    masterInfo.Date = dtpDate.Value.Date;
                    masterInfo.ExDescription = txtDescription.Text.Trim();
                    // A new entry takes its id from DamageStockMasterCount. An edit keeps its id,
                    // updates the master and removes its old lines, handsets and postings, so
                    // SaveDetails writes them afresh.
                    if (isAddOrModify == false)
                    {
                        masterInfo.DamageStockMasterId = masterSP.DamageStockMasterCount();
                        masterSP.DamageStockMasterAdd(masterInfo);
                    }
                    else
                    {
                        masterInfo.DamageStockMasterId = strDamageMasterId;
                        masterSP.DamageStockMasterEdit(masterInfo);
                        RemoveDamageDetails(strDamageMasterId);
                    }
                    SaveDetails(masterInfo);
                    // isAddOrModify is read here, before ClearFunction resets it.
                    if (isAddOrModify == false)
                    {
                        MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Resets the form to a new entry, so after an update it no longer holds the
                    // edited entry.
                    ClearFunction();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The lines with their handsets (marked sold, out of stock) and an outward stock posting
        /// per line.
        /// </summary>
        private void SaveDetails(DamageStockMasterInfo masterInfo)
        {
            DamageStockDetailsOneSP detailsSP = new DamageStockDetailsOneSP();
            DamageStockMobileDetailsTwoSP detailsTwoSP = new DamageStockMobileDetailsTwoSP();
            StockPostingSP stockSP = new StockPostingSP();
            foreach (DataGridViewRow dgvr in dgvDamage.Rows)
            {
                DamageStockDetailsOneInfo detailsInfo = new DamageStockDetailsOneInfo();
                // Each line, handset row and posting takes its id from the matching Count call
                // made just before its add.
                detailsInfo.DamageStockDetailsOneId = detailsSP.DamageStockDetailsOneCount();
                detailsInfo.DamageStockMasterId = masterInfo.DamageStockMasterId;
                detailsInfo.ProductId = dgvr.Cells["dgvcProductId"].Value.ToString();
                detailsInfo.Category = dgvr.Cells["dgvcCategory"].Value.ToString();
                detailsInfo.Quantity = int.Parse(dgvr.Cells["dgvcQuantity"].Value.ToString());
                detailsInfo.Rate = decimal.Parse(dgvr.Cells["dgvcRate"].Value.ToString());
                detailsInfo.Amount = decimal.Parse(dgvr.Cells["dgvcAmount"].Value.ToString());
                detailsInfo.ExDescription = "";
                detailsSP.DamageStockDetailsOneAdd(detailsInfo);

                // Empty for non-handset lines. Otherwise it is split on the commas AddLine joined
                // with, and each serial goes into the row's ImeiNumber and is marked sold.
                string strSerials = dgvr.Cells["dgvcImeiSerial"].Value.ToString();
                if (strSerials != "")
                {
                    foreach (string strSerial in strSerials.Split(','))
                    {
                        DamageStockMobileDetailsTwoInfo detailsTwoInfo = new DamageStockMobileDetailsTwoInfo();
                        detailsTwoInfo.DamageStockMobileDetailstwoId = detailsTwoSP.DamageStockMobileDetailsTwoCount();
                        detailsTwoInfo.DamageStockDetailsOneId = detailsInfo.DamageStockDetailsOneId;
                        detailsTwoInfo.ImeiNumber = strSerial;
                        detailsTwoInfo.ExDescription = "";
                        detailsTwoSP.DamageStockMobileDetailsTwoAdd(detailsTwoInfo);
                        SetImeiSold(strSerial, true);
                    }
                }

                // One outward posting per line at the line's rate, using the master's id as
                // voucher number and the master's date, so RemoveDamageDetails can find it.
                StockPostingInfo stockInfo = new StockPostingInfo();
                stockInfo.SerialNo = stockSP.StockPostingCount().ToString();
                stockInfo.ProductId = detailsInfo.ProductId;
                stockInfo.VoucherNo = masterInfo.DamageStockMasterId;
                stockInfo.Date = masterInfo.Date;
                stockInfo.VoucherType = strVoucherType;
                stockInfo.InwardQuantity = 0;
                stockInfo.OutwardQuantity = detailsInfo.Quantity;
                stockInfo.Rate = detailsInfo.Rate;
                stockSP.StockPostingAdd(stockInfo);
            }
        }

        /// <summary>
        /// The handsets go back to stock first; DamageStockMasterDeleteandstock then removes the
        /// entry with its lines and stock postings.
        /// </summary>
        public void DeleteFunction()
        {
            try
            {
                // Only acts on a loaded stored entry; for a new entry the click does nothing.
                if (isAddOrModify == true && strDamageMasterId != "")
                {
                    if (FinancialYearInfo._actingFinancialYear == true)
                    {
                        if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            DamageStockMobileDetailsTwoSP detailsTwoSP = new DamageStockMobileDetailsTwoSP();
                            // Handsets go back to stock before the delete, because their rows are
                            // read through the lines the delete removes.
                            foreach (DataRow dr in new DamageStockDetailsOneSP().DamageStockDetailsOneViewbyMsaterId(strDamageMasterId).Rows)
                            {
                                foreach (DataRow drImei in detailsTwoSP.DamageStockMobileDetailsTwoViewbydetailsId(dr.ItemArray[0].ToString()).Rows)
                                {
                                    SetImeiSold(drImei.ItemArray[2].ToString(), false);
                                }
                            }
                            new DamageStockMasterSP().DamageStockMasterDeleteandstock(strDamageMasterId);
                            ClearFunction();
                        }
                    }
                    else
                    {
                        MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Resets to a blank new entry that shows the next id.
        /// </summary>
        public void ClearFunction()
        {
            strDamageMasterId = "";
            isAddOrModify = false;
            // Dropping these keeps a later new entry from counting the previous entry's quantities
            // or offering its handsets.
            dicDamagedImei.Clear();
            dicDamagedQty.Clear();
            btnSave.Text = "Save";
            btnDelete.Enabled = false;
            // Shows the value DamageStockMasterCount gives now; SaveFunction asks for it again
            // when a new entry is saved.
            txtDamageNo.Text = new DamageStockMasterSP().DamageStockMasterCount();
            // Uses today's date clamped into the picker's range. A date before the financial year
            // start gives MinDate, and one after its end gives MaxDate.
            dtpDate.Value = DateTime.Now < dtpDate.MinDate ? dtpDate.MinDate : (DateTime.Now > dtpDate.MaxDate ? dtpDate.MaxDate : DateTime.Now);
            cmbGroup.SelectedIndex = -1;
            // Empties the product list, since no group is chosen.
            FillProductCombo();
            dgvDamage.Rows.Clear();
            txtDescription.Text = "";
            CalculateTotal();
            cmbGroup.Focus();
        }

        /// <summary>
        /// Loads a stored entry for editing.
        /// </summary>
        public void FillControls(string strMasterId)
        {
            DamageStockMasterInfo masterInfo = new DamageStockMasterSP().DamageStockMasterView(strMasterId);
            // An id the view does not return leaves the form unchanged.
            if (masterInfo.DamageStockMasterId != strMasterId)
            {
                return;
            }
            // Emptying the grid and both dictionaries first means only this entry's lines and
            // stock are recorded.
            ClearFunction();
            strDamageMasterId = strMasterId;
            isAddOrModify = true;
            btnSave.Text = "Update";
            btnDelete.Enabled = true;
            txtDamageNo.Text = strMasterId;
            dtpDate.Value = masterInfo.Date;
            txtDescription.Text = masterInfo.ExDescription;
            DamageStockMobileDetailsTwoSP detailsTwoSP = new DamageStockMobileDetailsTwoSP();
            foreach (DataRow dr in new DamageStockDetailsOneSP().DamageStockDetailsOneViewbyMsaterId(strMasterId).Rows)
            {
                // Line columns used: 0 id, 2 product, 3 category, 4 quantity, 5 rate, 6 amount, 8
                // product name. Handset columns: 2 serial, 4 IMEI.
                string strProductId = dr.ItemArray[2].ToString();
                string strImei = "";
                string strSerial = "";
                List<string[]> lstImei = new List<string[]>();
                foreach (DataRow drImei in detailsTwoSP.DamageStockMobileDetailsTwoViewbydetailsId(dr.ItemArray[0].ToString()).Rows)
                {
                    strSerial += (strSerial == "" ? "" : ",") + drImei.ItemArray[2].ToString();
                    strImei += (strImei == "" ? "" : ",") + drImei.ItemArray[4].ToString();
                    lstImei.Add(new string[] { drImei.ItemArray[2].ToString(), drImei.ItemArray[4].ToString() });
                }
                // Recorded so AddLine allows re-adding up to the stored quantity and FillImeiList
                // offers the stored handsets again.
                dicDamagedImei[strProductId] = lstImei;
                dicDamagedQty[strProductId] = int.Parse(dr.ItemArray[4].ToString());
                int inRow = dgvDamage.Rows.Add();
                DataGridViewRow row = dgvDamage.Rows[inRow];
                row.Cells["dgvcProductId"].Value = strProductId;
                row.Cells["dgvcProduct"].Value = dr.ItemArray[8].ToString();
                row.Cells["dgvcQuantity"].Value = dr.ItemArray[4].ToString();
                row.Cells["dgvcRate"].Value = decimal.Parse(dr.ItemArray[5].ToString()).ToString("0.00");
                row.Cells["dgvcAmount"].Value = decimal.Parse(dr.ItemArray[6].ToString()).ToString("0.00");
                row.Cells["dgvcImei"].Value = strImei;
                row.Cells["dgvcImeiSerial"].Value = strSerial;
                row.Cells["dgvcCategory"].Value = dr.ItemArray[3].ToString();
            }
            CalculateTotal();
        }

        /// <summary>
        /// Opens an entry from the register; the register is refilled and enabled again when this
        /// screen closes.
        /// </summary>
        public void ShowFromRegisterForEdit(string strMasterId, frmDamageRegister frmReg)
        {
            // Both are stored before Show, since Load may run during Show and fills the entry from
            // strRegisterMasterId.
            frmRegister = frmReg;
            strRegisterMasterId = strMasterId;
            Show();
            // Under Mono Load may come (again) once the screen is parented; Load then fills the
            // entry itself.
            if (isLoaded)
            {
                FillControls(strMasterId);
            }
        }

        #endregion Functions

        #region buttons events

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                AddLine();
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
            try
            {
                ClearFunction();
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

        #endregion buttons events

        #region Events

        private void frmDamageStrock_Load(object sender, EventArgs e)
        {
            try
            {
                // The range is set before ClearFunction clamps today's date into it.
                dtpDate.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpDate.MaxDate = FinancialYearInfo._financialYearEndingDate;
                FillGroupCombo();
                ClearFunction();
                isLoaded = true;
                // An entry opened from the register is filled after the blank reset; otherwise the
                // form starts as a new entry.
                if (strRegisterMasterId != "")
                {
                    FillControls(strRegisterMasterId);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmDamageStrock_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only a screen opened from the register holds frmRegister. Its grid refills to
                // show any save or delete, and it is enabled again whether or not anything
                // changed.
                if (frmRegister != null)
                {
                    frmRegister.FillGrid();
                    frmRegister.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmDamageStrock_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    // Escape only closes after the user confirms.
                    if (MessageBox.Show("Do you want to close ?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilding the product list also clears the IMEI list and the entry boxes.
        /// </summary>
        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FillProductCombo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FillImeiList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvDamage_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            try
            {
                CalculateTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only digits and control keys such as Backspace; AddLine still parses
            // the text.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, control keys and one decimal point; a further point is refused while
            // the text already holds one.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(e.KeyChar == '.' && !txtRate.Text.Contains(".")))
            {
                e.Handled = true;
            }
        }

        #endregion Events
    }
}
