/*
 * Runs a purchase invoice entry form that either records a new vendor invoice or edits one opened
 * from the purchase register, keeping line items in a grid and per-product IMEI rows in an
 * in-memory table. Grid edits flow through dgvPuchase_CellEndEdit, which derives gross, net, tax
 * and line total for the row, and CalculateTotal then sums those into the tax, cess and grand
 * total labels. SaveFunction validates the header and grid, then writes in a fixed order: pending
 * deletions, master, detail lines with their IMEI records, ledger postings taken from the labels,
 * and stock postings read back from the saved lines. Fields such as isAdd, strGbMasterId and the
 * IMEI tables carry state between these steps, so Load, ShowFromRegisterForEdit or SaveFunction
 * must set them before later calls use them.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmPurchaseInvoice : Form
    {
        #region Variable creation
        /// <summary>
        /// When false, cmbVenderName_SelectedIndexChanged does nothing; it is cleared while the
        /// vendor list is rebound so binding and resetting the index do not trigger contact
        /// lookups.
        /// </summary>
        private bool isCombo = true;
        /// <summary>
        /// True for a new invoice and false after ShowFromRegisterForEdit; it picks the add or edit
        /// branch in the master, ledger and stock saves, in CheckExistName and CheckGridNull, and
        /// btnDelete_Click acts only when it is false.
        /// </summary>
        private bool isAdd = true;
        /// <summary>
        /// Gates the whole body of dgvPuchase_CellEndEdit; ShowFromRegisterForEdit sets it false
        /// while loading stored rows so the loaded values are not revalidated or recalculated.
        /// </summary>
        private bool isEvent = true;
        /// <summary>
        /// Set true at the end of ShowFromRegisterForEdit so FormClosing refills and re-enables the
        /// register form that opened this one.
        /// </summary>
        private bool isRegister = false;
        /// <summary>
        /// Purchase master id shared by every save and delete step; in add mode SavePurchaseMaster
        /// assigns it from PurchaseMasterCount, so it must run before the detail, ledger and stock
        /// saves. It is an empty string until then.
        /// </summary>
        private string strGbMasterId = "";
        private bool isClosing = false;
        /// <summary>
        /// Vendor ledger id as loaded for editing; SaveLedgerPosting uses it to find the existing
        /// party posting even if the user then picks another vendor.
        /// </summary>
        private string strGbVenderId = "";
        /// <summary>
        /// Working IMEI rows for every product in the grid. Save code reads them by position (1
        /// DetailsTwoId, 2 Sold, 3 IMEI No, 4 Serial No, 5 Product Id, 6 ImelSl), so the column
        /// order set in CreateDataTableForIMEINumbers must not change.
        /// </summary>
        private DataTable dtblPurchaseIMEI = new DataTable();
        /// <summary>
        /// Snapshot of the stored IMEI rows taken when an invoice is opened for editing; the delete
        /// paths read it by position (1 details-one id, 2 details-two id, 7 IMEI serial) and later
        /// grid edits never change it.
        /// </summary>
        private DataTable dtblPurchaseIMEI2Delete = new DataTable();
        /// <summary>
        /// Replaced by the table passed to ShowCollectPurchaseIMEI; DeleteCollectedDetlsTwoIDs
        /// deletes each of its rows using position 0 as the details-two id and position 1 as the
        /// IMEI serial.
        /// </summary>
        private DataTable dtblDeletedIMEI = new DataTable();
        /// <summary>
        /// Invoice number as loaded for editing, paired with strRtnVendr to look up purchase
        /// returns in DeleteAllow and QuantityEditCheck; ClearFuction resets it to empty.
        /// </summary>
        private string strRtnInvc = "";
        /// <summary>
        /// Vendor ledger id as loaded for editing; QuantityEditCheck skips the return lookup unless
        /// both this and strRtnInvc are non-empty.
        /// </summary>
        private string strRtnVendr = "";
        /// <summary>
        /// Cell arguments saved by dgvPuchase_CellEndEdit, always pointing at column 5 of the row
        /// being edited; ShowCollectPurchaseIMEI reuses them to find that row and re-run the
        /// end-edit calculation, so they are only set after at least one end edit.
        /// </summary>
        DataGridViewCellEventArgs ex;
        /// <summary>
        /// Sender saved alongside ex and passed back into dgvPuchase_CellEndEdit by
        /// ShowCollectPurchaseIMEI.
        /// </summary>
        object exSender;
        private bool CausedByClose = false;//for not showing mOdal form while closing
        /// <summary>
        /// Register form that opened this one for editing; only ShowFromRegisterForEdit sets it,
        /// and FormClosing uses it only when isRegister is true.
        /// </summary>
        private frmPurchaseRegister frmRegister;
        /// <summary>
        /// One-column table of details-one ids of stored rows the user removed from the grid;
        /// CollectDeletedIds fills it and DeleteCollectedDetlsTwoIDs removes those records at the
        /// next save.
        /// </summary>
        private DataTable dtblDeletedIDs = new DataTable();
        /// <summary>
        /// Starting at 1 means the very first Enter pressed in txtDescription already counts as the
        /// second press and moves focus on.
        /// </summary>
        private int i = 1;//for a enter event at multiline textbox
        #endregion

        #region constructor
        public frmPurchaseInvoice()
        {
           InitializeComponent();
        }
        #endregion

        #region mess for detecting closing
        /// <summary>
        /// Only while the WM_CLOSE message itself is being processed does the flag read true; every
        /// other message clears it again.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            CausedByClose = false;
            if (m.Msg == 0x0010)// WM_CLOSE 
            {
                CausedByClose = true;
            }
            else
            {
                CausedByClose = false;
            }
            // The flag is set before base processing, so any CellEndEdit raised while the close is
            // handled sees it and skips the IMEI popup and the "Already selected" message.
            base.WndProc(ref m);
        } 
        #endregion

        #region Form region
        #region FrmPurchaseInvoice_Load
        /// <summary>
        /// Prepares the form for a new invoice: bounds the date pickers, binds both combos, hides
        /// tax columns when the company setting says so, and creates the working tables before any
        /// row is added by column name. ShowFromRegisterForEdit calls Show first so this runs
        /// before stored data is loaded.
        /// </summary>
        private void frmPurchaseInvoice_Load(object sender, EventArgs e)
        {
            try
            {
                //assigning financial year minimum and maximum values to date control
                dtpInvoice.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpInvoice.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpPurchase.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpPurchase.MaxDate = FinancialYearInfo._financialYearEndingDate;
                
                FillComboVender();
                FillComboItem();
                TaxVisiblity();
                // Paid starts checked; SaveLedgerPosting credits the selected vendor's ledger when
                // it is checked and ledger "4" when it is not.
                cbxPaid.Checked = true;
                CreateDataTableForIMEINumbers();
                CreateDataTableForDeletedIDs();
                // The labels start at "0" because SaveLedgerPosting parses them with
                // decimal.Parse, which would throw on empty text.
                lblGrandTT.Text = "0";
                lblCess.Text = "0";
                lblTax.Text = "0";
            }
            catch (Exception ex)
            {
                // Most event handlers in this form catch every exception and show only its
                // message, so a database or parse error leaves the form open in whatever state the
                // failing step reached.
                MessageBox.Show(ex.Message);
            }
        } 
        #endregion

        #region FrmPurchaseInvoice_FormClosing
        /// <summary>
        /// Runs on every close, including the one after a successful update or a delete, so the
        /// register grid is refilled before it is re-enabled and shows the changes.
        /// </summary>
        private void frmPurchaseInvoice_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (isRegister)
                {
                    frmRegister.FillPurchaseGrid();//after editing pruchase from register need to refill grid
                    frmRegister.Enabled = true;
                }
                // The popup is found by its form name in Application.OpenForms; when none is open
                // nothing is closed.
                frmPurchasePopup frmpop = Application.OpenForms["frmPurchasePopup"] as frmPurchasePopup;
                if (frmpop != null)//closing pop up when closing invoice
                {
                    frmpop.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        } 
        #endregion
        #endregion

        #region FillCombo Region
        #region FillComboVender
        /// <summary>
        /// Rebinding with isCombo off stops SelectedIndexChanged from looking up a contact for the
        /// first bound row, and SelectedIndex -1 leaves no vendor chosen, which SaveFunction
        /// reports as "Select vendor". The selected value is the vendor's account ledger id, used
        /// by the duplicate check and the ledger postings.
        /// </summary>
        public void FillComboVender()
        {
            isCombo = false;
            ContactsSP conSP = new ContactsSP();
            cmbVenderName.DataSource = conSP.ContactsViewActiveVendor();
            cmbVenderName.ValueMember = "Account Ledger Id";
            cmbVenderName.DisplayMember = "Name";
            cmbVenderName.SelectedIndex = -1;
            isCombo = true;
        } 
        #endregion

        #region FillcomboItem
        /// <summary>
        /// Binds the grid's item column to the brand list, using column 0 as value and column 3 as
        /// display text. A blank entry with value 0 is inserted at the top only when the list has
        /// rows, giving the user an empty choice; an empty list gets no blank entry.
        /// </summary>
        public void FillComboItem()
        {
            ProductCreationSP prdcSP = new ProductCreationSP();
            DataTable tblBrand = new DataTable();
            tblBrand = prdcSP.ProductCreationViewAllBrand();
            if (tblBrand.Rows.Count > 0)
            {
                DataRow dr = null;
                dr = tblBrand.NewRow();
                dr[0] = 0;
                dr[3] ="";
                tblBrand.Rows.InsertAt(dr, 0);
            }
            cmbItem.DataSource = tblBrand;
            cmbItem.ValueMember = tblBrand.Columns[0].ToString();
            cmbItem.DisplayMember = tblBrand.Columns[3].ToString();

        } 
        #endregion
        #endregion

        #region FillGrid Region
        #region FillGridByProductId
        /// <summary>
        /// Fills tax rate and unit price of the current row from ProductCreationViewJoinDtbl,
        /// reading position 1 as rate and 2 as price. An empty rate locks the rate and type cells
        /// and blanks the type so the amount step computes no tax; otherwise the type defaults to
        /// "Included". It writes to CurrentRow, so the edited row must be current, and an empty
        /// result leaves the row unchanged.
        /// </summary>
        public void FillGridByProductId(string strProductId)
        {
            ProductCreationSP pcSP = new ProductCreationSP();
            DataTable dtbl = new DataTable();
            dtbl = pcSP.ProductCreationViewJoinDtbl(strProductId);
            if (dtbl.Rows.Count > 0)
            {
                if (dtbl.Rows[0].ItemArray[1].ToString() == "")
                {
                    dgvPuchase.CurrentRow.Cells[3].ReadOnly = true;
                    dgvPuchase.CurrentRow.Cells[4].Value = "";
                    dgvPuchase.CurrentRow.Cells[4].ReadOnly = true;
                }
                else
                {
                    dgvPuchase.CurrentRow.Cells[3].ReadOnly = false;
                    dgvPuchase.CurrentRow.Cells[4].Value = "Included";
                    dgvPuchase.CurrentRow.Cells[4].ReadOnly = false;
                }
                dgvPuchase.CurrentRow.Cells[3].Value = dtbl.Rows[0].ItemArray[1].ToString();//tax
                dgvPuchase.CurrentRow.Cells[5].Value = dtbl.Rows[0].ItemArray[2].ToString();//Price
                // Quantity is unlocked here for every product; the caller locks it again for group
                // "1" products whose quantity comes from the IMEI popup.
                dgvPuchase.CurrentRow.Cells[6].ReadOnly = false;
            }
        } 
        #endregion

        #region SetReadonlyCells
        /// <summary>
        /// Reapplies per-row locks after CellEnter has made the grid editable: rate and type locked
        /// for products with an empty tax rate, quantity locked for products in group "1". It runs
        /// two product lookups for each row holding an item every time a non-item cell is entered,
        /// and it never unlocks a cell.
        /// </summary>
        public void SetReadonlyCells()
        {
            ProductCreationSP pcSP = new ProductCreationSP();
            DataTable dtbl = new DataTable();
            ProductCreationInfo PCInfo = new ProductCreationInfo();
            if (dgvPuchase.Rows.Count > 0)
            {
                foreach (DataGridViewRow gr in dgvPuchase.Rows)
                {
                    if (gr.Cells[1].Value != null)
                    {
                        if (gr.Cells[1].Value.ToString() != null)
                        {
                            dtbl = pcSP.ProductCreationViewJoinDtbl(gr.Cells[1].Value.ToString());
                            if (dtbl.Rows.Count > 0)
                            {
                                if (dtbl.Rows[0].ItemArray[1].ToString() == "")
                                {
                                    dgvPuchase.Rows[gr.Index].Cells[3].ReadOnly = true;
                                    dgvPuchase.Rows[gr.Index].Cells[4].ReadOnly = true;
                                }
                            }
                            PCInfo = pcSP.ProductCreationView(gr.Cells[1].Value.ToString());
                            if (PCInfo.ProductGroupId == "1")
                            {
                                dgvPuchase.Rows[gr.Index].Cells[6].ReadOnly = true;
                            }
                        }
                    }
                }
            }
        } 
        #endregion
        #endregion

        #region TaxVisiblity
        /// <summary>
        /// Reads the first company row; when its value at position 10 reads "False", the rate, type
        /// and tax amount columns and the tax and cess labels are hidden and the remaining columns
        /// stretch to fill. Hidden columns still take part in the calculations and saves, and with
        /// no company row nothing is hidden.
        /// </summary>
        public void TaxVisiblity()
        {
            CompanySP cSP = new CompanySP();
            DataTable dtblc = new DataTable();
            dtblc = cSP.CompanyViewAll();
            if (dtblc.Rows.Count > 0)
            {
                if (dtblc.Rows[0].ItemArray[10].ToString() == "False")
                {
                    dgvPuchase.Columns[3].Visible = false;
                    dgvPuchase.Columns[4].Visible = false;
                    dgvPuchase.Columns[10].Visible = false;
                    label11.Visible = false;
                    label14.Visible = false;
                    lblCess.Visible = false;
                    lblTax.Visible = false;
                    dgvPuchase.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                }
            }
        } 
        #endregion

        #region FrmPurchaseInvoice Methods
        #region ShowFromRegister
        /// <summary>
        /// Show runs first so Load has bound the combos and created the IMEI table columns before
        /// the stored master, lines and IMEIs are filled in. isEvent stays off while loading so the
        /// CellEndEdit logic does not run, and the read-only invoice number makes CheckExistName
        /// skip the duplicate query on update.
        /// </summary>
        public void ShowFromRegisterForEdit(string strMasterId,frmPurchaseRegister frmReg)
        {
            Show();
            isAdd = false;
            frmRegister = frmReg;
            btnSave.Text = "Update";
            isEvent = false;
            strGbMasterId = strMasterId;
            FillMasterDetails(strMasterId);
            FillPurchaseDetailsOne(strMasterId);
            FillPuchaseDetailsTwo(strMasterId);
            txtInvoicceNo.ReadOnly = true;
            cmbVenderName.Focus();
            // Totals are computed only once all rows are in, because CalculateTotal sums cells 10
            // and 11 of every row.
            CalculateTotal();
            isEvent = true;
            isRegister = true;
        } 
        #endregion

        #region FillMasterDetails
        /// <summary>
        /// Setting cmbVenderName.SelectedValue raises SelectedIndexChanged with isCombo true, which
        /// fills the address and phone boxes. The loaded invoice number and vendor are also kept in
        /// strRtnInvc, strRtnVendr and strGbVenderId for the return checks and for matching the old
        /// ledger postings.
        /// </summary>
        public void FillMasterDetails(string strMasterId)
        {
            PurchaseMasterSP pmSP = new PurchaseMasterSP();
            PurchaseMasterInfo pmInfo = new PurchaseMasterInfo();
            pmInfo = pmSP.PurchaseMasterView(strMasterId);
            txtInvoicceNo.Text = pmInfo.InvoiceNo;
            strRtnInvc = pmInfo.InvoiceNo;
            dtpInvoice.Value = pmInfo.InvoiceDate;
            dtpPurchase.Value = pmInfo.PurchaseDate;
            cmbVenderName.SelectedValue = pmInfo.AccountLedgerId;
            strRtnVendr = pmInfo.AccountLedgerId;
            strGbVenderId = pmInfo.AccountLedgerId;
            cbxPaid.Checked = pmInfo.PaidOrNot;
            txtDescription.Text = pmInfo.Description;
        } 
        #endregion

        #region FillPurchaseDetails
        /// <summary>
        /// Adds one grid row per stored line and writes to it through rwIndex, which assumes the
        /// grid held no data rows before; ShowFromRegisterForEdit calls it on a freshly shown form.
        /// Cell 0 receives the details-one id, which is how save and delete code tell stored rows
        /// from new ones. Gross and net are recomputed while tax amount and total are copied as
        /// stored; for example price 500, quantity 2 and discount 50 give gross 1000 and net 950.
        /// </summary>
        public void FillPurchaseDetailsOne(string strMasterId)
        {
            PurchaseDetailsOneSP pdOneSP = new PurchaseDetailsOneSP();
            ProductCreationSP pcSP = new ProductCreationSP();
            ProductCreationInfo PCInfo = new ProductCreationInfo();
            DataTable dtbl = new DataTable();
            dtbl = pdOneSP.PurchaseDetailsOneViewByPurchaseMaster(strMasterId);
            int rwIndex = 0;
            foreach (DataRow dr in dtbl.Rows)
            {
                dgvPuchase.Rows.Add();
                dgvPuchase.Rows[rwIndex].Cells[0].Value = dr.ItemArray[0].ToString();
                dgvPuchase.Rows[rwIndex].Cells[1].Value = dr.ItemArray[2].ToString();//item
                dgvPuchase.Rows[rwIndex].Cells[4].Value = dr.ItemArray[6].ToString();//Type
                dgvPuchase.Rows[rwIndex].Cells[3].Value = dr.ItemArray[5].ToString();//Tax
                dgvPuchase.Rows[rwIndex].Cells[5].Value = dr.ItemArray[4].ToString();//Unit Price
                dgvPuchase.Rows[rwIndex].Cells[6].Value = dr.ItemArray[7].ToString();//Quantity
                dgvPuchase.Rows[rwIndex].Cells[7].Value = (decimal.Parse(dr.ItemArray[4].ToString()) * decimal.Parse(dr.ItemArray[7].ToString()));//gross value
                dgvPuchase.Rows[rwIndex].Cells[8].Value = dr.ItemArray[8].ToString();//discount
                dgvPuchase.Rows[rwIndex].Cells[9].Value = (decimal.Parse(dr.ItemArray[4].ToString()) * decimal.Parse(dr.ItemArray[7].ToString()) - decimal.Parse(dr.ItemArray[8].ToString()));//netvalue
                dgvPuchase.Rows[rwIndex].Cells[10].Value = dr.ItemArray[9].ToString();//tax amount
                dgvPuchase.Rows[rwIndex].Cells[11].Value = dr.ItemArray[10].ToString();//total
                PCInfo = pcSP.ProductCreationView(dr.ItemArray[2].ToString());
                // Group "1" products take their quantity from the number of IMEI rows, so the
                // quantity cell is locked just as SetReadonlyCells does.
                if (PCInfo.ProductGroupId == "1")
                {
                    dgvPuchase.Rows[rwIndex].Cells[6].ReadOnly = true;
                }
                rwIndex = rwIndex + 1;    
            }
            txtInvoicceNo.Focus();
        } 

        /// <summary>
        /// Runs the same query twice: one result becomes rows of the working IMEI table and the
        /// other is kept untouched as dtblPurchaseIMEI2Delete for the delete paths. Source
        /// positions map as 1 details-one id, 2 details-two id, 3 IMEI, 4 serial, 5 product, 6 sold
        /// flag, 7 IMEI serial; the sold text is kept so saves skip sold IMEIs.
        /// </summary>
        public void FillPuchaseDetailsTwo(string strMasterId)
        {
            PurchaseDetailsTwoSP PDTwoSP = new PurchaseDetailsTwoSP();
            DataTable dtbl = new DataTable();
            dtbl = PDTwoSP.PurchaseDetailsTwoViewIMEIByMasterId(strMasterId);
            dtblPurchaseIMEI2Delete = PDTwoSP.PurchaseDetailsTwoViewIMEIByMasterId(strMasterId);
            if (dtbl.Rows.Count>0)
            {
                foreach (DataRow dr in dtbl.Rows)
                {
                    DataRow drNew;
                    drNew = dtblPurchaseIMEI.NewRow();
                    // CreateDataTableForIMEINumbers creates the columns without constraints, so
                    // adding an empty row before filling it is accepted; the named columns must
                    // already exist.
                    dtblPurchaseIMEI.Rows.Add(drNew);
                    drNew["DetailsOneId"] = dr.ItemArray[1].ToString();
                    drNew["DetailsTwoId"] = dr.ItemArray[2].ToString();
                    drNew["Sold"] = dr.ItemArray[6].ToString();
                    drNew["IMEI No"] = dr.ItemArray[3].ToString();
                    drNew["Serial No"] = dr.ItemArray[4].ToString();
                    drNew["Product Id"] = dr.ItemArray[5].ToString();
                    drNew["ImelSl"] = dr.ItemArray[7].ToString();
                }
            }
        } 
        #endregion

        #region ClearFuction
        /// <summary>
        /// Returns the form to add mode: clears the header, grid, working IMEI table and deletion
        /// lists, sets the labels to "0", rebinds both combos, and restores the Save caption and
        /// the editable invoice number. isCombo is cleared at the start and turned back on by
        /// FillComboVender at the end, so clearing the vendor triggers no contact lookup. Called
        /// after a successful add and by the Clear button.
        /// </summary>
        public void ClearFuction()
        {
            isCombo = false;
            isAdd = true;
            txtInvoicceNo.Clear();
            txtAddress.Clear();
            txtDescription.Clear();
            txtMobileNo.Clear();
            txtTelNo.Clear();
            cbxPaid.Checked = true;
            cmbVenderName.SelectedIndex = -1;
            dgvPuchase.Rows.Clear();

            dtblPurchaseIMEI.Clear();
            dtblDeletedIDs.Clear();
            dtblDeletedIMEI.Clear();
            dtpInvoice.Text = "";
            dtpPurchase.Text = "";
            txtInvoicceNo.Focus();

            lblGrandTT.Text = "0";
            lblCess.Text = "0";
            lblTax.Text = "0";
            FillComboVender();
            FillComboItem();
            btnSave.Text = "Save";
            txtInvoicceNo.ReadOnly = false;
            strRtnVendr = "";
            strRtnInvc = "";
        } 
        #endregion
        #endregion

        #region FrmPurchaseInvoice methods for savings

        #region SavePurchaseMaster
        /// <summary>
        /// In add mode the new master id comes from PurchaseMasterCount and is stored in
        /// strGbMasterId, which every later save step uses as voucher or parent id; edit mode keeps
        /// the existing id. Dates are parsed back from the pickers' displayed text in their
        /// dd-MMM-yyyy custom format, and SelectedValue needs a chosen vendor, which SaveFunction
        /// checks first.
        /// </summary>
        public void SavePurchaseMaster()
        {
            PurchaseMasterSP pmSP = new PurchaseMasterSP();
            PurchaseMasterInfo pmInfo = new PurchaseMasterInfo();
            if (isAdd)
            {
                strGbMasterId = pmSP.PurchaseMasterCount().ToString();
                pmInfo.PurchaseMasterId = strGbMasterId;
                pmInfo.InvoiceNo = txtInvoicceNo.Text.Trim();
                pmInfo.PurchaseDate = DateTime.Parse(dtpPurchase.Text);
                pmInfo.InvoiceDate = DateTime.Parse(dtpInvoice.Text);
                pmInfo.AccountLedgerId = cmbVenderName.SelectedValue.ToString();
                pmInfo.PaidOrNot = cbxPaid.Checked;
                pmInfo.Description = txtDescription.Text.Trim();
                pmSP.PurchaseMasterAdd(pmInfo);
            }
            else
            {
                pmInfo.PurchaseMasterId = strGbMasterId;
                pmInfo.InvoiceNo = txtInvoicceNo.Text.Trim();
                pmInfo.PurchaseDate = DateTime.Parse(dtpPurchase.Text);
                pmInfo.InvoiceDate = DateTime.Parse(dtpInvoice.Text);
                pmInfo.AccountLedgerId = cmbVenderName.SelectedValue.ToString();
                pmInfo.PaidOrNot = cbxPaid.Checked;
                pmInfo.Description = txtDescription.Text.Trim();
                pmSP.PurchaseMasterEdit(pmInfo);
            }
        } 
        #endregion

        #region SavePurchaseDetailsOne
        /// <summary>
        /// Walks every grid row and adds it when cell 0 is empty (a new row) or edits it when cell
        /// 0 holds a stored details-one id. Rows lacking item, price, quantity or gross are skipped
        /// without a message. After each saved line the product's IMEIs are written by
        /// SavePurchaseDetailsTwo and SaveIMEIPosting, which match IMEI rows by product id and so
        /// rely on CheckProductRepeat keeping each product on a single row.
        /// </summary>
        public void SavePurchaseDetailsOne()
        {
            PurchaseDetailsOneSP pdOneSP = new PurchaseDetailsOneSP();
            PurchaseDetailsOneInfo pdOneInfo = new PurchaseDetailsOneInfo();
            //Check valid row and save
            string StrDetailOneId = "";//for purchase details two
            foreach (DataGridViewRow gr in dgvPuchase.Rows)
            {
                if (gr.Cells[0].Value == null)//new row added
                {
                    if (gr.Cells[1].Value != null && gr.Cells[5].Value != null && gr.Cells[6].Value != null && gr.Cells[7].Value != null)
                    {
                        // New rows need quantity and gross above zero; for example item set, price
                        // "500", quantity "2" and gross 1000 pass, while quantity "0" skips the
                        // row.
                        if (gr.Cells[1].Value.ToString() != "" && gr.Cells[5].Value.ToString() != "" && gr.Cells[6].Value.ToString() != "" && decimal.Parse(gr.Cells[6].Value.ToString()) > 0 && decimal.Parse(gr.Cells[7].Value.ToString()) > 0 && gr.Cells[7].Value.ToString() != "")
                        {
                            // The new line id comes from PurchaseDetailsOneCount and is passed to
                            // SavePurchaseDetailsTwo as the parent of this product's IMEI rows.
                            StrDetailOneId = pdOneSP.PurchaseDetailsOneCount().ToString();
                            pdOneInfo.PurchaseDetailsOneId = StrDetailOneId;
                            pdOneInfo.PurchaseMasterId = strGbMasterId;
                            pdOneInfo.ProductId = gr.Cells[1].Value.ToString();

                            pdOneInfo.Category = "";

                            // Optional cells (rate, type, price, quantity, discount, tax amount,
                            // total) fall back to 0 or an empty string when null or blank; the
                            // same pattern repeats for each field below.
                            if (gr.Cells[3].Value != null)
                            {
                                if (gr.Cells[3].Value.ToString() != "")
                                {
                                    pdOneInfo.RateOfTax = decimal.Parse(gr.Cells[3].Value.ToString());
                                }
                                else
                                {
                                    pdOneInfo.RateOfTax = 0;
                                }
                            }
                            else
                            {
                                pdOneInfo.RateOfTax = 0;
                            }
                            if (gr.Cells[4].Value != null)
                            {
                                if (gr.Cells[4].Value.ToString() != "")
                                {
                                    pdOneInfo.IncludedOrExcluded = gr.Cells[4].Value.ToString();
                                }
                                else
                                {
                                    pdOneInfo.IncludedOrExcluded = "";
                                }
                            }
                            else
                            {
                                pdOneInfo.IncludedOrExcluded = "";
                            }
                            if (gr.Cells[5].Value != null)
                            {
                                if (gr.Cells[5].Value.ToString() != "")
                                {
                                    pdOneInfo.UnitPrice = decimal.Parse(gr.Cells[5].Value.ToString());
                                }
                                else
                                {
                                    pdOneInfo.UnitPrice = 0;
                                }
                            }
                            else
                            {
                                pdOneInfo.UnitPrice = 0;
                            }
                            if (gr.Cells[6].Value != null)
                            {
                                if (gr.Cells[6].Value.ToString() != "")
                                {
                                    // The key filter for column 6 accepts only digits and
                                    // backspace, which keeps typed quantities whole for this
                                    // Int32.Parse.
                                    pdOneInfo.Quantity = Int32.Parse(gr.Cells[6].Value.ToString());
                                }
                                else
                                {
                                    pdOneInfo.Quantity = 0;
                                }
                            }
                            else
                            {
                                pdOneInfo.Quantity = 0;
                            }
                            if (gr.Cells[8].Value != null)
                            {
                                if (gr.Cells[8].Value.ToString() != "")
                                {
                                    pdOneInfo.Discount = decimal.Parse(gr.Cells[8].Value.ToString());
                                }
                                else
                                {
                                    pdOneInfo.Discount = 0;
                                }
                            }
                            else
                            {
                                pdOneInfo.Discount = 0;
                            }
                            if (gr.Cells[10].Value != null)
                            {
                                if (gr.Cells[10].Value.ToString() != "")
                                {
                                    pdOneInfo.TaxAmount = decimal.Parse(gr.Cells[10].Value.ToString());
                                }
                                else
                                {
                                    pdOneInfo.TaxAmount = 0;
                                }
                            }
                            else
                            {
                                pdOneInfo.TaxAmount = 0;
                            }
                            if (gr.Cells[11].Value != null)
                            {
                                if (gr.Cells[11].Value.ToString() != "")
                                {
                                    pdOneInfo.Total = decimal.Parse(gr.Cells[11].Value.ToString());
                                }
                                else
                                {
                                    pdOneInfo.Total = 0;
                                }
                            }
                            else
                            {
                                pdOneInfo.Total = 0;
                            }
                            pdOneInfo.ExDescription = "";
                            pdOneSP.PurchaseDetailsOneAdd(pdOneInfo);
                            #region Details two and IMEI save
                            // IMEI rows are written after the line itself so new details-two
                            // records can point at StrDetailOneId.
                            SavePurchaseDetailsTwo(StrDetailOneId, gr.Cells[1].Value.ToString());
                            SaveIMEIPosting(gr.Cells[1].Value.ToString());
                            #endregion
                        }
                    }
                }
                else//old row edited
                {
                    if (gr.Cells[1].Value != null && gr.Cells[5].Value != null && gr.Cells[6].Value != null && gr.Cells[7].Value != null)
                    {
                        // For stored rows the quantity is not parsed and the gross is compared as
                        // text with "0.00" and "", so for example a gross of 1000 passes and
                        // "0.00" skips the row.
                        if (gr.Cells[1].Value.ToString() != "" && gr.Cells[5].Value.ToString() != "" && gr.Cells[6].Value.ToString() != "" && gr.Cells[7].Value.ToString() != "0.00" && gr.Cells[7].Value.ToString() != "")
                        {
                            // The stored details-one id from cell 0 is reused, so the edit updates
                            // the same record and its IMEI rows stay attached to it.
                            StrDetailOneId = gr.Cells[0].Value.ToString();
                            pdOneInfo.PurchaseDetailsOneId = StrDetailOneId;
                            pdOneInfo.PurchaseMasterId = strGbMasterId;
                            pdOneInfo.ProductId = gr.Cells[1].Value.ToString();

                            pdOneInfo.Category = "";

                            if (gr.Cells[3].Value != null)
                            {
                                if (gr.Cells[3].Value.ToString() != "")
                                {
                                    pdOneInfo.RateOfTax = decimal.Parse(gr.Cells[3].Value.ToString());
                                }
                                else
                                {
                                    pdOneInfo.RateOfTax = 0;
                                }
                            }
                            else
                            {
                                pdOneInfo.RateOfTax = 0;
                            }
                            if (gr.Cells[4].Value != null)
                            {
                                if (gr.Cells[4].Value.ToString() != "")
                                {
                                    pdOneInfo.IncludedOrExcluded = gr.Cells[4].Value.ToString();
                                }
                                else
                                {
                                    pdOneInfo.IncludedOrExcluded = "";
                                }
                            }
                            else
                            {
                                pdOneInfo.IncludedOrExcluded = "";
                            }
                            if (gr.Cells[5].Value != null)
                            {
                                if (gr.Cells[5].Value.ToString() != "")
                                {
                                    pdOneInfo.UnitPrice = decimal.Parse(gr.Cells[5].Value.ToString());
                                }
                                else
                                {
                                    pdOneInfo.UnitPrice = 0;
                                }
                            }
                            else
                            {
                                pdOneInfo.UnitPrice = 0;
                            }
                            if (gr.Cells[6].Value != null)
                            {
                                if (gr.Cells[6].Value.ToString() != "")
                                {
                                    pdOneInfo.Quantity = Int32.Parse(gr.Cells[6].Value.ToString());
                                }
                                else
                                {
                                    pdOneInfo.Quantity = 0;
                                }
                            }
                            else
                            {
                                pdOneInfo.Quantity = 0;
                            }
                            if (gr.Cells[8].Value != null)
                            {
                                if (gr.Cells[8].Value.ToString() != "")
                                {
                                    pdOneInfo.Discount = decimal.Parse(gr.Cells[8].Value.ToString());
                                }
                                else
                                {
                                    pdOneInfo.Discount = 0;
                                }
                            }
                            else
                            {
                                pdOneInfo.Discount = 0;
                            }
                            if (gr.Cells[10].Value != null)
                            {
                                if (gr.Cells[10].Value.ToString() != "")
                                {
                                    pdOneInfo.TaxAmount = decimal.Parse(gr.Cells[10].Value.ToString());
                                }
                                else
                                {
                                    pdOneInfo.TaxAmount = 0;
                                }
                            }
                            else
                            {
                                pdOneInfo.TaxAmount = 0;
                            }
                            if (gr.Cells[11].Value != null)
                            {
                                if (gr.Cells[11].Value.ToString() != "")
                                {
                                    pdOneInfo.Total = decimal.Parse(gr.Cells[11].Value.ToString());
                                }
                                else
                                {
                                    pdOneInfo.Total = 0;
                                }
                            }
                            else
                            {
                                pdOneInfo.Total = 0;
                            }

                            pdOneInfo.ExDescription = "";
                            pdOneSP.PurchaseDetailsOneEdit(pdOneInfo);
                            #region Details two and IMEI save
                            SavePurchaseDetailsTwo(StrDetailOneId, gr.Cells[1].Value.ToString());
                            SaveIMEIPosting(gr.Cells[1].Value.ToString());
                            #endregion
                        }
                    }
                }
            }
        } 
        #endregion

        #region PurchaseDetailsTwo
        /// <summary>
        /// For each working IMEI row of the given product, rows without a DetailsTwoId are inserted
        /// with an id from PurchaseDetailsTwoCount; rows that already have one are updated unless
        /// their Sold text is "True", so sold IMEIs keep their stored values. Every written row is
        /// linked to strDetails1Id, the line just saved.
        /// </summary>
        public void SavePurchaseDetailsTwo(string strDetails1Id, string strProductID)
        {
            PurchaseDetailsTwoSP pdTwoSP = new PurchaseDetailsTwoSP();
            PurchaseDetailsTwoInfo pdTwoInfo = new PurchaseDetailsTwoInfo();
            foreach (DataRow dr in dtblPurchaseIMEI.Rows)
            {
                if (strProductID == dr.ItemArray[5].ToString())
                {
                    // A DBNull field reads as an empty string through ToString, which is how rows
                    // added by ShowCollectPurchaseIMEI for unsaved lines land in this insert
                    // branch.
                    if (dr.ItemArray[1].ToString() == "" || dr.ItemArray[1].ToString() == null)
                    {
                        pdTwoInfo.PurchaseDetailsTwoId = pdTwoSP.PurchaseDetailsTwoCount().ToString();
                        pdTwoInfo.PurchaseDetailsOneId = strDetails1Id;
                        pdTwoInfo.ModelNumber = "";
                        pdTwoInfo.ImeiNumber = dr.ItemArray[3].ToString();
                        pdTwoInfo.MobileSerialNumber = dr.ItemArray[4].ToString();
                        pdTwoInfo.ExDescription = "";
                        pdTwoSP.PurchaseDetailsTwoAdd(pdTwoInfo);
                    }
                    else
                    {
                        if (dr.ItemArray[2].ToString() != "True")
                        {
                            pdTwoInfo.PurchaseDetailsTwoId = dr.ItemArray[1].ToString();
                            pdTwoInfo.PurchaseDetailsOneId = strDetails1Id;
                            pdTwoInfo.ModelNumber = "";
                            pdTwoInfo.ImeiNumber = dr.ItemArray[3].ToString();
                            pdTwoInfo.MobileSerialNumber = dr.ItemArray[4].ToString();
                            pdTwoInfo.ExDescription = "";
                            pdTwoSP.PurchaseDetailsTwoEdit(pdTwoInfo);
                        }
                    }
                }
            }
        } 
        #endregion

        #region SaveIMEIPosting
        /// <summary>
        /// Mirrors SavePurchaseDetailsTwo for the IMEI check table: new IMEI rows get a serial from
        /// ImeiCheckCount, stored ones are updated under their ImelSl serial unless sold, and every
        /// written record is marked not sold. The same product filter and DetailsTwoId test choose
        /// insert or update, so both tables stay in step for each IMEI.
        /// </summary>
        public void SaveIMEIPosting(string strProductId)
        {
            ImeiCheckSp imeiSP = new ImeiCheckSp();
            ImeiCheckInfo imeiInf = new ImeiCheckInfo();
            foreach (DataRow dr in dtblPurchaseIMEI.Rows)
            {
                if (strProductId == dr.ItemArray[5].ToString())
                {
                    if (dr.ItemArray[1].ToString() == "" || dr.ItemArray[1].ToString() == null)
                    {
                        imeiInf.SerialNo = imeiSP.ImeiCheckCount().ToString();
                        imeiInf.ImeiNumber = dr.ItemArray[3].ToString();
                        imeiInf.ProductId = dr.ItemArray[5].ToString();
                        imeiInf.Sold = false;
                        imeiSP.ImeiCheckAdd(imeiInf);
                    }
                    else
                    {
                        if (dr.ItemArray[2].ToString() != "True")
                        {
                            imeiInf.SerialNo = dr.ItemArray[6].ToString();
                            imeiInf.ImeiNumber = dr.ItemArray[3].ToString();
                            imeiInf.ProductId = dr.ItemArray[5].ToString();
                            imeiInf.Sold = false;
                            imeiSP.ImeiCheckEdit(imeiInf);
                        }
                    }
                }
            }
        } 
        #endregion

        #region SaveLedgerPosting
        /// <summary>
        /// Posts the invoice as four entries under voucher strGbMasterId and type "Purchase
        /// Invoice", taking every amount from the total labels, so CalculateTotal must have run.
        /// The grand total is credited; ledger "16" is debited with grand total minus tax and cess,
        /// "24" with tax and "5" with cess. Example: grand 1180, tax 180, cess 1.80 gives debits
        /// 998.20, 180 and 1.80, summing to the 1180 credit.
        /// </summary>
        public void SaveLedgerPosting()
        {
            LedgerPostingSP lpSP = new LedgerPostingSP();
            LedgerPostingInfo lpInfo = new LedgerPostingInfo();
            DataTable dtbl = new DataTable();
            if (isAdd)
            {
                if (cbxPaid.Checked == true)
                {
                    lpInfo.SerialNo = lpSP.LedgerPostingCount();
                    lpInfo.AccountledgerId = cmbVenderName.SelectedValue.ToString();
                    lpInfo.Credit = decimal.Parse(lblGrandTT.Text); ;
                    lpInfo.Debit = 0;
                    lpInfo.PostingDate = DateTime.Parse(dtpInvoice.Text);
                    lpInfo.VoucherNo = strGbMasterId;
                    lpInfo.VoucherType = "Purchase Invoice";
                    lpSP.LedgerPostingAdd(lpInfo);
                }
                else//cash ledger
                {
                    lpInfo.SerialNo = lpSP.LedgerPostingCount();
                    lpInfo.AccountledgerId = "4";
                    lpInfo.Credit = decimal.Parse(lblGrandTT.Text); ;
                    lpInfo.Debit = 0;
                    lpInfo.PostingDate = DateTime.Parse(dtpInvoice.Text);
                    lpInfo.VoucherNo = strGbMasterId;
                    lpInfo.VoucherType = "Purchase Invoice";
                    lpSP.LedgerPostingAdd(lpInfo);
                }

                //saving in purchase account with out tax
                lpInfo.SerialNo = lpSP.LedgerPostingCount();
                lpInfo.AccountledgerId = "16";
                lpInfo.Credit = 0;
                lpInfo.Debit = (decimal.Parse(lblGrandTT.Text) - (decimal.Parse(lblTax.Text) + decimal.Parse(lblCess.Text)));
                lpInfo.PostingDate = DateTime.Parse(dtpInvoice.Text);
                lpInfo.VoucherNo = strGbMasterId;
                lpInfo.VoucherType = "Purchase Invoice";
                lpSP.LedgerPostingAdd(lpInfo);

                lpInfo.SerialNo = lpSP.LedgerPostingCount();
                lpInfo.AccountledgerId = "24";//tax
                lpInfo.Credit = 0;
                lpInfo.Debit = decimal.Parse(lblTax.Text);
                lpInfo.PostingDate = DateTime.Parse(dtpInvoice.Text);
                lpInfo.VoucherNo = strGbMasterId;
                lpInfo.VoucherType = "Purchase Invoice";
                lpSP.LedgerPostingAdd(lpInfo);


                lpInfo.SerialNo = lpSP.LedgerPostingCount();
                lpInfo.AccountledgerId = "5";//Cess
                lpInfo.Credit = 0;
                lpInfo.Debit = decimal.Parse(lblCess.Text);
                lpInfo.PostingDate = DateTime.Parse(dtpInvoice.Text);
                lpInfo.VoucherNo = strGbMasterId;
                lpInfo.VoucherType = "Purchase Invoice";
                lpSP.LedgerPostingAdd(lpInfo);
            }
            else
            {
                // In edit mode the existing postings of this voucher are read and their serial
                // numbers picked out by ledger id at position 1, so each of the four entries is
                // updated in place rather than added again. The party entry matches either the
                // vendor loaded for editing or ledger "4", so toggling Paid moves that same serial
                // to the other ledger.
                dtbl = lpSP.LedgerPostingViewbyVoucherAndType(strGbMasterId, "Purchase Invoice");
                string StrCshOrPrty = "";//for a ledger serial No edit purpose ,this is after tax amount
                string Strpurchase = "";//for a ledger serial No edit purpose ,this is after tax amount
                string StrTax = "";//for a ledger serial No edit purpose ,this is after tax amount
                string StrCess = "";
                // The tests run in order and a row is claimed by the first ledger id it matches; a
                // ledger absent from the stored postings leaves its serial as an empty string.
                foreach (DataRow dr in dtbl.Rows)
                {
                    if (dr.ItemArray[1].ToString() == strGbVenderId)
                    {
                        StrCshOrPrty = dr.ItemArray[0].ToString();
                    }
                    else if (dr.ItemArray[1].ToString() == "4")
                    {
                        StrCshOrPrty = dr.ItemArray[0].ToString();
                    }
                    else if (dr.ItemArray[1].ToString() == "16")
                    {
                        Strpurchase = dr.ItemArray[0].ToString();
                    }
                    else if (dr.ItemArray[1].ToString() == "5")
                    {
                        StrCess = dr.ItemArray[0].ToString();
                    }
                    else if (dr.ItemArray[1].ToString() == "24")
                    {
                        StrTax = dr.ItemArray[0].ToString();
                    }
                }

                // Amounts are recomputed from the current labels exactly as in add mode; only the
                // serial numbers come from the stored postings.
                if (cbxPaid.Checked == true)
                {
                    lpInfo.SerialNo = StrCshOrPrty;
                    lpInfo.AccountledgerId = cmbVenderName.SelectedValue.ToString();
                    lpInfo.Credit = decimal.Parse(lblGrandTT.Text); ;
                    lpInfo.Debit = 0;
                    lpInfo.PostingDate = DateTime.Parse(dtpInvoice.Text);
                    lpInfo.VoucherNo = strGbMasterId;
                    lpInfo.VoucherType = "Purchase Invoice";
                    lpSP.LedgerPostingEdit(lpInfo);
                }
                else//cash ledger
                {
                    lpInfo.SerialNo = StrCshOrPrty;
                    lpInfo.AccountledgerId = "4";
                    lpInfo.Credit = decimal.Parse(lblGrandTT.Text); ;
                    lpInfo.Debit = 0;
                    lpInfo.PostingDate = DateTime.Parse(dtpInvoice.Text);
                    lpInfo.VoucherNo = strGbMasterId;
                    lpInfo.VoucherType = "Purchase Invoice";
                    lpSP.LedgerPostingEdit(lpInfo);
                }

                //saving in purchase account with out tax
                lpInfo.SerialNo = Strpurchase;
                lpInfo.AccountledgerId = "16";
                lpInfo.Credit = 0;
                lpInfo.Debit = (decimal.Parse(lblGrandTT.Text) - (decimal.Parse(lblTax.Text) + decimal.Parse(lblCess.Text)));
                lpInfo.PostingDate = DateTime.Parse(dtpInvoice.Text);
                lpInfo.VoucherNo = strGbMasterId;
                lpInfo.VoucherType = "Purchase Invoice";
                lpSP.LedgerPostingEdit(lpInfo);

                lpInfo.SerialNo = StrTax;
                lpInfo.AccountledgerId = "24";//tax
                lpInfo.Credit = 0;
                lpInfo.Debit = decimal.Parse(lblTax.Text);
                lpInfo.PostingDate = DateTime.Parse(dtpInvoice.Text);
                lpInfo.VoucherNo = strGbMasterId;
                lpInfo.VoucherType = "Purchase Invoice";
                lpSP.LedgerPostingEdit(lpInfo);


                lpInfo.SerialNo = StrCess;
                lpInfo.AccountledgerId = "5";//Cess
                lpInfo.Credit = 0;
                lpInfo.Debit = decimal.Parse(lblCess.Text);
                lpInfo.PostingDate = DateTime.Parse(dtpInvoice.Text);
                lpInfo.VoucherNo = strGbMasterId;
                lpInfo.VoucherType = "Purchase Invoice";
                lpSP.LedgerPostingEdit(lpInfo);
            }
        } 
        #endregion

        #region SaveStockPosting
        /// <summary>
        /// Stock is rebuilt rather than patched: in edit mode every stock posting of this voucher
        /// is deleted first, then one inward posting per stored line is added. Lines are read back
        /// from the database, so this must run after SavePurchaseDetailsOne and after
        /// DeleteCollectedDetlsTwoIDs has removed deleted lines. Rate is the unit price at position
        /// 4, inward quantity position 7, and the date is the purchase date rather than the invoice
        /// date.
        /// </summary>
        public void SaveStockPosting()
        {
            StockPostingSP lpSP = new StockPostingSP();
            StockPostingInfo lpInfo = new StockPostingInfo();
            //if edit mode old records in Stock are deleted
            if (isAdd==false)
            {
                lpSP.StockPostingDeletebyVchrAndVchrType(strGbMasterId, "Purchase Invoice");
            }
            //save new invoice data
            PurchaseDetailsOneSP pdOnSP = new PurchaseDetailsOneSP();
            DataTable dtbl = new DataTable();
            dtbl = pdOnSP.PurchaseDetailsOneViewByPurchaseMaster(strGbMasterId);
            foreach (DataRow dr in dtbl.Rows)
            {
                lpInfo.SerialNo = lpSP.StockPostingCount().ToString();
                lpInfo.VoucherNo = strGbMasterId;
                lpInfo.ProductId = dr.ItemArray[2].ToString();
                lpInfo.Rate = decimal.Parse(dr.ItemArray[4].ToString());
                lpInfo.InwardQuantity = Int32.Parse(dr.ItemArray[7].ToString());
                lpInfo.OutwardQuantity = 0;
                lpInfo.VoucherType = "Purchase Invoice";
                lpInfo.Date = DateTime.Parse(dtpPurchase.Text);
                lpSP.StockPostingAdd(lpInfo);
            }
        } 
        #endregion
        #endregion

        #region CreateDataTableForIMEINumbers
        /// <summary>
        /// The order in which columns are added here defines the positions save code reads through
        /// ItemArray, from 0 DetailsOneId to 6 ImelSl.
        /// </summary>
        public void CreateDataTableForIMEINumbers()
        {
            // This is called from Load, which runs twice under Mono (the menu sets MdiParent after
            // Show), so the columns are added while the table has none. They must exist before
            // any row is added by name.
            if (dtblPurchaseIMEI.Columns.Count==0)
            {
                DataColumn dc = new DataColumn("DetailsOneId");
                dtblPurchaseIMEI.Columns.Add(dc);
                DataColumn dc1 = new DataColumn("DetailsTwoId");
                dtblPurchaseIMEI.Columns.Add(dc1);
                DataColumn dc12 = new DataColumn("Sold");
                dtblPurchaseIMEI.Columns.Add(dc12);
                DataColumn dc2 = new DataColumn("IMEI No");
                dtblPurchaseIMEI.Columns.Add(dc2);
                DataColumn dc3 = new DataColumn("Serial No");
                dtblPurchaseIMEI.Columns.Add(dc3);
                DataColumn dc4 = new DataColumn("Product Id");
                dtblPurchaseIMEI.Columns.Add(dc4);
                DataColumn dc5 = new DataColumn("ImelSl");
                dtblPurchaseIMEI.Columns.Add(dc5);
            }
        } 
        #endregion

        #region ShowCollectPurchaseIMEI
        /// <summary>
        /// Replaces the IMEI rows of one product with the rows in dtbl, sets that grid row's
        /// quantity to their count and recomputes the row. The row is found through ex, saved by
        /// the last dgvPuchase_CellEndEdit, so this must follow an end edit on the same row.
        /// Incoming positions map as 1 details-two id, 2 product, 3 IMEI, 4 serial, 5 sold, 6 IMEI
        /// serial; three incoming IMEIs set quantity 3 and gross to three times the unit price.
        /// </summary>
        public void ShowCollectPurchaseIMEI(DataTable dtbl,string inProductId,DataTable DeletedIMEI)
        {
            // The passed table becomes the list of stored IMEIs to delete at the next save; any
            // earlier list held in the field is dropped.
            dtblDeletedIMEI = DeletedIMEI;
            // The pass count is taken before removal; each pass removes at most one matching row
            // and breaks, because removing from Rows inside a foreach invalidates its enumerator,
            // and count+1 passes cover every match. The loop's i is local and leaves the form's i
            // field alone.
            int dtRowCount = dtblPurchaseIMEI.Rows.Count;
            //deleting existing rows with same product if edit
            for (int i = 0; i <= dtRowCount; i++)
            {
                foreach (DataRow dr in dtblPurchaseIMEI.Rows)
                {
                    if (dr.ItemArray[5].ToString() == inProductId.ToString())
                    {
                        dtblPurchaseIMEI.Rows.Remove(dr);
                        break;
                    }
                }
            }
            // Quantity is written before the end-edit logic runs, and ex targets column 5, which
            // triggers the gross, net, tax and total recalculation for the row.
            dgvPuchase.Rows[ex.RowIndex].Cells[6].Value = dtbl.Rows.Count;
            dgvPuchase_CellEndEdit(exSender, ex);
            foreach (DataRow dr in dtbl.Rows)
            {
                DataRow drNew;
                drNew = dtblPurchaseIMEI.NewRow();
                dtblPurchaseIMEI.Rows.Add(drNew);
                // DetailsOneId and DetailsTwoId are filled only for a stored line; for a new line
                // they stay DBNull, so SavePurchaseDetailsTwo and SaveIMEIPosting insert those
                // rows.
                if (dgvPuchase.Rows[ex.RowIndex].Cells[0].Value != null)
                {
                    drNew["DetailsOneId"] = dgvPuchase.Rows[ex.RowIndex].Cells[0].Value.ToString();
                    drNew["DetailsTwoId"] = dr.ItemArray[1].ToString();
                }
                drNew["Sold"] = dr.ItemArray[5].ToString();
                drNew["IMEI No"] = dr.ItemArray[3].ToString();
                drNew["Serial No"] = dr.ItemArray[4].ToString();
                drNew["Product Id"] = dr.ItemArray[2].ToString();
                drNew["ImelSl"] = dr.ItemArray[6].ToString();
            }
        }
        #endregion

        #region CheckExistName Bran
        /// <summary>
        /// Returns true when the invoice number counts as already used, which SaveFunction treats
        /// as a duplicate. In add mode CheckDuplicateInvoiceNo decides for this number and the
        /// selected vendor. In edit mode the query runs only when the number differs
        /// case-insensitively from the stored one, so stored "inv-7" typed as "INV-7" returns false
        /// without a query; an empty strGbMasterId keeps the initial true.
        /// </summary>
        public bool CheckExistName(string strInvocNoTrim)
        {
            PurchaseMasterSP bpSP = new PurchaseMasterSP();
            PurchaseMasterInfo bpInfo = new PurchaseMasterInfo();
            bool st = true;
            if (isAdd)
            {
                st = bpSP.CheckDuplicateInvoiceNo(strInvocNoTrim, cmbVenderName.SelectedValue.ToString());
            }
            else
            {
                if (strGbMasterId != "")
                {
                    bpInfo = bpSP.PurchaseMasterView(strGbMasterId);
                    string strInvoiceNo = bpInfo.InvoiceNo;
                    if (strInvoiceNo.ToLower() != strInvocNoTrim.ToLower())
                    {
                        st = bpSP.CheckDuplicateInvoiceNo(strInvocNoTrim, cmbVenderName.SelectedValue.ToString());
                    }
                    else
                    {
                        st = false;
                    }
                }
            }
            return st;
        }
        #endregion

        #region CheckGridNull
        /// <summary>
        /// Decides whether the grid may be saved. In add mode the first loop sets true as soon as
        /// one row has item, price, quantity and gross with quantity and gross above zero. The
        /// second loop looks only at stored rows (cell 0 set): each must pass the same test, and
        /// the first failure makes the result false. So in edit mode the result is true only if at
        /// least one stored row remains and all stored rows are complete; complete new rows alone
        /// do not count.
        /// </summary>
        public bool CheckGridNull()
        {
            bool chk = false;
            if (dgvPuchase.Rows.Count>0)
            {
                //saemless checking
                foreach (DataGridViewRow gr in dgvPuchase.Rows)
                {
                    if (isAdd)
                    {
                    if (gr.Cells[1].Value != null && gr.Cells[5].Value != null && gr.Cells[6].Value != null && gr.Cells[7].Value != null)
                    {
                        if (gr.Cells[1].Value.ToString() != "" && gr.Cells[5].Value.ToString() != "" && gr.Cells[6].Value.ToString() != "" && decimal.Parse(gr.Cells[6].Value.ToString()) > 0 && decimal.Parse(gr.Cells[7].Value.ToString()) > 0 && gr.Cells[7].Value.ToString() != "")
                        {
                          chk = true;
                          break;
                        }
                    }
                }
            }
                //exact checking
            foreach (DataGridViewRow gr in dgvPuchase.Rows)
            {
                if (gr.Cells[0].Value != null)
                {
                if (gr.Cells[1].Value != null && gr.Cells[5].Value != null && gr.Cells[6].Value != null && gr.Cells[7].Value != null)
                {
                    if (gr.Cells[1].Value.ToString() != "" && gr.Cells[5].Value.ToString() != "" && gr.Cells[6].Value.ToString() != "" && decimal.Parse(gr.Cells[6].Value.ToString()) > 0 && decimal.Parse(gr.Cells[7].Value.ToString()) > 0 && gr.Cells[7].Value.ToString() != "")
                    {
                        chk = true;   
                    }
                    else
                    {
                        chk = false;
                        break;
                    }
                }
                else
                {
                    chk = false;
                    break;
                }
            }
            }
            }
            return chk;
        } 
        #endregion

        #region SaveFunction
        /// <summary>
        /// The checks run in the order invoice number, vendor, duplicate number, grid, and the
        /// first failure shows a message and moves focus. DeleteCollectedDetlsTwoIDs runs first so
        /// removed lines are gone before stock is rebuilt from stored lines, and SavePurchaseMaster
        /// runs next because it sets strGbMasterId in add mode. After an add the form clears for
        /// another invoice; after an update it closes, which lets FormClosing refresh the register.
        /// </summary>
        public void SaveFunction()
        {
            if (txtInvoicceNo.Text.Trim() != "")
            {
                if (cmbVenderName.SelectedIndex != -1)
                {
                    if (CheckExistName(txtInvoicceNo.Text.Trim()) == false)
                    {
                        if (CheckGridNull())
                        {
                            #region saving functions for purchase
                            DeleteCollectedDetlsTwoIDs();
                            SavePurchaseMaster();
                            SavePurchaseDetailsOne();
                            SaveLedgerPosting();
                            SaveStockPosting();
                            #endregion
                            if (isAdd)
                            {
                                MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                if (MessageBox.Show("Do you want to print ?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // The print offer uses strGbMasterId, which still holds the
                                    // saved id because ClearFuction runs only afterwards and does
                                    // not reset it.
                                    Printreports prt = new Printreports();
                                    prt.PurchaseReport(strGbMasterId);
                                }    
                                ClearFuction();
                            }
                            else
                            {
                                MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                if (MessageBox.Show("Do you want to print ?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    Printreports prt = new Printreports();
                                    prt.PurchaseReport(strGbMasterId);
                                }    
                                Close();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Incomplete details", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            dgvPuchase.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Invoice number already exist", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // A duplicate number is cleared so the user must type a different one
                        // before saving again.
                        txtInvoicceNo.Clear();
                        txtInvoicceNo.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("Select vendor", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbVenderName.Focus();
                }
            }
            else
            {
                MessageBox.Show("Enter invoice number", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtInvoicceNo.Clear();
                txtInvoicceNo.Focus();
            }
        } 
        #endregion

        #region CheckProductRepeat
        /// <summary>
        /// Returns true when any row other than the current one already holds product Id, comparing
        /// the stored value as text; blank rows are ignored. It excludes the row being edited
        /// through CurrentRow, so that row must be current. Example: rows holding "12" and "15"
        /// with the current row set to "12" give true.
        /// </summary>
        public bool CheckProductRepeat(string Id)
        {
            bool boolst = false;
            if (dgvPuchase.RowCount>0)
            {
                foreach (DataGridViewRow gr in dgvPuchase.Rows)
                {
                    if (dgvPuchase.CurrentRow.Index != gr.Index)
                    {
                        if (gr.Cells[1].Value != null)
                        {
                            if (gr.Cells[1].Value.ToString() != "")
                            {
                                if (Id == gr.Cells[1].Value.ToString())
                                {
                                    boolst = true;
                                    break;
                                }
                                else
                                {
                                    boolst = false;
                                }
                            }
                        }
                    }
                }
            }
            return boolst;
        }
        #endregion

        #region CalculateTotal
        /// <summary>
        /// Sums tax amount (cell 10) and line total (cell 11) over all rows, skipping null or blank
        /// cells, and sets cess to 1% of tax rounded to two places. Math.Round on a decimal rounds
        /// halves to even, so tax 12.50 gives cess 0.125, shown as 0.12. The grand total is the sum
        /// of line totals and does not add the cess. With no rows the labels keep their previous
        /// values.
        /// </summary>
        public void CalculateTotal()
        {
            if (dgvPuchase.Rows.Count>0)
            {
                decimal DcTaxAmt = 0;
                decimal DctotalAmt = 0;
                decimal dcCess = 0;
                foreach (DataGridViewRow gr in dgvPuchase.Rows)
                {
                    if (gr.Cells[10].Value != null)
                    {
                        if (gr.Cells[10].Value.ToString() != "")
                        {
                            //tax calculating
                            DcTaxAmt = DcTaxAmt + decimal.Parse(gr.Cells[10].Value.ToString());
                        }
                    }
                    if (gr.Cells[11].Value != null)
                    {
                        if (gr.Cells[11].Value.ToString() != "")
                        {
                            DctotalAmt = DctotalAmt + decimal.Parse(gr.Cells[11].Value.ToString());
                        }
                    }
                }
                dcCess = (decimal)Math.Round((DcTaxAmt * 1 / 100), 2);//decimal calculating
                lblTax.Text = DcTaxAmt.ToString();
                lblCess.Text = dcCess.ToString();
                lblGrandTT.Text = DctotalAmt.ToString();
            }
        } 
        #endregion

        #region DeleteAllow
        /// <summary>
        /// Returns true only when deletion may go on to the caller's confirmation: no purchase
        /// return for the loaded invoice and vendor, no sold product on this invoice, and no line
        /// whose quantity exceeds the figure StockPostingInmwdOutward returns for its product. A
        /// larger quantity, such as 5 bought against a figure of 3, raises the minus-stock prompt;
        /// Yes deletes and closes here yet still returns false, so btnDelete_Click does not ask or
        /// delete a second time.
        /// </summary>
        public bool DeleteAllow()
        {
            bool boolState = true;
            PurchaseMasterSP pmSP = new PurchaseMasterSP();
            StockPostingSP spSP = new StockPostingSP();
            PurchaseDetailsOneSP pdOneSP = new PurchaseDetailsOneSP();
            DataTable dtbl = new DataTable();
            DataTable dtblStockPosting = new DataTable();
            DataTable dtblSoldProduct = new DataTable();
            dtbl = pdOneSP.PurchaseDetailsOneViewByPurchaseMaster(strGbMasterId);
            dtblSoldProduct = pdOneSP.PurchaseDetailsSoldProduct(strGbMasterId);
            //Return Invoices is reference
            DataTable dtblprchsRtn = new DataTable();
            dtblprchsRtn = pmSP.PurchaseMasterViewIDBySlnoAndVender(strRtnInvc, strRtnVendr);
            if (dtblprchsRtn.Rows.Count>0)
            {
                boolState = false;
                MessageBox.Show("Cannot delete sold product", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            if (boolState)
            {
                if (dtblSoldProduct.Rows.Count == 0)
                {
                    foreach (DataRow dr in dtbl.Rows)
                    {
                        dtblStockPosting = spSP.StockPostingInmwdOutward(dr.ItemArray[2].ToString());
                        decimal DcInOut = 0;
                        // An empty first value counts as 0, so a product with no figure triggers
                        // the minus-stock prompt for any positive quantity; the first line that
                        // triggers the prompt ends the loop whichever answer is given.
                        if (dtblStockPosting.Rows[0].ItemArray[0].ToString() != "")
                        {
                            DcInOut = decimal.Parse(dtblStockPosting.Rows[0].ItemArray[0].ToString());
                        }
                        if (decimal.Parse(dr.ItemArray[7].ToString()) > DcInOut)
                        {
                            if (MessageBox.Show("Minus stock      \n Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                boolState = false;
                                DeleteFuction();
                                Close();
                                break;
                            }
                            else
                            {
                                boolState = false;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    boolState = false;
                    MessageBox.Show("Cannot delete sold product ", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            return boolState;
        } 
        #endregion

        #region Delete function
        /// <summary>
        /// Removes the master record and its detail lines in one stored call keyed by
        /// strGbMasterId.
        /// </summary>
        public void DeleteMasterAndDetailsOne()
        {
            PurchaseMasterSP pmSP = new PurchaseMasterSP();
            pmSP.PurchaseDeleteMasterAndDetalsOneByMasterId(strGbMasterId);
        }

        /// <summary>
        /// Works from the snapshot taken at load, deleting each stored details-two record by
        /// position 2 and its IMEI check record by position 7; IMEIs added during this session were
        /// never stored and are not in the snapshot.
        /// </summary>
        public void DeleteDetailsTwoAndIMEIStock()
        {
            PurchaseDetailsTwoSP pdTwoSP = new PurchaseDetailsTwoSP();
            ImeiCheckSp imeiSP = new ImeiCheckSp();
            if (dtblPurchaseIMEI2Delete.Rows.Count>0)
            {
                foreach (DataRow dr in dtblPurchaseIMEI2Delete.Rows)
                {
                    if(dr.ItemArray[2].ToString()!=null)
                    {
                        pdTwoSP.PurchaseDetailsTwoDelete(dr.ItemArray[2].ToString());
                    }
                    if (dr.ItemArray[7].ToString() != null)
                    {
                        imeiSP.ImeiCheckDelete(dr.ItemArray[7].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Removes all stock and ledger postings written under this voucher and type, the same keys
        /// SaveStockPosting and SaveLedgerPosting use.
        /// </summary>
        public void DeleteStockAndLedgerPosting()
        {
            StockPostingSP spSP = new StockPostingSP();
            LedgerPostingSP lpSP = new LedgerPostingSP();
            spSP.StockPostingDeletebyVchrAndVchrType(strGbMasterId, "Purchase Invoice");
            lpSP.LedgerPostingDeleteByVoucherAndType(strGbMasterId, "Purchase Invoice");
        }

        /// <summary>
        /// Used by the Delete button and by the minus-stock branch of DeleteAllow; all three steps
        /// key on strGbMasterId or the load-time snapshot, so it is meaningful only after
        /// ShowFromRegisterForEdit.
        /// </summary>
        public void DeleteFuction()
        {
            DeleteMasterAndDetailsOne();
            DeleteDetailsTwoAndIMEIStock();
            DeleteStockAndLedgerPosting();
        } 
        #endregion

        #region CreateDatatableforDeletedIDs
        /// <summary>
        /// Guarded on column count so repeated calls do not add the column again.
        /// </summary>
        public void CreateDataTableForDeletedIDs()
        {
            if (dtblDeletedIDs.Columns.Count == 0)
            {
                DataColumn dc = new DataColumn("DetailsOne");
                dtblDeletedIDs.Columns.Add(dc);
            }
        } 
        #endregion

        #region CollectDeletedIds
        /// <summary>
        /// Only stored rows (cell 0 set) are recorded, since a new row has nothing in the database
        /// to remove. Nothing is deleted here: removal waits for DeleteCollectedDetlsTwoIDs at the
        /// next save, so closing without saving leaves the stored line intact.
        /// </summary>
        public void CollectDeletedIds()
        {
            if (dgvPuchase.CurrentRow.Cells[0].Value != null)
            {
                string StrDetailsId = dgvPuchase.CurrentRow.Cells[0].Value.ToString();
                DataRow dr = dtblDeletedIDs.NewRow();
                dtblDeletedIDs.Rows.Add(dr);
                dr["DetailsOne"] = StrDetailsId;
            }
        } 
        #endregion

        #region delete Saved Purchase Details Two
        /// <summary>
        /// For each line removed from the grid, deletes its stored IMEI records found in the
        /// load-time snapshot (matched on the details-one id at position 1) and then the line
        /// itself; afterwards deletes each IMEI listed in dtblDeletedIMEI. It runs first in
        /// SaveFunction so the stock rebuild no longer sees these lines.
        /// </summary>
        public void DeleteCollectedDetlsTwoIDs()
        {
            PurchaseDetailsOneSP pdOneSP = new PurchaseDetailsOneSP();
            PurchaseDetailsTwoSP pdTwoSP = new PurchaseDetailsTwoSP();
            ImeiCheckSp imeiSP = new ImeiCheckSp();
            if (dtblDeletedIDs.Rows.Count > 0)
            {
                foreach (DataRow dr in dtblDeletedIDs.Rows)
                {
                    foreach (DataRow drExisling in dtblPurchaseIMEI2Delete.Rows)
                    {
                        if (dr.ItemArray[0].ToString() == drExisling.ItemArray[1].ToString())
                        {
                            //imei and details two deleted
                            if (drExisling.ItemArray[2].ToString() != null)
                            {
                                pdTwoSP.PurchaseDetailsTwoDelete(drExisling.ItemArray[2].ToString());
                            }
                            if (drExisling.ItemArray[7].ToString() != null)
                            {
                                imeiSP.ImeiCheckDelete(drExisling.ItemArray[7].ToString());
                            }
                        }
                    }
                    //details one deleted
                    pdOneSP.PurchaseDetailsOneDelete(dr.ItemArray[0].ToString());
                }
            }
            if (dtblDeletedIMEI.Rows.Count > 0)
            {
                foreach (DataRow dr in dtblDeletedIMEI.Rows)
                {
                    //imei and details two deleted
                    pdTwoSP.PurchaseDetailsTwoDelete(dr.ItemArray[0].ToString());
                    imeiSP.ImeiCheckDelete(dr.ItemArray[1].ToString());
                }
            }
        } 
        #endregion

        #region QuantityEditCheck
        /// <summary>
        /// Returns false when the product has been sold from this invoice or, in edit mode, appears
        /// in a purchase return for the loaded invoice number and vendor;
        /// dgvPuchase_UserDeletingRow cancels deleting a stored row on false. With both return
        /// fields empty, as in add mode, only the sold check applies.
        /// </summary>
        public bool QuantityEditCheck(string strPrdId,int inQuntity)
        {
            bool boolchk = true;
            PurchaseDetailsOneSP pdOneSP = new PurchaseDetailsOneSP();
            DataTable dtbl = new DataTable();
            dtbl = pdOneSP.PurchaseDetailsSoldProduct(strGbMasterId);
            if (dtbl.Rows.Count>0)
            {
                foreach (DataRow dr in dtbl.Rows)
                {
                    if (strPrdId == dr.ItemArray[0].ToString())
                    {
                        boolchk = false;
                    }
                }
            }
            DataTable dtblrtn = new DataTable();
            if (boolchk)
            {
                if (strRtnInvc != "" && strRtnVendr != "")
                {
                    dtblrtn = pdOneSP.PurchaseReturnViewProdctByVenderAndInvice(strRtnInvc, strRtnVendr);
                    if (dtblrtn.Rows.Count>0)
                    {
                        foreach (DataRow dr in dtblrtn.Rows)
                        {
                            if (strPrdId == dr.ItemArray[0].ToString())
                            {
                                boolchk = false;
                            }
                        }
                    }
                }
            }
            return boolchk;
        } 
        #endregion

        #region CheckSoldProduct
        /// <summary>
        /// Undoes a product change on a stored row whose stored product has sales by writing the
        /// stored product id back into the item cell before CellEndEdit continues. Rows without a
        /// stored id, or whose stored product is unsold, keep what the user chose.
        /// </summary>
        public void CheckSoldProduct()
        {
            PurchaseDetailsOneSP pdOneSP = new PurchaseDetailsOneSP();
            PurchaseDetailsOneInfo pdOneInfo = new PurchaseDetailsOneInfo();
            DataTable dtbl = new DataTable();
            dtbl = pdOneSP.PurchaseDetailsSoldProduct(strGbMasterId);
            if (dgvPuchase.CurrentRow.Cells[0].Value != null)
            {
                pdOneInfo = pdOneSP.PurchaseDetailsOneView(dgvPuchase.CurrentRow.Cells[0].Value.ToString());
                string StrProductId = pdOneInfo.ProductId;
                foreach (DataRow dr in dtbl.Rows)
                {
                    if (StrProductId == dr.ItemArray[0].ToString())
                    {
                        dgvPuchase.CurrentRow.Cells[1].Value = StrProductId;
                    }
                }
            }
        }
        #endregion

        #region btnSave_Click
        /// <summary>
        /// Saving is refused while the acting financial-year flag is false.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (FinancialYearInfo._actingFinancialYear)
                {
                    SaveFunction();//saving main method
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
        #endregion

        #region btnDelete_Click
        /// <summary>
        /// Delete applies only to an invoice opened for editing; in add mode the click does
        /// nothing. DeleteAllow runs before the confirmation and may itself delete and close on the
        /// minus-stock path.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (isAdd == false)
                {
                    if (FinancialYearInfo._actingFinancialYear)
                    {
                        if (DeleteAllow())
                        {
                            if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                DeleteFuction();
                                // Closing after a delete goes through FormClosing, which refreshes
                                // and re-enables the register.
                                Close();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        } 
        #endregion

        #region btnClear_Click
        /// <summary>
        /// Clear also leaves edit mode, since ClearFuction resets isAdd, the Save caption and the
        /// invoice number lock.
        /// </summary>
        private void btnClr_Click(object sender, EventArgs e)
        {
            try
            {
                ClearFuction();  
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        } 
        #endregion

        #region btnClose_Click
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Do you want to close?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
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

        #region dgvPuchase_UserDeletingRow
        /// <summary>
        /// Stored rows may be removed only when they hold a product that QuantityEditCheck allows;
        /// otherwise the deletion is cancelled, while new rows are never cancelled. CalculateTotal
        /// here runs while the row is still present, so dgvPuchase_UserDeletedRow recalculates
        /// again once it is gone.
        /// </summary>
        private void dgvPuchase_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                if (dgvPuchase.CurrentRow.Cells[0].Value != null)
                {
                    if (dgvPuchase.CurrentRow.Cells[1].Value != null)
                    {
                        if (dgvPuchase.CurrentRow.Cells[1].Value.ToString() != "")
                        {
                            if (QuantityEditCheck(dgvPuchase.CurrentRow.Cells[1].Value.ToString(), 0))
                            {
                                CollectDeletedIds();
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
                CalculateTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        } 
        #endregion

        #region dgvPuchase_CellEnter
        /// <summary>
        /// Entering any cell except the item column turns editing back on after a row-header click
        /// made the grid read-only, re-locks the computed gross, net, tax and total columns,
        /// reapplies the per-row locks, and opens the editor with its text selected so typing
        /// replaces the value.
        /// </summary>
        private void dgvPuchase_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex != 1)
                {
                    dgvPuchase.ReadOnly = false;
                    dgvPuchase.Columns[7].ReadOnly = true;
                    dgvPuchase.Columns[9].ReadOnly = true;
                    dgvPuchase.Columns[10].ReadOnly = true;
                    dgvPuchase.Columns[11].ReadOnly = true;
                    SetReadonlyCells();
                    dgvPuchase.BeginEdit(true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        } 
        #endregion

        #region dgvPuchase_RowHeaderMouseClick
        /// <summary>
        /// Makes the whole grid read-only so a header click selects the row without an editor
        /// opening; the next CellEnter outside the item column reverses it.
        /// </summary>
        private void dgvPuchase_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                dgvPuchase.ReadOnly = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        } 
        #endregion

        #region dgvPuchase_CellEndEdit
        /// <summary>
        /// Central per-row calculation, run when a cell edit ends and also called by
        /// ShowCollectPurchaseIMEI. It zeroes the labels, remembers a column-5 event for the row,
        /// handles a product change, validates numeric input, then recomputes gross, net, tax
        /// amount and total and finally the form totals.
        /// </summary>
        private void dgvPuchase_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (isEvent)
                {
                    bool boolEditCheck = true;
                    // The labels are refilled by CalculateTotal only when the edited column is 1,
                    // 3, 4, 5, 6 or 8; for other columns they stay "0" until the next CellLeave.
                    lblGrandTT.Text = "0";
                    lblCess.Text = "0";
                    lblTax.Text = "0";
                    ex = new DataGridViewCellEventArgs(5, dgvPuchase.CurrentCell.RowIndex);
                    exSender = sender;
                    #region editing in product
                    if (e.ColumnIndex == 1)
                    {
                        if (dgvPuchase.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                        {
                            if (dgvPuchase.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() != "")
                            {
                                //for checking sold product
                                CheckSoldProduct();
                                // Runs after CheckSoldProduct may have restored the stored
                                // product, so the repeat check tests the value that will actually
                                // stay in the cell.
                                if (CheckProductRepeat(dgvPuchase.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()) == false)
                                {
                                    #region common
                                    FillGridByProductId(dgvPuchase.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                                    ProductCreationSP pcSP = new ProductCreationSP();
                                    ProductCreationInfo PCInfo = new ProductCreationInfo();
                                    PCInfo = pcSP.ProductCreationView(dgvPuchase.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                                    // Group "1" products take their quantity from IMEI entry: when
                                    // the close, clear and delete buttons are not focused, this
                                    // form is the active MDI child and no close is in progress, a
                                    // popup receives the product and the working IMEI table, the
                                    // quantity cell is locked and this form is disabled.
                                    if (PCInfo.ProductGroupId == "1")
                                    {
                                        if (btnClose.Focused == false && btnClr.Focused == false && btnDelete.Focused == false)
                                        {
                                            if ((Form)MDIRenriTec.MDIObj.ActiveMdiChild == this)
                                            {
                                                if (CausedByClose == false)
                                                {
                                                    frmPurchasePopup frmpop = new frmPurchasePopup();
                                                    //disablint quantity cell for editing
                                                    dgvPuchase.CurrentRow.Cells[6].ReadOnly = true;
                                                    frmpop.ShowFromPurchase(this, dgvPuchase.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), dtblPurchaseIMEI);
                                                    frmpop.MdiParent = (Form)MDIRenriTec.MDIObj;
                                                    this.Enabled = false;
                                                }
                                            }
                                        }
                                        else
                                        {
                                        }
                                    }
                                    #endregion
                                }
                                else
                                {
                                    if (btnClose.Focused == false && btnClr.Focused == false && btnDelete.Focused == false)
                                    {
                                        if ((Form)MDIRenriTec.MDIObj.ActiveMdiChild == this)
                                        {
                                            if (CausedByClose == false)
                                            {
                                                MessageBox.Show("Already selected", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            }
                                        }
                                    }
                                    // A repeated product is rejected: a new row's item is blanked,
                                    // and a stored row gets back the product saved for its line
                                    // from PurchaseDetailsOneView.
                                    if (dgvPuchase.Rows[e.RowIndex].Cells[0].Value == null)
                                    {
                                        dgvPuchase.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                                    }
                                    else
                                    {
                                        PurchaseDetailsOneSP pdOneSP = new PurchaseDetailsOneSP();
                                        PurchaseDetailsOneInfo pdOneInfo = new PurchaseDetailsOneInfo();
                                        pdOneInfo = pdOneSP.PurchaseDetailsOneView(dgvPuchase.Rows[e.RowIndex].Cells[0].Value.ToString());
                                        dgvPuchase.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = pdOneInfo.ProductId;
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                    #region decimal validation
                    // Rate, price and discount must pass DecimalValidation.checkString; failing
                    // text is cleared and flagged, which keeps the decimal.Parse calls further
                    // down from seeing it.
                    if (e.ColumnIndex == 3 || e.ColumnIndex == 5 || e.ColumnIndex == 8)
                    {
                        if (dgvPuchase.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                        {
                            if (dgvPuchase.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() != "")
                            {
                                DecimalValidation dcvalid = new DecimalValidation();
                                TextBox txt = new TextBox();
                                txt.Text = dgvPuchase.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                                if (dcvalid.checkString(txt) == false)
                                {
                                    dgvPuchase.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                                    dgvPuchase.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Decimal values only allowed";
                                }
                                else
                                {
                                    dgvPuchase.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "";
                                }
                            }
                        }
                    }
                    #endregion

                    #region integer validation
                    // Quantity must pass IntegerValidation.checkString; failing text is cleared
                    // and flagged before the gross step parses it.
                    if (e.ColumnIndex == 6)
                    {
                        if (dgvPuchase.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                        {
                            if (dgvPuchase.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() != "")
                            {
                                IntegerValidation inValid = new IntegerValidation();
                                TextBox txt = new TextBox();
                                txt.Text = dgvPuchase.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                                if (inValid.checkString(txt) == false)
                                {
                                    dgvPuchase.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                                    dgvPuchase.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Integer values only allowed";
                                }
                                else
                                {
                                    dgvPuchase.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "";
                                }
                            }
                        }
                    }
                    #endregion

                    #region Rate of tax check validation
                    // Rates above 100 are cleared and flagged, while exactly 100 is accepted; a
                    // blank rate clears the cell's error text.
                    if (e.ColumnIndex == 3)
                    {
                        if (dgvPuchase.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                        {
                            if (dgvPuchase.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() != "")
                            {
                                if (decimal.Parse(dgvPuchase.Rows[e.RowIndex].Cells[3].Value.ToString()) > 100)
                                {
                                    dgvPuchase.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                                    dgvPuchase.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Rate must be below 100";
                                }
                                else
                                {
                                    dgvPuchase.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "";
                                }
                            }
                            else
                            {
                                dgvPuchase.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "";
                            }
                        }
                    }
                    #endregion

                    #region Calcualtions

                    #region Gross column calculation
                    // Gross is price times quantity, for example 500 × 2 = 1000; when either is
                    // blank the gross is blanked, so the net step below blanks as well.
                    if (e.ColumnIndex == 1 || e.ColumnIndex == 6 || e.ColumnIndex == 5)
                    {
                        if (dgvPuchase.Rows[e.RowIndex].Cells[6].Value != null && dgvPuchase.Rows[e.RowIndex].Cells[5].Value != null)
                        {
                            if (dgvPuchase.Rows[e.RowIndex].Cells[6].Value.ToString() != "" && dgvPuchase.Rows[e.RowIndex].Cells[5].Value.ToString() != "")
                            {
                                decimal DcPrice = 0;
                                decimal DcQunity = 0;
                                DcPrice = decimal.Parse(dgvPuchase.Rows[e.RowIndex].Cells[5].Value.ToString());
                                DcQunity = decimal.Parse(dgvPuchase.Rows[e.RowIndex].Cells[6].Value.ToString());
                                dgvPuchase.Rows[e.RowIndex].Cells[7].Value = (DcPrice * DcQunity);
                            }
                            else
                            {
                                dgvPuchase.Rows[e.RowIndex].Cells[7].Value = "";
                            }
                        }
                        else
                        {
                            dgvPuchase.Rows[e.RowIndex].Cells[7].Value = "";
                        }

                    }
                    #endregion

                    #region net and amount calculation
                    // Net is gross minus discount: gross 1000 with discount 50 gives 950, while a
                    // discount of 1200 exceeds the gross, so it is cleared and flagged and net
                    // stays 1000. A gross of "0" or blank blanks the net, and a blank or missing
                    // discount leaves net equal to gross.
                    if (e.ColumnIndex == 1 || e.ColumnIndex == 3 || e.ColumnIndex == 4 || e.ColumnIndex == 6 || e.ColumnIndex == 5 || e.ColumnIndex == 8)
                    {
                        if (dgvPuchase.Rows[e.RowIndex].Cells[7].Value != null && dgvPuchase.Rows[e.RowIndex].Cells[8].Value != null)
                        {
                            if (dgvPuchase.Rows[e.RowIndex].Cells[7].Value.ToString() != "0" && dgvPuchase.Rows[e.RowIndex].Cells[7].Value.ToString() != "" && dgvPuchase.Rows[e.RowIndex].Cells[8].Value.ToString() != "")
                            {
                                decimal DcGrsValue = 0;
                                decimal DcDisc = 0;
                                DcGrsValue = decimal.Parse(dgvPuchase.Rows[e.RowIndex].Cells[7].Value.ToString());
                                DcDisc = decimal.Parse(dgvPuchase.Rows[e.RowIndex].Cells[8].Value.ToString());
                                if (DcGrsValue >= DcDisc)
                                {
                                    dgvPuchase.Rows[e.RowIndex].Cells[9].Value = DcGrsValue - DcDisc;
                                    dgvPuchase.Rows[e.RowIndex].Cells[8].ErrorText = "";
                                }
                                else
                                {
                                    dgvPuchase.Rows[e.RowIndex].Cells[8].Value = "";
                                    dgvPuchase.Rows[e.RowIndex].Cells[9].Value = DcGrsValue - 0;
                                    dgvPuchase.Rows[e.RowIndex].Cells[8].ErrorText = "Discount greater than net value";
                                }

                            }
                            else
                            {
                                dgvPuchase.Rows[e.RowIndex].Cells[8].ErrorText = "";
                                if (dgvPuchase.Rows[e.RowIndex].Cells[7].Value.ToString() == "0" || dgvPuchase.Rows[e.RowIndex].Cells[7].Value.ToString() == "")
                                {
                                    dgvPuchase.Rows[e.RowIndex].Cells[9].Value = "";
                                }
                                else if (dgvPuchase.Rows[e.RowIndex].Cells[8].Value.ToString() == "")
                                {
                                    dgvPuchase.Rows[e.RowIndex].Cells[9].Value = dgvPuchase.Rows[e.RowIndex].Cells[7].Value.ToString();
                                }
                            }
                        }
                        else
                        {
                            dgvPuchase.Rows[e.RowIndex].Cells[8].ErrorText = "";
                            if (dgvPuchase.Rows[e.RowIndex].Cells[7].Value == null)
                            {
                                dgvPuchase.Rows[e.RowIndex].Cells[9].Value = "";
                            }
                            else if (dgvPuchase.Rows[e.RowIndex].Cells[8].Value == null)
                            {
                                if (dgvPuchase.Rows[e.RowIndex].Cells[7].Value.ToString() != "0")
                                {
                                    dgvPuchase.Rows[e.RowIndex].Cells[9].Value = dgvPuchase.Rows[e.RowIndex].Cells[7].Value.ToString();
                                }
                                else
                                {
                                    dgvPuchase.Rows[e.RowIndex].Cells[9].Value = "";
                                }
                            }
                        }
                        //amount calculation
                        if (dgvPuchase.Rows[e.RowIndex].Cells[3].Value != null && dgvPuchase.Rows[e.RowIndex].Cells[4].Value != null && dgvPuchase.Rows[e.RowIndex].Cells[9].Value != null)
                        {
                            // Tax needs rate, type and net. Included: tax = net × rate / (100 +
                            // rate) and total = net, so net 1180 at 18 gives 180.00 and total
                            // 1180. Excluded: tax = net × rate / 100 added to net, so 1000 at 18
                            // gives 180 and total 1180. Both results round to two places.
                            if (dgvPuchase.Rows[e.RowIndex].Cells[3].Value.ToString() != "" && dgvPuchase.Rows[e.RowIndex].Cells[4].Value.ToString() != "" && dgvPuchase.Rows[e.RowIndex].Cells[9].Value.ToString() != "")
                            {
                                boolEditCheck = false;
                                decimal DcInAmt = 0;
                                decimal DcRateTax = 0;
                                string StrRdbText = "";
                                DcInAmt = decimal.Parse(dgvPuchase.Rows[e.RowIndex].Cells[9].Value.ToString());
                                DcRateTax = decimal.Parse(dgvPuchase.Rows[e.RowIndex].Cells[3].Value.ToString());
                                StrRdbText = dgvPuchase.Rows[e.RowIndex].Cells[4].Value.ToString();
                                if (StrRdbText == "Included")
                                {
                                    dgvPuchase.Rows[e.RowIndex].Cells[10].Value = Math.Round((DcInAmt * DcRateTax / (100 + DcRateTax)), 2);
                                    dgvPuchase.Rows[e.RowIndex].Cells[11].Value = DcInAmt;
                                }
                                else if (StrRdbText == "Excluded")
                                {
                                    dgvPuchase.Rows[e.RowIndex].Cells[10].Value = Math.Round((DcInAmt * DcRateTax / 100), 2);
                                    dgvPuchase.Rows[e.RowIndex].Cells[11].Value = DcInAmt + decimal.Parse(dgvPuchase.Rows[e.RowIndex].Cells[10].Value.ToString());
                                }
                                else
                                {
                                    // Any other type text leaves the tax cell as it was and sets
                                    // the total to the net value.
                                    dgvPuchase.Rows[e.RowIndex].Cells[11].Value = DcInAmt;
                                }
                            }
                            else
                            {
                                dgvPuchase.Rows[e.RowIndex].Cells[10].Value = "";
                            }
                        }
                        else
                        {
                            dgvPuchase.Rows[e.RowIndex].Cells[10].Value = "";
                        }
                        // boolEditCheck stays true when tax could not be computed because rate,
                        // type or net is blank; the total then falls back to the net value so
                        // untaxed lines still add to the grand total.
                        if (boolEditCheck)
                        {
                            if (dgvPuchase.Rows[e.RowIndex].Cells[9].Value != null)
                            {
                                if (dgvPuchase.Rows[e.RowIndex].Cells[9].Value.ToString() != "")
                                {
                                    dgvPuchase.Rows[e.RowIndex].Cells[11].Value = dgvPuchase.Rows[e.RowIndex].Cells[9].Value.ToString();
                                }
                                else
                                {
                                    dgvPuchase.Rows[e.RowIndex].Cells[11].Value = "";
                                }
                            }
                            else
                            {
                                dgvPuchase.Rows[e.RowIndex].Cells[11].Value = "";
                            }
                        }
                        //calling calculate total funtion for changing totals
                        CalculateTotal();
                    }
                    #endregion
                    #endregion
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        } 
        #endregion

        #region cmbVenderName_SelectedIndexChanged
        /// <summary>
        /// Fills the read-only contact boxes by looking up the contact by the vendor's display name
        /// and taking the first match's id; when no contact matches, Rows[0] throws and the catch
        /// shows the message. Nothing happens while isCombo is false.
        /// </summary>
        private void cmbVenderName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (isCombo)
                {
                    if (cmbVenderName.SelectedValue!=null)
                    {
                        ContactsSP cntSP = new ContactsSP();
                        ContactsInfo sntInfo = new ContactsInfo();
                        DataTable dtbl = cntSP.ContactsGetIdByName(cmbVenderName.Text.Trim());
                        sntInfo = cntSP.ContactsView(dtbl.Rows[0].ItemArray[0].ToString());
                        txtAddress.Text = sntInfo.Address;
                        txtMobileNo.Text = sntInfo.Mobile;
                        txtTelNo.Text = sntInfo.Phone;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        } 
        #endregion
        #region dgv event for decimal and characters check Method
        /// <summary>
        /// Hooks key filtering onto text editors. The grid may use one editing control for cells of
        /// different columns, so the filter decides by the current cell's column rather than by
        /// which editor raised the event.
        /// </summary>
        private void dgvPuchase_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                DataGridViewTextBoxEditingControl dataTxt = e.Control as DataGridViewTextBoxEditingControl;
                DataGridViewComboBoxEditingControl dataCmb = e.Control as DataGridViewComboBoxEditingControl;
                if (dataTxt != null)
                {
                    dataTxt.KeyPress += new KeyPressEventHandler(TextBoxCellEditControlKeyPress);
                }
                if (dataCmb != null)
                {
                    dataCmb.SelectedValueChanged += new EventHandler(ComboBoxEditContolMouseClick);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void ComboBoxEditContolMouseClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rate, price and discount accept digits, backspace and '.'; quantity accepts only digits
        /// and backspace; keys in any other column pass unfiltered.
        /// </summary>
        private void TextBoxCellEditControlKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (dgvPuchase.CurrentCell.ColumnIndex == 3 || dgvPuchase.CurrentCell.ColumnIndex == 5 || dgvPuchase.CurrentCell.ColumnIndex == 8)
                {
                    if (!Char.IsNumber(e.KeyChar))
                    {
                        if (e.KeyChar == (char)8 || e.KeyChar == '.')
                        {
                            e.Handled = false;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                }
                if (dgvPuchase.CurrentCell.ColumnIndex == 6)
                {
                    if (!Char.IsNumber(e.KeyChar))
                    {
                        if (e.KeyChar == (char)8)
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
        #endregion

        #region frmPurchaseInvoice_KeyDown
        /// <summary>
        /// KeyPreview is on for this form, so Escape pressed in any control reaches this handler
        /// and asks before closing.
        /// </summary>
        private void frmPurchaseInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    if (MessageBox.Show("Do you want to close?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        } 
        #endregion

        #region txtInvoicceNo_KeyDown
        /// <summary>
        /// Enter acts as Tab so the header can be filled from the keyboard; the same pattern
        /// repeats for the date pickers, vendor combo and grid below.
        /// </summary>
        private void txtInvoicceNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        } 
        #endregion

        #region dtpInvoice_KeyDown
        private void dtpInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        } 
        #endregion

        #region dtpPurchase_KeyDown
        private void dtpPurchase_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        } 
        #endregion

        #region cmbVenderName_KeyDown
        private void cmbVenderName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        } 
        #endregion

        #region dgvPuchase_KeyDown
        private void dgvPuchase_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        } 
        #endregion

        #region cbxPaid_KeyDown
        /// <summary>
        /// Enter moves to the description and puts the caret after the trimmed text length, or at
        /// the start when the text is blank.
        /// </summary>
        private void cbxPaid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    int len = txtDescription.Text.Trim().Length;
                    if (len==0)
                    {
                    txtDescription.SelectionStart = 0;
                    txtDescription.Focus();
                    }
                    else
                    {
                        txtDescription.SelectionStart = len;
                        txtDescription.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        } 
        #endregion

        #region txtDescription_KeyPress
        /// <summary>
        /// One Enter inserts a line break as usual; a second Enter in a row moves on with Tab and
        /// is swallowed, and any other key resets the count. Example: type text, Enter (i becomes
        /// 1, new line), Enter (i becomes 2, Tab, i back to 0).
        /// </summary>
        private void txtDescription_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Return)
                {
                    i++;
                    if (i == 2)
                    {
                        i = 0;
                        SendKeys.Send("{TAB}");
                        e.Handled = true;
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
        #endregion

        /// <summary>
        /// The contact boxes are read-only and out of the tab order; any key pressed in them sends
        /// focus to the grid, and the telephone and address boxes below behave the same way.
        /// </summary>
        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                dgvPuchase.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtTelNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                dgvPuchase.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                dgvPuchase.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvPuchase_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
           
        }

        private void dgvPuchase_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Recomputing on every cell leave also restores labels that CellEndEdit zeroed for columns
        /// it does not recalculate.
        /// </summary>
        private void dgvPuchase_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //to renew totals to product and tax change during a cell after edit
                CalculateTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs once the row is removed, so the totals no longer include it; the recalculation in
        /// dgvPuchase_UserDeletingRow happened while the row was still present.
        /// </summary>
        private void dgvPuchase_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            try
            {
                //to renew totals to product Quantity change during the edit
                CalculateTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
