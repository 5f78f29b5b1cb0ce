/*
 * Runs a Windows Forms sales invoice screen with a customer header, an item grid (dgvMaster) that
 * prices each line and derives gross, net, tax and total, a serial grid (dgvDetails) for serial,
 * battery and charger numbers of serial-tracked products, and labels for tax, a 1% cess, grand
 * total and balance. Serial rows for all lines are kept in the dtblDetailsTwo cache: dgvDetails
 * shows only the current product's part, copied in on RowEnter and written back on Leave. Saving a
 * new invoice writes the master first, then lines and serial rows, ledger postings and stock
 * postings. ShowForRegister loads a stored invoice and switches Save to an edit path, which first
 * deletes removed lines and then rewrites the rest. Handlers pass state through shared fields such
 * as strProductId, inCurrentIndex and strLedgerId, so the order in which grid and combo events
 * fire decides which row and customer a step works on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;



namespace RenriTec
{
    /// <summary>
    /// Form for entering a new sales invoice or, when opened through ShowForRegister, editing or
    /// deleting a stored one. Its event handlers do not pass values to each other; they share the
    /// fields below, so each field notes which methods set it and which read it.
    /// </summary>
    public class frmSaleInvoice : Form
    {
        /// <summary>
        /// Account ledger id of the invoice's customer. cmbName_SelectedIndexChanged sets it for a
        /// listed customer, SaveToContactsAndAccountLedger for a new one and ShowForRegister for a
        /// stored invoice. FunctionSave writes no new invoice while it is empty, and
        /// AddFunctionLedgerPosting debits this ledger with the unpaid part.
        /// </summary>
        private string strLedgerId = "";
        /// <summary>
        /// Contact id of a listed customer; FillGridByProductId uses it to look up that customer's
        /// tax rate and unit price for a product.
        /// </summary>
        private string strContactId = "";
        /// <summary>
        /// Product id of the grid row being worked on. RowEnter, CellEndEdit and ShowFunction set
        /// it. dtblRowDelete, dgvDetails_Leave and dgvMaster_RowsRemoved act on whatever it holds
        /// when they run, so it names the product last entered or chosen rather than a row passed
        /// in.
        /// </summary>
        private string strProductId = "";
        /// <summary>
        /// Pricing level text used for price lookups while isNewCustomer is true; copied from
        /// cmbPricingLevel by ForNewCustomer, cmbName_Leave and
        /// cmbPricingLevel_SelectedIndexChanged.
        /// </summary>
        private string strLevel = "";
        /// <summary>
        /// Id of the invoice on the form. ShowForRegister sets it to the stored invoice and
        /// AddFunctionSalesMaster to the newly assigned id; the detail, ledger and stock steps and
        /// the print call all key on it.
        /// </summary>
        private string strInvoiceNo = "";
        /// <summary>
        /// Invoice date parsed from dtpInvoiceDate when the master row is added or edited. The
        /// ledger and stock postings take their date from here, so they must run after the master
        /// step.
        /// </summary>
        private DateTime dtDate = new DateTime();
        /// <summary>
        /// Register form that opened this one through ShowForRegister; it is re-enabled and
        /// refreshed when this form closes.
        /// </summary>
        private frmSalesRegister frmsalesregister;
        /// <summary>
        /// True only when the form was opened from the register; tells FormClosing to refresh that
        /// form.
        /// </summary>
        private bool isRegister = false;
        /// <summary>
        /// Grid row that receives the serial count as its quantity and that ShowFunction focuses
        /// when nothing is chosen; set by CellEndEdit when an item is chosen and by RowEnter.
        /// </summary>
        private int inCurrentIndex = 0;
        /// <summary>
        /// Number of serial popups opened from this form; each new popup is handed the current
        /// value.
        /// </summary>
        private int inCount = 0;
        private int inRegisterIndex = 0;
        /// <summary>
        /// Gate for cmbName_SelectedIndexChanged. While false, selection changes caused by
        /// rebinding or clearing the name combo load no contact and do not reprice the grid.
        /// </summary>
        private bool isCombo = true;
        /// <summary>
        /// Gate for cmbPricingLevel_SelectedIndexChanged. It starts false, so setting the combo to
        /// Retail in Load does not reprice; txtMobileNo_KeyDown turns it on after opening the
        /// drop-down.
        /// </summary>
        private bool isComboPL = false;
        /// <summary>
        /// Chooses the price lookup in FillGridByProductId: false prices by the listed customer's
        /// contact id, true by strLevel.
        /// </summary>
        private bool isNewCustomer = false;
        /// <summary>
        /// False while entering a new invoice, true after ShowForRegister loads a stored one. It
        /// picks the add or edit path in FunctionSave, allows FunctionDelete, keeps FillCmbName
        /// from clearing the selection and keeps Load from zeroing the totals; FunctionClear and
        /// FunctionDelete set it back to false.
        /// </summary>
        private bool isAddOrModify = false;
        /// <summary>
        /// Id of the stored invoice loaded by ShowForRegister, read by DeleteAllow and
        /// QuantityEditCheck; empty for a new invoice.
        /// </summary>
        private string strRtnInvoice = "";
        /// <summary>
        /// One row per serial chosen in the popup, with columns Product, Imei and ImeiId in that
        /// order, read elsewhere by position (0, 1, 2). It is handed to each popup, and
        /// CollectSoldIemi replaces a product's rows whenever a new selection comes back.
        /// </summary>
        private DataTable dtblSelectedImei = new DataTable();
        /// <summary>
        /// Cache of serial rows for every line of the invoice, laid out by CreatingDetailsTwotable.
        /// OneId is 0 for rows typed on this form and the stored serial row id for rows loaded by
        /// ShowForRegister; the save steps turn each cached row of a product into a serial row
        /// under that product's line.
        /// </summary>
        private DataTable dtblDetailsTwo = new DataTable();
        /// <summary>
        /// Second table with the same layout as dtblDetailsTwo; ShowForRegister fills it with the
        /// serial rows as they were loaded.
        /// </summary>
        private DataTable dtblSDTwo = new DataTable();
        /// <summary>
        /// SalesDetailsOne ids of stored lines the user removed from the grid; FunctionRowDelete
        /// deletes those lines when the edit is saved.
        /// </summary>
        private DataTable dtblDeleted = new DataTable();
        /// <summary>
        /// True only while WndProc is passing a WM_CLOSE message on, since every other message sets
        /// it back to false. dgvMaster_CellEndEdit checks it so that an edit ending during that
        /// close opens no popup and shows no message.
        /// </summary>
        private bool CausedByClose = false;
        public frmSaleInvoice()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Capture the close event
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // Cleared first so a true value never outlives the message that set it.
            CausedByClose = false;
            if (m.Msg == 0x10) //0x10 is WM_CLOSE
            {
                CausedByClose = true;
            }
            else
            {
                CausedByClose = false;
            }
            // The flag is set before base.WndProc runs, so any handler raised while the close
            // message is being processed, such as the grid ending an edit, sees it as true.
            base.WndProc(ref m);
        }
        /// <summary>
        /// When Calling This Form :
        /// According to the present date,current financial year is selected
        /// and date fields are set limit of financial year value
        /// </summary>
        private void frmSaleInvoice_Load(object sender, EventArgs e)
        {
            try
            {
                // The picker is limited to the financial year's range, so an invoice date outside
                // that year cannot be chosen.
                dtpInvoiceDate.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpInvoiceDate.MaxDate = FinancialYearInfo._financialYearEndingDate;
                SalesMasterSP salesmasterSp = new SalesMasterSP();
                // Shows the number SalesMasterCount returns as the next invoice number;
                // AddFunctionSalesMaster asks SalesMasterCount again when saving and does not read
                // this box.
                txtInvoiceNo.Text = salesmasterSp.SalesMasterCount().ToString();
                // A new invoice starts with the read-only pricing text box shown and Retail set in
                // the hidden level combo; ForNewCustomer swaps the two when a typed name is not
                // found.
                txtPricingLevel.Visible = true;
                cmbPricingLevel.Visible = false;
                cmbPricingLevel.Text = "Retail";
                // Binds the customer and item lists, then hides the tax columns if the company
                // setting turns tax off.
                FillCmbName();
                FillcmbItems();
                TaxVisiblity();
                // Load runs twice under Mono (the menu sets MdiParent after Show); the tables get
                // their columns while they have none.
                if (dtblSelectedImei.Columns.Count == 0)
                {
                    CreatingDatatable();
                    CreatingDetailsTwotable();
                    CreatingdtblSDTwo();
                    CreatingDeleteTable();
                }
                // ShowForRegister sets isAddOrModify before calling Show, so when Load runs for a
                // stored invoice the name box is limited to listed customers and the totals are
                // left for ShowForRegister to fill.
                if (isAddOrModify == true)
                {
                    cmbName.DropDownStyle = ComboBoxStyle.DropDownList;
                }
                else
                {
                    // The totals start as the text "0" because CalculateFunction, CheckPaidAmount
                    // and the ledger steps parse these labels as decimals.
                    lblCess.Text = "0";
                    lblTaxAmount.Text = "0";
                    lblGrandTotal.Text = "0";
                    lblBalance.Text = "0";
                }
                // Focus starts on the read-only invoice number, from where Enter walks through the
                // header fields in order.
                this.ActiveControl = txtInvoiceNo;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Returns true when the loaded invoice may be deleted. Any row that
        /// SalesMasterViewIDBySlnoAndVender returns for strRtnInvoice blocks the delete and shows a
        /// message.
        /// </summary>
        public bool DeleteAllow()
        {
            // This local shadows the isAddOrModify field and only carries the result.
            bool isAddOrModify = true;
            SalesMasterSP salesmasterSp = new SalesMasterSP();
            DataTable dtbl = new DataTable();
            dtbl = salesmasterSp.SalesMasterViewIDBySlnoAndVender(strRtnInvoice);
            if (dtbl.Rows.Count > 0)
            {
                isAddOrModify = false;
                MessageBox.Show("Cannot delete sold product", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return isAddOrModify;
        }
        /// <summary>
        /// When Click The KeyBoardKey Escape This Form is Closing
        /// </summary>
        private void frmSaleInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is on for this form, so Escape pressed in any child control reaches
                // this handler and asks before closing.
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
        /// <summary>
        /// When Click The ButtonSave A New Row Is Inserting To The SalesMasterTable
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving is refused while FinancialYearInfo reports the selected year as closed;
                // FunctionSave makes its own field checks after this.
                if (FinancialYearInfo._actingFinancialYear == true)
                {
                    FunctionSave();
                }
                else
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// When Click The ButtonDelete This Row Is Deleting From The SalesMasterTable
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // FunctionDelete runs only when DeleteAllow finds no blocking rows, and itself
                // acts only on a loaded invoice.
                if (DeleteAllow())
                {
                    FunctionDelete();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Clearing All The TextBox And DataGridView 
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                FunctionClear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Closing The Form
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Do you want to close ?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    this.Close();
                }
                else
                {
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// When Click The KeyBoardKey Return The Focus
        /// Move To The dtpInvoiceDate
        /// </summary>
        private void txtInvoiceNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    dtpInvoiceDate.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// When Click The KeyBoardKey Return The Focus
        /// Move To The cmbName
        /// </summary>
        private void dtpInvoiceDate_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    cmbName.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// When Click The KeyBoardKey Return The Focus
        /// Move To The txtMobileNo Or The dgvMaster
        /// </summary>
        private void cmbName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter does nothing while the name is empty, so focus cannot move past the
                // customer field.
                if (cmbName.Text != "")
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        // An editable mobile box means ForNewCustomer found no listed contact, so
                        // the customer's details are typed next; for a listed customer they are
                        // read-only and focus jumps to the first row's item cell.
                        if (txtMobileNo.ReadOnly == false)
                        {
                            // The caret goes after the trimmed text, e.g. after the tenth
                            // character of a ten-digit number, so typing continues the existing
                            // value.
                            string strLength = txtMobileNo.Text.Trim();
                            if (strLength == "")
                            {
                                txtMobileNo.SelectionStart = 0;
                                txtMobileNo.Focus();
                            }
                            else
                            {
                                txtMobileNo.SelectionStart = strLength.Length;
                                txtMobileNo.Focus();
                            }
                        }
                        else
                        {
                            dgvMaster.Rows[0].Cells[1].Selected = true;
                            dgvMaster.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// When Click The KeyBoardKey Return The Focus
        /// Move To The cmbPricingLevel
        /// </summary>
        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The level combo is only visible for a new customer; otherwise Enter here
                    // moves nowhere.
                    if (cmbPricingLevel.Visible == true)
                    {
                        // isComboPL is held false while the drop-down opens and focus moves, so
                        // those steps do not reprice the grid; after that, levels the user picks
                        // do.
                        isComboPL = false;
                        cmbPricingLevel.DroppedDown = true;
                        cmbPricingLevel.Focus();
                        isComboPL = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// When Click The KeyBoardKey Return The Focus
        /// Move To The txtAddress
        /// </summary>
        private void cmbPricingLevel_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    string strLength = txtAddress.Text.Trim();
                    if (strLength == "")
                    {
                        txtAddress.SelectionStart = 0;
                        txtAddress.Focus();
                    }
                    else
                    {
                        txtAddress.SelectionStart = strLength.Length;
                        txtAddress.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// When Click The KeyBoardKey Return The Focus
        /// Move To The Next Cell
        /// </summary>
        private void dgvMaster_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the item grid is sent on as Tab so it moves to the next cell instead of the
            // next row; marking the key handled keeps the grid's own Enter handling from also
            // running.
            if (e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }
        /// <summary>
        /// Deleting CachedImeiDatatable Row
        /// </summary>
        public void dtblRowDelete()
        {
            try
            {
                int RowCount = dtblDetailsTwo.Rows.Count;
                if (dtblDetailsTwo.Rows.Count > 0)
                {
                    // Removes every cached serial row whose ProductId equals strProductId. A row
                    // cannot be removed while its table is being enumerated, so each pass removes
                    // at most one match and breaks out; RowCount + 1 passes are enough to remove
                    // all of them. E.g. with three cached rows of which two match, two passes
                    // remove them and the rest find nothing.
                    for (int i = 0; i <= RowCount; i++)
                    {
                        foreach (DataRow drow in dtblDetailsTwo.Rows)
                        {
                            if (drow.ItemArray[1].ToString() == strProductId)
                            {
                                dtblDetailsTwo.Rows.Remove(drow);
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// When Click The KeyBoardKey Return The Focus
        /// Move To The dgvMaster
        /// </summary>
        private void dgvDetails_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter on the last serial row's charger cell (column 3) sends focus back to
                    // the item grid; leaving dgvDetails raises its Leave handler, which copies the
                    // rows into the cache.
                    if (dgvDetails.RowCount > 0)
                    {
                        if (dgvDetails.Rows.Count - 1 == dgvDetails.CurrentRow.Index)
                        {
                            if (dgvDetails.CurrentCell.ColumnIndex == 3)
                            {
                                dgvMaster.Focus();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// When Click The KeyBoardKey Return The Focus
        /// Move To The txtDescription
        /// </summary>
        private void txtPaidAmount_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    string strLength = txtDescription.Text.Trim();
                    if (strLength == "")
                    {
                        txtDescription.SelectionStart = 0;
                        txtDescription.Focus();
                    }
                    else
                    {
                        txtDescription.SelectionStart = strLength.Length;
                        txtDescription.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Counts consecutive Enter presses in the multi-line description box.
        /// </summary>
        int j = 0;
        private void txtDescription_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Key 13 is Enter. The first Enter adds a new line and the second in a row moves
                // focus to Save; any other key resets the count, so Enter, a letter, Enter is not
                // enough.
                if (e.KeyChar == 13)
                {
                    j = j + 1;
                    if (j == 2)
                    {
                        j = 0;
                        btnSave.Focus();
                    }
                }
                else
                {
                    j = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// According Tax Field Visibility
        /// </summary>
        public void TaxVisiblity()
        {
            CompanySP comapanysp = new CompanySP();
            DataTable dt = new DataTable();
            dt = comapanysp.CompanyViewAll();
            // Reads column 10 of the first company row. When its text is "False", the rate, tax
            // type and tax amount columns and the tax and cess labels are hidden and the remaining
            // columns stretch to fill the grid; with no company rows nothing is hidden.
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0].ItemArray[10].ToString() == "False")
                {
                    dgvMaster.Columns[3].Visible = false;
                    dgvMaster.Columns[4].Visible = false;
                    dgvMaster.Columns[10].Visible = false;
                    label11.Visible = false;
                    label14.Visible = false;
                    lblCess.Visible = false;
                    lblTaxAmount.Visible = false;
                    dgvMaster.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                }
            }
        }
        /// <summary>
        /// To Fill Customers In Name Field
        /// </summary>
        public void FillCmbName()
        {
            try
            {
                // isCombo stays false during binding, so the SelectedIndexChanged events that
                // binding raises load no contact.
                isCombo = false;
                ContactsSP contactssp = new ContactsSP();
                DataTable dtbl = new DataTable();
                dtbl = contactssp.ContactsByCustomer();
                cmbName.DataSource = dtbl;
                cmbName.DisplayMember = "Name";
                cmbName.ValueMember = "Contact Id";
                // For a new invoice the first list entry is deselected so no customer is picked by
                // default; in edit mode the selection is kept.
                if (isAddOrModify == false)
                {
                    cmbName.SelectedIndex = -1;
                }
                isCombo = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// To Fill  The Items
        /// </summary>
        public void FillcmbItems()
        {
            try
            {
                ProductCreationSP productcreationsp = new ProductCreationSP();
                DataTable dtbl = new DataTable();
                dtbl = productcreationsp.ProductCreationViewAllBrand();
                // When there are products, a blank row with id 0 and empty display text is
                // inserted first so a grid row can show no item. Columns 0 and 3 are taken by
                // position as the value and display members.
                if (dtbl.Rows.Count > 0)
                {
                    DataRow drow = null;
                    drow = dtbl.NewRow();
                    drow[0] = 0;
                    drow[3] = "";
                    dtbl.Rows.InsertAt(drow, 0);
                }
                cmbItems.DataSource = dtbl;
                cmbItems.ValueMember = dtbl.Columns[0].ToString();
                cmbItems.DisplayMember = dtbl.Columns[3].ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// To Fill Grid Element Based On Selected Product
        /// </summary>
        public void FillGridByProductId(string strPId, int Idx)
        {
            try
            {
                ProductCreationSP productcreationSp = new ProductCreationSP();
                DataTable dtbl = new DataTable();
                // Listed customers are priced by contact id and new customers by pricing level. In
                // both results column 1 is read as the tax rate and column 2 as the unit price.
                if (isNewCustomer == false)
                {
                    dtbl = productcreationSp.ProductCreationJoinFormTaxAndSalesRateByProductId(strPId, strContactId);
                }
                else
                {
                    dtbl = productcreationSp.ProductCreationProductDetailsForNewCustomer(strPId, strLevel);
                }
                if (dtbl.Rows.Count > 0)
                {
                    // A product with no tax rate gets a read-only rate cell and an empty,
                    // read-only tax type; one with a rate defaults to Included and both cells
                    // become editable.
                    if (dtbl.Rows[0].ItemArray[1].ToString() == "")
                    {
                        dgvMaster.Rows[Idx].Cells[3].ReadOnly = true;
                        dgvMaster.Rows[Idx].Cells[4].Value = "";
                        dgvMaster.Rows[Idx].Cells[4].ReadOnly = true;
                    }
                    else
                    {
                        dgvMaster.Rows[Idx].Cells[3].ReadOnly = false;
                        dgvMaster.Rows[Idx].Cells[4].Value = "Included";
                        dgvMaster.Rows[Idx].Cells[4].ReadOnly = false;
                    }
                    dgvMaster.Rows[Idx].Cells[3].Value = dtbl.Rows[0].ItemArray[1].ToString();
                    // The unit price is only replaced when the lookup has one, so an earlier price
                    // stays otherwise.
                    if (dtbl.Rows[0].ItemArray[2].ToString() != "")
                    {
                        dgvMaster.Rows[Idx].Cells[5].Value = dtbl.Rows[0].ItemArray[2].ToString();
                    }
                    else
                    {
                    }
                    // Quantity is made editable here; SetReadonlyCells locks it again for products
                    // in group "1", and CellEndEdit does so when a serial popup opens.
                    dgvMaster.Rows[Idx].Cells[6].ReadOnly = false;
                    // Runs the grid's end-edit logic as if the unit price (column 5) had been
                    // edited, so gross, net, tax, total and the invoice totals are recomputed for
                    // row Idx.
                    DataGridViewCellEventArgs de = new DataGridViewCellEventArgs(5, Idx);
                    dgvMaster_CellEndEdit(sender1, de);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// To Set ReadOnly Cells 
        /// </summary>
        public void SetReadonlyCells()
        {
            ProductCreationSP productcreationSp = new ProductCreationSP();
            DataTable dtbl = new DataTable();
            ProductCreationInfo productcreationInfo = new ProductCreationInfo();
            // Runs two product lookups for every row with an item, each time it is called, which
            // is on every cell entry outside the item column. Rows whose product has no tax rate
            // get read-only rate and tax type cells. Products in group "1" have their quantity
            // locked, because for them the quantity is set from the number of chosen serials;
            // other products have it unlocked.
            if (dgvMaster.Rows.Count > 0)
            {
                foreach (DataGridViewRow drow in dgvMaster.Rows)
                {
                    if (drow.Cells[1].Value != null)
                    {
                        if (drow.Cells[1].Value.ToString() != null)
                        {
                            dtbl = productcreationSp.ProductCreationViewJoinDtbl(drow.Cells[1].Value.ToString());
                            if (dtbl.Rows.Count > 0)
                            {
                                if (dtbl.Rows[0].ItemArray[1].ToString() == "")
                                {
                                    dgvMaster.Rows[drow.Index].Cells[3].ReadOnly = true;
                                    dgvMaster.Rows[drow.Index].Cells[4].ReadOnly = true;
                                }
                            }
                            productcreationInfo = productcreationSp.ProductCreationView(drow.Cells[1].Value.ToString());
                            if (productcreationInfo.ProductGroupId == "1")
                            {
                                dgvMaster.Rows[drow.Index].Cells[6].ReadOnly = true;
                            }
                            else
                            {
                                dgvMaster.Rows[drow.Index].Cells[6].ReadOnly = false;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// To Fill the Grid For Existing Customer
        /// </summary>
        public void EditMasterGridForExistingCustomer()
        {
            try
            {
                // Reprices every row that has an item for the current customer or level through
                // FillGridByProductId, which also reruns each row's totals. Despite the name,
                // ForNewCustomer and the level combo call it too. It acts only when the grid has
                // more than one row.
                if (dgvMaster.Rows.Count > 1)
                {
                    foreach (DataGridViewRow drow in dgvMaster.Rows)
                    {
                        if (drow.Cells[1].Value != null)
                        {
                            if (drow.Cells[1].Value.ToString() != "")
                            {
                                int rowindex = drow.Index;
                                string PrID = drow.Cells[1].Value.ToString();
                                FillGridByProductId(PrID, rowindex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Binding Selected Imei Row To First Details Grid
        /// </summary>
        /// <param name="dtblPopup"></param>
        /// <param name="strProduct"></param>
        public void ShowFunction(DataTable dtblPopup, string strProduct)
        {
            try
            {
                // Takes the serials chosen for strProduct, with column 0 the serial number and
                // column 1 its id. CollectSoldIemi records them in dtblSelectedImei and clears
                // dgvDetails, then each serial gets a row in dgvDetails.
                int count = 0;
                bool isExists = false;
                strProductId = strProduct;
                CollectSoldIemi(dtblPopup, strProduct);
                if (dtblPopup.Rows.Count > 0)
                {
                    foreach (DataRow drow in dtblPopup.Rows)
                    {
                        if (dtblDetailsTwo.Rows.Count > 0)
                        {

                            isExists = false;
                            foreach (DataRow drowOne in dtblDetailsTwo.Rows)
                            {

                                // A serial already in the cache is copied with its cached battery
                                // and charger numbers, so reopening the popup keeps what was typed
                                // for it.
                                if (drow.ItemArray[0].ToString() == drowOne.ItemArray[2].ToString())
                                {
                                    dgvDetails.Rows.Add();
                                    dgvDetails.Rows[count].Cells[0].Value = drowOne.ItemArray[5].ToString();
                                    dgvDetails.Rows[count].Cells[1].Value = drowOne.ItemArray[2].ToString();
                                    dgvDetails.Rows[count].Cells[2].Value = drowOne.ItemArray[3].ToString();
                                    dgvDetails.Rows[count].Cells[3].Value = drowOne.ItemArray[4].ToString();
                                    isExists = true;
                                    count++;
                                    break;
                                }
                                if (drowOne.ItemArray[2].ToString() == strProductId)
                                {
                                    dtblRowDelete();
                                }
                                else
                                {
                                    isExists = false;
                                }
                            }
                        }
                        // A serial not found in the cache gets a row with only its id and number;
                        // battery and charger are left to be typed.
                        if (!isExists)
                        {
                            dgvDetails.Rows.Add();
                            dgvDetails.Rows[count].Cells[0].Value = drow.ItemArray[1].ToString();
                            dgvDetails.Rows[count].Cells[1].Value = drow.ItemArray[0].ToString();

                            count++;
                        }
                    }
                    // Focus goes to the first row's battery cell so typing can start at once.
                    if (dgvDetails.Rows.Count > 0)
                    {
                        dgvDetails.Rows[0].Cells[2].Selected = true;
                        dgvDetails.Focus();
                    }
                }
                else
                {
                    // With nothing chosen, the product's cached serials are dropped, focus returns
                    // to the row's rate cell and the row's quantity becomes 0.
                    dtblRowDelete();
                    dgvMaster.Rows[inCurrentIndex].Cells[3].Selected = true;
                    dgvMaster.Focus();
                    dgvMaster.Rows[inCurrentIndex].Cells[6].Value = 0;//quantity
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Creating DataTable With Three Fileds
        /// Product,Imei,ImeiId
        /// </summary>
        public void CreatingDatatable()
        {
            try
            {
                // The column order is fixed because other methods read these rows by index: 0
                // Product, 1 Imei, 2 ImeiId.
                DataColumn col;
                col = new DataColumn("Product");
                dtblSelectedImei.Columns.Add(col);
                col = new DataColumn("Imei");
                dtblSelectedImei.Columns.Add(col);
                col = new DataColumn("ImeiId");
                dtblSelectedImei.Columns.Add(col);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public void CreatingDeleteTable()
        {
            try
            {
                // Gives dtblDeleted its single column, which FunctionRowDelete reads as column 0.
                DataColumn col;
                col = new DataColumn("DetailsOneId");
                dtblDeleted.Columns.Add(col);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Collecting Sold Imei Numbers And Inserting To dtblSelectedImei Table
        /// </summary>
        /// <param name="dtblSelected"></param>
        /// <param name="strPId"></param>
        public void CollectSoldIemi(DataTable dtblSelected, string strPId)
        {
            try
            {
                dgvDetails.Rows.Clear();
                // Drops earlier selections for this product, one match per pass as in
                // dtblRowDelete, then appends one row per selected serial, so dtblSelectedImei
                // holds only the latest selection of each product.
                int RowCount = dtblSelectedImei.Rows.Count;
                if (dtblSelectedImei.Rows.Count > 0)
                {
                    for (int i = 0; i <= RowCount; i++)
                    {
                        foreach (DataRow drow in dtblSelectedImei.Rows)
                        {
                            if (drow.ItemArray[0].ToString() == strPId)
                            {
                                dtblSelectedImei.Rows.Remove(drow);
                                break;
                            }
                        }
                    }
                }
                if (dtblSelected.Rows.Count > 0)
                {
                    foreach (DataRow drow in dtblSelected.Rows)
                    {
                        DataRow drow1 = dtblSelectedImei.NewRow();
                        dtblSelectedImei.Rows.Add(drow1);
                        drow1["Product"] = strPId;
                        drow1["Imei"] = drow.ItemArray[0].ToString();
                        drow1["ImeiId"] = drow.ItemArray[1].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Creating DataTable With Six Columns
        /// OneId,ProductId,Imei,Battery,Charger,ImeiId
        /// </summary>
        public void CreatingDetailsTwotable()
        {
            // The column order fixes the indexes used wherever dtblDetailsTwo is read: 0 OneId, 1
            // ProductId, 2 Imei, 3 Battery, 4 Charger, 5 ImeiId. Changing it breaks RowEnter,
            // ShowFunction, the save steps and dtblRowDelete.
            DataColumn col;
            col = new DataColumn("OneId");
            dtblDetailsTwo.Columns.Add(col);
            col = new DataColumn("ProductId");
            dtblDetailsTwo.Columns.Add(col);
            col = new DataColumn("Imei");
            dtblDetailsTwo.Columns.Add(col);
            col = new DataColumn("Battery");
            dtblDetailsTwo.Columns.Add(col);
            col = new DataColumn("Charger");
            dtblDetailsTwo.Columns.Add(col);
            col = new DataColumn("ImeiId");
            dtblDetailsTwo.Columns.Add(col);
        }
        /// <summary>
        /// Creating DataTable With Six Columns
        /// OneId,ProductId,Imei,Battery,Charger,ImeiId
        /// </summary>
        public void CreatingdtblSDTwo()
        {
            // Same layout as dtblDetailsTwo, so the same indexes apply.
            DataColumn col;
            col = new DataColumn("OneId");
            dtblSDTwo.Columns.Add(col);
            col = new DataColumn("ProductId");
            dtblSDTwo.Columns.Add(col);
            col = new DataColumn("Imei");
            dtblSDTwo.Columns.Add(col);
            col = new DataColumn("Battery");
            dtblSDTwo.Columns.Add(col);
            col = new DataColumn("Charger");
            dtblSDTwo.Columns.Add(col);
            col = new DataColumn("ImeiId");
            dtblSDTwo.Columns.Add(col);
        }
        /// <summary>
        /// When SelectingCmbName Then
        /// Show Its Mobile & PricingLevel
        /// </summary>
        private void cmbName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Skipped while isCombo is false, i.e. while the combo is being rebound or
                // cleared.
                if (isCombo == true)
                {
                    ContactsSP contactssp = new ContactsSP();
                    string strTemp = cmbName.SelectedValue.ToString();
                    if (strTemp != "")
                    {
                        // Loads the listed customer's details; in the result column 4 is the
                        // mobile number, 6 the pricing level, 1 the address, 3 the ledger id and 2
                        // the contact id.
                        DataTable dtbl = contactssp.ContactsCustomerDetailsById(strTemp);
                        if (dtbl.Rows.Count > 0)
                        {
                            txtMobileNo.Text = dtbl.Rows[0].ItemArray[4].ToString();
                            txtPricingLevel.Text = dtbl.Rows[0].ItemArray[6].ToString();
                            txtAddress.Text = dtbl.Rows[0].ItemArray[1].ToString();
                            // A listed customer's details are shown read-only in the text boxes
                            // and the level combo is hidden, the reverse of what ForNewCustomer
                            // does.
                            cmbPricingLevel.Visible = false;
                            txtPricingLevel.ReadOnly = true;
                            txtAddress.ReadOnly = true;
                            txtMobileNo.ReadOnly = true;
                            txtPricingLevel.Visible = true;
                            txtAddress.BackColor = Color.White;
                            txtMobileNo.BackColor = Color.White;
                            txtPricingLevel.BackColor = Color.White;
                            strLedgerId = dtbl.Rows[0].ItemArray[3].ToString();
                            strContactId = dtbl.Rows[0].ItemArray[2].ToString();
                            // Once the customer is known, every row is repriced with that
                            // customer's rates.
                            isNewCustomer = false;
                            EditMasterGridForExistingCustomer();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// If Name Does Not Exists Then Enable Cells 
        /// Otherwise Continue Raised Event
        /// </summary>
        public void ForNewCustomer()
        {
            try
            {
                ContactsSP contactsSp = new ContactsSP();
                DataTable dtbl1 = contactsSp.ContactsGetIdByName(cmbName.Text.Trim().ToString());
                // A name that ContactsGetIdByName cannot find is treated as a new customer: the
                // level combo replaces the level text box, and the mobile and address boxes are
                // cleared and opened for typing. A found name changes nothing here.
                if (dtbl1.Rows.Count == 0)
                {
                    cmbPricingLevel.Visible = true;
                    txtPricingLevel.ReadOnly = false;
                    txtAddress.ReadOnly = false;
                    txtMobileNo.ReadOnly = false;
                    txtPricingLevel.Visible = false;
                    txtAddress.Clear();
                    txtMobileNo.Clear();
                    // Repricing for the new customer's level happens only when a level is set;
                    // Load and FunctionClear set it to Retail.
                    if (cmbPricingLevel.Text != "")
                    {
                        strLevel = cmbPricingLevel.Text.ToString();
                        isNewCustomer = true;
                        EditMasterGridForExistingCustomer();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// To Check Repeat Of Selected Product Id In Same Grid
        /// </summary>
        public bool CheckProductRepeat(string Id)
        {
            // Returns true as soon as a row other than the current one holds the same product id;
            // rows with no item are skipped and an empty grid gives false. E.g. rows 0 and 2 hold
            // product 7 and row 2 is current: row 0 matches and true is returned.
            bool isExists = false;
            if (dgvMaster.RowCount > 0)
            {
                foreach (DataGridViewRow drow in dgvMaster.Rows)
                {
                    if (dgvMaster.CurrentRow.Index != drow.Index)
                    {
                        if (drow.Cells[1].Value != null)
                        {
                            if (drow.Cells[1].Value.ToString() != "")
                            {
                                if (Id == drow.Cells[1].Value.ToString())
                                {
                                    isExists = true;
                                    break;
                                }
                                else
                                {
                                    isExists = false;
                                }
                            }
                        }
                    }
                }
            }
            return isExists;
        }
        /// <summary>
        /// When Exits The NameCombo
        /// </summary>
        private void cmbName_Leave(object sender, EventArgs e)
        {
            try
            {
                // ForNewCustomer runs first so that a typed unknown name switches to level pricing
                // before the rows are repriced.
                ForNewCustomer();
                if (dgvMaster.Rows.Count > 0)
                {
                    foreach (DataGridViewRow drow in dgvMaster.Rows)
                    {
                        if (drow.Cells[1].Value != null)
                        {
                            if (drow.Cells[1].Value.ToString() != "")
                            {
                                // strLevel is copied before each reprice; FillGridByProductId
                                // reads it only when isNewCustomer is true.
                                strLevel = cmbPricingLevel.Text.ToString();
                                int rowindex = drow.Index;
                                FillGridByProductId(drow.Cells[1].Value.ToString(), rowindex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Required Cells Only allowed to be Edited
        /// </summary>
        private void dgvMaster_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Entering the item column skips all this, so choosing an item is left to the
                // combo cell and its end-edit logic.
                if (e.ColumnIndex != 1)
                {
                    // The grid is made editable again after a row header click set it read-only,
                    // the per-row locks are reapplied and editing starts at once. Gross value, net
                    // value, tax amount and total (columns 7, 9, 10, 11) are then locked, since
                    // CellEndEdit computes them.
                    dgvMaster.ReadOnly = false;
                    SetReadonlyCells();
                    dgvMaster.BeginEdit(true);
                    dgvMaster.Columns[7].ReadOnly = true;
                    dgvMaster.Columns[9].ReadOnly = true;
                    dgvMaster.Columns[10].ReadOnly = true;
                    dgvMaster.Columns[11].ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void dgvMaster_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Clicking a row header makes the whole grid read-only so selecting a row to
                // delete opens no editor; the next CellEnter outside the item column undoes it.
                dgvMaster.ReadOnly = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// When Changing The PricingLevel Combo
        /// </summary>
        private void cmbPricingLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (isComboPL == true)
                {
                    // Only a non-empty level reprices, and picking a level means the customer is
                    // priced as new.
                    if (cmbPricingLevel.Text != "")
                    {
                        strLevel = cmbPricingLevel.Text.ToString();
                        isNewCustomer = true;
                        EditMasterGridForExistingCustomer();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Adding Event KeyPress In DataGridMaster
        /// </summary>
        private void dgvMaster_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Only text box editors get the key filter; the item and tax type combo columns do
                // not. The handler is attached each time an editor is shown.
                DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(TextBoxCellEditControlKeyPress);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// When Adding KetPress Event In DataGridMaster It Is Checking
        /// The The Delelgate Procedure
        /// </summary>
        private void TextBoxCellEditControlKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Columns 3, 5 and 8 (rate, unit price, discount) accept digits, backspace (8) and
                // '.' (46); column 6 (quantity) accepts digits and backspace only. Any other key
                // is marked handled and is not typed. The column test reads dgvMaster's current
                // cell, also when the editor belongs to dgvDetails.
                if (dgvMaster.CurrentCell.ColumnIndex == 3 || dgvMaster.CurrentCell.ColumnIndex == 5 || dgvMaster.CurrentCell.ColumnIndex == 8)
                {
                    if (!char.IsNumber(e.KeyChar))
                    {
                        if (e.KeyChar == 8 || e.KeyChar == 46)
                        {
                            e.Handled = false;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                }
                if (dgvMaster.CurrentCell.ColumnIndex == 6)
                {
                    if (!char.IsNumber(e.KeyChar))
                    {
                        if (e.KeyChar == 8)
                        {
                            e.Handled = false;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// When To Calculate The The Required Cells (Amount,Net Value,Tax Amount,Gross Value)
        /// </summary>
        private void dgvMaster_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Stays true unless a tax amount is computed below; if it is still true at the
                // end, Total is set from Net Value.
                bool isFirstTime = true;
                // Column 1 is the item. A newly chosen item is checked for repeats, priced, and,
                // for products in group "1", sent to the serial popup.
                if (e.ColumnIndex == 1)
                {
                    if (dgvMaster.CurrentCell.Value != null)
                    {
                        if (dgvMaster.CurrentCell.Value.ToString() != "")
                        {
                            // strProductId and inCurrentIndex are kept for ShowFunction and
                            // dgvDetails_Leave, which act later, when the chosen serials come
                            // back.
                            strProductId = dgvMaster.CurrentCell.Value.ToString();
                            inCurrentIndex = dgvMaster.CurrentRow.Index;
                            if (CheckProductRepeat(strProductId) == false)
                            {
                                FillGridByProductId(strProductId, inCurrentIndex);
                                ProductCreationSP procSp = new ProductCreationSP();
                                ProductCreationInfo procInfo = new ProductCreationInfo();
                                procInfo = procSp.ProductCreationView(strProductId);
                                // Group "1" products are sold by serial: dgvDetails is enabled,
                                // and the popup opens only when ImeiCheckViewByProductIdintoTable
                                // returns rows; otherwise "No stock" is shown.
                                if (procInfo.ProductGroupId == "1")
                                {
                                    dgvDetails.Enabled = true;
                                    ImeiCheckSp imeCheckSp = new ImeiCheckSp();
                                    DataTable dtblImeiAvaliable = imeCheckSp.ImeiCheckViewByProductIdintoTable(strProductId);
                                    if (dtblImeiAvaliable.Rows.Count > 0)
                                    {
                                        // No popup or message appears when the edit ended because
                                        // Close, Clear or Delete took focus, or because the form
                                        // is processing WM_CLOSE.
                                        if (btnClose.Focused == false && btnClear.Focused == false && btnDelete.Focused == false)
                                        {
                                            if (CausedByClose == false)
                                            {
                                                frmSalePopup frmsalepopup = new frmSalePopup();
                                                // The row's quantity is locked before the popup
                                                // opens, since dgvDetails_Leave sets it to the
                                                // number of serials.
                                                dgvMaster.CurrentRow.Cells[6].ReadOnly = true;
                                                // The popup gets this form, the product, the current
                                                // selections, the popup count, the edit flag and the
                                                // invoice id; this form stays disabled while it is
                                                // open.
                                                frmsalepopup.ShowFunction(this, strProductId, dtblSelectedImei, inCount, isAddOrModify, strInvoiceNo);
                                                // The popup is made a child of the application's
                                                // main MDI window.
                                                frmsalepopup.MdiParent = MDIRenriTec.MDIObj;
                                                this.Enabled = false;
                                                inCount++;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (btnClose.Focused == false && btnClear.Focused == false && btnDelete.Focused == false)
                                        {
                                            if (CausedByClose == false)
                                            {
                                                MessageBox.Show("No stock ", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Other products are sold by typed quantity, so the quantity
                                    // cell is unlocked and the serial grid disabled.
                                    dgvMaster.CurrentRow.Cells[6].ReadOnly = false;
                                    dgvDetails.Enabled = false;
                                }
                            }
                            else
                            {
                                if (btnClose.Focused == false && btnClear.Focused == false && btnDelete.Focused == false)
                                {
                                    if (CausedByClose == false)
                                    {
                                        MessageBox.Show("Already selected ", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        // A repeated item is cleared from its cell after the
                                        // message.
                                        dgvMaster.Rows[inCurrentIndex].Cells[1].Value = "";
                                    }
                                }
                            }
                        }
                    }
                }
                // Rate, unit price and discount must pass DecimalValidation, which is given a
                // throwaway TextBox holding the cell text; a failing value is cleared and the cell
                // shows an error.
                if (e.ColumnIndex == 3 || e.ColumnIndex == 5 || e.ColumnIndex == 8)
                {
                    if (this.dgvMaster.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                    {
                        if (this.dgvMaster.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() != "")
                        {
                            DecimalValidation decvalidation = new DecimalValidation();
                            TextBox txtbox = new TextBox();
                            txtbox.Text = this.dgvMaster.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                            if (decvalidation.checkString(txtbox) == false)
                            {
                                this.dgvMaster.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                                this.dgvMaster.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Decimal values only allowed";
                            }
                            else
                            {
                                this.dgvMaster.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "";
                            }
                        }
                    }
                }
                // Quantity must pass IntegerValidation in the same way.
                if (e.ColumnIndex == 6)
                {
                    if (this.dgvMaster.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                    {
                        if (this.dgvMaster.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() != "")
                        {
                            IntegerValidation IntegerValidation = new IntegerValidation();
                            TextBox txtbox = new TextBox();
                            txtbox.Text = this.dgvMaster.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                            if (IntegerValidation.checkString(txtbox) == false)
                            {
                                this.dgvMaster.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                                this.dgvMaster.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Indeger values only allowed";
                            }
                            else
                            {
                                this.dgvMaster.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "";
                            }
                        }
                    }
                }
                // A rate above 100 is cleared with an error, while 100 itself is accepted. E.g.
                // 120 leaves the rate empty, while 12.5 clears any error text.
                if (e.ColumnIndex == 3)
                {
                    if (this.dgvMaster.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                    {
                        if (this.dgvMaster.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() != "")
                        {
                            if (decimal.Parse(this.dgvMaster.Rows[e.RowIndex].Cells[3].Value.ToString()) > 100)
                            {
                                this.dgvMaster.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                                this.dgvMaster.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Rate must be below 100";
                            }
                            else
                            {
                                this.dgvMaster.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "";
                            }
                        }
                        else
                        {
                            this.dgvMaster.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "";
                        }
                    }
                }
                // Gross Value (column 7) = unit price × quantity when both are present, e.g. 500 ×
                // 2 = 1000; otherwise it is emptied.
                if (e.ColumnIndex == 1 || e.ColumnIndex == 6 || e.ColumnIndex == 5)
                {
                    if (dgvMaster.Rows[e.RowIndex].Cells[6].Value != null && dgvMaster.Rows[e.RowIndex].Cells[5].Value != null)
                    {
                        if (dgvMaster.Rows[e.RowIndex].Cells[6].Value.ToString() != "" && dgvMaster.Rows[e.RowIndex].Cells[5].Value.ToString() != "")
                        {
                            decimal decQuantity = 0;
                            decimal decUnitPrice = 0;
                            decUnitPrice = decimal.Parse(dgvMaster.Rows[e.RowIndex].Cells[5].Value.ToString());
                            decQuantity = decimal.Parse(dgvMaster.Rows[e.RowIndex].Cells[6].Value.ToString());
                            dgvMaster.Rows[e.RowIndex].Cells[7].Value = decUnitPrice * decQuantity;
                        }
                        else
                        {
                            dgvMaster.Rows[e.RowIndex].Cells[7].Value = "";
                        }
                    }
                    else
                    {
                        dgvMaster.Rows[e.RowIndex].Cells[7].Value = "";
                    }
                }
                // Net Value (column 9) = gross − discount, e.g. 1000 − 50 = 950. A discount above
                // the gross, say 1200, is cleared with an error on the discount cell and net
                // becomes the gross, 1000.
                if (e.ColumnIndex == 1 || e.ColumnIndex == 3 || e.ColumnIndex == 4 || e.ColumnIndex == 6 || e.ColumnIndex == 5 || e.ColumnIndex == 8)
                {
                    if (dgvMaster.Rows[e.RowIndex].Cells[7].Value != null && dgvMaster.Rows[e.RowIndex].Cells[8].Value != null)
                    {
                        if (dgvMaster.Rows[e.RowIndex].Cells[7].Value.ToString() != "0" && dgvMaster.Rows[e.RowIndex].Cells[7].Value.ToString() != "" && dgvMaster.Rows[e.RowIndex].Cells[8].Value.ToString() != "")
                        {
                            decimal decUnitPrice = 0;
                            decimal decDiscount = 0;
                            decUnitPrice = decimal.Parse(dgvMaster.Rows[e.RowIndex].Cells[7].Value.ToString());
                            decDiscount = decimal.Parse(dgvMaster.Rows[e.RowIndex].Cells[8].Value.ToString());
                            if (decUnitPrice >= decDiscount)
                            {
                                dgvMaster.Rows[e.RowIndex].Cells[9].Value = decUnitPrice - decDiscount;
                                dgvMaster.Rows[e.RowIndex].Cells[8].ErrorText = "";
                            }
                            else
                            {
                                dgvMaster.Rows[e.RowIndex].Cells[8].Value = "";
                                dgvMaster.Rows[e.RowIndex].Cells[9].Value = decUnitPrice - 0;
                                dgvMaster.Rows[e.RowIndex].Cells[8].ErrorText = "Discount greater than Amount";
                            }
                        }
                        else
                        {
                            // Without a usable gross or discount: a gross of "0" or empty empties
                            // net, and an empty discount makes net equal to the gross text.
                            dgvMaster.Rows[e.RowIndex].Cells[8].ErrorText = "";
                            if (dgvMaster.Rows[e.RowIndex].Cells[7].Value.ToString() == "0" || dgvMaster.Rows[e.RowIndex].Cells[7].Value.ToString() == "")
                            {
                                dgvMaster.Rows[e.RowIndex].Cells[9].Value = "";
                            }
                            else if (dgvMaster.Rows[e.RowIndex].Cells[8].Value.ToString() == "")
                            {
                                dgvMaster.Rows[e.RowIndex].Cells[9].Value = dgvMaster.Rows[e.RowIndex].Cells[7].Value.ToString();
                            }
                        }
                    }
                    else
                    {
                        // The same rules when gross or discount is null: no gross empties net, and
                        // no discount copies the gross unless the gross is "0".
                        dgvMaster.Rows[e.RowIndex].Cells[8].ErrorText = "";
                        if (dgvMaster.Rows[e.RowIndex].Cells[7].Value == null)
                        {
                            dgvMaster.Rows[e.RowIndex].Cells[9].Value = "";
                        }
                        else if (dgvMaster.Rows[e.RowIndex].Cells[8].Value == null)
                        {
                            if (dgvMaster.Rows[e.RowIndex].Cells[7].Value.ToString() != "0")
                            {
                                dgvMaster.Rows[e.RowIndex].Cells[9].Value = dgvMaster.Rows[e.RowIndex].Cells[7].Value.ToString();
                            }
                            else
                            {
                                dgvMaster.Rows[e.RowIndex].Cells[9].Value = "";
                            }
                        }
                    }
                    // Tax Amount (column 10) and Total (column 11) are computed from net, rate and
                    // tax type only when all three are filled.
                    if (dgvMaster.Rows[e.RowIndex].Cells[3].Value != null && dgvMaster.Rows[e.RowIndex].Cells[4].Value != null && dgvMaster.Rows[e.RowIndex].Cells[9].Value != null)
                    {
                        if (dgvMaster.Rows[e.RowIndex].Cells[3].Value.ToString() != "" && dgvMaster.Rows[e.RowIndex].Cells[4].Value.ToString() != "" && dgvMaster.Rows[e.RowIndex].Cells[9].Value.ToString() != "")
                        {
                            isFirstTime = false;
                            decimal decUnitPrice = 0;
                            decimal decTaxAmount = 0;
                            string strType = "";
                            decUnitPrice = decimal.Parse(dgvMaster.Rows[e.RowIndex].Cells[9].Value.ToString());
                            decTaxAmount = decimal.Parse(dgvMaster.Rows[e.RowIndex].Cells[3].Value.ToString());
                            strType = dgvMaster.Rows[e.RowIndex].Cells[4].Value.ToString();
                            // Included means the tax is already inside net: tax = net × rate /
                            // (100 + rate) and total = net. E.g. net 1050 at rate 5 gives 1050 × 5
                            // / 105 = 50 and a total of 1050.
                            if (strType == "Included")
                            {
                                dgvMaster.Rows[e.RowIndex].Cells[10].Value = Math.Round(decUnitPrice * decTaxAmount / (100 + decTaxAmount), 2);
                                dgvMaster.Rows[e.RowIndex].Cells[11].Value = decUnitPrice;
                            }
                            else if (strType == "Excluded")
                            {
                                // Excluded means the tax is added on top: tax = net × rate / 100
                                // and total = net + tax. E.g. net 1000 at rate 5 gives tax 50 and
                                // a total of 1050. Both tax figures are rounded to 2 places.
                                dgvMaster.Rows[e.RowIndex].Cells[10].Value = Math.Round((decUnitPrice * decTaxAmount) / 100, 2);
                                dgvMaster.Rows[e.RowIndex].Cells[11].Value = decUnitPrice + decimal.Parse(dgvMaster.Rows[e.RowIndex].Cells[10].Value.ToString());
                            }
                            else
                            {
                                // Any other tax type text leaves the tax cell as it was and sets
                                // total to net.
                                dgvMaster.Rows[e.RowIndex].Cells[11].Value = decUnitPrice;
                            }
                        }
                        else
                        {
                            // With rate, type or net empty the tax cell is emptied and isFirstTime
                            // stays true, so total falls back to net below.
                            dgvMaster.Rows[e.RowIndex].Cells[10].Value = "";
                        }
                    }
                    else
                    {
                        dgvMaster.Rows[e.RowIndex].Cells[10].Value = "";
                    }
                    // No tax was computed, so total takes the net text, or is emptied when net is
                    // null or empty.
                    if (isFirstTime == true)
                    {
                        if (dgvMaster.Rows[e.RowIndex].Cells[9].Value != null)
                        {
                            if (dgvMaster.Rows[e.RowIndex].Cells[9].Value.ToString() != "")
                            {
                                dgvMaster.Rows[e.RowIndex].Cells[11].Value = dgvMaster.Rows[e.RowIndex].Cells[9].Value.ToString();
                            }
                            else
                            {
                                dgvMaster.Rows[e.RowIndex].Cells[11].Value = "";
                            }
                        }
                        else
                        {
                            dgvMaster.Rows[e.RowIndex].Cells[11].Value = "";
                        }
                    }
                    // Every recalculation ends by refreshing the invoice totals.
                    CalculateFunction();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// To Calculate Tax Amount,Cess And Grand Total
        /// </summary>
        public void CalculateFunction()
        {
            // Sums the tax amount (column 10) and total (column 11) of every row, skipping empty
            // cells. Cess is 1% of the tax sum rounded to 2 places and is not added to the grand
            // total; balance is grand total minus paid amount. E.g. the Included and Excluded rows
            // above give tax 50 + 50 = 100, cess 1.00 and grand total 1050 + 1050 = 2100; with
            // 1500 paid the balance is 600.
            if (dgvMaster.Rows.Count > 0)
            {
                decimal TaxAmt = 0;
                decimal GrndAmt = 0;
                decimal Cess = 0;
                foreach (DataGridViewRow drow in dgvMaster.Rows)
                {
                    if (drow.Cells[10].Value != null)
                    {
                        if (drow.Cells[10].Value.ToString() != "")
                        {
                            TaxAmt = TaxAmt + decimal.Parse(drow.Cells[10].Value.ToString());
                        }
                    }
                    if (drow.Cells[11].Value != null)
                    {
                        if (drow.Cells[11].Value.ToString() != "")
                        {
                            GrndAmt = GrndAmt + decimal.Parse(drow.Cells[11].Value.ToString());
                        }
                    }
                }
                Cess = Math.Round((TaxAmt * 1 / 100), 2);
                lblTaxAmount.Text = TaxAmt.ToString();
                lblCess.Text = Cess.ToString();
                lblGrandTotal.Text = GrndAmt.ToString();
                decimal decPaidOut;
                // There is no catch here, so text in txtPaidAmount that decimal.Parse rejects
                // throws to the calling handler, which shows the message.
                if (txtPaidAmount.Text != "")
                {
                    decPaidOut = decimal.Parse(txtPaidAmount.Text);
                    lblBalance.Text = Convert.ToString(GrndAmt - decPaidOut);
                }
                else
                {
                    lblBalance.Text = GrndAmt.ToString();
                }
            }
        }
        /// <summary>
        /// Counts consecutive Enter presses in the multi-line address box.
        /// </summary>
        int i = 0;
        private void txtAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Two Enters in a row move to the first row's item cell; any other key resets the
                // count.
                if (e.KeyChar == 13)
                {
                    i = i + 1;
                    if (i == 2)
                    {
                        i = 0;
                        dgvMaster.Rows[0].Cells[1].Selected = true;
                        dgvMaster.Focus();

                    }
                }
                else
                {
                    i = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// When Selecting A Row In dgvMaster Second Grid Has Shown Or Set Empty
        /// </summary>
        private void dgvMaster_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // This local counter is separate from the field i used by txtAddress_KeyPress.
                int i = 0;
                if (dgvMaster.Rows[e.RowIndex].Cells[1].Value != null)
                {
                    if (dgvMaster.Rows[e.RowIndex].Cells[1].Value.ToString() != "")
                    {
                        // Entering a row with an item makes it the current product and row for the
                        // serial grid and lists that product's cached serials in dgvDetails; a row
                        // without an item clears the serial grid. With an empty cache dgvDetails
                        // is left as it is.
                        strProductId = dgvMaster.Rows[e.RowIndex].Cells[1].Value.ToString();
                        inCurrentIndex = e.RowIndex;
                        if (dtblDetailsTwo.Rows.Count > 0)
                        {
                            dgvDetails.Rows.Clear();
                            foreach (DataRow drow in dtblDetailsTwo.Rows)
                            {
                                if (strProductId == drow.ItemArray[1].ToString())
                                {
                                    dgvDetails.Rows.Add();
                                    dgvDetails.Rows[i].Cells[0].Value = drow.ItemArray[5].ToString();
                                    dgvDetails.Rows[i].Cells[1].Value = drow.ItemArray[2].ToString();
                                    dgvDetails.Rows[i].Cells[2].Value = drow.ItemArray[3].ToString();
                                    dgvDetails.Rows[i].Cells[3].Value = drow.ItemArray[4].ToString();
                                    i++;
                                }
                            }
                        }
                    }
                    else
                    {
                        dgvDetails.Rows.Clear();
                    }
                }
                else
                {
                    dgvDetails.Rows.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// When Deleting A Row In dgvMaster Second Grid And Datatables Are Effected
        /// </summary>
        private void dgvMaster_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            try
            {
                // Removes the cached serials and popup selections of strProductId, the product
                // last set by RowEnter or CellEndEdit, whichever row the grid removed. Both
                // removals take one match per pass, as in dtblRowDelete.
                dtblRowDelete();
                int RowCount = dtblSelectedImei.Rows.Count;
                if (dtblSelectedImei.Rows.Count > 0)
                {
                    for (int i = 0; i <= RowCount; i++)
                    {
                        foreach (DataRow drow in dtblSelectedImei.Rows)
                        {
                            if (drow.ItemArray[0].ToString() == strProductId)
                            {
                                dtblSelectedImei.Rows.Remove(drow);
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// When Changing Cell In dgvDetails And 
        /// Details To Datatable
        /// </summary>
        private void dgvDetails_Leave(object sender, EventArgs e)
        {
            try
            {
                // Replaces the cached rows of strProductId with the current contents of
                // dgvDetails; the old rows are removed first so leaving the grid again does not
                // add them twice.
                if (dgvDetails.RowCount > 0)
                {
                    dtblRowDelete();
                    DataRow drow;
                    foreach (DataGridViewRow grow in dgvDetails.Rows)
                    {
                        drow = dtblDetailsTwo.NewRow();
                        dtblDetailsTwo.Rows.Add(drow);
                        // OneId 0 marks a serial row typed on this form.
                        drow["OneId"] = 0;
                        drow["ProductId"] = strProductId;
                        drow["Imei"] = grow.Cells[1].Value.ToString();
                        // An empty battery or charger cell leaves the column unset (DBNull), which
                        // later reads back as an empty string.
                        if (grow.Cells[2].Value != null)
                        {
                            if (grow.Cells[2].Value.ToString() != "")
                            {
                                drow["Battery"] = grow.Cells[2].Value.ToString();
                            }
                        }
                        if (grow.Cells[3].Value != null)
                        {
                            if (grow.Cells[3].Value.ToString() != "")
                            {
                                drow["Charger"] = grow.Cells[3].Value.ToString();
                            }
                        }
                        drow["ImeiId"] = grow.Cells[0].Value.ToString();
                    }
                    // The row entered gets the number of serials as its quantity.
                    dgvMaster.Rows[inCurrentIndex].Cells[6].Value = dgvDetails.RowCount;//quantity
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// To save The values into the SalesMasterTable,SalesDetailsOneTable,SalesDetailsTwoTable,IimeAvailableTable,
        /// </summary>
        public void FunctionSave()
        {
            try
            {
                // The checks run in this order and stop at the first failure: a customer name, the
                // mobile number (the save goes on only when PhoneValidation1 returns false), paid
                // not above grand total, the paid amount passing DecimalValidation, at least one
                // complete line (CheckGrid) and a positive quantity on every line with an item.
                if (cmbName.Text != "")
                {
                    bool isContact = false;
                    string strContactName = cmbName.Text.Trim();
                    SalesMasterSP salesMasterSp = new SalesMasterSP();
                    SalesMasterInfo salesMasterinfo = new SalesMasterInfo();
                    PhoneValidation phonevalidtion = new PhoneValidation();
                    DecimalValidation decvalidation = new DecimalValidation();
                    if (phonevalidtion.PhoneValidation1(txtMobileNo.Text.Trim()) == false)//Phone No Valid or not
                    {
                        if (CheckPaidAmount() == false)
                        {
                            if (decvalidation.checkString(txtPaidAmount) == true)
                            {
                                if (CheckGrid() == true)
                                {
                                    if (CheckQuantityNull() == false)
                                    {
                                        if (isAddOrModify == false)
                                        {
                                            // For a new invoice, a name SalesMasterDuplicateName
                                            // does not report is first saved as a new customer
                                            // with its own ledger.
                                            isContact = salesMasterSp.SalesMasterDuplicateName(strContactName);
                                            if (isContact == false)
                                            {
                                                SaveToContactsAndAccountLedger(strContactName);
                                            }
                                            // Nothing is written while strLedgerId is empty, which
                                            // is the case after SaveToContactsAndAccountLedger
                                            // fails.
                                            if (strLedgerId != "")
                                            {
                                                // The sales master goes first because it assigns
                                                // strInvoiceNo and dtDate, which the details, ledger
                                                // and stock steps all use. A master, line or ledger
                                                // posting that is not written stops the save.
                                                AddFunctionSalesMaster();
                                                AddFunctionSalesDetails();
                                                AddFunctionLedgerPosting();
                                                AddFunctionStockPosting();
                                                MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                if (MessageBox.Show("Do you want to print ?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                                {
                                                    Printreports objreports = new Printreports();
                                                    objreports.SalesReport(strInvoiceNo);
                                                }
                                                // After a new invoice the form is reset for the next
                                                // one and stays open.
                                                FunctionClear();
                                                cmbName.Focus();
                                            }
                                        }
                                        else
                                        {
                                            // Edit path: lines removed from the grid are deleted
                                            // first, then the master, the remaining and new lines,
                                            // the ledger postings and the stock postings are
                                            // rewritten. EditFunctionStockPosting reads the lines
                                            // back from storage, so it must follow
                                            // EditFunctionSalesDetails.
                                            FunctionRowDelete();
                                            EditFuctionSalesMaster();
                                            EditFunctionSalesDetails();
                                            EditFunctionLedgerPosting();
                                            EditFunctionStockPosting();
                                            MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            if (MessageBox.Show("Do you want to print ?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                            {
                                                Printreports objreports = new Printreports();
                                                objreports.SalesReport(strInvoiceNo);
                                            }
                                            FunctionClear();
                                            // After an edit the form closes, and FormClosing
                                            // refreshes the register that opened it.
                                            this.Close();
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("Enter the quantity", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Incomplete details", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            else//paidamount numberic check
                            {
                                MessageBox.Show("Check Paid amount ", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                // A paid amount that fails the decimal check is cleared before
                                // focus returns to it.
                                txtPaidAmount.Clear();
                                txtPaidAmount.Focus();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Paid amount greater than grand total ", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtPaidAmount.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Invalid mobile number", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtMobileNo.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("Enter party Details", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbName.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Insert Into AccountLedgerTable And ContactsTable
        /// </summary>
        public void SaveToContactsAndAccountLedger(string strLedgName)
        {
            try
            {
                AccountLedgerInfo accountledgerInfo = new AccountLedgerInfo();
                AccountLedgerSP accountledgerSp = new AccountLedgerSP();
                ContactsSP contactssp = new ContactsSP();
                ContactsInfo contactsInfo = new ContactsInfo();
                PricingLevelSP pricinglevelSp = new PricingLevelSP();
                PricingLevelInfo pricinglevelInfo = new PricingLevelInfo();

                // Each new id comes from the Count method of its table. The ledger is created
                // first because the contact row stores its id, and the pricing level row stores
                // the contact id; group "28" is the one the code labels sundry debtors.
                accountledgerInfo.AccountLedgerId = accountledgerSp.AccountLedgerCount().ToString();
                accountledgerInfo.AccountGroupId = "28";//sundry debtors
                accountledgerInfo.AccountLedgerName = strLedgName;
                accountledgerInfo.OpeningBalance = 0;
                accountledgerInfo.CreditOrDebit = "Cr";
                accountledgerInfo.EditableOrNot = true;
                accountledgerInfo.Description = "";
                accountledgerInfo.Type = "Contacts";
                accountledgerSp.AccountLedgerAdd(accountledgerInfo);

                contactsInfo.ContactId = contactssp.ContactsCount().ToString();
                contactsInfo.AccountLedgerId = accountledgerInfo.AccountLedgerId;
                contactsInfo.Name = strLedgName;
                contactsInfo.Address = txtAddress.Text.Trim();
                contactsInfo.City = "";
                contactsInfo.State = "";
                contactsInfo.Country = "";
                contactsInfo.Phone = "";
                contactsInfo.Mobile = txtMobileNo.Text.Trim();
                contactsInfo.Fax = "";
                contactsInfo.EmailId = "";
                contactsInfo.WebAddress = "";
                contactsInfo.Type = "Customer";
                contactsInfo.ActiveOrNot = true;
                contactsInfo.Description = "";
                contactssp.ContactsAdd(contactsInfo);
                pricinglevelInfo.PricingLevelId = pricinglevelSp.PricingLevelCount().ToString();
                pricinglevelInfo.ContactId = contactsInfo.ContactId;
                // The new customer's level is the one chosen in cmbPricingLevel.
                pricinglevelInfo.PricingLevels = cmbPricingLevel.Text;
                pricinglevelSp.PricingLevelAdd(pricinglevelInfo);
                // strLedgerId is set only after all three rows are written; the catch empties it,
                // which stops FunctionSave from writing the invoice.
                strLedgerId = accountledgerInfo.AccountLedgerId;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                strLedgerId = "";
            }
        }
        /// <summary>
        /// To Check The Grid Incomplete
        /// </summary>
        /// <returns></returns>
        public bool CheckGrid()
        {
            // Returns true when at least one row has an item, a unit price and quantity above 0
            // and a total, and every row loaded from a stored invoice (column 0 set) still meets
            // the same rule. Rows added on this form are only counted by the first loop, so a
            // blank row such as the grid's last entry row does not fail the check. E.g. one full
            // row and an empty last row give true.
            bool isNotNull = false;
            if (dgvMaster.Rows.Count > 0)
            {
                foreach (DataGridViewRow drow in dgvMaster.Rows)
                {
                    if (drow.Cells[1].Value != null && drow.Cells[5].Value != null && drow.Cells[6].Value != null && drow.Cells[11].Value != null)
                    {
                        if (drow.Cells[1].Value.ToString() != "" && drow.Cells[5].Value.ToString() != "" && drow.Cells[6].Value.ToString() != "" && drow.Cells[11].Value.ToString() != "")
                        {
                            if (decimal.Parse(drow.Cells[5].Value.ToString()) > 0 && decimal.Parse(drow.Cells[6].Value.ToString()) > 0)
                            {
                                isNotNull = true;
                                break;
                            }
                        }
                    }
                }
                // Second pass: a stored line with any of those cells empty, or with price or
                // quantity 0 or less, makes the result false.
                foreach (DataGridViewRow drow in dgvMaster.Rows)
                {
                    if (drow.Cells[0].Value != null)
                    {
                        if (drow.Cells[1].Value != null && drow.Cells[5].Value != null && drow.Cells[6].Value != null && drow.Cells[11].Value != null)
                        {
                            if (drow.Cells[1].Value.ToString() != "" && drow.Cells[5].Value.ToString() != "" && drow.Cells[6].Value.ToString() != "" && drow.Cells[11].Value.ToString() != "")
                            {
                                if (decimal.Parse(drow.Cells[5].Value.ToString()) > 0 && decimal.Parse(drow.Cells[6].Value.ToString()) > 0)
                                {
                                    isNotNull = true;
                                }
                                else
                                {
                                    isNotNull = false;
                                    break;
                                }
                            }
                            else
                            {
                                isNotNull = false;
                                break;
                            }
                        }
                        else
                        {
                            isNotNull = false;
                            break;
                        }
                    }
                }
            }
            return isNotNull;
        }
        /// <summary>
        /// Calculate Net Balance When Leaving The PaidAmount 
        /// </summary>
        private void txtPaidAmount_Leave(object sender, EventArgs e)
        {
            try
            {
                // Balance = grand total label − paid, e.g. 2100 − 1500 = 600; with no paid amount
                // the balance equals the grand total.
                if (txtPaidAmount.Text.Trim() != "")
                {
                    decimal decPaidOut = decimal.Parse(txtPaidAmount.Text);
                    decimal decGrndAmt = decimal.Parse(lblGrandTotal.Text);
                    lblBalance.Text = Convert.ToString(decGrndAmt - decPaidOut);
                }
                else
                {
                    string str = lblGrandTotal.Text;
                    lblBalance.Text = lblGrandTotal.Text;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// To Check Paid Amount Greater Than The Grand Toatal
        /// </summary>
        /// <returns></returns>
        public bool CheckPaidAmount()
        {
            // Returns true only when both paid amount and grand total are filled and paid exceeds
            // the total. E.g. 2200 paid on 2100 gives true and FunctionSave stops, while paying
            // exactly 2100 is allowed.
            bool isGreater = false;
            if (txtPaidAmount.Text.Trim() != "")
            {
                if (lblGrandTotal.Text.Trim() != "")
                {
                    decimal decPaid = decimal.Parse(txtPaidAmount.Text.Trim());
                    decimal decGrand = decimal.Parse(lblGrandTotal.Text.Trim());
                    if (decPaid > decGrand)
                    {
                        isGreater = true;
                    }
                    else
                    {
                        isGreater = false;
                    }
                }
            }
            return isGreater;
        }
        /// <summary>
        /// To Accepet Decimal Value In PaidAmount Field Only
        /// </summary>
        private void txtPaidAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Allows digits and backspace; a '.' (46) is accepted only while the text has
                // none, so "12.5" cannot get a second point. All other keys are blocked.
                if (!char.IsNumber(e.KeyChar))
                {
                    if (e.KeyChar == 8 || e.KeyChar == 46)
                    {
                        if (e.KeyChar == 46)
                        {
                            string text = txtPaidAmount.Text;
                            for (int i = 0; i < text.Length; i++)
                            {
                                char charText = text[i];
                                if (charText == 46)
                                {
                                    e.Handled = true;
                                }
                            }
                        }
                        else
                        {
                            e.Handled = false;
                        }
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Insert Into LedgerPostingTable
        /// </summary>
        public void AddFunctionLedgerPosting()
        {
            try
            {
                // Posts the invoice from the totals labels, each entry with the next SerialNo from
                // LedgerPostingCount: credits to ledger 20 for grand total less tax and cess, to
                // 24 for tax and to 5 for cess, and debits to the customer ledger for the unpaid
                // part and to ledger 4 for the paid part. Only positive amounts are posted, so an
                // invoice paid in full gets no customer debit.
                decimal decGrndAmt = decimal.Parse(lblGrandTotal.Text);
                decimal decPaidOut = 0;
                if (txtPaidAmount.Text.ToString().Trim() != "")
                {
                    decPaidOut = decimal.Parse(txtPaidAmount.Text.ToString().Trim());
                }
                else
                {
                    decPaidOut = 0;
                }
                decimal decTaxAmt = decimal.Parse(lblTaxAmount.Text);
                decimal decCess = decimal.Parse(lblCess.Text);
                LedgerPostingSP ledgerpostingSp = new LedgerPostingSP();
                LedgerPostingInfo ledgerpostingInfo = new LedgerPostingInfo();
                if (decGrndAmt > 0)
                {
                    ledgerpostingInfo.SerialNo = ledgerpostingSp.LedgerPostingCount().ToString();
                    ledgerpostingInfo.AccountledgerId = "20";//sales
                    ledgerpostingInfo.VoucherNo = strInvoiceNo;
                    ledgerpostingInfo.PostingDate = dtDate;
                    ledgerpostingInfo.VoucherType = "Sales Invoice";
                    ledgerpostingInfo.Debit = 0;
                    // E.g. grand total 2100, tax 100, cess 1 and 1500 paid give credits 1999 + 100
                    // + 1 = 2100 and debits 600 + 1500 = 2100.
                    ledgerpostingInfo.Credit = decGrndAmt - decTaxAmt - decCess;
                    ledgerpostingSp.LedgerPostingAdd(ledgerpostingInfo);
                }
                if (decTaxAmt > 0)
                {
                    ledgerpostingInfo.SerialNo = ledgerpostingSp.LedgerPostingCount().ToString();
                    ledgerpostingInfo.AccountledgerId = "24";//output tax
                    ledgerpostingInfo.VoucherNo = strInvoiceNo;
                    ledgerpostingInfo.PostingDate = dtDate;
                    ledgerpostingInfo.VoucherType = "Sales Invoice";
                    ledgerpostingInfo.Debit = 0;
                    ledgerpostingInfo.Credit = decTaxAmt;
                    ledgerpostingSp.LedgerPostingAdd(ledgerpostingInfo);
                }
                if (decCess > 0)
                {
                    ledgerpostingInfo.SerialNo = ledgerpostingSp.LedgerPostingCount().ToString();
                    ledgerpostingInfo.AccountledgerId = "5";//cess account
                    ledgerpostingInfo.VoucherNo = strInvoiceNo;
                    ledgerpostingInfo.PostingDate = dtDate;
                    ledgerpostingInfo.VoucherType = "Sales Invoice";
                    ledgerpostingInfo.Debit = 0;
                    ledgerpostingInfo.Credit = decCess;
                    ledgerpostingSp.LedgerPostingAdd(ledgerpostingInfo);
                }
                if (decGrndAmt - decPaidOut > 0)
                {
                    ledgerpostingInfo.SerialNo = ledgerpostingSp.LedgerPostingCount().ToString();
                    ledgerpostingInfo.AccountledgerId = strLedgerId;
                    ledgerpostingInfo.VoucherNo = strInvoiceNo;
                    ledgerpostingInfo.PostingDate = dtDate;
                    ledgerpostingInfo.VoucherType = "Sales Invoice";
                    ledgerpostingInfo.Debit = (decGrndAmt - decPaidOut);
                    ledgerpostingInfo.Credit = 0;
                    ledgerpostingSp.LedgerPostingAdd(ledgerpostingInfo);
                }
                if (decPaidOut > 0)
                {
                    ledgerpostingInfo.SerialNo = ledgerpostingSp.LedgerPostingCount().ToString();
                    ledgerpostingInfo.AccountledgerId = "4";//cashaccount
                    ledgerpostingInfo.VoucherNo = strInvoiceNo;
                    ledgerpostingInfo.PostingDate = dtDate;
                    ledgerpostingInfo.VoucherType = "Sales Invoice";
                    ledgerpostingInfo.Debit = decPaidOut;
                    ledgerpostingInfo.Credit = 0;
                    ledgerpostingSp.LedgerPostingAdd(ledgerpostingInfo);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // The error is shown and rethrown, so FunctionSave stops before the stock postings
                // and its success message.
                throw;
            }
        }
        /// <summary>
        /// Update LedgerPostingTable
        /// </summary>
        public void EditFunctionLedgerPosting()
        {
            try
            {
                // Runs only when the invoice number in the text box is a positive number.
                if (int.Parse(txtInvoiceNo.Text.ToString().Trim()) > 0)
                {
                    string strsalesledgid = "";
                    string strincometaxid = "";
                    string strsalesid = "";
                    string strcessledgid = "";
                    string strcessid = "";
                    decimal decGrndAmt = decimal.Parse(lblGrandTotal.Text);
                    decimal decPaidOut = 0;
                    if (txtPaidAmount.Text.ToString().Trim() != "")
                    {
                        decPaidOut = decimal.Parse(txtPaidAmount.Text.ToString().Trim());
                    }
                    else
                    {
                        decPaidOut = 0;
                    }
                    decimal decTaxAmt = decimal.Parse(lblTaxAmount.Text);
                    decimal decCess = decimal.Parse(lblCess.Text);
                    LedgerPostingSP ledgerpostingSp = new LedgerPostingSP();
                    LedgerPostingInfo ledgerpostingInfo = new LedgerPostingInfo();
                    // Finds the voucher's existing postings, where column 1 is the ledger id and
                    // column 0 the serial. The serials are kept per ledger: the customer ledger in
                    // strsalesledgid, 4 in strincometaxid, 20 in strsalesid, 5 in strcessid and 24
                    // in strcessledgid. The customer ledger is tested first, so it wins if it
                    // equals one of the fixed ids.
                    DataTable dtbl = ledgerpostingSp.LedgerPostingViewbyvoucherno(strInvoiceNo, "Sales Invoice");
                    if (dtbl.Rows.Count > 0)
                    {
                        foreach (DataRow drow in dtbl.Rows)
                        {
                            if (drow.ItemArray[1].ToString() == strLedgerId)//ledgerid
                            {
                                strsalesledgid = drow.ItemArray[0].ToString();
                            }
                            else if (drow.ItemArray[1].ToString() == "4")//Cashaccountledgerid
                            {
                                strincometaxid = drow.ItemArray[0].ToString();
                            }
                            else if (drow.ItemArray[1].ToString() == "20")//Salesledgerid
                            {
                                strsalesid = drow.ItemArray[0].ToString();
                            }
                            else if (drow.ItemArray[1].ToString() == "5")//Cess account
                            {
                                strcessid = drow.ItemArray[0].ToString();
                            }
                            else if (drow.ItemArray[1].ToString() == "24")//outputtax
                            {
                                strcessledgid = drow.ItemArray[0].ToString();
                            }
                        }
                    }
                    // Sales, tax and cess postings are edited in place under the serial found, and
                    // only when their new amount is positive.
                    if (decGrndAmt > 0)
                    {
                        ledgerpostingInfo.SerialNo = strsalesid;
                        ledgerpostingInfo.AccountledgerId = "20";//Sales
                        ledgerpostingInfo.VoucherNo = strInvoiceNo;
                        ledgerpostingInfo.PostingDate = dtDate;
                        ledgerpostingInfo.VoucherType = "Sales Invoice";
                        ledgerpostingInfo.Debit = 0;
                        ledgerpostingInfo.Credit = decGrndAmt - decTaxAmt - decCess;
                        ledgerpostingSp.LedgerPostingEdit(ledgerpostingInfo);
                    }
                    if (decTaxAmt > 0)
                    {
                        ledgerpostingInfo.SerialNo = strcessledgid;
                        ledgerpostingInfo.AccountledgerId = "24";//output tax
                        ledgerpostingInfo.VoucherNo = strInvoiceNo;
                        ledgerpostingInfo.PostingDate = dtDate;
                        ledgerpostingInfo.VoucherType = "Sales Invoice";
                        ledgerpostingInfo.Debit = 0;
                        ledgerpostingInfo.Credit = decTaxAmt;
                        ledgerpostingSp.LedgerPostingEdit(ledgerpostingInfo);
                    }
                    if (decCess > 0)
                    {
                        ledgerpostingInfo.SerialNo = strcessid;
                        ledgerpostingInfo.AccountledgerId = "5";//cess account
                        ledgerpostingInfo.VoucherNo = strInvoiceNo;
                        ledgerpostingInfo.PostingDate = dtDate;
                        ledgerpostingInfo.VoucherType = "Sales Invoice";
                        ledgerpostingInfo.Debit = 0;
                        ledgerpostingInfo.Credit = decCess;
                        ledgerpostingSp.LedgerPostingEdit(ledgerpostingInfo);
                    }
                    // Customer and cash postings are edited when one exists, even down to 0, and
                    // added with a new serial when none exists and the amount is positive. E.g. an
                    // invoice first paid 1500 of 2100 and now paid 0: the cash posting becomes 0
                    // and the customer debit 2100.
                    if (decGrndAmt - decPaidOut > 0 || strsalesledgid != "")
                    {
                        ledgerpostingInfo.SerialNo = strsalesledgid;
                        ledgerpostingInfo.AccountledgerId = strLedgerId;
                        ledgerpostingInfo.VoucherNo = strInvoiceNo;
                        ledgerpostingInfo.PostingDate = dtDate;
                        ledgerpostingInfo.VoucherType = "Sales Invoice";
                        ledgerpostingInfo.Debit = (decGrndAmt - decPaidOut);
                        ledgerpostingInfo.Credit = 0;
                        if (strsalesledgid != "")
                        {
                            ledgerpostingSp.LedgerPostingEdit(ledgerpostingInfo);
                        }
                        else
                        {
                            ledgerpostingInfo.SerialNo = ledgerpostingSp.LedgerPostingCount().ToString();
                            ledgerpostingSp.LedgerPostingAdd(ledgerpostingInfo);
                        }
                    }
                    if (decPaidOut > 0 || strincometaxid != "")
                    {
                        ledgerpostingInfo.SerialNo = strincometaxid;
                        ledgerpostingInfo.AccountledgerId = "4";//Cash account
                        ledgerpostingInfo.VoucherNo = strInvoiceNo;
                        ledgerpostingInfo.PostingDate = dtDate;
                        ledgerpostingInfo.VoucherType = "Sales Invoice";
                        ledgerpostingInfo.Debit = decPaidOut;
                        ledgerpostingInfo.Credit = 0;
                        if (strincometaxid != "")
                        {
                            ledgerpostingSp.LedgerPostingEdit(ledgerpostingInfo);
                        }
                        else
                        {
                            ledgerpostingInfo.SerialNo = ledgerpostingSp.LedgerPostingCount().ToString();
                            ledgerpostingSp.LedgerPostingAdd(ledgerpostingInfo);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }
        /// <summary>
        /// Insert Into StockPostingTable
        /// </summary>
        public void AddFunctionStockPosting()
        {
            try
            {
                StockPostingInfo stockpotingInfo = new StockPostingInfo();
                StockPostingSP stockpostingSp = new StockPostingSP();
                // Writes one outward stock posting per complete row with quantity above 0, at that
                // row's unit price; e.g. 2 units at 500 give outward 2 at rate 500. Errors are
                // shown here and not rethrown.
                foreach (DataGridViewRow drow in dgvMaster.Rows)
                {
                    if (drow.Cells[1].Value != null && drow.Cells[5].Value != null && drow.Cells[6].Value != null && drow.Cells[11].Value != null)
                    {
                        if (drow.Cells[1].Value.ToString() != "" && drow.Cells[5].Value.ToString() != "" && drow.Cells[6].Value.ToString() != "" && drow.Cells[11].Value.ToString() != "")
                        {
                            if (int.Parse(drow.Cells[6].Value.ToString()) > 0)
                            {
                                stockpotingInfo.SerialNo = stockpostingSp.StockPostingCount().ToString();
                                stockpotingInfo.ProductId = drow.Cells[1].Value.ToString();
                                stockpotingInfo.VoucherNo = strInvoiceNo;
                                stockpotingInfo.Date = dtDate;
                                stockpotingInfo.VoucherType = "Sales Invoice";
                                stockpotingInfo.InwardQuantity = 0;
                                stockpotingInfo.OutwardQuantity = int.Parse(drow.Cells[6].Value.ToString());
                                stockpotingInfo.Rate = decimal.Parse(drow.Cells[5].Value.ToString());
                                stockpostingSp.StockPostingAdd(stockpotingInfo);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Update StockPostingTable
        /// </summary>
        public void EditFunctionStockPosting()
        {
            try
            {
                StockPostingInfo stockpotingInfo = new StockPostingInfo();
                StockPostingSP stockpostingSp = new StockPostingSP();
                SalesDetailsOneSP salesdetailsOnesp = new SalesDetailsOneSP();
                SalesDetailsOneInfo salesdetailsOneInfo = new SalesDetailsOneInfo();
                // Deletes every stock posting of this voucher and writes them again from the
                // stored lines, so stock follows the lines as EditFunctionSalesDetails left them.
                // In each stored line column 2 is the product, 1 the invoice, 7 the quantity and 6
                // the unit price.
                DataTable dtblst = stockpostingSp.StockPostingViewAllByVoucherAndType(strInvoiceNo, "Sales Invoice");
                if (dtblst.Rows.Count > 0)
                {
                    foreach (DataRow drowst in dtblst.Rows)
                    {
                        stockpostingSp.StockPostingDelete(drowst.ItemArray[0].ToString());//Delete
                    }
                }
                DataTable dtbl = salesdetailsOnesp.SalesDetailsOneViewBySalesInvoiceIdintoTable(strInvoiceNo);
                if (dtbl.Rows.Count > 0)
                {
                    foreach (DataRow drow in dtbl.Rows)
                    {
                        stockpotingInfo.SerialNo = stockpostingSp.StockPostingCount().ToString();
                        stockpotingInfo.ProductId = drow.ItemArray[2].ToString();
                        stockpotingInfo.VoucherNo = drow.ItemArray[1].ToString();
                        stockpotingInfo.Date = dtDate;
                        stockpotingInfo.VoucherType = "Sales Invoice";
                        stockpotingInfo.InwardQuantity = 0;
                        stockpotingInfo.OutwardQuantity = int.Parse(drow.ItemArray[7].ToString());//quantity
                        stockpotingInfo.Rate = decimal.Parse(drow.ItemArray[6].ToString());//unitprice
                        stockpostingSp.StockPostingAdd(stockpotingInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }
        /// <summary>
        /// To Clear All Fields
        /// </summary>
        public void FunctionClear()
        {
            try
            {
                // isCombo is off while the name combo is cleared, so no contact is loaded by the
                // change.
                isCombo = false;
                SalesMasterSP salesmasterSp = new SalesMasterSP();
                // Shows the next number again from SalesMasterCount.
                txtInvoiceNo.Text = salesmasterSp.SalesMasterCount().ToString();
                txtPricingLevel.Visible = true;
                txtPricingLevel.Clear();
                cmbPricingLevel.Visible = false;
                cmbPricingLevel.Text = "Retail";
                cmbName.SelectedIndex = -1;
                txtMobileNo.Clear();
                txtAddress.Clear();
                // Clearing the grid raises RowsRemoved for the removed rows; the cache and
                // selection tables are cleared below in any case.
                dgvMaster.Rows.Clear();
                dgvDetails.Rows.Clear();
                txtDescription.Clear();
                txtPaidAmount.Clear();
                lblTaxAmount.Text = "0";
                lblCess.Text = "0";
                lblGrandTotal.Text = "0";
                lblBalance.Text = "0";
                isCombo = true;
                // The name list is rebound before edit mode is turned off, and the name text is
                // emptied last so no name stays shown.
                FillCmbName();
                btnSave.Text = "Save";
                isAddOrModify = false;
                dtblSelectedImei.Rows.Clear();
                dtblDetailsTwo.Rows.Clear();
                cmbName.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void frmSaleInvoice_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // When the form was opened from the register, that form is enabled again and
                // refreshed so it shows the saved, edited or deleted invoice.
                if (isRegister == true)
                {
                    frmsalesregister.Enabled = true;
                    frmsalesregister.FillRegister();
                }
                // Any open serial popup, found by its form name, is closed along with this form.
                frmSalePopup frmDel = Application.OpenForms["frmSalePopup"] as frmSalePopup;
                if (frmDel != null)
                {
                    frmDel.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// when Calling The Form As Add or Modeify
        /// According To The Assigned Values Are Inserting.
        /// </summary>
        public void ShowForRegister(frmSalesRegister frmsalesreg, string strINo, int inRIndex)
        {
            try
            {
                // Edit mode is set before Show so that Load, which runs during Show, sees it; the
                // stored values written afterwards replace what Load filled in.
                isAddOrModify = true;
                isRegister = true;
                this.Show();
                strInvoiceNo = strINo;
                frmsalesregister = frmsalesreg;
                inRegisterIndex = inRIndex;
                SalesMasterSP salesmasterSp = new SalesMasterSP();
                SalesMasterInfo salesmasterInfo = new SalesMasterInfo();
                SalesDetailsOneSP salesdetailsOnesp = new SalesDetailsOneSP();
                SalesDetailsOneInfo salesdetailsOneInfo = new SalesDetailsOneInfo();
                SalesDetailsTwoSP salesdetailsTwoSp = new SalesDetailsTwoSP();
                SalesDetailsTwoInfo salesdetailsTwoInfo = new SalesDetailsTwoInfo();
                DataTable dtbl = new DataTable();
                DataTable dtbl1 = new DataTable();
                DataTable dtbl2 = new DataTable();
                // In the master query row, column 0 is the invoice id, 1 the date, 2 the paid
                // amount, 3 the balance, 4 the description, 5 the ledger id, 6 the contact id, 8
                // the mobile, 9 the address, 10 the pricing level, 11 the tax amount and 12 the
                // grand total.
                dtbl = salesmasterSp.SalesMasterDetailsContactsPricingLevelJoinQuery(strINo);
                dtbl1 = salesdetailsOnesp.SalesDetailsOneViewBySalesInvoiceIdintoTable(strINo);
                if (dtbl.Rows.Count > 0)
                {
                    foreach (DataRow drow in dtbl.Rows)
                    {
                        decimal dectax = decimal.Parse(drow.ItemArray[11].ToString());
                        txtInvoiceNo.Text = drow.ItemArray[0].ToString();
                        strRtnInvoice = drow.ItemArray[0].ToString();
                        dtpInvoiceDate.Value = DateTime.Parse(drow.ItemArray[1].ToString());
                        txtPaidAmount.Text = drow.ItemArray[2].ToString();
                        lblBalance.Text = drow.ItemArray[3].ToString();
                        txtDescription.Text = drow.ItemArray[4].ToString();
                        // Setting SelectedValue raises cmbName_SelectedIndexChanged when it changes
                        // the customer, which reprices the grid. The grid holds no rows yet at this
                        // point, so the rows added below keep their stored values. The first
                        // customer is already selected and raises nothing, so strLedgerId and
                        // strContactId are taken from the invoice row.
                        cmbName.SelectedValue = drow.ItemArray[6].ToString();
                        strLedgerId = drow.ItemArray[5].ToString();
                        strContactId = drow.ItemArray[6].ToString();
                        txtMobileNo.Text = drow.ItemArray[8].ToString();
                        txtAddress.Text = drow.ItemArray[9].ToString();
                        txtPricingLevel.Text = drow.ItemArray[10].ToString();
                        lblTaxAmount.Text = drow.ItemArray[11].ToString();
                        lblGrandTotal.Text = drow.ItemArray[12].ToString();
                        // Cess is recomputed as 1% of the stored tax amount, e.g. a tax of 100
                        // gives 1.00.
                        lblCess.Text = Convert.ToString(Math.Round((dectax * 1 / 100), 2));
                        txtPricingLevel.Visible = true;
                        cmbPricingLevel.Visible = false;
                    }
                }
                // Each stored line fills one grid row. Column 0 keeps the SalesDetailsOne id,
                // which marks the row as stored for CheckGrid, the add and edit detail steps and
                // row deletion. Gross is price × quantity and net is gross − discount, e.g. 500 ×
                // 2 − 50 = 950.
                if (dtbl1.Rows.Count > 0)
                {
                    int i = 0;
                    foreach (DataRow drow in dtbl1.Rows)
                    {
                        dgvMaster.Rows.Add();
                        dgvMaster.Rows[i].Cells[0].Value = drow.ItemArray[0].ToString();
                        dgvMaster.Rows[i].Cells[1].Value = drow.ItemArray[2].ToString();
                        dgvMaster.Rows[i].Cells[2].Value = drow.ItemArray[3].ToString();
                        dgvMaster.Rows[i].Cells[3].Value = drow.ItemArray[4].ToString();
                        dgvMaster.Rows[i].Cells[4].Value = drow.ItemArray[5].ToString();
                        dgvMaster.Rows[i].Cells[5].Value = drow.ItemArray[6].ToString();
                        dgvMaster.Rows[i].Cells[6].Value = drow.ItemArray[7].ToString();
                        dgvMaster.Rows[i].Cells[7].Value = decimal.Parse(drow.ItemArray[6].ToString()) * decimal.Parse(drow.ItemArray[7].ToString());
                        dgvMaster.Rows[i].Cells[8].Value = drow.ItemArray[8].ToString();
                        dgvMaster.Rows[i].Cells[9].Value = decimal.Parse(drow.ItemArray[6].ToString()) * decimal.Parse(drow.ItemArray[7].ToString()) - decimal.Parse(drow.ItemArray[8].ToString());
                        dgvMaster.Rows[i].Cells[10].Value = drow.ItemArray[9].ToString();
                        dgvMaster.Rows[i].Cells[11].Value = drow.ItemArray[10].ToString();
                        i++;
                        // Each line's serial rows go into dtblDetailsTwo and dtblSDTwo, with OneId
                        // set to the stored serial row id and the serial number looked up by its
                        // id through ImeiCheckView, and into dtblSelectedImei.
                        dtbl2 = salesdetailsTwoSp.SalesDetailsTwoViewByDetailsOneId(drow.ItemArray[0].ToString());
                        if (dtbl2.Rows.Count > 0)
                        {
                            foreach (DataRow drow1 in dtbl2.Rows)
                            {
                                ImeiCheckSp imecheckSP = new ImeiCheckSp();
                                ImeiCheckInfo imecheckifo = imecheckSP.ImeiCheckView(drow1.ItemArray[2].ToString());
                                DataRow drow2 = dtblDetailsTwo.NewRow();
                                dtblDetailsTwo.Rows.Add(drow2);
                                drow2["OneId"] = drow1.ItemArray[0].ToString();
                                drow2["ProductId"] = drow.ItemArray[2].ToString();
                                drow2["Imei"] = imecheckifo.ImeiNumber;
                                if (drow1.ItemArray[3].ToString() != "")
                                {
                                    drow2["Battery"] = drow1.ItemArray[3].ToString();
                                }
                                if (drow1.ItemArray[4].ToString() != "")
                                {
                                    drow2["Charger"] = drow1.ItemArray[4].ToString();
                                }
                                drow2["ImeiId"] = drow1.ItemArray[2].ToString();
                                DataRow drow3 = dtblSDTwo.NewRow();
                                dtblSDTwo.Rows.Add(drow3);
                                drow3["OneId"] = drow1.ItemArray[0].ToString();
                                drow3["ProductId"] = drow.ItemArray[2].ToString();
                                drow3["Imei"] = imecheckifo.ImeiNumber;
                                if (drow1.ItemArray[3].ToString() != "")
                                {
                                    drow3["Battery"] = drow1.ItemArray[3].ToString();
                                }
                                if (drow1.ItemArray[4].ToString() != "")
                                {
                                    drow3["Charger"] = drow1.ItemArray[4].ToString();
                                }
                                drow3["ImeiId"] = drow1.ItemArray[2].ToString();
                                int RowCount = dtblSelectedImei.Rows.Count;
                                if (dtblSelectedImei.Rows.Count > 0)
                                {
                                    for (int j = 0; j <= RowCount; j++)
                                    {
                                        foreach (DataRow drow4 in dtblSelectedImei.Rows)
                                        {
                                            if (drow4.ItemArray[1].ToString() == drow.ItemArray[2].ToString())
                                            {
                                                dtblSelectedImei.Rows.Remove(drow4);
                                                break;
                                            }
                                        }
                                    }
                                }
                                DataRow drow5 = dtblSelectedImei.NewRow();
                                dtblSelectedImei.Rows.Add(drow5);
                                drow5["Product"] = drow.ItemArray[2].ToString();
                                drow5["Imei"] = imecheckifo.ImeiNumber;
                                drow5["ImeiId"] = drow1.ItemArray[2].ToString();
                            }
                        }
                    }
                }
                // The serial grid starts by showing the first line's serials.
                if (dtblDetailsTwo.Rows.Count > 0)
                {
                    int i = 0;
                    dgvDetails.Rows.Clear();
                    foreach (DataRow drow in dtblDetailsTwo.Rows)
                    {
                        if (dgvMaster.Rows[0].Cells[1].Value.ToString() == drow.ItemArray[1].ToString())
                        {
                            dgvDetails.Rows.Add();
                            dgvDetails.Rows[i].Cells[0].Value = drow.ItemArray[5].ToString();
                            dgvDetails.Rows[i].Cells[1].Value = drow.ItemArray[2].ToString();
                            dgvDetails.Rows[i].Cells[2].Value = drow.ItemArray[3].ToString();
                            dgvDetails.Rows[i].Cells[3].Value = drow.ItemArray[4].ToString();
                            i++;
                        }
                    }
                }
                isRegister = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Insert Values Into SalesMasterTable
        /// </summary>
        public void AddFunctionSalesMaster()
        {
            try
            {
                SalesMasterSP salesmasterSp = new SalesMasterSP();
                SalesMasterInfo salesmasterInfo = new SalesMasterInfo();
                // The new invoice id comes from SalesMasterCount at this moment, not from the
                // number shown in txtInvoiceNo.
                strInvoiceNo = salesmasterSp.SalesMasterCount().ToString();
                // The date is parsed back from the picker's text, which the designer formats as
                // dd-MMM-yyyy.
                dtDate = DateTime.Parse(dtpInvoiceDate.Text.Trim());
                salesmasterInfo.SalesInvoiceId = strInvoiceNo;
                salesmasterInfo.AccountLedgerId = strLedgerId;
                salesmasterInfo.InvoiceDate = dtDate;
                if (txtPaidAmount.Text.Trim() != "")
                {
                    salesmasterInfo.PaidAmount = decimal.Parse(txtPaidAmount.Text.Trim());
                }
                else
                {
                    salesmasterInfo.PaidAmount = 0;
                }
                // Balance comes from the label, as last set by CalculateFunction or
                // txtPaidAmount_Leave.
                salesmasterInfo.Balance = decimal.Parse(lblBalance.Text.Trim());
                salesmasterInfo.Description = txtDescription.Text.Trim();
                salesmasterSp.SalesMasterAdd(salesmasterInfo);
                strInvoiceNo = salesmasterInfo.SalesInvoiceId;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }
        /// <summary>
        /// To Insert Detail Values To SalesDetailsOne and SalesDetailsTwoTable
        /// </summary>
        public void AddFunctionSalesDetails()
        {
            try
            {
                SalesDetailsOneSP salesdetailsOneSP = new SalesDetailsOneSP();
                SalesDetailsOneInfo salesdetailsOneInfo = new SalesDetailsOneInfo();
                SalesDetailsTwoSP salesdetailsTwoSP = new SalesDetailsTwoSP();
                SalesDetailsTwoInfo salesdetailsTwoInfo = new SalesDetailsTwoInfo();
                // Adds lines only for complete rows without a stored id (column 0 empty) and with
                // quantity above 0, so in edit mode it adds just the rows typed on this form.
                foreach (DataGridViewRow drow in dgvMaster.Rows)
                {
                    if (drow.Cells[1].Value != null && drow.Cells[5].Value != null && drow.Cells[6].Value != null && drow.Cells[11].Value != null)
                    {
                        if (drow.Cells[1].Value.ToString() != "" && drow.Cells[5].Value.ToString() != "" && drow.Cells[6].Value.ToString() != "" && drow.Cells[11].Value.ToString() != "")
                        {
                            if (drow.Cells[0].Value == null)
                            {
                                if (int.Parse(drow.Cells[6].Value.ToString()) > 0)
                                {
                                    // Each new line id comes from SalesDetailsOneCount; a missing
                                    // rate, discount or tax amount is stored as 0, and the
                                    // category is always "Yes".
                                    salesdetailsOneInfo.SalesDetailsOneId = salesdetailsOneSP.SalesDetailsOneCount().ToString();
                                    salesdetailsOneInfo.SalesInvoiceId = strInvoiceNo;
                                    salesdetailsOneInfo.ProductId = drow.Cells[1].Value.ToString();
                                    salesdetailsOneInfo.Category = "Yes";
                                    if (drow.Cells[3].Value != null)
                                    {
                                        if (drow.Cells[3].Value.ToString() != "")
                                        {
                                            salesdetailsOneInfo.RateOfTax = decimal.Parse(drow.Cells[3].Value.ToString());
                                        }
                                        else
                                        {
                                            salesdetailsOneInfo.RateOfTax = 0;
                                        }
                                    }
                                    else
                                    {
                                        salesdetailsOneInfo.RateOfTax = 0;
                                    }
                                    salesdetailsOneInfo.IncludedOrExcluded = drow.Cells[4].Value.ToString();
                                    salesdetailsOneInfo.UnitPrice = decimal.Parse(drow.Cells[5].Value.ToString());
                                    salesdetailsOneInfo.Quantity = int.Parse(drow.Cells[6].Value.ToString());
                                    if (drow.Cells[8].Value != null)
                                    {
                                        if (drow.Cells[8].Value.ToString() != "")
                                        {
                                            salesdetailsOneInfo.Discount = decimal.Parse(drow.Cells[8].Value.ToString());
                                        }
                                        else
                                        {
                                            salesdetailsOneInfo.Discount = 0;
                                        }
                                    }
                                    else
                                    {
                                        salesdetailsOneInfo.Discount = 0;
                                    }
                                    if (drow.Cells[10].Value != null)
                                    {
                                        if (drow.Cells[10].Value.ToString() != "")
                                        {
                                            salesdetailsOneInfo.TaxAmount = decimal.Parse(drow.Cells[10].Value.ToString());
                                        }
                                        else
                                        {
                                            salesdetailsOneInfo.TaxAmount = 0;
                                        }
                                    }
                                    else
                                    {
                                        salesdetailsOneInfo.TaxAmount = 0;
                                    }
                                    salesdetailsOneInfo.Total = decimal.Parse(drow.Cells[11].Value.ToString());
                                    salesdetailsOneInfo.ExDescription = "";
                                    salesdetailsOneSP.SalesDetailsOneAdd(salesdetailsOneInfo);
                                    // For each cached serial of this product a serial row is added
                                    // under the new line, storing the cache's ImeiId column as
                                    // ImeiNumber along with battery and charger (empty when
                                    // unset). The row of ImeiCheckViewByProductIdintoTable whose
                                    // column 3 equals that id is then edited with Sold = true.
                                    if (dtblDetailsTwo.Rows.Count > 0)
                                    {
                                        foreach (DataRow Dtdrow in dtblDetailsTwo.Rows)
                                        {
                                            if (Dtdrow.ItemArray[1].ToString() == salesdetailsOneInfo.ProductId)
                                            {
                                                salesdetailsTwoInfo.SalesDetailsTwoId = salesdetailsTwoSP.SalesDetailsTwoCount().ToString();
                                                salesdetailsTwoInfo.SalesDetailsOneId = salesdetailsOneInfo.SalesDetailsOneId;
                                                salesdetailsTwoInfo.ImeiNumber = Dtdrow.ItemArray[5].ToString();
                                                salesdetailsTwoInfo.BatteryNumber = Dtdrow.ItemArray[3].ToString();
                                                salesdetailsTwoInfo.ChargerNumber = Dtdrow.ItemArray[4].ToString();
                                                salesdetailsTwoInfo.ExDescription = "";
                                                salesdetailsTwoSP.SalesDetailsTwoAdd(salesdetailsTwoInfo);
                                                ImeiCheckSp imecheckSp = new ImeiCheckSp();
                                                ImeiCheckInfo imecheckInfosp = new ImeiCheckInfo();
                                                DataTable dtblImeiAvaliable = imecheckSp.ImeiCheckViewByProductIdintoTable(salesdetailsOneInfo.ProductId);
                                                if (dtblImeiAvaliable.Rows.Count > 0)
                                                {
                                                    foreach (DataRow drone in dtblImeiAvaliable.Rows)
                                                    {
                                                        if (Dtdrow.ItemArray[5].ToString() == drone.ItemArray[3].ToString())
                                                        {
                                                            imecheckInfosp.SerialNo = drone.ItemArray[3].ToString();
                                                            imecheckInfosp.ProductId = drone.ItemArray[0].ToString();
                                                            imecheckInfosp.ImeiNumber = drone.ItemArray[1].ToString();
                                                            imecheckInfosp.Sold = true;
                                                            imecheckSp.ImeiCheckEdit(imecheckInfosp);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }
        /// <summary>
        /// To Update Details To SalesMasterTable
        /// </summary>
        public void EditFuctionSalesMaster()
        {
            try
            {
                SalesMasterSP salesmasterSp = new SalesMasterSP();
                SalesMasterInfo salesinfo = new SalesMasterInfo();
                ContactsSP contactssp = new ContactsSP();
                ContactsInfo contactinfo = new ContactsInfo();
                // The ledger id is taken from the selected contact through ContactsView, not from
                // strLedgerId; the invoice id stays strInvoiceNo, and the date, paid amount,
                // balance and description are rewritten.
                contactinfo = contactssp.ContactsView(cmbName.SelectedValue.ToString());
                string ledgerid = contactinfo.AccountLedgerId;
                dtDate = DateTime.Parse(dtpInvoiceDate.Text.Trim());
                salesinfo.SalesInvoiceId = strInvoiceNo;
                salesinfo.AccountLedgerId = ledgerid;
                salesinfo.InvoiceDate = dtDate;
                if (txtPaidAmount.Text.Trim() != "")
                {
                    salesinfo.PaidAmount = decimal.Parse(txtPaidAmount.Text.Trim());
                }
                else
                {
                    salesinfo.PaidAmount = 0;
                }
                salesinfo.Balance = decimal.Parse(lblBalance.Text.Trim());
                salesinfo.Description = txtDescription.Text.Trim();
                salesmasterSp.SalesMasterEdit(salesinfo);
            }
            catch (Exception ex)
            {
                // Errors are shown here and not rethrown, so FunctionSave goes on with the lines.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// EditFunctionSalesDetails
        /// </summary>
        public void EditFunctionSalesDetails()
        {
            try
            {
                SalesDetailsOneSP salesdetailsOneSp = new SalesDetailsOneSP();
                SalesDetailsOneInfo salesdetailsOneInfo = new SalesDetailsOneInfo();
                SalesDetailsTwoSP salesdetailsTwoSp = new SalesDetailsTwoSP();
                SalesDetailsTwoInfo salesdetailsTwoInfo = new SalesDetailsTwoInfo();
                ImeiCheckSp imecheckSp = new ImeiCheckSp();
                ImeiCheckInfo imecheckInfosp = new ImeiCheckInfo();
                // Handles stored rows (column 0 set) with quantity above 0: the line is rewritten
                // with the same field rules as AddFunctionSalesDetails, its old serial rows are
                // released and deleted, and the cached serials are added again and marked sold.
                foreach (DataGridViewRow drow in dgvMaster.Rows)
                {
                    if (drow.Cells[1].Value != null && drow.Cells[5].Value != null && drow.Cells[6].Value != null && drow.Cells[11].Value != null)
                    {
                        if (drow.Cells[1].Value.ToString() != "" && drow.Cells[5].Value.ToString() != "" && drow.Cells[6].Value.ToString() != "" && drow.Cells[11].Value.ToString() != "")
                        {
                            if (drow.Cells[0].Value != null)
                            {
                                if (int.Parse(drow.Cells[6].Value.ToString()) > 0)
                                {
                                    salesdetailsOneInfo.SalesDetailsOneId = drow.Cells[0].Value.ToString();
                                    salesdetailsOneInfo.SalesInvoiceId = strInvoiceNo;
                                    salesdetailsOneInfo.ProductId = drow.Cells[1].Value.ToString();
                                    salesdetailsOneInfo.Category = "Yes";
                                    if (drow.Cells[3].Value != null)
                                    {
                                        if (drow.Cells[3].Value.ToString() != "")
                                        {
                                            salesdetailsOneInfo.RateOfTax = decimal.Parse(drow.Cells[3].Value.ToString());
                                        }
                                        else
                                        {
                                            salesdetailsOneInfo.RateOfTax = 0;
                                        }
                                    }
                                    else
                                    {
                                        salesdetailsOneInfo.RateOfTax = 0;
                                    }
                                    salesdetailsOneInfo.IncludedOrExcluded = drow.Cells[4].Value.ToString();
                                    salesdetailsOneInfo.UnitPrice = decimal.Parse(drow.Cells[5].Value.ToString());
                                    salesdetailsOneInfo.Quantity = int.Parse(drow.Cells[6].Value.ToString());
                                    if (drow.Cells[8].Value != null)
                                    {
                                        if (drow.Cells[8].Value.ToString() != "")
                                        {
                                            salesdetailsOneInfo.Discount = decimal.Parse(drow.Cells[8].Value.ToString());
                                        }
                                        else
                                        {
                                            salesdetailsOneInfo.Discount = 0;
                                        }
                                    }
                                    else
                                    {
                                        salesdetailsOneInfo.Discount = 0;
                                    }
                                    if (drow.Cells[10].Value != null)
                                    {
                                        if (drow.Cells[10].Value.ToString() != "")
                                        {
                                            salesdetailsOneInfo.TaxAmount = decimal.Parse(drow.Cells[10].Value.ToString());
                                        }
                                        else
                                        {
                                            salesdetailsOneInfo.TaxAmount = 0;
                                        }
                                    }
                                    else
                                    {
                                        salesdetailsOneInfo.TaxAmount = 0;
                                    }
                                    salesdetailsOneInfo.Total = decimal.Parse(drow.Cells[11].Value.ToString());
                                    salesdetailsOneInfo.ExDescription = "";
                                    salesdetailsOneSp.SalesDetailsOneEdit(salesdetailsOneInfo);
                                    // Each old serial row's id (column 2) is matched against
                                    // column 3 of this product's sold serials and set to Sold =
                                    // false, then the serial row is deleted.
                                    DataTable dtblImeiAvaliable = imecheckSp.ImeiCheckViewByProductIdSoldintoTable(salesdetailsOneInfo.ProductId);
                                    DataTable dtbl3 = salesdetailsTwoSp.SalesDetailsTwoViewByDetailsOneId(salesdetailsOneInfo.SalesDetailsOneId);
                                    if (dtbl3.Rows.Count > 0)
                                    {
                                        foreach (DataRow drowthree in dtbl3.Rows)
                                        {
                                            if (dtblImeiAvaliable.Rows.Count > 0)
                                            {
                                                foreach (DataRow drone in dtblImeiAvaliable.Rows)
                                                {
                                                    if (drone.ItemArray[3].ToString() == drowthree.ItemArray[2].ToString())
                                                    {
                                                        imecheckInfosp.SerialNo = drone.ItemArray[3].ToString();
                                                        imecheckInfosp.ProductId = drone.ItemArray[0].ToString();
                                                        imecheckInfosp.ImeiNumber = drone.ItemArray[1].ToString();
                                                        imecheckInfosp.Sold = false;
                                                        imecheckSp.ImeiCheckEdit(imecheckInfosp);
                                                        break;
                                                    }
                                                }
                                            }
                                            salesdetailsTwoSp.SalesDetailsTwoDelete(drowthree.ItemArray[0].ToString());
                                        }
                                    }
                                    // The re-add pass follows the release pass, so a serial kept
                                    // on the line is first set unsold and then, when the second
                                    // lookup lists it, sold again. E.g. a line with serials A and
                                    // B where B is swapped for C: A and B are released and their
                                    // rows deleted, then A and C are added.
                                    if (dtblDetailsTwo.Rows.Count > 0)
                                    {
                                        foreach (DataRow drowtwo in dtblDetailsTwo.Rows)
                                        {
                                            if (drowtwo.ItemArray[1].ToString() == salesdetailsOneInfo.ProductId)
                                            {
                                                salesdetailsTwoInfo.SalesDetailsTwoId = salesdetailsTwoSp.SalesDetailsTwoCount().ToString();
                                                salesdetailsTwoInfo.SalesDetailsOneId = salesdetailsOneInfo.SalesDetailsOneId;
                                                salesdetailsTwoInfo.ImeiNumber = drowtwo.ItemArray[5].ToString();
                                                salesdetailsTwoInfo.BatteryNumber = drowtwo.ItemArray[3].ToString();
                                                salesdetailsTwoInfo.ChargerNumber = drowtwo.ItemArray[4].ToString();
                                                salesdetailsTwoInfo.ExDescription = "";
                                                salesdetailsTwoSp.SalesDetailsTwoAdd(salesdetailsTwoInfo);
                                                DataTable dtbli = imecheckSp.ImeiCheckViewByProductIdintoTable(salesdetailsOneInfo.ProductId);
                                                if (dtbli.Rows.Count > 0)
                                                {
                                                    foreach (DataRow drowi in dtbli.Rows)
                                                    {
                                                        if (drowtwo.ItemArray[5].ToString() == drowi.ItemArray[3].ToString())
                                                        {
                                                            imecheckInfosp.SerialNo = drowi.ItemArray[3].ToString();
                                                            imecheckInfosp.ProductId = drowi.ItemArray[0].ToString();
                                                            imecheckInfosp.ImeiNumber = drowi.ItemArray[1].ToString();
                                                            imecheckInfosp.Sold = true;
                                                            imecheckSp.ImeiCheckEdit(imecheckInfosp);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Rows typed during the edit are then added as new lines.
                AddFunctionSalesDetails();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }
        /// <summary>
        /// To Delete the values From SalesMasterTable
        /// </summary>
        public void FunctionDelete()
        {
            try
            {
                // Only a loaded invoice can be deleted, and only in an open financial year after
                // confirmation.
                if (isAddOrModify == true)
                {
                    SalesMasterSP salesmasterSp = new SalesMasterSP();
                    SalesDetailsOneSP salesdetailsOneSp = new SalesDetailsOneSP();
                    SalesDetailsTwoSP salesdetailsTwoSp = new SalesDetailsTwoSP();
                    ImeiCheckInfo imecheckInfo = new ImeiCheckInfo();
                    ImeiCheckSp imecheckSP = new ImeiCheckSp();
                    if (strInvoiceNo != "")
                    {
                        if (FinancialYearInfo._actingFinancialYear == true)
                        {
                            if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {

                                // Each line's serial rows are released (the first sold match set
                                // to Sold = false) and deleted before SalesMasterAllDelete is
                                // called for the invoice.
                                DataTable dtbl = salesdetailsOneSp.SalesDetailsOneViewByMasterId(strInvoiceNo);
                                if (dtbl.Rows.Count > 0)
                                {
                                    foreach (DataRow drowOne in dtbl.Rows)
                                    {
                                        DataTable dtbl1 = salesdetailsTwoSp.SalesDetailsTwoViewByDetailsOneId(drowOne.ItemArray[0].ToString());
                                        if (dtbl1.Rows.Count > 0)
                                        {
                                            foreach (DataRow drow in dtbl1.Rows)
                                            {
                                                DataTable dt = imecheckSP.ImeiCheckViewBySerialNoSoldintoTable(drow.ItemArray[2].ToString());
                                                if (dt.Rows.Count > 0)
                                                {
                                                    foreach (DataRow dr in dt.Rows)
                                                    {
                                                        imecheckInfo.SerialNo = dr.ItemArray[3].ToString();
                                                        imecheckInfo.ProductId = dr.ItemArray[0].ToString();
                                                        imecheckInfo.ImeiNumber = dr.ItemArray[1].ToString();
                                                        imecheckInfo.Sold = false;
                                                        imecheckSP.ImeiCheckEdit(imecheckInfo);
                                                        break;
                                                    }
                                                }
                                                salesdetailsTwoSp.SalesDetailsTwoDelete(drow.ItemArray[0].ToString());
                                            }
                                        }
                                    }
                                }
                                salesmasterSp.SalesMasterAllDelete(strInvoiceNo);
                                FunctionClear();
                                isAddOrModify = false;
                                btnSave.Text = "Save";
                                // Closing raises FormClosing, which refreshes the register.
                                this.Close();
                            }
                        }
                        else
                        {
                            MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public bool QuantityEditCheck(string strPrdId)
        {
            // Returns false when strPrdId appears in column 0 of the rows
            // SalesReturnDetailsProductByInvoiceID gives for strRtnInvoice; a new invoice, with
            // strRtnInvoice empty, always gets true.
            bool cancel = true;
            SalesDetailsOneSP salesdetails1sp = new SalesDetailsOneSP();
            DataTable dtbl = new DataTable();
            if (strRtnInvoice != "")
            {
                dtbl = salesdetails1sp.SalesReturnDetailsProductByInvoiceID(strRtnInvoice);
                if (dtbl.Rows.Count > 0)
                {
                    foreach (DataRow drow in dtbl.Rows)
                    {
                        if (strPrdId == drow.ItemArray[0].ToString())
                        {
                            cancel = false;
                        }
                    }
                }
            }
            return cancel;
        }
        private void dgvMaster_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                // Only stored rows (column 0 set) are checked, reading the grid's current row. One
                // with an item that QuantityEditCheck allows has its line id queued in
                // dtblDeleted; any other stored row is kept by cancelling. Rows typed on this form
                // are removed without a record.
                if (dgvMaster.CurrentRow.Cells[0].Value != null)
                {
                    if (dgvMaster.CurrentRow.Cells[1].Value != null)
                    {
                        if (dgvMaster.CurrentRow.Cells[1].Value.ToString() != "")
                        {
                            if (QuantityEditCheck(dgvMaster.CurrentRow.Cells[1].Value.ToString()))
                            {
                                DataRow drow1 = dtblDeleted.NewRow();
                                dtblDeleted.Rows.Add(drow1);
                                drow1["DetailsOneId"] = dgvMaster.CurrentRow.Cells[0].Value.ToString();
                            }
                            else
                            {
                                e.Cancel = true;
                            }
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public void FunctionRowDelete()
        {
            try
            {
                // For each stored line of the invoice whose id is queued in dtblDeleted, its
                // serial rows (column 1 is the parent line id) are released and deleted, and then
                // the line itself is deleted.
                if (dtblDeleted.Rows.Count > 0)
                {
                    if (strInvoiceNo != "")
                    {
                        SalesDetailsOneSP salesdetailsOneSp = new SalesDetailsOneSP();
                        SalesDetailsTwoSP salesdetailsTwoSp = new SalesDetailsTwoSP();
                        ImeiCheckInfo imecheckInfo = new ImeiCheckInfo();
                        ImeiCheckSp imecheckSP = new ImeiCheckSp();

                        DataTable dtbl1 = salesdetailsOneSp.SalesDetailsOneViewByMasterId(strInvoiceNo);
                        if (dtbl1.Rows.Count > 0)
                        {
                            foreach (DataRow drow1 in dtbl1.Rows)
                            {
                                foreach (DataRow drow in dtblDeleted.Rows)
                                {
                                    if (drow1.ItemArray[0].ToString() == drow.ItemArray[0].ToString())
                                    {
                                        DataTable dtbl = salesdetailsTwoSp.SalesDetailsTwoViewByDetailsOneId(drow1.ItemArray[0].ToString());
                                        if (dtbl.Rows.Count > 0)
                                        {
                                            foreach (DataRow drow2 in dtbl.Rows)
                                            {
                                                if (drow2.ItemArray[1].ToString() == drow1.ItemArray[0].ToString())
                                                {
                                                    DataTable dt = imecheckSP.ImeiCheckViewBySerialNoSoldintoTable(drow2.ItemArray[2].ToString());
                                                    if (dt.Rows.Count > 0)
                                                    {
                                                        foreach (DataRow dr in dt.Rows)
                                                        {
                                                            imecheckInfo.SerialNo = dr.ItemArray[3].ToString();
                                                            imecheckInfo.ProductId = dr.ItemArray[0].ToString();
                                                            imecheckInfo.ImeiNumber = dr.ItemArray[1].ToString();
                                                            imecheckInfo.Sold = false;
                                                            imecheckSP.ImeiCheckEdit(imecheckInfo);
                                                            break;
                                                        }
                                                    }
                                                    salesdetailsTwoSp.SalesDetailsTwoDelete(drow2.ItemArray[0].ToString());
                                                }
                                            }
                                        }
                                        salesdetailsOneSp.SalesDetailsOneDelete(drow1.ItemArray[0].ToString());
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void dgvDetails_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The serial grid's editors get the same key filter as the item grid's.
            DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;
            if (tb != null)
            {
                tb.KeyPress += new KeyPressEventHandler(TextBoxCellEditControlKeyPress);
            }
        }
        private void TextBoxCellEditControlLeave(object sender, EventArgs e)
        {
        }

        private void dgvMaster_Leave(object sender, EventArgs e)
        {
            // When focus leaves the grid, the description caret is placed after its text and the
            // totals are refreshed.
            string strLength = txtDescription.Text.Trim();
            if (strLength == "")
            {
                txtDescription.SelectionStart = 0;
            }
            else
            {
                txtDescription.SelectionStart = strLength.Length;
            }
            CalculateFunction();
        }

        private void dgvMaster_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            // A row the user deleted no longer counts in the totals.
            CalculateFunction();
        }
        /// <summary>
        /// To Check The Product Qty is Null Or Not
        /// </summary>
        public bool CheckQuantityNull()
        {
            // Returns true when any row with an item has no quantity or one of 0 or less, e.g. a
            // quantity of "0"; FunctionSave then asks for the quantity.
            bool isNull = false;
            foreach (DataGridViewRow drow in dgvMaster.Rows)
            {
                if (drow.Cells[1].Value != null)
                {
                    if (drow.Cells[1].Value.ToString() != "")
                    {
                        if (drow.Cells[6].Value == null)
                        {
                            isNull = true;
                        }
                        else if (drow.Cells[6].Value.ToString() == "")
                        {
                            isNull = true;
                        }
                        else if (decimal.Parse(drow.Cells[6].Value.ToString()) <= 0)
                        {
                            isNull = true;
                        }
                    }
                }
            }
            return isNull;
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Passed as the sender when FillGridByProductId calls dgvMaster_CellEndEdit itself; that
        /// handler does not read its sender.
        /// </summary>
        private object sender1;

        #endregion

        private Panel panel1;
        private Label label1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private Panel panel2;
        private Panel panel4;
        private Label lblGrandTotal;
        private Label label16;
        private Label lblCess;
        private Label label14;
        private Label lblTaxAmount;
        private Label label11;
        private TextBox txtDescription;
        private Label label4;
        private GroupBox groupBox1;
        private ComboBox cmbName;
        private Label label12;
        private Label label6;
        private TextBox txtAddress;
        private Label label8;
        private Label label7;
        private TextBox txtMobileNo;
        private Button btnDelete;
        private Button btnClear;
        private Button btnSave;
        private Button btnClose;
        private Panel panel6;
        /// <summary>
        /// Item grid whose cells the code reads by index: 0 stored line id (hidden), 1 item, 2
        /// category (hidden), 3 rate of tax, 4 tax type, 5 unit price, 6 quantity, 7 gross value, 8
        /// discount, 9 net value, 10 tax amount, 11 total. Changing the column order in
        /// InitializeComponent shifts every one of these.
        /// </summary>
        private DGVEnter.DataGridViewEnter dgvMaster;
        private Label label3;
        private TextBox txtInvoiceNo;
        private Label label2;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewComboBoxColumn cmbItems;
        private DataGridViewTextBoxColumn cmbCategory;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewComboBoxColumn cmbTaxType;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn Column12;
        private Panel panel3;
        private Label label18;
        private TextBox txtPaidAmount;
        private Label label5;
        private DateTimePicker dtpInvoiceDate;
        /// <summary>
        /// Offers Wholesale, Retail and Consumer; shown only for a new customer, while
        /// txtPricingLevel shows a listed customer's level.
        /// </summary>
        private ComboBox cmbPricingLevel;
        private Label lblBalance;
        /// <summary>
        /// Serial grid for the current product: 0 serial id (hidden), 1 serial number (read-only),
        /// 2 battery number, 3 charger number; rows are added by code only.
        /// </summary>
        private DGVEnter.DataGridViewEnter3 dgvDetails;
        private DataGridViewTextBoxColumn ImeiId;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn Column13;
        private TextBox txtPricingLevel;
        private Label label9;
        private Label label10;

        /// <summary>
        /// Builds the layout and wires the handlers above. KeyPreview is on so the form sees Escape
        /// first; dtpInvoiceDate uses the dd-MMM-yyyy format that the save steps parse back, and
        /// the tax type column offers Included and Excluded, the two texts CellEndEdit computes tax
        /// for.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaleInvoice));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.lblBalance = new System.Windows.Forms.Label();
            this.dtpInvoiceDate = new System.Windows.Forms.DateTimePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.txtPaidAmount = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgvDetails = new DGVEnter.DataGridViewEnter3();
            this.ImeiId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblGrandTotal = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblCess = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblTaxAmount = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPricingLevel = new System.Windows.Forms.TextBox();
            this.cmbPricingLevel = new System.Windows.Forms.ComboBox();
            this.cmbName = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMobileNo = new System.Windows.Forms.TextBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtInvoiceNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbTaxType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbItems = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMaster = new DGVEnter.DataGridViewEnter();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(189)))), ((int)(((byte)(0)))));
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(10, 10);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(772, 30);
            this.panel1.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(21, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "Sales Invoice";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(189)))), ((int)(((byte)(0)))));
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(757, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(15, 30);
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(189)))), ((int)(((byte)(0)))));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(15, 30);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.lblBalance);
            this.panel2.Controls.Add(this.dtpInvoiceDate);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.txtPaidAmount);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.lblGrandTotal);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.lblCess);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.lblTaxAmount);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.txtDescription);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.btnDelete);
            this.panel2.Controls.Add(this.btnClear);
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.txtInvoiceNo);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(10, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(772, 519);
            this.panel2.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(206, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(13, 15);
            this.label9.TabIndex = 122;
            this.label9.Text = "*";
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = true;
            this.lblBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBalance.Location = new System.Drawing.Point(648, 446); 
            this.lblBalance.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(17, 17);
            this.lblBalance.TabIndex = 121;
            this.lblBalance.Text = "0";
            this.lblBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpInvoiceDate
            // 
            this.dtpInvoiceDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(175)))), ((int)(((byte)(255)))));
            this.dtpInvoiceDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpInvoiceDate.DropDownAlign = System.Windows.Forms.LeftRightAlignment.Right;
            this.dtpInvoiceDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInvoiceDate.Location = new System.Drawing.Point(98, 45);
            this.dtpInvoiceDate.Margin = new System.Windows.Forms.Padding(5);
            this.dtpInvoiceDate.Name = "dtpInvoiceDate";
            this.dtpInvoiceDate.Size = new System.Drawing.Size(106, 20);
            this.dtpInvoiceDate.TabIndex = 1;
            this.dtpInvoiceDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpInvoiceDate_KeyDown);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(555, 447);
            this.label18.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(49, 13);
            this.label18.TabIndex = 120;
            this.label18.Text = "Balance:";
            // 
            // txtPaidAmount
            // 
            this.txtPaidAmount.Location = new System.Drawing.Point(651, 412);
            this.txtPaidAmount.Margin = new System.Windows.Forms.Padding(15, 15, 15, 5);
            this.txtPaidAmount.MaxLength = 20;
            this.txtPaidAmount.Name = "txtPaidAmount";
            this.txtPaidAmount.Size = new System.Drawing.Size(107, 20);
            this.txtPaidAmount.TabIndex = 8;
            this.txtPaidAmount.Leave += new System.EventHandler(this.txtPaidAmount_Leave);
            this.txtPaidAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPaidAmount_KeyPress);
            this.txtPaidAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPaidAmount_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(555, 419);
            this.label5.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 118;
            this.label5.Text = "Paid Amount:";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(233)))));
            this.panel3.Controls.Add(this.dgvDetails);
            this.panel3.Location = new System.Drawing.Point(18, 309);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(5);
            this.panel3.Size = new System.Drawing.Size(519, 135);
            this.panel3.TabIndex = 1;
            // 
            // dgvDetails
            // 
            this.dgvDetails.AllowUserToAddRows = false;
            this.dgvDetails.AllowUserToResizeColumns = false;
            this.dgvDetails.AllowUserToResizeRows = false;
            this.dgvDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ImeiId,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.Column13});
            this.dgvDetails.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvDetails.Location = new System.Drawing.Point(8, 8);
            this.dgvDetails.MultiSelect = false;
            this.dgvDetails.Name = "dgvDetails";
            this.dgvDetails.RowHeadersVisible = false;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvDetails.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDetails.Size = new System.Drawing.Size(503, 119);
            this.dgvDetails.TabIndex = 20;
            this.dgvDetails.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDetails_KeyDown);
            this.dgvDetails.Leave += new System.EventHandler(this.dgvDetails_Leave);
            this.dgvDetails.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvDetails_EditingControlShowing);
            // 
            // ImeiId
            // 
            this.ImeiId.HeaderText = "ImeiId";
            this.ImeiId.Name = "ImeiId";
            this.ImeiId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ImeiId.Visible = false;
            this.ImeiId.Width = 40;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "IMEI No";
            this.dataGridViewTextBoxColumn1.MaxInputLength = 20;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 190;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Battery No";
            this.dataGridViewTextBoxColumn2.MaxInputLength = 25;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 155;
            // 
            // Column13
            // 
            this.Column13.HeaderText = "Charge No";
            this.Column13.MaxInputLength = 25;
            this.Column13.Name = "Column13";
            this.Column13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column13.Width = 155;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Gainsboro;
            this.panel4.Location = new System.Drawing.Point(555, 367);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(205, 1);
            this.panel4.TabIndex = 116;
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.AutoSize = true;
            this.lblGrandTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrandTotal.Location = new System.Drawing.Point(650, 380);
            this.lblGrandTotal.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Size = new System.Drawing.Size(17, 17);
            this.lblGrandTotal.TabIndex = 115;
            this.lblGrandTotal.Text = "0";
            this.lblGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(555, 381);
            this.label16.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 13);
            this.label16.TabIndex = 114;
            this.label16.Text = "Grand Total:";
            // 
            // lblCess
            // 
            this.lblCess.AutoSize = true;
            this.lblCess.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCess.Location = new System.Drawing.Point(648, 344);
            this.lblCess.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.lblCess.Name = "lblCess";
            this.lblCess.Size = new System.Drawing.Size(17, 17);
            this.lblCess.TabIndex = 113;
            this.lblCess.Text = "0";
            this.lblCess.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(555, 345);
            this.label14.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 13);
            this.label14.TabIndex = 112;
            this.label14.Text = "CESS 1%:";
            // 
            // lblTaxAmount
            // 
            this.lblTaxAmount.AutoSize = true;
            this.lblTaxAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxAmount.Location = new System.Drawing.Point(648, 320);
            this.lblTaxAmount.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.lblTaxAmount.Name = "lblTaxAmount";
            this.lblTaxAmount.Size = new System.Drawing.Size(17, 17);
            this.lblTaxAmount.TabIndex = 111;
            this.lblTaxAmount.Text = "0";
            this.lblTaxAmount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(555, 322);
            this.label11.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(67, 13);
            this.label11.TabIndex = 110;
            this.label11.Text = "Tax Amount:";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(104, 452);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.txtDescription.MaxLength = 100;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(212, 49);
            this.txtDescription.TabIndex = 7;
            this.txtDescription.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDescription_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 452);
            this.label4.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 106;
            this.label4.Text = "Description:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtPricingLevel);
            this.groupBox1.Controls.Add(this.cmbPricingLevel);
            this.groupBox1.Controls.Add(this.cmbName);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtAddress);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtMobileNo);
            this.groupBox1.Location = new System.Drawing.Point(219, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(537, 103);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(277, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(13, 15);
            this.label10.TabIndex = 122;
            this.label10.Text = "*";
            // 
            // txtPricingLevel
            // 
            this.txtPricingLevel.Location = new System.Drawing.Point(97, 73);
            this.txtPricingLevel.Margin = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.txtPricingLevel.MaxLength = 15;
            this.txtPricingLevel.Name = "txtPricingLevel";
            this.txtPricingLevel.Size = new System.Drawing.Size(175, 20);
            this.txtPricingLevel.TabIndex = 4;
            // 
            // cmbPricingLevel
            // 
            this.cmbPricingLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPricingLevel.FormattingEnabled = true;
            this.cmbPricingLevel.Items.AddRange(new object[] {
            "Wholesale",
            "Retail",
            "Consumer"});
            this.cmbPricingLevel.Location = new System.Drawing.Point(96, 73);
            this.cmbPricingLevel.Name = "cmbPricingLevel";
            this.cmbPricingLevel.Size = new System.Drawing.Size(175, 21);
            this.cmbPricingLevel.TabIndex = 4;
            this.cmbPricingLevel.SelectedIndexChanged += new System.EventHandler(this.cmbPricingLevel_SelectedIndexChanged);
            this.cmbPricingLevel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPricingLevel_KeyDown);
            // 
            // cmbName
            // 
            this.cmbName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(96, 16);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(175, 21);
            this.cmbName.TabIndex = 2;
            this.cmbName.Leave += new System.EventHandler(this.cmbName_Leave);
            this.cmbName.SelectedIndexChanged += new System.EventHandler(this.cmbName_SelectedIndexChanged);
            this.cmbName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbName_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 24);
            this.label12.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 13);
            this.label12.TabIndex = 95;
            this.label12.Text = " Name:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(289, 24);
            this.label6.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 13);
            this.label6.TabIndex = 97;
            this.label6.Text = "Address:";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(355, 16);
            this.txtAddress.Margin = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.txtAddress.MaxLength = 100;
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(170, 79);
            this.txtAddress.TabIndex = 5;
            this.txtAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddress_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 82);
            this.label8.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 13);
            this.label8.TabIndex = 101;
            this.label8.Text = "Pricing Level:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 52);
            this.label7.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 13);
            this.label7.TabIndex = 99;
            this.label7.Text = "Mobile No:";
            // 
            // txtMobileNo
            // 
            this.txtMobileNo.Location = new System.Drawing.Point(96, 45);
            this.txtMobileNo.Margin = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.txtMobileNo.MaxLength = 15;
            this.txtMobileNo.Name = "txtMobileNo";
            this.txtMobileNo.Size = new System.Drawing.Size(175, 20);
            this.txtMobileNo.TabIndex = 3;
            this.txtMobileNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMobileNo_KeyDown);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(209)))), ((int)(((byte)(150)))));
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(1)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.Location = new System.Drawing.Point(513, 485);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(209)))), ((int)(((byte)(150)))));
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(1)))));
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ForeColor = System.Drawing.Color.Black;
            this.btnClear.Location = new System.Drawing.Point(598, 485);
            this.btnClear.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 11;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(209)))), ((int)(((byte)(150)))));
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(1)))));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Location = new System.Drawing.Point(428, 485);
            this.btnSave.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(209)))), ((int)(((byte)(150)))));
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(1)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Location = new System.Drawing.Point(683, 485);
            this.btnClose.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(233)))));
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.dgvMaster);
            this.panel6.Location = new System.Drawing.Point(18, 127);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(5);
            this.panel6.Size = new System.Drawing.Size(740, 176);
            this.panel6.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 51);
            this.label3.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "Invoice Date:";
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.BackColor = System.Drawing.Color.White;
            this.txtInvoiceNo.Location = new System.Drawing.Point(98, 14);
            this.txtInvoiceNo.Margin = new System.Windows.Forms.Padding(15, 15, 15, 5);
            this.txtInvoiceNo.MaxLength = 20;
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.ReadOnly = true;
            this.txtInvoiceNo.Size = new System.Drawing.Size(106, 20);
            this.txtInvoiceNo.TabIndex = 0;
            this.txtInvoiceNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInvoiceNo_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 21);
            this.label2.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = "Invoice No:";
            // 
            // Column12
            // 
            this.Column12.HeaderText = "Total";
            this.Column12.MaxInputLength = 18;
            this.Column12.Name = "Column12";
            this.Column12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "Tax Amount";
            this.Column11.MaxInputLength = 18;
            this.Column11.Name = "Column11";
            this.Column11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column11.Width = 65;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "Net Value";
            this.Column10.MaxInputLength = 18;
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "Discount";
            this.Column9.MaxInputLength = 15;
            this.Column9.Name = "Column9";
            this.Column9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column9.Width = 80;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "Gross Value";
            this.Column8.MaxInputLength = 18;
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "Quantity";
            this.Column7.MaxInputLength = 8;
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column7.Width = 56;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Unit Price";
            this.Column6.MaxInputLength = 15;
            this.Column6.Name = "Column6";
            this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cmbTaxType
            // 
            this.cmbTaxType.HeaderText = "Tax Type";
            this.cmbTaxType.Items.AddRange(new object[] {
            "Included",
            "Excluded"});
            this.cmbTaxType.Name = "cmbTaxType";
            this.cmbTaxType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cmbTaxType.Width = 80;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Rate of Tax";
            this.Column3.MaxInputLength = 5;
            this.Column3.Name = "Column3";
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 75;
            // 
            // cmbCategory
            // 
            this.cmbCategory.HeaderText = "Category";
            this.cmbCategory.MaxInputLength = 15;
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cmbCategory.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cmbCategory.Visible = false;
            // 
            // cmbItems
            // 
            this.cmbItems.HeaderText = "Item";
            this.cmbItems.Name = "cmbItems";
            this.cmbItems.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cmbItems.Width = 150;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Sl No";
            this.Column1.MaxInputLength = 15;
            this.Column1.Name = "Column1";
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Visible = false;
            this.Column1.Width = 25;
            // 
            // dgvMaster
            // 
            this.dgvMaster.AllowUserToResizeColumns = false;
            this.dgvMaster.AllowUserToResizeRows = false;
            this.dgvMaster.BackgroundColor = System.Drawing.Color.White;
            this.dgvMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvMaster.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.cmbItems,
            this.cmbCategory,
            this.Column3,
            this.cmbTaxType,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12});
            this.dgvMaster.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvMaster.Location = new System.Drawing.Point(8, 8);
            this.dgvMaster.MultiSelect = false;
            this.dgvMaster.Name = "dgvMaster";
            this.dgvMaster.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvMaster.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMaster.Size = new System.Drawing.Size(724, 160);
            this.dgvMaster.TabIndex = 6;
            this.dgvMaster.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvMaster_UserDeletingRow);
            this.dgvMaster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvMaster_KeyDown);
            this.dgvMaster.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMaster_RowEnter);
            this.dgvMaster.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvMaster_RowHeaderMouseClick);
            this.dgvMaster.Leave += new System.EventHandler(this.dgvMaster_Leave);
            this.dgvMaster.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvMaster_UserDeletedRow);
            this.dgvMaster.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMaster_CellEndEdit);
            this.dgvMaster.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvMaster_EditingControlShowing);
            this.dgvMaster.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMaster_CellEnter);
            this.dgvMaster.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvMaster_RowsRemoved);
            // 
            // frmSaleInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(792, 559);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmSaleInvoice";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales Invoice";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSaleInvoice_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSaleInvoice_KeyDown);
            this.Load += new System.EventHandler(this.frmSaleInvoice_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
