/*
 * Enters, edits and deletes sales returns against one invoice of one customer. Choosing a customer
 * fills the invoice list, and choosing an invoice fills the product list from that invoice's sales
 * lines. Choosing a product fills the rate and, for handset products, the list of IMEIs to tick;
 * AddLine then puts the product on the grid. Saving writes the master, then for each grid line a
 * detail row, its IMEI rows and an inward stock posting, and finally one debit and one credit
 * ledger posting for the total. An edit first removes the stored details and postings and then
 * rewrites them; FillControls sets up the edit state and ClearFunction resets it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmSalesReturn : Form
    {
        #region Variable declaration

        /// <summary>
        /// Id of the return loaded for editing; "" while a new return is entered.
        /// </summary>
        string strReturnMasterId = "";
        /// <summary>
        /// False for a new return and true once FillControls has loaded one. SaveFunction picks add
        /// or edit by this flag, and DeleteFunction acts only when it is true.
        /// </summary>
        bool isAddOrModify = false;
        /// <summary>
        /// True once Load has run; the entry asked for by the register is kept in
        /// strRegisterMasterId and filled by every Load.
        /// </summary>
        bool isLoaded = false;
        /// <summary>
        /// ClearFunction does not reset this value, so it keeps the id the register passed in.
        /// </summary>
        string strRegisterMasterId = "";
        /// <summary>
        /// True while the controls are filled from a stored return, so the customer and invoice
        /// changes do not clear the lines.
        /// </summary>
        bool isFilling = false;
        /// <summary>
        /// Voucher type of the stock postings (inward) and ledger postings ("Sales Return" ledger
        /// "19" debited, customer credited) of a return.
        /// </summary>
        const string strVoucherType = "Sales Return";
        const string strSalesReturnLedgerId = "19";
        /// <summary>
        /// The register that opened this return; refilled and enabled again when it closes.
        /// </summary>
        frmSalesReturnRegister frmRegister = null;
        /// <summary>
        /// The sales lines of the selected invoice: 0 line id, 2 product, 3 category, 7 quantity,
        /// 10 total.
        /// </summary>
        DataTable dtblInvoiceLines = new DataTable();
        /// <summary>
        /// IMEI number to ImeiCheck serial of the handsets offered in the IMEI list.
        /// </summary>
        Dictionary<string, string> dicImeiSerial = new Dictionary<string, string>();
        /// <summary>
        /// Handsets on the stored return being edited, by product: they are unsold again, so the
        /// sold list of the invoice leaves them out.
        /// </summary>
        Dictionary<string, List<string[]>> dicReturnedImei = new Dictionary<string, List<string[]>>();
        /// <summary>
        /// Quantities on the stored return being edited, by product.
        /// </summary>
        Dictionary<string, int> dicReturnedQty = new Dictionary<string, int>();

        #endregion Variable declaration

        #region constructor

        public frmSalesReturn()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        /// <summary>
        /// ValueMember and DisplayMember are set before DataSource, so the binding uses the ledger
        /// id and name from the start.
        /// </summary>
        public void FillCustomerCombo()
        {
            ContactsSP conSP = new ContactsSP();
            cmbCustomer.ValueMember = "Ledger Id";
            cmbCustomer.DisplayMember = "Name";
            cmbCustomer.DataSource = conSP.ContactsByCustomer();
            // This raises SelectedIndexChanged, which empties the invoice list through
            // FillInvoiceCombo unless isFilling is set.
            cmbCustomer.SelectedIndex = -1;
        }

        /// <summary>
        /// The sales invoices of the selected customer, by invoice number ([0]).
        /// </summary>
        public void FillInvoiceCombo()
        {
            // An empty table is the fallback when no customer is chosen. It has no columns, so it
            // is not bound and the invoice list stays empty.
            DataTable dtbl = new DataTable();
            if (cmbCustomer.SelectedIndex > -1 && cmbCustomer.SelectedValue != null)
            {
                dtbl = new SalesMasterSP().SalesMasterViewByAccountLedger(cmbCustomer.SelectedValue.ToString());
            }
            // DataSource is cleared before Items.Clear, because Items cannot be changed while the
            // control is bound.
            cmbInvoice.DataSource = null;
            cmbInvoice.Items.Clear();
            if (dtbl.Columns.Count > 0)
            {
                // Column 0 is both the value and the display, so cmbInvoice.Text is the invoice
                // number that SaveFunction stores as SalesInvoiceNo.
                cmbInvoice.ValueMember = dtbl.Columns[0].ColumnName;
                cmbInvoice.DisplayMember = dtbl.Columns[0].ColumnName;
                cmbInvoice.DataSource = dtbl;
            }
            // This raises cmbInvoice_SelectedIndexChanged, which clears the grid and refills the
            // products unless isFilling is set.
            cmbInvoice.SelectedIndex = -1;
        }

        /// <summary>
        /// The products of the selected invoice.
        /// </summary>
        public void FillProductCombo()
        {
            // Reset first, so with no invoice chosen both the product list and InvoiceLine see no
            // lines.
            dtblInvoiceLines = new DataTable();
            if (cmbInvoice.SelectedIndex > -1 && cmbInvoice.SelectedValue != null)
            {
                dtblInvoiceLines = new SalesDetailsOneSP().SalesDetailsOneViewByMasterId(cmbInvoice.SelectedValue.ToString());
            }
            DataTable dtbl = new DataTable();
            dtbl.Columns.Add("ProductId");
            dtbl.Columns.Add("ProductName");
            // Product names from the price list (0 id, 1 name), active products and inactive ones.
            ProductCreationSP prdSP = new ProductCreationSP();
            // Both lists are read as of the return date in dtpDate.
            DataTable dtblProducts = prdSP.ProductCreationViewAll_Rpt(true, dtpDate.Value);
            dtblProducts.Merge(prdSP.ProductCreationViewAll_Rpt(false, dtpDate.Value));
            // Each product id is listed once, even when the invoice has several lines for it. The
            // filter doubles any single quote in the id so the quote cannot break the Select
            // expression.
            foreach (DataRow dr in dtblInvoiceLines.Rows)
            {
                string strProductId = dr.ItemArray[2].ToString();
                if (dtbl.Select("ProductId = '" + strProductId.Replace("'", "''") + "'").Length == 0)
                {
                    // The id itself is shown when no price-list row matches. With several matching
                    // rows, the last one's name wins.
                    string strName = strProductId;
                    foreach (DataRow drProduct in dtblProducts.Rows)
                    {
                        if (drProduct.ItemArray[0].ToString() == strProductId)
                        {
                            strName = drProduct.ItemArray[1].ToString();
                        }
                    }
                    dtbl.Rows.Add(strProductId, strName);
                }
            }
            cmbProduct.ValueMember = "ProductId";
            cmbProduct.DisplayMember = "ProductName";
            cmbProduct.DataSource = dtbl;
            // This raises cmbProduct_SelectedIndexChanged, so FillImeiList empties the IMEI list,
            // the quantity and the rate.
            cmbProduct.SelectedIndex = -1;
        }

        /// <summary>
        /// Returns the first invoice line for the product, or null. When one product has several
        /// lines, only the first line's quantity, total and category are used by the callers.
        /// </summary>
        private DataRow InvoiceLine(string strProductId)
        {
            foreach (DataRow dr in dtblInvoiceLines.Rows)
            {
                if (dr.ItemArray[2].ToString() == strProductId)
                {
                    return dr;
                }
            }
            return null;
        }

        /// <summary>
        /// True when the product's group id is "1". The product is read afresh on every call.
        /// </summary>
        private bool IsMobile(string strProductId)
        {
            return new ProductCreationSP().ProductCreationView(strProductId).ProductGroupId == "1";
        }

        /// <summary>
        /// The handsets of the selected line still sold, plus those on the return being edited; a
        /// handset product takes its quantity from the IMEIs ticked. The rate is what the
        /// customer paid for one (line total / quantity).
        /// </summary>
        public void FillImeiList()
        {
            // Everything is cleared first, so with no product chosen or no matching line the
            // fields stay empty.
            clbImei.Items.Clear();
            dicImeiSerial.Clear();
            txtQuantity.Text = "";
            txtRate.Text = "";
            if (cmbProduct.SelectedIndex > -1 && cmbProduct.SelectedValue != null)
            {
                string strProductId = cmbProduct.SelectedValue.ToString();
                DataRow drLine = InvoiceLine(strProductId);
                if (drLine != null)
                {
                    // For example, a line total of 900 over a quantity of 3 gives a rate of
                    // 300.00. A quantity of zero throws here, and cmbProduct_SelectedIndexChanged
                    // shows the message.
                    txtRate.Text = (decimal.Parse(drLine.ItemArray[10].ToString()) / int.Parse(drLine.ItemArray[7].ToString())).ToString("0.00");
                    bool isMobile = IsMobile(strProductId);
                    // For handset products the quantity is read only from the ticks. For other
                    // products the quantity is typed and the IMEI list is disabled.
                    txtQuantity.ReadOnly = isMobile;
                    clbImei.Enabled = isMobile;
                    if (isMobile)
                    {
                        // The rows read for the line id hold the serial at 0 and the IMEI at 1. An
                        // IMEI that repeats is listed only once.
                        foreach (DataRow dr in new SalesDetailsTwoSP().SalesDetailsOneIdSold(drLine.ItemArray[0].ToString()).Rows)
                        {
                            string strImei = dr.ItemArray[1].ToString();
                            if (!dicImeiSerial.ContainsKey(strImei))
                            {
                                dicImeiSerial.Add(strImei, dr.ItemArray[0].ToString());
                                clbImei.Items.Add(strImei);
                            }
                        }
                        // Each entry is {serial, IMEI}, the order in which FillControls stores
                        // them. An IMEI already listed from the sold rows is skipped.
                        if (dicReturnedImei.ContainsKey(strProductId))
                        {
                            foreach (string[] strImei in dicReturnedImei[strProductId])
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
        }

        /// <summary>
        /// Puts the selected product on the return (replacing its line if it is there already),
        /// within the quantity sold.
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
            DataRow drLine = InvoiceLine(strProductId);
            bool isMobile = IsMobile(strProductId);
            string strImei = "";
            string strSerial = "";
            if (isMobile)
            {
                // Builds comma-joined IMEI and serial strings in the same order, one unit per
                // ticked item. For example, two ticks give "A,B", their serials "1,2" and a
                // quantity of 2.
                foreach (object item in clbImei.CheckedItems)
                {
                    strImei += (strImei == "" ? "" : ",") + item.ToString();
                    strSerial += (strSerial == "" ? "" : ",") + dicImeiSerial[item.ToString()];
                    inQty++;
                }
                if (inQty == 0)
                {
                    MessageBox.Show("Select the IMEI numbers to return", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clbImei.Focus();
                    return;
                }
            }
            else if (!int.TryParse(txtQuantity.Text.Trim(), out inQty) || inQty <= 0)
            {
                // Reached when the typed quantity is empty, is not a whole number, or is zero.
                MessageBox.Show("Enter quantity", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtQuantity.Focus();
                return;
            }
            // The rate stays editable; zero is accepted and a negative rate is refused.
            if (!decimal.TryParse(txtRate.Text.Trim(), out decRate) || decRate < 0)
            {
                MessageBox.Show("Enter rate", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtRate.Focus();
                return;
            }
            // The limit is the quantity on the first invoice line for the product. When no line
            // matches, there is no limit.
            if (drLine != null && inQty > int.Parse(drLine.ItemArray[7].ToString()))
            {
                MessageBox.Show("Quantity exceeds the sold quantity", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtQuantity.Focus();
                return;
            }
            // A product appears at most once on the grid: its old line is removed and a new one is
            // added. The break is needed because the collection changes inside the loop, and the
            // removal raises RowsRemoved, which recomputes the total.
            foreach (DataGridViewRow dgvr in dgvReturn.Rows)
            {
                if (dgvr.Cells["dgvcProductId"].Value.ToString() == strProductId)
                {
                    dgvReturn.Rows.Remove(dgvr);
                    break;
                }
            }
            int inRow = dgvReturn.Rows.Add();
            DataGridViewRow row = dgvReturn.Rows[inRow];
            row.Cells["dgvcProductId"].Value = strProductId;
            row.Cells["dgvcProduct"].Value = cmbProduct.Text;
            row.Cells["dgvcQuantity"].Value = inQty;
            row.Cells["dgvcRate"].Value = decRate.ToString("0.00");
            // For example, a quantity of 2 at 300.00 gives 600.00.
            row.Cells["dgvcAmount"].Value = (inQty * decRate).ToString("0.00");
            row.Cells["dgvcImei"].Value = strImei;
            row.Cells["dgvcImeiSerial"].Value = strSerial;
            // The category comes from column 3 of the invoice line, or is empty when no line
            // matches.
            row.Cells["dgvcCategory"].Value = drLine != null ? drLine.ItemArray[3].ToString() : "";
            CalculateTotal();
            // Clearing the product runs FillImeiList, which empties the ticks, quantity and rate
            // for the next entry.
            cmbProduct.SelectedIndex = -1;
        }

        /// <summary>
        /// Sums the Amount text of every grid row, shows the sum in the total label and returns it.
        /// An empty grid gives 0.00.
        /// </summary>
        public decimal CalculateTotal()
        {
            decimal decTotal = 0;
            foreach (DataGridViewRow dgvr in dgvReturn.Rows)
            {
                decTotal += decimal.Parse(dgvr.Cells["dgvcAmount"].Value.ToString());
            }
            lblTotalAmount.Text = decTotal.ToString("0.00");
            return decTotal;
        }

        /// <summary>
        /// Marks a handset unsold (taken back, sellable again) or sold (with the customer).
        /// </summary>
        private void SetImeiSold(string strSerial, bool isSold)
        {
            // The record is edited only when the view returns one whose SerialNo matches, so an
            // unknown serial changes nothing.
            ImeiCheckSp imeiSP = new ImeiCheckSp();
            ImeiCheckInfo imeiInfo = imeiSP.ImeiCheckView(strSerial);
            if (imeiInfo.SerialNo == strSerial)
            {
                imeiInfo.Sold = isSold;
                imeiSP.ImeiCheckEdit(imeiInfo);
            }
        }

        /// <summary>
        /// Takes a stored return's lines, handsets and postings away; its handsets count as sold
        /// again.
        /// </summary>
        private void RemoveReturnDetails(string strMasterId)
        {
            // For each detail row, the handsets are set sold again before that row's IMEI rows are
            // deleted, because the serials are read from those rows. The stock and ledger postings
            // of the voucher are removed last.
            SalesReturnDetailsSP detailsSP = new SalesReturnDetailsSP();
            SalesReturnDetailsTwoSp detailsTwoSP = new SalesReturnDetailsTwoSp();
            foreach (DataRow dr in detailsSP.SalesReturnDetailsViewByMasterId(strMasterId).Rows)
            {
                string strDetailsId = dr.ItemArray[0].ToString();
                foreach (DataRow drImei in detailsTwoSP.SalesReturnDetailsTwoViewbyDetails1Id(strDetailsId).Rows)
                {
                    SetImeiSold(drImei.ItemArray[2].ToString(), true);
                }
                detailsTwoSP.SalesReturnDetailsTwoDeleteByDetailsID(strDetailsId);
                detailsSP.SalesReturnDetailsDelete(strDetailsId);
            }
            new StockPostingSP().StockPostingDeletebyVchrAndVchrType(strMasterId, strVoucherType);
            new LedgerPostingSP().LedgerPostingDeleteByVoucherAndType(strMasterId, strVoucherType);
        }

        public void SaveFunction()
        {
            try
            {
                // The checks run in order, and only the first failing one is shown.
                if (FinancialYearInfo._actingFinancialYear == false)
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (cmbCustomer.SelectedIndex == -1)
                {
                    MessageBox.Show("Select customer", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbCustomer.Focus();
                }
                else if (cmbInvoice.SelectedIndex == -1)
                {
                    MessageBox.Show("Select invoice", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbInvoice.Focus();
                }
                else if (dgvReturn.Rows.Count == 0)
                {
                    MessageBox.Show("Add the products to return", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbProduct.Focus();
                }
                else
                {
                    SalesReturnMasterSP masterSP = new SalesReturnMasterSP();
                    SalesReturnMasterInfo masterInfo = new SalesReturnMasterInfo();
                    // SelectedValue is the customer's ledger id, which SaveDetails also credits.
                    masterInfo.AccountLedgerId = cmbCustomer.SelectedValue.ToString();
                    masterInfo.Date = dtpDate.Value.Date;
                    masterInfo.Description = txtDescription.Text.Trim();
                    masterInfo.SalesInvoiceNo = cmbInvoice.Text;
                    if (isAddOrModify == false)
                    {
                        // A new return takes SalesReturnMasterCount as its id, the same number
                        // ClearFunction shows in txtReturnNo.
                        masterInfo.SalesReturnMasterId = masterSP.SalesReturnMasterCount().ToString();
                        masterSP.SalesReturnMasterAdd(masterInfo);
                    }
                    else
                    {
                        masterInfo.SalesReturnMasterId = strReturnMasterId;
                        masterSP.SalesReturnMasterEdit(masterInfo);
                        // On an edit, the master is updated in place and its old details, handsets
                        // and postings are removed, so SaveDetails can write them all again from
                        // the grid. The removed handsets are marked sold, and SaveDetails then
                        // marks those still on the grid unsold.
                        RemoveReturnDetails(strReturnMasterId);
                    }
                    SaveDetails(masterInfo);
                    if (isAddOrModify == false)
                    {
                        MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Whichever message was shown, the form is then reset for a new return.
                    ClearFunction();
                }
            }
            catch (Exception ex)
            {
                // Rows written before an exception stay written; nothing in this method undoes
                // them.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The lines with their handsets (unsold again), an inward stock posting per line, and
        /// the sales return ledger debited and the customer credited with the total.
        /// </summary>
        private void SaveDetails(SalesReturnMasterInfo masterInfo)
        {
            SalesReturnDetailsSP detailsSP = new SalesReturnDetailsSP();
            SalesReturnDetailsTwoSp detailsTwoSP = new SalesReturnDetailsTwoSp();
            StockPostingSP stockSP = new StockPostingSP();
            decimal decTotal = 0;
            foreach (DataGridViewRow dgvr in dgvReturn.Rows)
            {
                SalesReturnDetailsInfo detailsInfo = new SalesReturnDetailsInfo();
                // The detail id is read from SalesReturnDetailsCount just before its Add. The
                // IMEI, stock and ledger serials below are likewise read from their own counts
                // just before each Add.
                detailsInfo.SalesReturnDetailsId = detailsSP.SalesReturnDetailsCount().ToString();
                detailsInfo.SalesReturnMasterId = masterInfo.SalesReturnMasterId;
                detailsInfo.ProductId = dgvr.Cells["dgvcProductId"].Value.ToString();
                detailsInfo.Category = dgvr.Cells["dgvcCategory"].Value.ToString();
                detailsInfo.Quantity = int.Parse(dgvr.Cells["dgvcQuantity"].Value.ToString());
                detailsInfo.Rate = decimal.Parse(dgvr.Cells["dgvcRate"].Value.ToString());
                detailsInfo.Amount = decimal.Parse(dgvr.Cells["dgvcAmount"].Value.ToString());
                detailsInfo.ExDescription = "";
                detailsSP.SalesReturnDetailsAdd(detailsInfo);
                // The ledger total sums the stored line amounts, so it matches the total that
                // CalculateTotal showed for the grid.
                decTotal += detailsInfo.Amount;

                // This hidden column is filled by AddLine or FillControls. It is empty for
                // products without IMEIs, and then no IMEI rows are written.
                string strSerials = dgvr.Cells["dgvcImeiSerial"].Value.ToString();
                if (strSerials != "")
                {
                    foreach (string strSerial in strSerials.Split(','))
                    {
                        salesReturnDetailsTwoInfo detailsTwoInfo = new salesReturnDetailsTwoInfo();
                        detailsTwoInfo.SalesreturnDetailsTwoId = detailsTwoSP.purchaseReturnDetailsTwoCount();
                        detailsTwoInfo.SalesreturnDetailsId = detailsInfo.SalesReturnDetailsId;
                        detailsTwoInfo.imeiSerialNo = strSerial;
                        detailsTwoSP.SalesReturnDetailsTwoAdd(detailsTwoInfo);
                        SetImeiSold(strSerial, false);
                    }
                }

                StockPostingInfo stockInfo = new StockPostingInfo();
                stockInfo.SerialNo = stockSP.StockPostingCount().ToString();
                stockInfo.ProductId = detailsInfo.ProductId;
                stockInfo.VoucherNo = masterInfo.SalesReturnMasterId;
                stockInfo.Date = masterInfo.Date;
                stockInfo.VoucherType = strVoucherType;
                // A return brings goods in, so the whole line quantity is posted inward and
                // nothing outward, at the line rate.
                stockInfo.InwardQuantity = detailsInfo.Quantity;
                stockInfo.OutwardQuantity = 0;
                stockInfo.Rate = detailsInfo.Rate;
                stockSP.StockPostingAdd(stockInfo);
            }

            LedgerPostingSP lpSP = new LedgerPostingSP();
            LedgerPostingInfo lpInfo = new LedgerPostingInfo();
            lpInfo.VoucherNo = masterInfo.SalesReturnMasterId;
            lpInfo.VoucherType = strVoucherType;
            lpInfo.PostingDate = masterInfo.Date;
            // The same info object is used for both postings, and SerialNo is read from the count
            // again before each Add. Debit and credit both carry decTotal; for example, lines of
            // 600.00 and 150.00 post 750.00 on each side.
            lpInfo.SerialNo = lpSP.LedgerPostingCount();
            lpInfo.AccountledgerId = strSalesReturnLedgerId;
            lpInfo.Debit = decTotal;
            lpInfo.Credit = 0;
            lpSP.LedgerPostingAdd(lpInfo);
            lpInfo.SerialNo = lpSP.LedgerPostingCount();
            lpInfo.AccountledgerId = masterInfo.AccountLedgerId;
            lpInfo.Debit = 0;
            lpInfo.Credit = decTotal;
            lpSP.LedgerPostingAdd(lpInfo);
        }

        public void DeleteFunction()
        {
            try
            {
                // Only a loaded, stored return can be deleted. For a new return the button is
                // disabled, and this method does nothing.
                if (isAddOrModify == true && strReturnMasterId != "")
                {
                    if (FinancialYearInfo._actingFinancialYear == true)
                    {
                        if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // The details, handset states and postings are removed before the
                            // master row.
                            RemoveReturnDetails(strReturnMasterId);
                            new SalesReturnMasterSP().SalesReturnMasterDelete(strReturnMasterId);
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

        public void ClearFunction()
        {
            strReturnMasterId = "";
            isAddOrModify = false;
            // Dropping the edited return's handsets keeps them out of the IMEI list of the next
            // return.
            dicReturnedImei.Clear();
            dicReturnedQty.Clear();
            btnSave.Text = "Save";
            btnDelete.Enabled = false;
            // Shows the count that the next save will use as the id.
            txtReturnNo.Text = new SalesReturnMasterSP().SalesReturnMasterCount().ToString();
            // Today is clamped to the financial-year range set by Load, because a Value outside
            // MinDate and MaxDate throws. For example, after the year's end the last day is taken.
            dtpDate.Value = DateTime.Now < dtpDate.MinDate ? dtpDate.MinDate : (DateTime.Now > dtpDate.MaxDate ? dtpDate.MaxDate : DateTime.Now);
            // FillInvoiceCombo and FillProductCombo are also called directly, so the lists are
            // emptied even while isFilling mutes the handlers during FillControls.
            cmbCustomer.SelectedIndex = -1;
            FillInvoiceCombo();
            FillProductCombo();
            dgvReturn.Rows.Clear();
            txtDescription.Text = "";
            CalculateTotal();
            cmbCustomer.Focus();
        }

        /// <summary>
        /// Loads a stored return for editing.
        /// </summary>
        public void FillControls(string strMasterId)
        {
            SalesReturnMasterInfo masterInfo = new SalesReturnMasterSP().SalesReturnMasterView(strMasterId);
            // A view that returns a different id means no such return exists, and the form is left
            // as it was.
            if (masterInfo.SalesReturnMasterId != strMasterId)
            {
                return;
            }
            isFilling = true;
            // ClearFunction resets the edit state, so the edit fields are set after it.
            ClearFunction();
            strReturnMasterId = strMasterId;
            isAddOrModify = true;
            btnSave.Text = "Update";
            btnDelete.Enabled = true;
            txtReturnNo.Text = strMasterId;
            dtpDate.Value = masterInfo.Date;
            txtDescription.Text = masterInfo.Description;
            cmbCustomer.SelectedValue = masterInfo.AccountLedgerId;
            // With the handlers muted, this method refills the invoice list, and later the product
            // list, after each selection.
            FillInvoiceCombo();
            // The invoice is matched by its shown number, because the master stores the number as
            // text. With no match, no invoice is selected and the product list stays empty.
            for (int i = 0; i < cmbInvoice.Items.Count; i++)
            {
                if (cmbInvoice.GetItemText(cmbInvoice.Items[i]) == masterInfo.SalesInvoiceNo)
                {
                    cmbInvoice.SelectedIndex = i;
                }
            }
            FillProductCombo();
            SalesReturnDetailsTwoSp detailsTwoSP = new SalesReturnDetailsTwoSp();
            // Rows hold the detail id at 0, product 1, name 2, category 3, quantity 4, rate 5 and
            // amount 6. The IMEI rows read below hold the serial at 2 and the IMEI at 3.
            foreach (DataRow dr in new SalesReturnMasterSP().SalesReturnDetailsViewPrdtByMasterIdForEdit(strMasterId).Rows)
            {
                string strProductId = dr.ItemArray[1].ToString();
                string strImei = "";
                string strSerial = "";
                List<string[]> lstImei = new List<string[]>();
                foreach (DataRow drImei in detailsTwoSP.SalesReturnDetailsTwoViewbyDetails1Id(dr.ItemArray[0].ToString()).Rows)
                {
                    strSerial += (strSerial == "" ? "" : ",") + drImei.ItemArray[2].ToString();
                    strImei += (strImei == "" ? "" : ",") + drImei.ItemArray[3].ToString();
                    lstImei.Add(new string[] { drImei.ItemArray[2].ToString(), drImei.ItemArray[3].ToString() });
                }
                // Kept per product so FillImeiList offers these handsets again. A second detail
                // row for the same product replaces the first one's entry.
                dicReturnedImei[strProductId] = lstImei;
                dicReturnedQty[strProductId] = int.Parse(dr.ItemArray[4].ToString());
                int inRow = dgvReturn.Rows.Add();
                DataGridViewRow row = dgvReturn.Rows[inRow];
                row.Cells["dgvcProductId"].Value = strProductId;
                row.Cells["dgvcProduct"].Value = dr.ItemArray[2].ToString();
                row.Cells["dgvcQuantity"].Value = dr.ItemArray[4].ToString();
                row.Cells["dgvcRate"].Value = decimal.Parse(dr.ItemArray[5].ToString()).ToString("0.00");
                row.Cells["dgvcAmount"].Value = decimal.Parse(dr.ItemArray[6].ToString()).ToString("0.00");
                row.Cells["dgvcImei"].Value = strImei;
                row.Cells["dgvcImeiSerial"].Value = strSerial;
                row.Cells["dgvcCategory"].Value = dr.ItemArray[3].ToString();
            }
            CalculateTotal();
            isFilling = false;
        }

        /// <summary>
        /// Opens a return from the register; the register is refilled and enabled again when this
        /// screen closes.
        /// </summary>
        public void ShowFromRegisterForEdit(string strMasterId, frmSalesReturnRegister frmReg)
        {
            // Both are stored before Show, so a Load raised by Show finds the id and FormClosing
            // finds the register.
            frmRegister = frmReg;
            strRegisterMasterId = strMasterId;
            Show();
            // Under Mono Load may come (again) once the screen is parented; Load then fills the
            // entry itself.
            if (isLoaded)
            {
                // Once Load has run, Show raises no new Load, so the return is filled here.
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

        private void frmSalesReturn_Load(object sender, EventArgs e)
        {
            try
            {
                // The date range is set before ClearFunction, which clamps today into it.
                dtpDate.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpDate.MaxDate = FinancialYearInfo._financialYearEndingDate;
                // Customers are bound before ClearFunction clears the selection.
                FillCustomerCombo();
                ClearFunction();
                // Raised before FillControls, so a later ShowFromRegisterForEdit fills the return
                // directly.
                isLoaded = true;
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

        private void frmSalesReturn_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Runs on every close, whether from Escape or the Close button. When the form was
                // not opened from a register, nothing happens.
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

        private void frmSalesReturn_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is on, so Escape reaches this handler from any control on the form.
                if (e.KeyCode == Keys.Escape)
                {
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

        private void cmbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!isFilling)
                {
                    FillInvoiceCombo();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The lines belong to one invoice, so another invoice starts them afresh.
        /// </summary>
        private void cmbInvoice_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!isFilling)
                {
                    dgvReturn.Rows.Clear();
                    CalculateTotal();
                    FillProductCombo();
                }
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
                // Also runs when the product is cleared to -1, which empties the IMEI list and the
                // fields.
                FillImeiList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvReturn_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            try
            {
                // Keeps the total current when AddLine replaces a line or the user deletes a grid
                // row.
                CalculateTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace are accepted, so AddLine's TryParse
            // sees a whole number or nothing.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, control keys and one decimal point are accepted; a point is refused once the
            // text already holds one.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(e.KeyChar == '.' && !txtRate.Text.Contains(".")))
            {
                e.Handled = true;
            }
        }

        #endregion Events
    }
}
