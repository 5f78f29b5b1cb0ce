/*
 * Runs a sales-invoice entry form: the user picks or types a customer, adds product rows to the
 * master grid, and for products in product group "1" lists each IMEI with its battery and charger
 * numbers in the details grid. Edits in the master grid flow through dgvMaster_CellEndEdit (gross,
 * discount, net, tax, total) into CalculateFunction, which fills the tax, cess, grand-total and
 * balance labels. In-memory DataTables carry state between events, tied to the current master row
 * by strProductId and inCurrentIndex. Saving either inserts a new invoice (master, details, ledger
 * postings, stock postings, in that order) or updates one that ShowForRegister loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RenriTec
{
    public class frmSaleInvoiceNew : Form
    {
        #region PrivateVariableDeclaration
        /// <summary>
        /// Set from the chosen customer in cmbName_SelectedIndexChanged or by
        /// SaveToContactsAndAccountLedger. AddFunctionSalesMaster and the ledger postings use it as
        /// the customer account, and FunctionSave writes no invoice while it is empty.
        /// </summary>
        string strLedgerId = "";// Buffer time storage place for account ledger id
        /// <summary>
        /// Filled with the chosen customer's contact id; FillGridByProductId passes it to the price
        /// lookup while isNewCustomer is false.
        /// </summary>
        string strContactId = "";// Buffer time storage place for contact id
        /// <summary>
        /// Product of the master row last entered or edited. dtblRowDelete, dgvDetails_Leave,
        /// dgvMaster_RowsRemoved and ShowFunction all act on this product's rows, so it must be set
        /// before any of them runs.
        /// </summary>
        string strProductId = "";// Buffer time storage place for product id
        /// <summary>
        /// Pricing level for a customer not yet on file; FillGridByProductId uses it instead of
        /// strContactId when isNewCustomer is true.
        /// </summary>
        string strLevel = "";// Buffer time storage place for Pricing Level
        /// <summary>
        /// Set by AddFunctionSalesMaster on a new save and by ShowForRegister on an edit. Every
        /// detail, ledger and stock write for the invoice uses it as invoice id and voucher number.
        /// </summary>
        string strInvoiceNo = "";// Buffer time storage place for invoice number
        /// <summary>
        /// Parsed from the date picker in AddFunctionSalesMaster or EditFuctionSalesMaster, so the
        /// posting methods that follow depend on one of those having run first.
        /// </summary>
        DateTime dtDate = new DateTime();// Buffer time storage place for invoice date
        /// <summary>
        /// When true, closing the form re-enables and refills frmsalesregister.
        /// </summary>
        bool isRegister = false;// Check whether the form is in register form or not
        /// <summary>
        /// Row index of the master row whose product was last chosen in dgvMaster_CellEndEdit;
        /// ShowFunction and dgvDetails_Leave write that row's quantity through it.
        /// </summary>
        int inCurrentIndex = 0;
        int inCount = 0;
        int inRegisterIndex = 0;
        /// <summary>
        /// Starts true. FillCmbName and FunctionClear set it false while rebinding or resetting
        /// cmbName, so cmbName_SelectedIndexChanged does not load customer details for a passing
        /// selection.
        /// </summary>
        bool isCombo = true;
        /// <summary>
        /// Starts false and becomes true the first time Enter is pressed in the mobile box while
        /// the pricing-level combo is visible; until then cmbPricingLevel_SelectedIndexChanged does
        /// nothing, so the "Retail" default set on load and clear reprices nothing.
        /// </summary>
        bool isComboPL = false;
        /// <summary>
        /// Chooses the price query in FillGridByProductId: false looks prices up by strContactId,
        /// true by strLevel.
        /// </summary>
        bool isNewCustomer = false;
        /// <summary>
        /// False for a new invoice. ShowForRegister sets it true, which sends Load, FillCmbName,
        /// FunctionSave, FunctionDelete and dgvMaster_UserDeletingRow down their edit paths;
        /// FunctionClear resets it.
        /// </summary>
        bool isAddOrModify = false;
        /// <summary>
        /// Columns Product, Imei, ImeiId, added by CreatingDatatable; holds the IMEIs picked for
        /// each product, and CollectSoldIemi replaces one product's rows at a time.
        /// </summary>
        DataTable dtblSelectedImei = new DataTable();
        /// <summary>
        /// Columns OneId, ProductId, Imei, Battery, Charger, ImeiId; one row per IMEI across all
        /// products on the invoice. dgvDetails shows only the rows of strProductId, and the save
        /// methods read this table to write the second-level detail rows.
        /// </summary>
        DataTable dtblDetailsTwo = new DataTable();
        /// <summary>
        /// Same columns as dtblDetailsTwo; ShowForRegister fills it with the IMEI rows as loaded
        /// from the saved invoice.
        /// </summary>
        DataTable dtblSDTwo = new DataTable();
        /// <summary>
        /// Single DetailsOneId column. Collects ids of saved master rows deleted during an edit;
        /// FunctionRowDelete removes them from the database when the edit is saved.
        /// </summary>
        DataTable dtblDeleted = new DataTable();
        /// <summary>
        /// Counts consecutive Enter presses in txtDescription. ShowFunction, dgvMaster_RowEnter and
        /// txtPaidAmount_KeyPress declare their own local j, which hides this field.
        /// </summary>
        int j = 0;
        /// <summary>
        /// Counts consecutive Enter presses in txtAddress; the local i in ShowForRegister hides it.
        /// </summary>
        int i = 0;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public frmSaleInvoiceNew()
        {
            // Builds the controls only; lists, DataTables and defaults are set up in
            // frmSaleInvoice_Load, which runs on the first Show.
            InitializeComponent();
        }

        /// <summary>
        /// Form Load Function :To view form interface
        /// </summary>
        private void frmSaleInvoice_Load(object sender, EventArgs e)
        {
            try
            {
                // Limits the invoice date to the current financial year's start and end dates.
                dtpInvoiceDate.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpInvoiceDate.MaxDate = FinancialYearInfo._financialYearEndingDate; 
                SalesMasterSP spSales = new SalesMasterSP();
                // Displays the value of SalesMasterCount as the invoice number.
                // AddFunctionSalesMaster asks for the count again at save time and uses that value
                // as the stored id.
                txtInvoiceNo.Text = spSales.SalesMasterCount().ToString();
                // A saved customer's level is shown read-only in the text box; the combo only
                // appears for a new customer (see ForNewCustomer).
                txtPricingLevel.Visible = true;
                cmbPricingLevel.Visible = false;
                cmbPricingLevel.Text = "Retail";               
                // Order matters here: the combos are bound and the four DataTables get their
                // columns before any grid event or ShowForRegister writes rows into them.
                FillCmbName();
                FillcmbItems();
                TaxVisiblity();
                CreatingDatatable();
                CreatingDetailsTwotable();
                CreatingdtblSDTwo();
                CreatingDeleteTable();
                // ShowForRegister sets isAddOrModify before calling Show, so on an edit this is
                // already true when Load runs, and the customer can then only be chosen from the
                // list, not typed.
                if (isAddOrModify)
                {
                    cmbName.DropDownStyle = ComboBoxStyle.DropDownList;
                }
                else
                {
                    // For a new invoice the summary labels start at "0", so CalculateFunction, the
                    // ledger postings and CheckPaidAmount can parse them before any row is
                    // entered.
                    lblCess.Text = "0";
                    lblTaxAmount.Text = "0";
                    lblGrandTotal.Text = "0";
                    lblBalance.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Form KeyDown Function :It is the Short-Key function
        /// </summary>
        private void frmSaleInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set on the form, so Escape reaches this handler wherever focus is.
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
        /// Save button Function :The entire details of the sales invoice will be saved by this buton
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving goes ahead only while the financial-year flag reports the year as active;
                // otherwise only a message appears.
                if (FinancialYearInfo._actingFinancialYear)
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
        /// Delete button Function :Deletes the particular entry
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                FunctionDelete();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clear button Function :Clears all details entered
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // FunctionClear also leaves edit mode and shows a fresh invoice number.
                FunctionClear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Close button Function :To close the form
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
        /// InvoiceNumber textBox KeyDown:Shifting between the controls
        /// </summary>
        private void txtInvoiceNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter moves along the header: invoice number, then date, then customer name.
                if (e.KeyCode == Keys.Enter)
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
        /// InvoiceDate DateTimePicker KeyDown:Shifting between the controls
        /// </summary>
        private void dtpInvoiceDate_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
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
        ///  cmbName KeyDown:Shifting between the controls
        /// </summary>
        private void cmbName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter does nothing until a name has been typed or chosen.
                if (cmbName.Text!="")
                {
                    if (e.KeyCode == Keys.Enter)
                    {
                        // The mobile box is editable only for a customer not yet on file
                        // (ForNewCustomer unlocks it). For a saved customer focus skips straight
                        // to the product cell of the first grid row.
                        if (txtMobileNo.ReadOnly==false )
                        {
                            string stBuf=txtMobileNo.Text.Trim();
                            if (stBuf=="")
                            {
                                // Placing the caret after existing text lets the user append
                                // rather than overwrite.
                                txtMobileNo.SelectionStart = 0;
                                txtMobileNo.Focus();
                            }
                            else
                            {
                                txtMobileNo.SelectionStart = stBuf.Length;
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
        ///  txtMobileNo TextBox KeyDown:Shifting between the controls
        /// </summary>
        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // The combo is only visible for a new customer. isComboPL is held false while
                    // the list drops down and focus moves, then set true so later choices in the
                    // list reprice the grid.
                    if (cmbPricingLevel.Visible ==true)
                    {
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
        ///  cmbPricingLevel KeyDown:Shifting between the controls
        /// </summary>
        private void cmbPricingLevel_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter moves on to the address box with the caret after any text already there.
                if (e.KeyCode == Keys.Enter)
                {
                    string stBuf = txtAddress.Text.Trim();
                    if (stBuf == "")
                    {
                        txtAddress.SelectionStart = 0;
                        txtAddress.Focus();
                    }
                    else
                    {
                        txtAddress.SelectionStart = stBuf.Length;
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
        ///  master data grid view KeyDown:Shifting between the controls
        /// </summary>
        private void dgvMaster_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Turns Enter into Tab so the cursor moves to the next cell of the same row
                // instead of down a row; Handled stops the grid's own Enter handling.
                System.Windows.Forms.SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        /// <summary>
        ///  Common Function For deleting the choosen record in the Details1st gridview
        /// </summary>
        public void dtblRowDelete()
        {
            try
            {
                // Removes every row of dtblDetailsTwo whose ProductId equals strProductId. Each
                // pass removes at most one match and breaks, because removing during a foreach
                // would break the enumeration; count+1 passes are enough to remove all matches.
                // Example: 3 rows, 2 for the product, so 4 passes: the first two remove one each,
                // the rest find none.
                int intCount = dtblDetailsTwo.Rows.Count;
                if (dtblDetailsTwo.Rows.Count > 0)
                {
                    for (int jj = 0; jj <= intCount; jj++)
                    {
                        foreach (DataRow dtr in dtblDetailsTwo.Rows)
                        {
                            if (dtr.ItemArray[1].ToString() == strProductId)
                            {
                                dtblDetailsTwo.Rows.Remove(dtr);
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
        ///Details 2nd grid view KeyDown : shifting between the controls
        /// </summary>
        private void dgvDetails_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (dgvDetails.RowCount > 0)
                    {
                        // Enter on the Charge No cell of the last IMEI row returns focus to the
                        // master grid, ending IMEI entry for this product.
                        if (dgvDetails.Rows.Count-1 == dgvDetails.CurrentRow.Index)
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
        /// The Paid amount textbox KeyDown:Shifting between the controls
        /// </summary>
        private void txtPaidAmount_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Enter moves on to the description box with the caret after any existing
                    // text.
                    string stBuf = txtDescription.Text.Trim();
                    if (stBuf == "")
                    {
                        txtDescription.SelectionStart = 0;
                        txtDescription.Focus();
                    }
                    else
                    {
                        txtDescription.SelectionStart = stBuf.Length;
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
        /// Description KeyPress:Shifting between the controls
        /// </summary>
        private void txtDescription_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The description box is multiline, so one Enter adds a new line; a second Enter
                // straight after moves focus to Save. Any other key resets the count, so Enter,
                // 'a', Enter leaves j at 1.
                if (e.KeyChar == '\r')
                {
                    j += 1;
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
        /// Hides the tax columns and labels when tax is not enabled for the company
        /// </summary>
        public void TaxVisiblity()
        {
            CompanySP spCompany = new CompanySP();
            DataTable dt = new DataTable();
            dt = spCompany.CompanyViewAll();
            // Reads the first company row; when its eleventh column reads "False", the tax rate,
            // tax type and tax amount columns and the tax and cess labels are hidden, and the
            // remaining columns stretch to fill the grid. dgvMaster_CellEndEdit still fills those
            // cells.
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
        /// Fills combobox with customer names
        /// </summary>
        public void FillCmbName()
        {
            try
            {
                // Binding a new DataSource raises SelectedIndexChanged; isCombo is false meanwhile
                // so the handler runs no customer lookup.
                isCombo = false;
                ContactsSP spContacts = new ContactsSP();
                DataTable dt = new DataTable();
                dt = spContacts.ContactsByCustomer();
                cmbName.DataSource = dt;
                cmbName.DisplayMember = "Name";
                cmbName.ValueMember = "Contact Id";
                // On a new invoice no customer is preselected; in edit mode ShowForRegister
                // selects one afterwards by SelectedValue.
                if (!isAddOrModify)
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
        /// Fills combobox with products
        /// </summary>
        public void FillcmbItems()
        {
            try
            {
                ProductCreationSP spProductCreation = new ProductCreationSP();
                DataTable dt = new DataTable();
                dt = spProductCreation.ProductCreationViewAllBrand();
                // Inserts a blank first item with id 0 and empty text so a row can show no
                // product. This is done only when the product list has rows; an empty table is
                // bound as it is.
                if (dt.Rows.Count > 0)
                {
                    DataRow dtr=null;
                    dtr=dt.NewRow();
                    dtr[0] = 0;
                    dtr[3] = "";
                    dt.Rows.InsertAt(dtr, 0);
                }
                cmbItems.DataSource = dt;
                // The first column's product id is the value stored in grid column 1, and the
                // fourth column is the text shown.
                cmbItems.ValueMember = dt.Columns[0].ToString();
                cmbItems.DisplayMember = dt.Columns[3].ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills salesrate,taxon purchase,selected index are done in this function for Master gridview
        /// </summary>
        public void FillGridByProductId(string strPId, int Idx)
        {
            try
            {
                ProductCreationSP spProductCreation = new ProductCreationSP();
                DataTable dt = new DataTable();
                // A customer on file gets prices by product and contact id, a new customer by
                // product and pricing level. In both results column 1 is the tax rate and column 2
                // the sales rate.
                if (!isNewCustomer)
                {
                    dt = spProductCreation.ProductCreationJoinFormTaxAndSalesRateByProductId(strPId, strContactId);
                }
                else
                {
                    dt = spProductCreation.ProductCreationProductDetailsForNewCustomer(strPId, strLevel);
                }
                if (dt.Rows.Count > 0)
                {
                    // An empty tax rate means the product has no tax: rate and type cells are
                    // locked and the type is blanked. Otherwise the type is set to "Included" and
                    // both cells are unlocked.
                    if (dt.Rows[0].ItemArray[1].ToString() == "")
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
                    dgvMaster.Rows[Idx].Cells[3].Value = dt.Rows[0].ItemArray[1].ToString();
                    dgvMaster.Rows[Idx].Cells[5].Value = dt.Rows[0].ItemArray[2].ToString();
                    // Quantity is unlocked here; for group "1" products dgvMaster_CellEndEdit and
                    // SetReadonlyCells lock it again, because the IMEI count sets it.
                    dgvMaster.Rows[Idx].Cells[6].ReadOnly = false;
                    // Calls the end-edit handler as if unit price (column 5) had just been edited,
                    // which recomputes gross, net, tax and total for this row and then the summary
                    // labels. The handler does not read its sender argument.
                    DataGridViewCellEventArgs dc = new DataGridViewCellEventArgs(5, Idx);
                    dgvMaster_CellEndEdit(sender1, dc);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Set the cell readonly when showing
        /// </summary>
        public void SetReadonlyCells()
        {
            ProductCreationSP spProductCreation = new ProductCreationSP();
            DataTable dt = new DataTable();
            ProductCreationInfo infoProductCreation = new ProductCreationInfo();
            // Runs on each CellEnter and queries the product tables twice for every row that has a
            // product, so its cost grows with the number of rows.
            if (dgvMaster.Rows.Count > 0)
            {
                foreach (DataGridViewRow dgr in dgvMaster.Rows)
                {
                    if (dgr.Cells[1].Value!=null)
                    {
                        if (dgr.Cells[1].Value.ToString()!=null)
                        {
                            dt = spProductCreation.ProductCreationViewJoinDtbl(dgr.Cells[1].Value.ToString());
                            if (dt.Rows.Count > 0)
                            {
                                // Products without a tax rate get locked tax cells. This method
                                // only sets locks; FillGridByProductId unlocks them when prices
                                // are reloaded for a taxed product.
                                if (dt.Rows[0].ItemArray[1].ToString() == "")
                                {
                                    dgvMaster.Rows[dgr.Index].Cells[3].ReadOnly = true;
                                    dgvMaster.Rows[dgr.Index].Cells[4].ReadOnly = true;
                                }
                            }
                            infoProductCreation = spProductCreation.ProductCreationView(dgr.Cells[1].Value.ToString());
                            // Group "1" products take their quantity from the number of IMEI rows
                            // (dgvDetails_Leave), so their quantity cell is locked; other products
                            // keep it editable.
                            if (infoProductCreation.ProductGroupId == "1")
                            {
                                dgvMaster.Rows[dgr.Index].Cells[6].ReadOnly = true;
                            }
                            else
                            {
                                dgvMaster.Rows[dgr.Index].Cells[6].ReadOnly = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Edits gridview for existing customer
        /// </summary>
        public void EditMasterGridForExistingCustomer()
        {
            try
            {
                // dgvMaster allows adding rows, so its last row is the empty new-row placeholder;
                // a count above 1 means at least one real row exists.
                if (dgvMaster.Rows.Count > 1)
                {
                    // Repricing every product row lets a change of customer or pricing level
                    // update the rates, tax and totals already on the grid.
                    foreach (DataGridViewRow dtr in dgvMaster.Rows)
                    {
                        if (dtr.Cells[1].Value!=null)
                        {
                            if (dtr.Cells[1].Value.ToString()!="")
                            {
                                int Idx = dtr.Index;
                                string strP = dtr.Cells[1].Value.ToString();
                                FillGridByProductId(strP, Idx);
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
        /// This function is called from popup form to fill imeino in the second grid
        /// By calling this function we can edit the details and add new records in two grids
        /// </summary>
        public void ShowFunction(DataTable dtblPopup, string strProduct)
        {
            try
            {
                // Local j indexes the rows added to dgvDetails and hides the field j.
                int j = 0;
                bool isFull = false;
                // Sets the shared current product before CollectSoldIemi and dtblRowDelete, both
                // of which act on it.
                strProductId = strProduct;
                // Replaces this product's entries in dtblSelectedImei with the popup selection and
                // clears dgvDetails, so the rows added below start at index 0.
                CollectSoldIemi(dtblPopup, strProduct);
                if (dtblPopup.Rows.Count > 0)
                {
                    // For each IMEI picked in the popup (column 0 IMEI, column 1 its id), a detail
                    // row already holding that IMEI keeps its battery and charger numbers. If the
                    // scan reaches a row of this product with a different IMEI first, all of the
                    // product's detail rows are dropped through dtblRowDelete and the IMEI is
                    // added with blank battery and charger.
                    foreach (DataRow dtr in dtblPopup.Rows)
                    {
                        if (dtblDetailsTwo.Rows.Count > 0)
                        {
                            isFull = false;
                            foreach (DataRow dtrEx in dtblDetailsTwo.Rows)
                            {
                                if (dtr.ItemArray[0].ToString() == dtrEx.ItemArray[2].ToString())
                                {
                                    dgvDetails.Rows.Add();
                                    dgvDetails.Rows[j].Cells[0].Value = dtrEx.ItemArray[5].ToString();
                                    dgvDetails.Rows[j].Cells[1].Value = dtrEx.ItemArray[2].ToString();
                                    dgvDetails.Rows[j].Cells[2].Value = dtrEx.ItemArray[3].ToString();
                                    dgvDetails.Rows[j].Cells[3].Value = dtrEx.ItemArray[4].ToString();
                                    isFull = true;
                                    j++;
                                    break;
                                }
                                else
                                {
                                    if (dtrEx.ItemArray[1].ToString() == strProductId)
                                    {
                                        dtblRowDelete();
                                        break;
                                    }
                                    else
                                    {
                                        isFull = false;
                                    }
                                }
                            }
                        }
                        if (!isFull)
                        {
                            dgvDetails.Rows.Add();
                            dgvDetails.Rows[j].Cells[0].Value = dtr.ItemArray[1].ToString();
                            dgvDetails.Rows[j].Cells[1].Value = dtr.ItemArray[0].ToString();
                            j++;
                        }
                    }

                    // Focus goes to the Battery No cell of the first IMEI row for typing battery
                    // and charger numbers; dgvDetails_Leave later copies the grid back into
                    // dtblDetailsTwo.
                    if (dgvDetails.Rows.Count > 0)
                    {
                        dgvDetails.Rows[0].Cells[2].Selected = true;
                        dgvDetails.Focus();
                    }
                }
                else
                {
                    // An empty popup selection drops this product's IMEI rows, returns focus to
                    // its master row and sets its quantity to 0; nothing happens when
                    // dtblDetailsTwo is already empty.
                    if (dtblDetailsTwo.Rows.Count > 0)
                    {
                        dtblRowDelete();
                        dgvMaster.Rows[inCurrentIndex].Cells[3].Selected = true;
                        dgvMaster.Focus();
                        dgvMaster.Rows[inCurrentIndex].Cells[6].Value = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        ///  For creating dtblseleted table for collecting entire data
        /// </summary>
        public void CreatingDatatable()
        {
            try
            {
                // Other methods read these rows by position: 0 product, 1 IMEI, 2 IMEI id.
                DataColumn dtCol = new DataColumn("Product");
                dtblSelectedImei.Columns.Add(dtCol);
                DataColumn dtCol2 = new DataColumn("Imei");
                dtblSelectedImei.Columns.Add(dtCol2);
                DataColumn dtCol3 = new DataColumn("ImeiId");
                dtblSelectedImei.Columns.Add(dtCol3);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        ///Creating delete table for  keep  removed details of DetailsOne in master gridview and deleted while saving  
        /// </summary>
        public void CreatingDeleteTable()
        {
            try
            {
                // Its only column holds the saved detail ids queued by dgvMaster_UserDeletingRow.
                DataColumn dtCol = new DataColumn("DetailsOneId");
                dtblDeleted.Columns.Add(dtCol);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Collecting the all selected and combining them in dtblSelectedImei for show in Details2 grid and also for buffer storage
        /// </summary>
        public void CollectSoldIemi(DataTable dtblSelected, string strPId)
        {
            try
            {
                // Clearing dgvDetails first lets ShowFunction refill it from index 0.
                dgvDetails.Rows.Clear();
                // Same count+1 pass pattern as dtblRowDelete: each pass removes one row of this
                // product and breaks before the enumeration continues, so all of them go.
                int intCount = dtblSelectedImei.Rows.Count;
                if (dtblSelectedImei.Rows.Count > 0)
                {
                    for (int jj = 0; jj <= intCount; jj++)
                    {
                        foreach (DataRow dtr in dtblSelectedImei.Rows)
                        {
                            if (dtr.ItemArray[0].ToString() == strPId)
                            {
                                dtblSelectedImei.Rows.Remove(dtr);
                                break;
                            }
                        }
                    }
                }
                if (dtblSelected.Rows.Count > 0)
                {
                    // Each picked IMEI becomes a new buffer row tagged with the product; popup
                    // column 0 is the IMEI and column 1 its id.
                    foreach (DataRow dtr in dtblSelected.Rows)
                    {
                        DataRow drNew = dtblSelectedImei.NewRow();
                        dtblSelectedImei.Rows.Add(drNew);
                        drNew["Product"] = strPId;
                        drNew["Imei"] = dtr.ItemArray[0].ToString();
                        drNew["ImeiId"] = dtr.ItemArray[1].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Creating the table for data grid view Details2
        /// </summary>
        public void CreatingDetailsTwotable()
        {
            // Positions read elsewhere by index: 1 ProductId, 2 Imei, 3 Battery, 4 Charger, 5
            // ImeiId. OneId is 0 for rows entered on this form and the saved row id for rows
            // loaded by ShowForRegister.
            DataColumn dtCol = new DataColumn("OneId");
            dtblDetailsTwo.Columns.Add(dtCol);
            DataColumn dtCol2 = new DataColumn("ProductId");
            dtblDetailsTwo.Columns.Add(dtCol2);
            DataColumn dtCol3 = new DataColumn("Imei");
            dtblDetailsTwo.Columns.Add(dtCol3);
            DataColumn dtCol4 = new DataColumn("Battery");
            dtblDetailsTwo.Columns.Add(dtCol4);
            DataColumn dtCol5 = new DataColumn("Charger");
            dtblDetailsTwo.Columns.Add(dtCol5);
            DataColumn dtCol6 = new DataColumn("ImeiId");
            dtblDetailsTwo.Columns.Add(dtCol6);
        }

        /// <summary>
        /// Creating table dtblSDTwo for dt stor buffer time and master details edit check
        /// </summary>
        public void CreatingdtblSDTwo()
        {
            // Same layout as dtblDetailsTwo, so rows from the two tables line up position for
            // position.
            DataColumn dtCol = new DataColumn("OneId");
            dtblSDTwo.Columns.Add(dtCol);
            DataColumn dtCol2 = new DataColumn("ProductId");
            dtblSDTwo.Columns.Add(dtCol2);
            DataColumn dtCol3 = new DataColumn("Imei");
            dtblSDTwo.Columns.Add(dtCol3);
            DataColumn dtCol4 = new DataColumn("Battery");
            dtblSDTwo.Columns.Add(dtCol4);
            DataColumn dtCol5 = new DataColumn("Charger");
            dtblSDTwo.Columns.Add(dtCol5);
            DataColumn dtCol6 = new DataColumn("ImeiId");
            dtblSDTwo.Columns.Add(dtCol6);
        }

        /// <summary>
        /// Selectedindexchange function are given on name combobox,if there is ledger id exists in accountledger table,
        /// all controls are showed in these function
        /// </summary>
        private void cmbName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Skipped while isCombo is false, so rebinding or clearing the combo runs no
                // lookup.
                if (isCombo)
                {
                    ContactsSP spContacts = new ContactsSP();
                    // SelectedValue holds the Contact Id set as ValueMember in FillCmbName.
                    string strId = cmbName.SelectedValue.ToString();
                    if (strId != "")
                    {
                        // Customer row positions used below: 1 address, 2 contact id, 3 account
                        // ledger id, 4 mobile, 6 pricing level.
                        DataTable dt = spContacts.ContactsCustomerDetailsById(strId);
                        if (dt.Rows.Count > 0)
                        {
                            txtMobileNo.Text = dt.Rows[0].ItemArray[4].ToString();
                            txtPricingLevel.Text = dt.Rows[0].ItemArray[6].ToString();
                            txtAddress.Text = dt.Rows[0].ItemArray[1].ToString();
                            // A saved customer's details are shown read-only, and the level
                            // appears in the text box instead of the combo.
                            cmbPricingLevel.Visible = false;
                            txtPricingLevel.ReadOnly = true;
                            txtAddress.ReadOnly = true;
                            txtMobileNo.ReadOnly = true;
                            txtPricingLevel.Visible = true;
                            txtAddress.BackColor = Color.White;
                            txtMobileNo.BackColor = Color.White;
                            txtPricingLevel.BackColor = Color.White;
                            strLedgerId = dt.Rows[0].ItemArray[3].ToString();
                            strContactId = dt.Rows[0].ItemArray[2].ToString();
                            // Switches price lookups to this customer's contact id and reprices
                            // any rows already entered.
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
        /// If the name doesnt match with any ledger name in accountledger,these all controls are displayed
        /// </summary>
        public void ForNewCustomer()
        {
            try
            {
                ContactsSP spContacts = new ContactsSP();
                // Only a name with no matching contact is treated as new; for a known name this
                // method changes nothing.
                DataTable dtId = spContacts.ContactsGetIdByName(cmbName.Text.Trim().ToString());
                if (dtId.Rows.Count == 0)
                {
                    // Unlocks address, mobile and level for a new customer and clears the old
                    // address and mobile; SaveToContactsAndAccountLedger stores what is typed when
                    // the invoice is saved.
                    cmbPricingLevel.Visible = true;
                    txtPricingLevel.ReadOnly = false;
                    txtAddress.ReadOnly = false;
                    txtMobileNo.ReadOnly = false;
                    txtPricingLevel.Visible = false;
                    txtAddress.Clear();
                    txtMobileNo.Clear();                   
                    // cmbPricingLevel is a drop-down list whose text is set to "Retail" on load
                    // and clear, so the grid is normally repriced at that level at once.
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
        /// Check the current product is already selected or not 
        /// </summary>
        public bool CheckProductRepeat(string Id)
        {
            // Returns true as soon as another row holds the same product id. The current row is
            // skipped so keeping the same product in place is not a repeat, and empty or
            // placeholder rows are ignored.
            bool isSelected = false;
            if (dgvMaster.RowCount > 0)
            {
                foreach (DataGridViewRow dtr in dgvMaster.Rows)
                {
                    // Relies on CurrentRow being the row just edited, which holds when
                    // dgvMaster_CellEndEdit calls this.
                    if (dgvMaster.CurrentRow.Index != dtr.Index)
                    {
                        if (dtr.Cells[1].Value != null)
                        {
                            if (dtr.Cells[1].Value.ToString() != "")
                            {
                                if (Id == dtr.Cells[1].Value.ToString())
                                {
                                    isSelected= true;
                                    break;
                                }
                                else
                                {
                                    isSelected = false;
                                }
                            }
                        }
                    }
                }
            }
            return isSelected;
        }

        /// <summary>
        /// Leave event occurs when name is typed in name Combo text box
        /// </summary>
        private void cmbName_Leave(object sender, EventArgs e)
        {
            try
            {
                // The new-customer check runs each time focus leaves the name box, then every
                // product row is repriced.
                ForNewCustomer();
                if (dgvMaster.Rows.Count > 0)
                {
                        foreach (DataGridViewRow dtr in dgvMaster.Rows)
                        {
                            if (dtr.Cells[1].Value != null)
                            {
                                if (dtr.Cells[1].Value.ToString() != "")
                                {
                                    // strLevel is refreshed from the combo before each refill so a
                                    // new customer's rows use the level now shown; while
                                    // isNewCustomer is false the lookup uses the contact id
                                    // instead.
                                    strLevel = cmbPricingLevel.Text.ToString();
                                    int Idx = dtr.Index;
                                    FillGridByProductId(dtr.Cells[1].Value.ToString(), Idx);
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
        /// CellEnter event occurs when we enter the data grid
        /// </summary>
        private void dgvMaster_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Entering any cell but the product cell makes the grid editable, reapplies the
                // per-row locks from SetReadonlyCells and opens the editor at once. The computed
                // columns 7 (gross), 9 (net), 10 (tax) and 11 (total) are then locked so only
                // inputs can be typed.
                if (e.ColumnIndex != 1)
                {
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

        /// <summary>
        /// Row header clik event is to avoid editing in the master grid
        /// </summary>
        private void dgvMaster_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // A row-header click makes the whole grid read-only so a row can be selected, for
                // example to delete it, without starting an edit; the next CellEnter outside the
                // product column makes it editable again.
                dgvMaster.ReadOnly = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        ///  Pricing level combo Selectedindex change event occurs when we change the selection in the combo
        /// </summary>
        private void cmbPricingLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Ignored until isComboPL is true; a non-empty level marks the customer as new and
                // reprices every row at that level.
                if (isComboPL)
                {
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
        /// For accepting only numbers in the editing control in the master grid
        /// </summary>
        private void dgvMaster_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Only text-box editors get the key filter; the combo columns (product, tax type)
                // do not.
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
        /// For accepting only numbers and leaves blank if the input is wrong
        /// </summary>
        private void TextBoxCellEditControlKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Tax rate, unit price and discount take digits, backspace and '.'; more than one
                // dot can be typed, and dgvMaster_CellEndEdit clears any value that fails decimal
                // validation.
                if (dgvMaster.CurrentCell.ColumnIndex == 3 || dgvMaster.CurrentCell.ColumnIndex == 5 || dgvMaster.CurrentCell.ColumnIndex == 8)
                {
                    if (!char.IsNumber(e.KeyChar))
                    {
                        if (e.KeyChar == (Char)(Keys.Back) || e.KeyChar == '.')
                        {
                            e.Handled = false;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }

                }
                // Quantity takes digits and backspace only, keeping it a whole number for the
                // int.Parse calls made when saving.
                if (dgvMaster.CurrentCell.ColumnIndex == 6)
                {
                    if (!char.IsNumber(e.KeyChar))
                    {
                        if (e.KeyChar == (Char)(Keys.Back))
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
        /// For Calculating the net and total value for selected item
        /// </summary>
        private void dgvMaster_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column map used throughout: 0 saved detail id, 1 product, 3 tax rate, 4 tax
                // type, 5 unit price, 6 quantity, 7 gross, 8 discount, 9 net, 10 tax amount, 11
                // total. Each stage below runs only for the columns that feed it. isChanged stays
                // true unless the tax step sets the total itself.
                bool isChanged = true;
                if (e.ColumnIndex == 1)
                {
                    if (dgvMaster.CurrentCell.Value != null)
                    {
                        if (dgvMaster.CurrentCell.Value.ToString() != "")
                        {
                            // Records the product and row so the IMEI handling, ShowFunction and
                            // dgvDetails_Leave work on this row.
                            strProductId = dgvMaster.CurrentCell.Value.ToString();
                            inCurrentIndex = dgvMaster.CurrentRow.Index;
                            if (!CheckProductRepeat(strProductId))
                            {
                                // Loads tax rate and unit price first, then checks whether the
                                // product is IMEI-tracked (group "1").
                                FillGridByProductId(strProductId, inCurrentIndex);
                                ProductCreationSP spProductCreation = new ProductCreationSP();
                                ProductCreationInfo infoProductCreation = new ProductCreationInfo();
                                infoProductCreation = spProductCreation.ProductCreationView(strProductId);
                                // Group "1" products need IMEI rows: the details grid is enabled
                                // and, when the IMEI lookup returns rows for the product, the
                                // quantity cell is locked; otherwise "No stock" is shown. Other
                                // products get an editable quantity and a disabled details grid.
                                if (infoProductCreation.ProductGroupId == "1")
                                {
                                    dgvDetails.Enabled = true;
                                    ImeiCheckSp spIMEI = new ImeiCheckSp();
                                    DataTable dtbl = spIMEI.ImeiCheckViewByProductIdintoTable(strProductId);
                                    if (dtbl.Rows.Count > 0)
                                    {
                                        // Messages appear only while Close is not focused and this
                                        // form is the active MDI child, so leaving the cell by
                                        // clicking Close or switching windows shows none.
                                        if (btnClose.Focused == false)
                                        {
                                            if (MDIRenriTec.MDIObj.ActiveMdiChild == this)
                                            {
                                                frmSalePopup frmSP = new frmSalePopup();
                                                dgvMaster.CurrentRow.Cells[6].ReadOnly = true;
                                                frmSP.MdiParent = MDIRenriTec.MDIObj;
                                                this.Enabled = false;
                                                this.inCount += 1;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (btnClose.Focused == false)
                                        {
                                            if (MDIRenriTec.MDIObj.ActiveMdiChild == this)
                                            {
                                                MessageBox.Show("No stock ", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    dgvMaster.CurrentRow.Cells[6].ReadOnly = false;
                                    dgvDetails.Enabled = false;
                                }
                            }
                            else
                            {
                                // A repeated product is reported and emptied from the cell so the
                                // same product is not listed on two rows.
                                if (btnClose.Focused == false)
                                {
                                    if (MDIRenriTec.MDIObj.ActiveMdiChild == this)
                                    {
                                        MessageBox.Show("Already selected ", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        dgvMaster.Rows[inCurrentIndex].Cells[1].Value = "";
                                    }
                                }
                            }
                        }
                    }
                }
                // Tax rate, unit price and discount must pass decimal validation; a failing value
                // is cleared and the cell shows an error text, which the next valid entry removes.
                if (e.ColumnIndex == 3 || e.ColumnIndex == 5 || e.ColumnIndex == 8)
                {
                    if (dgvMaster.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                    {
                        if (dgvMaster.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() != "")
                        {
                            DecimalValidation objDeci = new DecimalValidation();
                            TextBox tbx = new TextBox();
                            tbx.Text = dgvMaster.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                            bool isDeci = objDeci.checkString(tbx);
                            if (!isDeci)
                            {
                                dgvMaster.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                                dgvMaster.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Decimal values only allowed";
                            }
                            else
                            {
                                dgvMaster.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "";
                            }
                        }
                    }
                }

                // Quantity must pass integer validation, with the same clear-and-flag rule.
                if (e.ColumnIndex == 6)
                {
                    if (dgvMaster.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                    {
                        if (dgvMaster.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() != "")
                        {
                            IntegerValidation objInt = new IntegerValidation();
                            TextBox tbx = new TextBox();
                            tbx.Text = dgvMaster.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                            bool isInt = objInt.checkString(tbx);
                            if (!isInt)
                            {
                                dgvMaster.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                                dgvMaster.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Indeger values only allowed";
                            }
                            else
                            {
                                dgvMaster.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "";
                            }
                        }
                    }
                }

                // Gross = unit price × quantity whenever product, quantity or price changes, e.g.
                // 500 × 2 = 1000. Gross is blanked when either input is missing or empty.
                if (e.ColumnIndex==1 || e.ColumnIndex == 6 || e.ColumnIndex == 5)
                {
                    if((dgvMaster.Rows[e.RowIndex].Cells[6].Value != null )&&(dgvMaster.Rows[e.RowIndex].Cells[5].Value != null))
                    {
                        if((dgvMaster.Rows[e.RowIndex].Cells[6].Value.ToString() != "") &&(dgvMaster.Rows[e.RowIndex].Cells[5].Value.ToString() != ""))
                        {
                            decimal Salerate = 0;
                            decimal Qty = 0;
                            Salerate = decimal.Parse(dgvMaster.Rows[e.RowIndex].Cells[5].Value.ToString());
                            Qty = decimal.Parse(dgvMaster.Rows[e.RowIndex].Cells[6].Value.ToString());
                            dgvMaster.Rows[e.RowIndex].Cells[7].Value = Salerate * Qty;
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

                // Net = gross − discount, e.g. 1000 − 50 = 950. A discount larger than gross is
                // cleared, flagged, and net falls back to gross; an empty discount also gives net
                // = gross, and a zero or empty gross gives an empty net.
                if (e.ColumnIndex == 1 || e.ColumnIndex == 3 || e.ColumnIndex == 4 || e.ColumnIndex == 6|| e.ColumnIndex == 5 || e.ColumnIndex == 8)
                {
                    if ((dgvMaster.Rows[e.RowIndex].Cells[7].Value != null) && (dgvMaster.Rows[e.RowIndex].Cells[8].Value != null))
                    {
                        if ((dgvMaster.Rows[e.RowIndex].Cells[7].Value.ToString() != "0") && (dgvMaster.Rows[e.RowIndex].Cells[7].Value.ToString() != "") && (dgvMaster.Rows[e.RowIndex].Cells[8].Value.ToString() != ""))
                        {
                            decimal Amount = 0;
                            decimal Discount = 0;
                            Amount = decimal.Parse(dgvMaster.Rows[e.RowIndex].Cells[7].Value.ToString());
                            Discount = decimal.Parse(dgvMaster.Rows[e.RowIndex].Cells[8].Value.ToString());
                            if (Amount >= Discount)
                            {
                                dgvMaster.Rows[e.RowIndex].Cells[9].Value = Amount - Discount;
                                dgvMaster.Rows[e.RowIndex].Cells[8].ErrorText = "";
                            }
                            else
                            {
                                dgvMaster.Rows[e.RowIndex].Cells[8].Value = "";
                                dgvMaster.Rows[e.RowIndex].Cells[9].Value = Amount - 0;
                                dgvMaster.Rows[e.RowIndex].Cells[8].ErrorText = "Discount greater than Amount";
                            }
                        }
                        else
                        {
                            dgvMaster.Rows[e.RowIndex].Cells[8].ErrorText = "";
                            if ((dgvMaster.Rows[e.RowIndex].Cells[7].Value.ToString() == "0") || (dgvMaster.Rows[e.RowIndex].Cells[7].Value.ToString() == ""))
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
                    // Tax and total need a rate, a type and a net value; without all three the tax
                    // cell is blanked and the total later mirrors net.
                    if ((dgvMaster.Rows[e.RowIndex].Cells[3].Value != null) && (dgvMaster.Rows[e.RowIndex].Cells[4].Value != null) && (dgvMaster.Rows[e.RowIndex].Cells[9].Value != null))
                    {
                        if ((dgvMaster.Rows[e.RowIndex].Cells[3].Value.ToString() != "") && (dgvMaster.Rows[e.RowIndex].Cells[4].Value.ToString() != "") && (dgvMaster.Rows[e.RowIndex].Cells[9].Value.ToString() != ""))
                        {
                            isChanged = false;
                            decimal Net = 0;
                            decimal TaxRate = 0;
                            string TaxType = "";
                            Net = decimal.Parse(dgvMaster.Rows[e.RowIndex].Cells[9].Value.ToString());
                            TaxRate = decimal.Parse(dgvMaster.Rows[e.RowIndex].Cells[3].Value.ToString());
                            TaxType = dgvMaster.Rows[e.RowIndex].Cells[4].Value.ToString();
                            // Included keeps total at net and takes the tax out of it: net 1180 at
                            // 18% gives tax 1180 × 18 / 118 = 180, total 1180. Excluded adds tax
                            // on top: net 1000 at 18% gives tax 180, total 1180. Any other type
                            // leaves the tax cell as it was and sets total = net.
                            if (TaxType == "Included")
                            {
                                //include rate*taxrate/(100+taxrate)
                                dgvMaster.Rows[e.RowIndex].Cells[10].Value = Math.Round((Net * TaxRate) / (100 + TaxRate), 2);
                                dgvMaster.Rows[e.RowIndex].Cells[11].Value = Net;
                            }
                            else if (TaxType == "Excluded")
                            {
                                dgvMaster.Rows[e.RowIndex].Cells[10].Value = Math.Round((Net * TaxRate) / 100, 2);
                                dgvMaster.Rows[e.RowIndex].Cells[11].Value = Net + decimal.Parse(dgvMaster.Rows[e.RowIndex].Cells[10].Value.ToString());
                            }
                            else
                            {
                                dgvMaster.Rows[e.RowIndex].Cells[11].Value = Net;
                            }
                        }
                        else
                        {
                            dgvMaster.Rows[e.RowIndex].Cells[10].Value = "";
                        }
                    }
                    else
                    {
                        dgvMaster.Rows[e.RowIndex].Cells[10].Value = "";
                    }
                    // When the tax step did not set the total, the total mirrors net, or is
                    // blanked if net is empty.
                    if (isChanged)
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
                    // Refreshes the summary labels after every edit that can change a row total.
                    CalculateFunction();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        ///  Calculates tax, cess, grand total and balance from the master grid
        /// </summary>
        public void CalculateFunction()
        {
            // Sums tax amounts (column 10) and totals (column 11) over all rows, skipping null and
            // empty cells such as those of the new-row placeholder. An empty grid leaves the
            // labels unchanged.
            if (dgvMaster.Rows.Count > 0)
            {
                decimal TaxTotal = 0;
                decimal Total = 0;
                decimal Cess = 0;

                foreach (DataGridViewRow drv in dgvMaster.Rows)
                {
                    if (drv.Cells[10].Value != null)
                    {
                        if (drv.Cells[10].Value.ToString() != "")
                        {
                            TaxTotal += decimal.Parse(drv.Cells[10].Value.ToString());
                        }
                    }
                    if (drv.Cells[11].Value != null)
                    {
                        if (drv.Cells[11].Value.ToString() != "")
                        {
                            Total += decimal.Parse(drv.Cells[11].Value.ToString());
                        }
                    }
                }
                // Cess is 1% of total tax, rounded to 2 places: tax 180 gives cess 1.80. The grand
                // total is the sum of row totals and does not add the cess; the ledger postings
                // later split the grand total into sales, tax and cess parts.
                Cess = Math.Round((TaxTotal * 1) / 100, 2);
                lblTaxAmount.Text = TaxTotal.ToString();
                lblCess.Text = Cess.ToString();
                lblGrandTotal.Text = Total.ToString();
                decimal PaidAmount;
                // Balance = grand total − paid, e.g. 1180 − 500 = 680; an empty paid box makes the
                // balance equal the grand total.
                if (txtPaidAmount.Text != "")
                {
                    PaidAmount = decimal.Parse(txtPaidAmount.Text);
                    lblBalance.Text = Convert.ToString(Total - PaidAmount);
                }
                else
                {
                    lblBalance.Text = Total.ToString();
                }
            }
        }

        /// <summary>
        /// key press function to shift between controls
        /// </summary>
        private void txtAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Same double-Enter rule as the description box: the second consecutive Enter
                // jumps to the product cell of the first grid row, while a single Enter adds a
                // line to the multiline address.
                if (e.KeyChar == '\r')
                {
                    i += 1;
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
        /// To edit and add value in the details 2 grid for current selection of the master grid
        /// </summary>
        private void dgvMaster_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Local j hides the field j and indexes the rows added to dgvDetails.
                int j = 0;
                if (dgvMaster.Rows[e.RowIndex].Cells[1].Value != null)
                {
                    if (dgvMaster.Rows[e.RowIndex].Cells[1].Value.ToString() != "")
                    {
                        // Entering a row makes its product the current one, which dgvDetails_Leave
                        // and dtblRowDelete then act on.
                        strProductId = dgvMaster.Rows[e.RowIndex].Cells[1].Value.ToString();
                        // Shows only this product's IMEI rows; when dtblDetailsTwo is empty the
                        // details grid is left as it was.
                        if (dtblDetailsTwo.Rows.Count > 0)
                        {
                            dgvDetails.Rows.Clear();
                            foreach (DataRow dtr in dtblDetailsTwo.Rows)
                            {
                                if (strProductId == dtr.ItemArray[1].ToString())
                                {
                                    dgvDetails.Rows.Add();
                                    dgvDetails.Rows[j].Cells[0].Value = dtr.ItemArray[5].ToString();
                                    dgvDetails.Rows[j].Cells[1].Value = dtr.ItemArray[2].ToString();
                                    dgvDetails.Rows[j].Cells[2].Value = dtr.ItemArray[3].ToString();
                                    dgvDetails.Rows[j].Cells[3].Value = dtr.ItemArray[4].ToString();
                                    j++;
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
        /// To remove specified details in the details 2 grid for current selection of the master grid
        /// </summary>
        private void dgvMaster_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            try
            {
                // Also fires when FunctionClear clears the grid. Drops the IMEI detail and buffer
                // rows of strProductId, the product of the row last entered, using the same
                // count+1 pass removal as dtblRowDelete.
                dtblRowDelete();
                int intCount = dtblSelectedImei.Rows.Count;
                if (dtblSelectedImei.Rows.Count > 0)
                {
                    for (int jj = 0; jj <= intCount; jj++)
                    {
                        foreach (DataRow dtr in dtblSelectedImei.Rows)
                        {
                            if (dtr.ItemArray[0].ToString() == strProductId)
                            {
                                dtblSelectedImei.Rows.Remove(dtr);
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
        /// leave event to get details from dgvDetails to dtblDetailsTwo
        /// </summary>
        private void dgvDetails_Leave(object sender, EventArgs e)
        {
            try
            {
                // Rewrites this product's rows in dtblDetailsTwo from the grid; the old rows are
                // removed first so changed battery or charger numbers replace the earlier ones
                // rather than add duplicates.
                if (dgvDetails.RowCount > 0)
                {
                    dtblRowDelete();
                    foreach (DataGridViewRow dgr in dgvDetails.Rows)
                    {
                        DataRow dr = dtblDetailsTwo.NewRow();
                        dtblDetailsTwo.Rows.Add(dr);
                        // OneId 0 marks a row entered on this form; the save methods do not read
                        // OneId.
                        dr["OneId"] = 0;
                        dr["ProductId"] = strProductId;
                        // IMEI and IMEI id come from the popup rows; battery and charger stay
                        // DBNull unless something was typed.
                        dr["Imei"] = dgr.Cells[1].Value.ToString();
                        if (dgr.Cells[2].Value != null)
                        {
                            if (dgr.Cells[2].Value.ToString() != "")
                            {
                                dr["Battery"] = dgr.Cells[2].Value.ToString();
                            }
                        }
                        if (dgr.Cells[3].Value != null)
                        {
                            if (dgr.Cells[3].Value.ToString() != "")
                            {
                                dr["Charger"] = dgr.Cells[3].Value.ToString();
                            }
                        }
                        dr["ImeiId"] = dgr.Cells[0].Value.ToString();
                    }
                    // The quantity of the product's master row becomes the number of IMEI rows, so
                    // three IMEIs listed give quantity 3.
                    dgvMaster.Rows[inCurrentIndex].Cells[6].Value = dgvDetails.RowCount;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Save function for add and edit to call according to the requirement,
        /// </summary>
        public void FunctionSave()
        {
            try
            {
                // Checks run in order: a customer name, the mobile-number check, paid amount not
                // above grand total, paid amount format, then at least one complete grid row; the
                // first failure shows its message and focuses the field.
                if (cmbName.Text != "")
                {
                    bool isExist = false;
                    string strLName = cmbName.Text.Trim();
                    SalesMasterSP spSalesMaster = new SalesMasterSP();
                    SalesMasterInfo infoSalesMaster = new SalesMasterInfo();
                    PhoneValidation objPhone = new PhoneValidation();
                    DecimalValidation objdecimal = new DecimalValidation();
                    // PhoneValidation1 returning false lets the save continue; a true result is
                    // reported as an invalid mobile number.
                    if (objPhone.PhoneValidation1(txtMobileNo.Text.Trim())==false)
                    {
                        if (CheckPaidAmount()==false)
                        {
                            if (objdecimal.checkString(txtPaidAmount))
                            {
                                // CheckGrid needs only one complete row; incomplete rows are
                                // skipped by the insert methods rather than rejected.
                                if (CheckGrid())
                                {
                                    // Printing, when confirmed, uses the number shown in
                                    // txtInvoiceNo.
                                    Printreports print;
                                    ////isRegister is true if navigating from register form
                                    if (isAddOrModify == false)
                                    {
                                        // When SalesMasterDuplicateName returns false the customer
                                        // is created first through SaveToContactsAndAccountLedger;
                                        // otherwise strLedgerId keeps the value set when the
                                        // customer was selected.
                                        isExist = spSalesMaster.SalesMasterDuplicateName(strLName);
                                        if (isExist == false)
                                        {
                                            SaveToContactsAndAccountLedger(strLName);
                                        }
                                        if (strLedgerId != "")
                                        {
                                            // Order matters: AddFunctionSalesMaster sets
                                            // strInvoiceNo and dtDate, which details, ledger and
                                            // stock postings then use. It rethrows on failure, so
                                            // the later steps are skipped and the catch here
                                            // reports the error.
                                            AddFunctionSalesMaster();
                                            AddFunctionSalesDetails();
                                            AddFunctionLedgerPosting();
                                            AddFunctionStockPosting();
                                            MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            if (MessageBox.Show("Do you want to print ?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                            {
                                                print = new Printreports();
                                                print.SalesReport(txtInvoiceNo.Text.ToString());
                                            }
                                            // The form is reset for the next invoice and stays
                                            // open.
                                            FunctionClear();
                                            cmbName.Focus();
                                        }
                                    }
                                    else
                                    {
                                        // Edit path: saved rows the user deleted are removed
                                        // first, then master and details are updated, then ledger
                                        // postings, and stock last because
                                        // EditFunctionStockPosting rebuilds it from the saved
                                        // details. The form then closes, which refreshes the
                                        // register in FormClosing.
                                        FunctionRowDelete();
                                        EditFuctionSalesMaster();
                                        EditFunctionSalesDetails();
                                        EditFunctionLedgerPosting();
                                        EditFunctionStockPosting();
                                        MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        if (MessageBox.Show("Do you want to print ?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                        {
                                            print = new Printreports();
                                            print.SalesReport(txtInvoiceNo.Text.ToString());
                                        }
                                        FunctionClear();
                                        this.Close();
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Incomplete details", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            else
                            {
                                MessageBox.Show("Check Paid amount ", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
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
        /// SaveToContactsAndAccountLedger Function:
        /// </summary>
        public void SaveToContactsAndAccountLedger(string strLedgName)
        {
            try
            {
                // Creates, in order, the account ledger, the contact linked to it, and the
                // pricing-level record linked to the contact; each new id is the value returned by
                // the matching count call just before its insert.
                AccountLedgerInfo infoAccountLedger = new AccountLedgerInfo();
                AccountLedgerSP spAccountLedger = new AccountLedgerSP();
                ContactsSP spContacts = new ContactsSP();
                ContactsInfo infoContacts = new ContactsInfo();
                PricingLevelSP spPricingLevel = new PricingLevelSP();
                PricingLevelInfo infoPricingLevel = new PricingLevelInfo();
                //AddOns AccountLedger
                infoAccountLedger.AccountLedgerId = spAccountLedger.AccountLedgerCount().ToString();
                infoAccountLedger.AccountGroupId = "28"; //28-sundry debtors
                infoAccountLedger.AccountLedgerName = strLedgName;
                infoAccountLedger.OpeningBalance = 0;
                // The new ledger opens with a zero balance marked Cr, is editable, and is typed as
                // a contact.
                infoAccountLedger.CreditOrDebit = "Cr";
                infoAccountLedger.EditableOrNot = true;
                infoAccountLedger.Description = "";
                infoAccountLedger.Type = "Contacts";
                spAccountLedger.AccountLedgerAdd(infoAccountLedger);
                //AddOns Contacts
                infoContacts.ContactId = spContacts.ContactsCount().ToString();
                // Links the contact to the ledger just added.
                infoContacts.AccountLedgerId = infoAccountLedger.AccountLedgerId;
                infoContacts.Name = strLedgName;
                infoContacts.Address = txtAddress.Text.Trim();
                infoContacts.City = "";
                infoContacts.State = "";
                infoContacts.Country = "";
                infoContacts.Phone = "";
                // Only name, address, mobile and pricing level come from the form; the other
                // contact fields are stored empty.
                infoContacts.Mobile = txtMobileNo.Text.Trim();
                infoContacts.Fax = "";
                infoContacts.EmailId = "";
                infoContacts.WebAddress = "";
                infoContacts.Type = "Customer";
                infoContacts.ActiveOrNot = true;
                infoContacts.Description = "";
                spContacts.ContactsAdd(infoContacts);
                //AddOns PricingLevel
                infoPricingLevel.PricingLevelId = spPricingLevel.PricingLevelCount().ToString();
                infoPricingLevel.ContactId = infoContacts.ContactId;
                // Stores the level shown in the combo, which is the level FillGridByProductId
                // priced a new customer's rows with.
                infoPricingLevel.PricingLevels = cmbPricingLevel.Text;
                spPricingLevel.PricingLevelAdd(infoPricingLevel);
                // strLedgerId is set only after all three inserts succeed. If an insert fails, it
                // is cleared, which FunctionSave checks before writing the invoice.
                strLedgerId = infoAccountLedger.AccountLedgerId;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                strLedgerId = "";
            }
        }

        /// <summary>
        /// To get the value stored in the master grid and check whether it is complete for posting and saving
        /// </summary>
        public bool CheckGrid()
        {
            // Returns true as soon as one row has product, unit price, quantity and total filled
            // with price and quantity above zero; an empty grid, or one with only incomplete rows,
            // returns false.
            bool isCheck = false;
            if (dgvMaster.Rows.Count > 0)
            {
                foreach (DataGridViewRow dtr in dgvMaster.Rows)
                {
                    if (dtr.Cells[1].Value != null && dtr.Cells[5].Value != null && dtr.Cells[6].Value != null && dtr.Cells[11].Value != null)
                    {
                        if (dtr.Cells[1].Value.ToString() != "" && dtr.Cells[5].Value.ToString() != "" && dtr.Cells[6].Value.ToString() != "" && dtr.Cells[11].Value.ToString() != "")
                        {
                            if (decimal.Parse(dtr.Cells[5].Value.ToString()) > 0 && decimal.Parse(dtr.Cells[6].Value.ToString()) > 0)
                            {
                                isCheck = true;
                                break;
                            }
                        }
                    }
                }
            }
            return isCheck;
        }

        /// <summary>
        /// For calculating the balance amount
        /// </summary>
        private void txtPaidAmount_Leave(object sender, EventArgs e)
        {
            try
            {
                // Recomputes balance = grand total − paid when focus leaves the box; an empty box
                // leaves the balance as CalculateFunction last set it.
                if (txtPaidAmount.Text.Trim() != "")
                {
                    decimal paid = decimal.Parse(txtPaidAmount.Text);
                    decimal gtot = decimal.Parse(lblGrandTotal.Text);
                    lblBalance.Text = Convert.ToString(gtot - paid);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// To check whether the paid amount is greater than grand total
        /// </summary>
        public bool CheckPaidAmount()
        {
            // True means the paid amount exceeds the grand total, which blocks the save: paid 1200
            // against total 1180 returns true. An empty paid box or empty total returns false.
            bool isPaidAmount = false;
            if (txtPaidAmount.Text.Trim() != "")
            {
                if (lblGrandTotal.Text.Trim() != "")
                {
                    decimal paid = decimal.Parse(txtPaidAmount.Text.Trim());
                    decimal gtot = decimal.Parse(lblGrandTotal.Text.Trim());
                    if (paid > gtot)
                    {
                        isPaidAmount = true;
                    }
                    else
                    {
                        isPaidAmount = false;
                    }
                }
            }
            return isPaidAmount;
        }

        /// <summary>
        /// Accept only number for paidamount
        /// </summary>
        private void txtPaidAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Digits pass; backspace passes; a dot passes only when the text has no dot yet,
                // so at most one decimal point can be typed. Any other key is swallowed.
                if (!char.IsNumber(e.KeyChar))
                {
                    if (e.KeyChar == (Char)(Keys.Back) || e.KeyChar == '.')
                    {
                        if (e.KeyChar == '.')
                        {
                            char[] carr;
                            carr = txtPaidAmount.Text.ToCharArray();
                            // Local j hides the field j.
                            for (int j = 0; j < carr.Length; j++)
                            {
                                char kk = carr[j];
                                if (kk == '.')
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
        /// Save AccountLedger for new entered AccountLedger and amount posting
        /// </summary>
        public void AddFunctionLedgerPosting()
        {
            try
            {
                // Posts a balanced set: credits to sales (grand total − tax − cess), tax, and
                // ledger 5 (cess); debits to the customer (unpaid part) and cash (paid part).
                // Example: total 1180, tax 180, cess 1.80, paid 500 give credits 998.20 + 180 +
                // 1.80 and debits 680 + 500, both 1180. Zero amounts are not posted.
                decimal dtot = decimal.Parse(lblGrandTotal.Text);
                decimal dPaid = 0;
                if (txtPaidAmount.Text.ToString().Trim() != "")
                {
                    dPaid = decimal.Parse(txtPaidAmount.Text.ToString().Trim());
                }
                else
                {
                    dPaid = 0;
                }
                // Tax and cess are read back from the labels CalculateFunction filled.
                decimal dTax = decimal.Parse(lblTaxAmount.Text);
                decimal dCess = decimal.Parse(lblCess.Text);
                LedgerPostingSP spLedgerPosting = new LedgerPostingSP();
                LedgerPostingInfo infoLedgerPosting = new LedgerPostingInfo();
                // The one info object is reused for every posting; each field is reassigned before
                // each add, including a fresh serial from LedgerPostingCount.
                if (dtot > 0)
                {
                    ////sales account credited by total amount
                    ////IF tax then credit reduce (dTax + dCess)
                    infoLedgerPosting.SerialNo = spLedgerPosting.LedgerPostingCount().ToString();
                    infoLedgerPosting.AccountledgerId = "20"; //sales invoice
                    infoLedgerPosting.VoucherNo = strInvoiceNo;
                    infoLedgerPosting.PostingDate = dtDate;
                    infoLedgerPosting.VoucherType = "Sales Invoice";
                    infoLedgerPosting.Debit = 0.00M;
                    infoLedgerPosting.Credit = dtot - dTax - dCess;
                    spLedgerPosting.LedgerPostingAdd(infoLedgerPosting);
                }
                if (dTax > 0)
                {
                    //// tax account credited with tax value
                    infoLedgerPosting.SerialNo = spLedgerPosting.LedgerPostingCount().ToString();
                    infoLedgerPosting.AccountledgerId = "24"; //Tax on Sales Account
                    infoLedgerPosting.VoucherNo = strInvoiceNo;
                    infoLedgerPosting.PostingDate = dtDate;
                    infoLedgerPosting.VoucherType = "Sales Invoice";
                    infoLedgerPosting.Debit = 0.00M;
                    infoLedgerPosting.Credit = dTax;
                    spLedgerPosting.LedgerPostingAdd(infoLedgerPosting);
                }
                if (dCess > 0)
                {
                    //// tax account credited with cess value
                    infoLedgerPosting.SerialNo = spLedgerPosting.LedgerPostingCount().ToString();
                    infoLedgerPosting.AccountledgerId = "5";
                    infoLedgerPosting.VoucherNo = strInvoiceNo;
                    infoLedgerPosting.PostingDate = dtDate;
                    infoLedgerPosting.VoucherType = "Sales Invoice";
                    infoLedgerPosting.Debit = 0.00M;
                    infoLedgerPosting.Credit = dCess;
                    spLedgerPosting.LedgerPostingAdd(infoLedgerPosting);
                }
                // Only the unpaid remainder is debited to the customer's ledger; a fully paid
                // invoice posts no customer line.
                if (dtot - dPaid > 0)
                {
                    //// customer debited for payment for sales invoice
                    infoLedgerPosting.SerialNo = spLedgerPosting.LedgerPostingCount().ToString();
                    infoLedgerPosting.AccountledgerId = strLedgerId;
                    infoLedgerPosting.VoucherNo = strInvoiceNo;
                    infoLedgerPosting.PostingDate = dtDate;
                    infoLedgerPosting.VoucherType = "Sales Invoice";
                    infoLedgerPosting.Debit = dtot - dPaid;
                    infoLedgerPosting.Credit = 0.00M;
                    spLedgerPosting.LedgerPostingAdd(infoLedgerPosting);
                }
                // The paid part goes to the cash ledger, so the two debits together equal the
                // grand total.
                if (dPaid > 0)
                {
                    infoLedgerPosting.SerialNo = spLedgerPosting.LedgerPostingCount().ToString();
                    infoLedgerPosting.AccountledgerId = "4"; //Cash Account
                    infoLedgerPosting.VoucherNo = strInvoiceNo;
                    infoLedgerPosting.PostingDate = dtDate;
                    infoLedgerPosting.VoucherType = "Sales Invoice";
                    infoLedgerPosting.Debit = dPaid;
                    infoLedgerPosting.Credit = 0.00M;
                    spLedgerPosting.LedgerPostingAdd(infoLedgerPosting);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        ///Edit AccountLedger
        /// </summary>
        public void EditFunctionLedgerPosting()
        {
            try
            {
                // Runs only for an invoice number above zero.
                if (int.Parse(txtInvoiceNo.Text.ToString().Trim()) > 0)
                {
                    string strlPSDL = "";
                    string strlPSDT = "";
                    string strlPSCL = "";
                    string strlPTAX = "";
                    string strlPTAXT = "";
                    decimal dtot = decimal.Parse(lblGrandTotal.Text);
                    decimal dPaid = 0;
                    if (txtPaidAmount.Text.ToString().Trim() != "")
                    {
                        dPaid = decimal.Parse(txtPaidAmount.Text.ToString().Trim());
                    }
                    else
                    {
                        dPaid = 0;
                    }
                    decimal dTax = decimal.Parse(lblTaxAmount.Text);
                    decimal dCess = decimal.Parse(lblCess.Text);
                    LedgerPostingSP spLedgerPosting = new LedgerPostingSP();
                    LedgerPostingInfo infoLedgerPosting = new LedgerPostingInfo();
                    // Reads the postings already saved for this invoice and keeps each one's
                    // serial by ledger: the customer ledger, cash (4), sales (20), ledger 5 and
                    // tax (24). The customer test comes first, so a customer ledger id equal to
                    // one of those numbers is matched as the customer.
                    DataTable dt = spLedgerPosting.LedgerPostingViewbyvoucherno(strInvoiceNo, "Sales Invoice");
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow dtr in dt.Rows)
                        {
                            if (dtr.ItemArray[1].ToString() == strLedgerId)
                            {
                                strlPSDL = dtr.ItemArray[0].ToString();
                            }
                            else if (dtr.ItemArray[1].ToString() == "4")
                            {
                                strlPSDT = dtr.ItemArray[0].ToString();
                            }
                            else if (dtr.ItemArray[1].ToString() == "20")
                            {
                                strlPSCL = dtr.ItemArray[0].ToString();
                            }
                            else if (dtr.ItemArray[1].ToString() == "5")
                            {
                                strlPTAX = dtr.ItemArray[0].ToString();
                            }
                            else if (dtr.ItemArray[1].ToString() == "24")
                            {
                                strlPTAXT = dtr.ItemArray[0].ToString();
                            }
                        }
                    }
                    // Sales, tax and cess lines are updated in place under the serials found
                    // above, with the same amounts as AddFunctionLedgerPosting.
                    if (dtot > 0)
                    {
                        //// sales account credited by total amount
                        //// IF tax
                        //// then credit reduce (dTax + dCess)
                        infoLedgerPosting.SerialNo = strlPSCL;
                        infoLedgerPosting.AccountledgerId = "20"; //sales invoice
                        infoLedgerPosting.VoucherNo = strInvoiceNo;
                        infoLedgerPosting.PostingDate = dtDate;
                        infoLedgerPosting.VoucherType = "Sales Invoice";
                        infoLedgerPosting.Debit = 0.00M;
                        infoLedgerPosting.Credit = dtot - dTax - dCess;
                        spLedgerPosting.LedgerPostingEdit(infoLedgerPosting);
                    }

                    if (dTax > 0)
                    {
                        //// tax account credited with tax value
                        infoLedgerPosting.SerialNo = strlPTAXT;
                        infoLedgerPosting.AccountledgerId = "24"; //Tax on Sales Account
                        infoLedgerPosting.VoucherNo = strInvoiceNo;
                        infoLedgerPosting.PostingDate = dtDate;
                        infoLedgerPosting.VoucherType = "Sales Invoice";
                        infoLedgerPosting.Debit = 0.00M;
                        infoLedgerPosting.Credit = dTax;
                        spLedgerPosting.LedgerPostingEdit(infoLedgerPosting);
                    }
                    if (dCess > 0)
                    {
                        //// tax account credited with cess value
                        infoLedgerPosting.SerialNo = strlPTAX;
                        infoLedgerPosting.AccountledgerId = "5";
                        infoLedgerPosting.VoucherNo = strInvoiceNo;
                        infoLedgerPosting.PostingDate = dtDate;
                        infoLedgerPosting.VoucherType = "Sales Invoice";
                        infoLedgerPosting.Debit = 0.00M;
                        infoLedgerPosting.Credit = dCess;
                        spLedgerPosting.LedgerPostingEdit(infoLedgerPosting);
                    }
                    // Customer and cash lines are updated when a saved line exists, even if the
                    // new amount is zero, and added with a fresh serial when none exists and the
                    // amount is positive. Example: an invoice saved fully paid at 1180 and edited
                    // to paid 1000 adds a customer debit of 180 and updates cash to 1000.
                    if (dtot - dPaid > 0 || strlPSDL != "")
                    {
                        //// customer debited for payment for sales invoice
                        infoLedgerPosting.SerialNo = strlPSDL;
                        infoLedgerPosting.AccountledgerId = strLedgerId;
                        infoLedgerPosting.VoucherNo = strInvoiceNo;
                        infoLedgerPosting.PostingDate = dtDate;
                        infoLedgerPosting.VoucherType = "Sales Invoice";
                        infoLedgerPosting.Debit = dtot - dPaid;
                        infoLedgerPosting.Credit = 0.00M;
                        if (strlPSDL != "")
                        {
                            spLedgerPosting.LedgerPostingEdit(infoLedgerPosting);
                        }
                        else
                        {
                            infoLedgerPosting.SerialNo = spLedgerPosting.LedgerPostingCount().ToString();
                            spLedgerPosting.LedgerPostingAdd(infoLedgerPosting);
                        }
                    }
                    if (dPaid > 0 || strlPSDT != "")
                    {
                        infoLedgerPosting.SerialNo = strlPSDT;
                        infoLedgerPosting.AccountledgerId = "4"; //Cash Account
                        infoLedgerPosting.VoucherNo = strInvoiceNo;
                        infoLedgerPosting.PostingDate = dtDate;
                        infoLedgerPosting.VoucherType = "Sales Invoice";
                        infoLedgerPosting.Debit = dPaid;
                        infoLedgerPosting.Credit = 0.00M;
                        if (strlPSDT != "")
                        {
                            spLedgerPosting.LedgerPostingEdit(infoLedgerPosting);
                        }
                        else
                        {
                            infoLedgerPosting.SerialNo = spLedgerPosting.LedgerPostingCount().ToString();
                            spLedgerPosting.LedgerPostingAdd(infoLedgerPosting);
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
        /// Save stockposting
        /// </summary>
        public void AddFunctionStockPosting()
        {
            try
            {
                StockPostingInfo infoStockPosting = new StockPostingInfo();
                StockPostingSP spStockPosting = new StockPostingSP();
                // Adds one outward stock line for each complete row with quantity above zero, at
                // the row's unit price: 2 units at 500 post outward quantity 2, rate 500.
                foreach (DataGridViewRow dgr in dgvMaster.Rows)
                {
                    if (dgr.Cells[1].Value != null && dgr.Cells[5].Value != null && dgr.Cells[6].Value != null && dgr.Cells[11].Value != null)
                    {
                        if (dgr.Cells[1].Value.ToString() != "" && dgr.Cells[5].Value.ToString() != "" && dgr.Cells[6].Value.ToString() != "" && dgr.Cells[11].Value.ToString() != "")
                        {
                            if (int.Parse(dgr.Cells[6].Value.ToString()) > 0)
                            {
                                infoStockPosting.SerialNo = spStockPosting.StockPostingCount().ToString();
                                infoStockPosting.ProductId = dgr.Cells[1].Value.ToString();
                                infoStockPosting.VoucherNo = strInvoiceNo;
                                infoStockPosting.Date = dtDate;
                                infoStockPosting.VoucherType = "Sales Invoice";
                                infoStockPosting.InwardQuantity = 0;
                                infoStockPosting.OutwardQuantity = int.Parse(dgr.Cells[6].Value.ToString());
                                infoStockPosting.Rate = decimal.Parse(dgr.Cells[5].Value.ToString());
                                spStockPosting.StockPostingAdd(infoStockPosting);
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
        /// Edit stockposting
        /// </summary>
        public void EditFunctionStockPosting()
        {
            try
            {
                StockPostingInfo infoStockPosting = new StockPostingInfo();
                StockPostingSP spStockPosting = new StockPostingSP();
                SalesDetailsOneSP spSalesDetailsOne = new SalesDetailsOneSP();
                SalesDetailsOneInfo infoSalesDetailsOne = new SalesDetailsOneInfo();
                // Deletes every stock line saved for this invoice, then rebuilds them from the
                // invoice's saved detail rows, so stock matches the details as just written by
                // FunctionRowDelete and EditFunctionSalesDetails.
                DataTable dtblSpa = spStockPosting.StockPostingViewAllByVoucherAndType(strInvoiceNo, "Sales Invoice");
                if (dtblSpa.Rows.Count > 0)
                {
                    foreach (DataRow dtr in dtblSpa.Rows)
                    {
                        spStockPosting.StockPostingDelete(dtr.ItemArray[0].ToString());
                    }
                }
                DataTable dtbl = spSalesDetailsOne.SalesDetailsOneViewBySalesInvoiceIdintoTable(strInvoiceNo);
                if (dtbl.Rows.Count > 0)
                {
                    foreach (DataRow dtr in dtbl.Rows)
                    {
                        infoStockPosting.SerialNo = spStockPosting.StockPostingCount().ToString();
                        // Detail row positions: 1 invoice id, 2 product, 6 unit price, 7 quantity.
                        infoStockPosting.ProductId = dtr.ItemArray[2].ToString();
                        infoStockPosting.VoucherNo = dtr.ItemArray[1].ToString();
                        infoStockPosting.Date = dtDate;
                        infoStockPosting.VoucherType = "Sales Invoice";
                        infoStockPosting.InwardQuantity = 0;
                        infoStockPosting.OutwardQuantity = int.Parse(dtr.ItemArray[7].ToString());
                        infoStockPosting.Rate = decimal.Parse(dtr.ItemArray[6].ToString());
                        spStockPosting.StockPostingAdd(infoStockPosting);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// For clear all the values and show the default value
        /// </summary>
        public void FunctionClear()
        {
            try
            {
                // isCombo is false while the name combo is reset, so clearing the selection loads
                // no customer.
                isCombo = false;
                SalesMasterSP spSalesMaster = new SalesMasterSP();
                // A fresh invoice number is shown for the next entry.
                txtInvoiceNo.Text = spSalesMaster.SalesMasterCount().ToString();
                txtPricingLevel.Visible = true;
                txtPricingLevel.Clear();
                cmbPricingLevel.Visible = false;
                cmbPricingLevel.Text = "Retail";               
                cmbName.SelectedIndex = -1;               
                txtMobileNo.Clear();
                txtAddress.Clear();
                // Clearing the master grid raises RowsRemoved, which drops rows of the last
                // current product from the IMEI tables; both tables are then cleared in full
                // below.
                dgvMaster.Rows.Clear();
                dgvDetails.Rows.Clear();
                txtDescription.Clear();
                txtPaidAmount.Clear();
                lblTaxAmount.Text = "0";
                lblCess.Text = "0";
                lblGrandTotal.Text = "0";
                lblBalance.Text = "0";
                isCombo = true;
                // Rebinds the customer list so a customer created by the last save is listed.
                FillCmbName();
                btnSave.Text = "Save";
                // Returns the form to new-invoice mode.
                isAddOrModify = false;
                dtblSelectedImei.Rows.Clear();
                dtblDetailsTwo.Rows.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Form closing event is triggered when closing from register form
        /// </summary>
        private void frmSaleInvoice_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // When opened from the register, the register form is enabled again and its list
                // refilled so edits and deletions show there.
                if (isRegister)
                {
                    frmsalesregister.Enabled = true;
                    frmsalesregister.FillRegister();
                }
                frmSalePopup frmSP = new frmSalePopup();
                frmSP.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        ///  Its called from SalesRegister to edit saleinvoice previosly saved
        /// </summary>
        public void ShowForRegister(frmSalesRegister frmsalesreg, string strINo, int inRIndex)
        {
            try
            {
                // Both flags are set before Show, so Load sees edit mode and gives the DataTables
                // their columns before the rows below are written into them.
                isAddOrModify = true;
                isRegister = true;
                this.Show();
                // The invoice id is kept for the later edit and delete calls.
                strInvoiceNo = strINo;
                frmsalesregister = frmsalesreg;
                inRegisterIndex = inRIndex;
                SalesMasterSP spSalesMaster = new SalesMasterSP();
                SalesMasterInfo infoSalesMaster = new SalesMasterInfo();
                SalesDetailsOneSP spSalesDetailsOne = new SalesDetailsOneSP();
                SalesDetailsOneInfo infoSalesDetailsOne = new SalesDetailsOneInfo();
                SalesDetailsTwoSP spSalesDetailsTwo = new SalesDetailsTwoSP();
                SalesDetailsTwoInfo infoSalesDetailsTwo = new SalesDetailsTwoInfo();
                DataTable dtMaster = new DataTable();
                DataTable dtDetailsOne = new DataTable();
                DataTable dtDetailsTwo = new DataTable();
                // Master row positions: 0 invoice no, 1 date, 2 paid, 3 balance, 4 description, 6
                // contact id, 8 mobile, 9 address, 10 pricing level, 11 tax, 12 grand total.
                dtMaster = spSalesMaster.SalesMasterDetailsContactsPricingLevelJoinQuery(strINo);
                dtDetailsOne = spSalesDetailsOne.SalesDetailsOneViewBySalesInvoiceIdintoTable(strINo);
                if (dtMaster.Rows.Count > 0)
                {
                    foreach (DataRow dtr in dtMaster.Rows)
                    {
                        decimal taxs = decimal.Parse(dtr.ItemArray[11].ToString());
                        txtInvoiceNo.Text = dtr.ItemArray[0].ToString();
                        dtpInvoiceDate.Text = dtr.ItemArray[1].ToString();
                        txtPaidAmount.Text = dtr.ItemArray[2].ToString();
                        lblBalance.Text = dtr.ItemArray[3].ToString();
                        txtDescription.Text = dtr.ItemArray[4].ToString();
                        // Selecting by contact id raises cmbName_SelectedIndexChanged, which loads
                        // the customer's ledger and contact ids that the edit save needs.
                        cmbName.SelectedValue = dtr.ItemArray[6].ToString();
                        txtMobileNo.Text = dtr.ItemArray[8].ToString();
                        txtAddress.Text = dtr.ItemArray[9].ToString();
                        txtPricingLevel.Text = dtr.ItemArray[10].ToString();
                        lblTaxAmount.Text = dtr.ItemArray[11].ToString();
                        lblGrandTotal.Text = dtr.ItemArray[12].ToString();
                        // Cess is recomputed as 1% of the saved tax, as in CalculateFunction,
                        // rather than read from the saved row.
                        lblCess.Text = Convert.ToString(Math.Round((taxs * 1) / 100, 2));
                        txtPricingLevel.Visible = true;
                        cmbPricingLevel.Visible = false;
                    }
                }
                // Detail row positions: 0 detail id, 2 product, 3 category, 4 tax rate, 5 tax
                // type, 6 unit price, 7 quantity, 8 discount, 9 tax amount, 10 total.
                if (dtDetailsOne.Rows.Count > 0)
                {
                    int i = 0;
                    foreach (DataRow dtr in dtDetailsOne.Rows)
                    {
                        dgvMaster.Rows.Add();
                        // Column 0 receives the saved detail id, marking the row as stored:
                        // EditFunctionSalesDetails updates such rows and AddFunctionSalesDetails
                        // skips them.
                        dgvMaster.Rows[i].Cells[0].Value = dtr.ItemArray[0].ToString();
                        dgvMaster.Rows[i].Cells[1].Value = dtr.ItemArray[2].ToString();
                        dgvMaster.Rows[i].Cells[2].Value = dtr.ItemArray[3].ToString();
                        dgvMaster.Rows[i].Cells[3].Value = dtr.ItemArray[4].ToString();
                        dgvMaster.Rows[i].Cells[4].Value = dtr.ItemArray[5].ToString();
                        dgvMaster.Rows[i].Cells[5].Value = dtr.ItemArray[6].ToString();
                        dgvMaster.Rows[i].Cells[6].Value = dtr.ItemArray[7].ToString();
                        // Gross and net are recomputed rather than read: 500 × 2 = 1000 gross,
                        // minus discount 50 gives net 950.
                        dgvMaster.Rows[i].Cells[7].Value = decimal.Parse(dtr.ItemArray[6].ToString()) * decimal.Parse(dtr.ItemArray[7].ToString());
                        dgvMaster.Rows[i].Cells[8].Value = dtr.ItemArray[8].ToString();
                        dgvMaster.Rows[i].Cells[9].Value = decimal.Parse(dtr.ItemArray[6].ToString()) * decimal.Parse(dtr.ItemArray[7].ToString()) - decimal.Parse(dtr.ItemArray[8].ToString());
                        dgvMaster.Rows[i].Cells[10].Value = dtr.ItemArray[9].ToString();
                        dgvMaster.Rows[i].Cells[11].Value = dtr.ItemArray[10].ToString();
                        i++;
                        // For each saved product row, its IMEI rows are loaded, each IMEI number
                        // is looked up by its stored id, and the result is written to
                        // dtblDetailsTwo, dtblSDTwo and dtblSelectedImei.
                        dtDetailsTwo = spSalesDetailsTwo.SalesDetailsTwoViewByDetailsOneId(dtr.ItemArray[0].ToString());
                        if (dtDetailsTwo.Rows.Count > 0)
                        {
                            foreach (DataRow dtl in dtDetailsTwo.Rows)
                            {
                                ImeiCheckSp spImeiCheck = new ImeiCheckSp();
                                ImeiCheckInfo infoImeiCheck = spImeiCheck.ImeiCheckView(dtl.ItemArray[2].ToString());
                                DataRow dtrow = dtblDetailsTwo.NewRow();
                                dtblDetailsTwo.Rows.Add(dtrow);
                                // OneId holds the saved second-level row id here, unlike the 0
                                // used for rows entered on the form.
                                dtrow["OneId"] = dtl.ItemArray[0].ToString();
                                dtrow["ProductId"] = dtr.ItemArray[2].ToString();
                                dtrow["Imei"] = infoImeiCheck.ImeiNumber;
                                if (dtl.ItemArray[3].ToString() != "")
                                {
                                    dtrow["Battery"] = dtl.ItemArray[3].ToString();
                                }
                                if (dtl.ItemArray[4].ToString() != "")
                                {
                                    dtrow["Charger"] = dtl.ItemArray[4].ToString();
                                }
                                dtrow["ImeiId"] = dtl.ItemArray[2].ToString();
                                DataRow dtrow1 = dtblSDTwo.NewRow();
                                dtblSDTwo.Rows.Add(dtrow1);
                                dtrow1["OneId"] = dtl.ItemArray[0].ToString();
                                dtrow1["ProductId"] = dtr.ItemArray[2].ToString();
                                dtrow1["Imei"] = infoImeiCheck.ImeiNumber;
                                if (dtl.ItemArray[3].ToString() != "")
                                {
                                    dtrow1["Battery"] = dtl.ItemArray[3].ToString();
                                }
                                if (dtl.ItemArray[4].ToString() != "")
                                {
                                    dtrow1["Charger"] = dtl.ItemArray[4].ToString();
                                }
                                dtrow1["ImeiId"] = dtl.ItemArray[2].ToString();

                                int intCount = dtblSelectedImei.Rows.Count;
                                if (dtblSelectedImei.Rows.Count > 0)
                                {
                                    for (int jj = 0; jj <= intCount; jj++)
                                    {
                                        foreach (DataRow dtrw in dtblSelectedImei.Rows)
                                        {
                                            if (dtrw.ItemArray[1].ToString() == dtr.ItemArray[2].ToString())
                                            {
                                                dtblSelectedImei.Rows.Remove(dtrw);
                                                break;
                                            }
                                        }
                                    }
                                }
                                DataRow dtrow2 = dtblSelectedImei.NewRow();
                                dtblSelectedImei.Rows.Add(dtrow2);
                                dtrow2["Product"] = dtr.ItemArray[2].ToString();
                                dtrow2["Imei"] = infoImeiCheck.ImeiNumber;
                                dtrow2["ImeiId"] = dtl.ItemArray[2].ToString();
                            }
                        }
                    }
                }
                // Shows the IMEI rows of the first master row's product, the row the grid starts
                // on.
                if (dtblDetailsTwo.Rows.Count > 0)
                {
                    int i = 0;
                    dgvDetails.Rows.Clear();
                    foreach (DataRow dtr in dtblDetailsTwo.Rows)
                    {
                        if (dgvMaster.Rows[0].Cells[1].Value.ToString() == dtr.ItemArray[1].ToString())
                        {
                            dgvDetails.Rows.Add();
                            dgvDetails.Rows[i].Cells[0].Value = dtr.ItemArray[5].ToString();
                            dgvDetails.Rows[i].Cells[1].Value = dtr.ItemArray[2].ToString();
                            dgvDetails.Rows[i].Cells[2].Value = dtr.ItemArray[3].ToString();
                            dgvDetails.Rows[i].Cells[3].Value = dtr.ItemArray[4].ToString();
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
        /// For adding the data intoo the SalesMaster
        /// </summary>
        public void AddFunctionSalesMaster()
        {
            try
            {
                SalesMasterSP spSalesMaster = new SalesMasterSP();
                SalesMasterInfo infoSalesMaster = new SalesMasterInfo();
                // The invoice id is the value of SalesMasterCount at save time, not the number
                // displayed since load.
                strInvoiceNo = spSalesMaster.SalesMasterCount().ToString();
                // The picker text, in its dd-MMM-yyyy custom format, is parsed back to a date for
                // the master row and every posting.
                dtDate = DateTime.Parse(dtpInvoiceDate.Text.Trim());
                infoSalesMaster.SalesInvoiceId = strInvoiceNo;
                infoSalesMaster.AccountLedgerId = strLedgerId;
                infoSalesMaster.InvoiceDate = dtDate;
                if (txtPaidAmount.Text.Trim() != "")
                {
                    infoSalesMaster.PaidAmount = decimal.Parse(txtPaidAmount.Text.Trim());
                }
                else
                {
                    infoSalesMaster.PaidAmount = 0.00M;
                }
                // Balance comes from the label, so CalculateFunction or the paid-amount Leave
                // handler must have run after the last change.
                infoSalesMaster.Balance = decimal.Parse(lblBalance.Text.Trim());
                infoSalesMaster.Description = txtDescription.Text.Trim();
                spSalesMaster.SalesMasterAdd(infoSalesMaster);
                strInvoiceNo = infoSalesMaster.SalesInvoiceId;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // Rethrowing after the message stops FunctionSave from writing details and
                // postings for an invoice whose master row failed.
                throw;
            }
        }

        /// <summary>
        /// For adding the data intoo the SalesDetails
        /// </summary>
        public void AddFunctionSalesDetails()
        {
            try
            {
                SalesDetailsOneSP spSalesDetailsOne = new SalesDetailsOneSP();
                SalesDetailsOneInfo infoSalesDetailsOne = new SalesDetailsOneInfo();
                SalesDetailsTwoSP spSalesDetailsTwo = new SalesDetailsTwoSP();
                SalesDetailsTwoInfo infoSalesDetailsTwo = new SalesDetailsTwoInfo();
                // Inserts only rows that are complete, not yet saved (no id in column 0) and have
                // quantity above zero; EditFunctionSalesDetails relies on this to add the rows new
                // in an edit.
                foreach (DataGridViewRow dgr in dgvMaster.Rows)
                {
                    if (dgr.Cells[1].Value != null && dgr.Cells[5].Value != null && dgr.Cells[6].Value != null && dgr.Cells[11].Value != null)
                    {
                        if (dgr.Cells[1].Value.ToString() != "" && dgr.Cells[5].Value.ToString() != "" && dgr.Cells[6].Value.ToString() != "" && dgr.Cells[11].Value.ToString() != "")
                        {
                            if (dgr.Cells[0].Value == null)
                            {
                                if (int.Parse(dgr.Cells[6].Value.ToString()) > 0)
                                {
                                    // Each detail id is the value of SalesDetailsOneCount just
                                    // before its insert.
                                    infoSalesDetailsOne.SalesDetailsOneId = spSalesDetailsOne.SalesDetailsOneCount().ToString();
                                    infoSalesDetailsOne.SalesInvoiceId = strInvoiceNo;
                                    infoSalesDetailsOne.ProductId = dgr.Cells[1].Value.ToString();
                                    infoSalesDetailsOne.Category = "Yes";
                                    if (dgr.Cells[3].Value != null)
                                    {
                                        if (dgr.Cells[3].Value.ToString() != "")
                                        {
                                            infoSalesDetailsOne.RateOfTax = decimal.Parse(dgr.Cells[3].Value.ToString());
                                        }
                                        else
                                        {
                                            infoSalesDetailsOne.RateOfTax = 0.00M;
                                        }
                                    }
                                    else
                                    {
                                        infoSalesDetailsOne.RateOfTax = 0.00M;
                                    }
                                    infoSalesDetailsOne.IncludedOrExcluded = dgr.Cells[4].Value.ToString();
                                    infoSalesDetailsOne.UnitPrice = decimal.Parse(dgr.Cells[5].Value.ToString());
                                    infoSalesDetailsOne.Quantity = int.Parse(dgr.Cells[6].Value.ToString());
                                    if (dgr.Cells[8].Value != null)
                                    {
                                        if (dgr.Cells[8].Value.ToString() != "")
                                        {
                                            infoSalesDetailsOne.Discount = decimal.Parse(dgr.Cells[8].Value.ToString());
                                        }
                                        else
                                        {
                                            infoSalesDetailsOne.Discount = 0.00M;
                                        }
                                    }
                                    else
                                    {
                                        infoSalesDetailsOne.Discount = 0.00M;
                                    }
                                    if (dgr.Cells[10].Value != null)
                                    {
                                        if (dgr.Cells[10].Value.ToString() != "")
                                        {
                                            infoSalesDetailsOne.TaxAmount = decimal.Parse(dgr.Cells[10].Value.ToString());
                                        }
                                        else
                                        {
                                            infoSalesDetailsOne.TaxAmount = 0.00M;
                                        }
                                    }
                                    else
                                    {
                                        infoSalesDetailsOne.TaxAmount = 0.00M;
                                    }
                                    infoSalesDetailsOne.Total = decimal.Parse(dgr.Cells[11].Value.ToString());
                                    infoSalesDetailsOne.ExDescription = "";
                                    spSalesDetailsOne.SalesDetailsOneAdd(infoSalesDetailsOne);
                                    // For each IMEI row of this product a second-level row is
                                    // inserted with the IMEI id, battery and charger, and the IMEI
                                    // record whose serial (column 3) matches is edited to Sold =
                                    // true, stopping at the first match.
                                    if (dtblDetailsTwo.Rows.Count > 0)
                                    {
                                        foreach (DataRow dtr in dtblDetailsTwo.Rows)
                                        {
                                            if (dtr.ItemArray[1].ToString() == infoSalesDetailsOne.ProductId)
                                            {
                                                infoSalesDetailsTwo.SalesDetailsTwoId = spSalesDetailsTwo.SalesDetailsTwoCount().ToString();
                                                infoSalesDetailsTwo.SalesDetailsOneId = infoSalesDetailsOne.SalesDetailsOneId;
                                                infoSalesDetailsTwo.ImeiNumber = dtr.ItemArray[5].ToString();
                                                infoSalesDetailsTwo.BatteryNumber = dtr.ItemArray[3].ToString();
                                                infoSalesDetailsTwo.ChargerNumber = dtr.ItemArray[4].ToString();
                                                infoSalesDetailsTwo.ExDescription = "";
                                                spSalesDetailsTwo.SalesDetailsTwoAdd(infoSalesDetailsTwo);
                                                ImeiCheckSp spImei = new ImeiCheckSp();
                                                ImeiCheckInfo infoImei = new ImeiCheckInfo();
                                                DataTable dtblImei = spImei.ImeiCheckViewByProductIdintoTable(infoSalesDetailsOne.ProductId);
                                                if (dtblImei.Rows.Count > 0)
                                                {
                                                    foreach (DataRow dtri in dtblImei.Rows)
                                                    {
                                                        if (dtr.ItemArray[5].ToString() == dtri.ItemArray[3].ToString())
                                                        {
                                                            infoImei.SerialNo = dtri.ItemArray[3].ToString();
                                                            infoImei.ProductId = dtri.ItemArray[0].ToString();
                                                            infoImei.ImeiNumber = dtri.ItemArray[1].ToString();
                                                            infoImei.Sold = true;
                                                            spImei.ImeiCheckEdit(infoImei);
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
            }
        }

        /// <summary>
        /// For Editing the data intoo the SalesMaster
        /// </summary>
        public void EditFuctionSalesMaster()
        {
            try
            {
                SalesMasterSP spSalesMaster = new SalesMasterSP();
                SalesMasterInfo infoSalesMaster = new SalesMasterInfo();
                ContactsSP spContacts = new ContactsSP();
                ContactsInfo infoContacts = new ContactsInfo();
                // The ledger id is taken from the contact chosen in the combo rather than from
                // strLedgerId.
                infoContacts = spContacts.ContactsView(cmbName.SelectedValue.ToString());
                string strAccountLedgerId = infoContacts.AccountLedgerId;
                dtDate = DateTime.Parse(dtpInvoiceDate.Text.Trim());
                infoSalesMaster.SalesInvoiceId = strInvoiceNo;
                infoSalesMaster.AccountLedgerId = strAccountLedgerId;
                infoSalesMaster.InvoiceDate = dtDate;
                if (txtPaidAmount.Text.Trim() != "")
                {
                    infoSalesMaster.PaidAmount = decimal.Parse(txtPaidAmount.Text.Trim());
                }
                else
                {
                    infoSalesMaster.PaidAmount = 0.00M;
                }
                infoSalesMaster.Balance = decimal.Parse(lblBalance.Text.Trim());
                infoSalesMaster.Description = txtDescription.Text.Trim();
                // Updates the master row in place; the invoice id stays the same.
                spSalesMaster.SalesMasterEdit(infoSalesMaster);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// For eEditing the data intoo the SalesDetails
        /// </summary>
        public void EditFunctionSalesDetails()
        {
            try
            {
                SalesDetailsOneSP spSalesDetailsOne = new SalesDetailsOneSP();
                SalesDetailsOneInfo infoSalesDetailsOne = new SalesDetailsOneInfo();
                SalesDetailsTwoSP spSalesDetailsTwo = new SalesDetailsTwoSP();
                SalesDetailsTwoInfo infoSalesDetailsTwo = new SalesDetailsTwoInfo();
                ImeiCheckSp spImei = new ImeiCheckSp();
                ImeiCheckInfo infoImei = new ImeiCheckInfo();
                // Keeps AddFunctionSalesDetails to one call: that method already loops over every
                // grid row and inserts all unsaved ones, so a second call for another new row
                // would insert them twice.
                bool isNewAdded = false;
                foreach (DataGridViewRow dgr in dgvMaster.Rows)
                {
                    if (dgr.Cells[1].Value != null && dgr.Cells[5].Value != null && dgr.Cells[6].Value != null && dgr.Cells[11].Value != null)
                    {
                        if (dgr.Cells[1].Value.ToString() != "" && dgr.Cells[5].Value.ToString() != "" && dgr.Cells[6].Value.ToString() != "" && dgr.Cells[11].Value.ToString() != "")
                        {
                            // Rows with a saved id are updated here; rows without one lead to the
                            // single AddFunctionSalesDetails call below.
                            if (dgr.Cells[0].Value != null)
                            {
                                if (int.Parse(dgr.Cells[6].Value.ToString()) > 0)
                                {
                                    infoSalesDetailsOne.SalesDetailsOneId = dgr.Cells[0].Value.ToString();
                                    infoSalesDetailsOne.SalesInvoiceId = strInvoiceNo;
                                    infoSalesDetailsOne.ProductId = dgr.Cells[1].Value.ToString();
                                    infoSalesDetailsOne.Category = "Yes";
                                    if (dgr.Cells[3].Value != null)
                                    {
                                        if (dgr.Cells[3].Value.ToString() != "")
                                        {
                                            infoSalesDetailsOne.RateOfTax = decimal.Parse(dgr.Cells[3].Value.ToString());
                                        }
                                        else
                                        {
                                            infoSalesDetailsOne.RateOfTax = 0.00M;
                                        }
                                    }
                                    else
                                    {
                                        infoSalesDetailsOne.RateOfTax = 0.00M;
                                    }
                                    infoSalesDetailsOne.IncludedOrExcluded = dgr.Cells[4].Value.ToString();
                                    infoSalesDetailsOne.UnitPrice = decimal.Parse(dgr.Cells[5].Value.ToString());
                                    infoSalesDetailsOne.Quantity = int.Parse(dgr.Cells[6].Value.ToString());
                                    if (dgr.Cells[8].Value != null)
                                    {
                                        if (dgr.Cells[8].Value.ToString() != "")
                                        {
                                            infoSalesDetailsOne.Discount = decimal.Parse(dgr.Cells[8].Value.ToString());
                                        }
                                        else
                                        {
                                            infoSalesDetailsOne.Discount = 0.00M;
                                        }
                                    }
                                    else
                                    {
                                        infoSalesDetailsOne.Discount = 0.00M;
                                    }
                                    if (dgr.Cells[10].Value != null)
                                    {
                                        if (dgr.Cells[10].Value.ToString() != "")
                                        {
                                            infoSalesDetailsOne.TaxAmount = decimal.Parse(dgr.Cells[10].Value.ToString());
                                        }
                                        else
                                        {
                                            infoSalesDetailsOne.TaxAmount = 0.00M;
                                        }
                                    }
                                    else
                                    {
                                        infoSalesDetailsOne.TaxAmount = 0.00M;
                                    }
                                    infoSalesDetailsOne.Total = decimal.Parse(dgr.Cells[11].Value.ToString());
                                    infoSalesDetailsOne.ExDescription = "";
                                    spSalesDetailsOne.SalesDetailsOneEdit(infoSalesDetailsOne);
                                    // Before the IMEI rows are rewritten, each saved one has its
                                    // IMEI record set back to Sold = false and is deleted; the
                                    // current rows from dtblDetailsTwo are then inserted and
                                    // marked sold. Example: saved A and B, edited to A and C: A is
                                    // released and sold again, B stays released, C is marked sold.
                                    DataTable dtblI = spImei.ImeiCheckViewByProductIdSoldintoTable(infoSalesDetailsOne.ProductId);
                                    DataTable dtblIM = spSalesDetailsTwo.SalesDetailsTwoViewByDetailsOneId(infoSalesDetailsOne.SalesDetailsOneId);
                                    if (dtblIM.Rows.Count > 0)
                                    {
                                        foreach (DataRow dtr in dtblIM.Rows)
                                        {
                                            if (dtblI.Rows.Count > 0)
                                            {
                                                foreach (DataRow dtrIM in dtblI.Rows)
                                                {
                                                    if (dtrIM.ItemArray[3].ToString() == dtr.ItemArray[2].ToString())
                                                    {
                                                        infoImei.SerialNo = dtrIM.ItemArray[3].ToString();
                                                        infoImei.ProductId = dtrIM.ItemArray[0].ToString();
                                                        infoImei.ImeiNumber = dtrIM.ItemArray[1].ToString();
                                                        infoImei.Sold = false;
                                                        spImei.ImeiCheckEdit(infoImei);
                                                        break;
                                                    }
                                                }
                                            }
                                            spSalesDetailsTwo.SalesDetailsTwoDelete(dtr.ItemArray[0].ToString());
                                        }
                                    }
                                    if (dtblDetailsTwo.Rows.Count > 0)
                                    {
                                        foreach (DataRow dtr in dtblDetailsTwo.Rows)
                                        {
                                            if (dtr.ItemArray[1].ToString() == infoSalesDetailsOne.ProductId)
                                            {
                                                infoSalesDetailsTwo.SalesDetailsTwoId = spSalesDetailsTwo.SalesDetailsTwoCount().ToString();
                                                infoSalesDetailsTwo.SalesDetailsOneId = infoSalesDetailsOne.SalesDetailsOneId;
                                                infoSalesDetailsTwo.ImeiNumber = dtr.ItemArray[5].ToString();
                                                infoSalesDetailsTwo.BatteryNumber = dtr.ItemArray[3].ToString();
                                                infoSalesDetailsTwo.ChargerNumber = dtr.ItemArray[4].ToString();
                                                infoSalesDetailsTwo.ExDescription = "";
                                                spSalesDetailsTwo.SalesDetailsTwoAdd(infoSalesDetailsTwo);
                                                DataTable dtblImei = spImei.ImeiCheckViewByProductIdintoTable(infoSalesDetailsOne.ProductId);
                                                if (dtblImei.Rows.Count > 0)
                                                {
                                                    foreach (DataRow dtri in dtblImei.Rows)
                                                    {
                                                        if (dtr.ItemArray[5].ToString() == dtri.ItemArray[3].ToString())
                                                        {
                                                            infoImei.SerialNo = dtri.ItemArray[3].ToString();
                                                            infoImei.ProductId = dtri.ItemArray[0].ToString();
                                                            infoImei.ImeiNumber = dtri.ItemArray[1].ToString();
                                                            infoImei.Sold = true;
                                                            spImei.ImeiCheckEdit(infoImei);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (!isNewAdded)
                                {
                                    AddFunctionSalesDetails();
                                    isNewAdded = true;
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

        /// <summary>
        /// For deleting the details at the time editing
        /// </summary>
        public void FunctionDelete()
        {
            try
            {
                // Acts only on an invoice opened from the register; on a new invoice the Delete
                // button does nothing.
                if (isAddOrModify)
                {
                    //delete detailstwo and detailsone and master data
                    SalesMasterSP spSalesMaster = new SalesMasterSP();
                    SalesDetailsOneSP spSalesDetailsOne = new SalesDetailsOneSP();
                    SalesDetailsTwoSP spSalesDetailsTwo = new SalesDetailsTwoSP();
                    ImeiCheckInfo infoImeiCheck = new ImeiCheckInfo();
                    ImeiCheckSp spImeiCheck = new ImeiCheckSp();
                    if (strInvoiceNo != "")
                    {
                        if (FinancialYearInfo._actingFinancialYear)
                        {
                            if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                // Before deleting, each IMEI on the invoice has its sold record
                                // set back to unsold (first match per IMEI) and its second-level
                                // row deleted; SalesMasterAllDelete then removes the invoice.
                                DataTable dtblOne = spSalesDetailsOne.SalesDetailsOneViewByMasterId(strInvoiceNo);
                                if (dtblOne.Rows.Count > 0)
                                {
                                    foreach (DataRow dtrOne in dtblOne.Rows)
                                    {
                                        DataTable dtbltwo = spSalesDetailsTwo.SalesDetailsTwoViewByDetailsOneId(dtrOne.ItemArray[0].ToString());
                                        if (dtbltwo.Rows.Count > 0)
                                        {
                                            foreach (DataRow dtrtwo in dtbltwo.Rows)
                                            {
                                                DataTable dtblISS = spImeiCheck.ImeiCheckViewBySerialNoSoldintoTable(dtrtwo.ItemArray[2].ToString());
                                                if (dtblISS.Rows.Count > 0)
                                                {
                                                    foreach (DataRow dtrISS in dtblISS.Rows)
                                                    {
                                                        infoImeiCheck.SerialNo = dtrISS.ItemArray[3].ToString();
                                                        infoImeiCheck.ProductId = dtrISS.ItemArray[0].ToString();
                                                        infoImeiCheck.ImeiNumber = dtrISS.ItemArray[1].ToString();
                                                        infoImeiCheck.Sold = false;
                                                        spImeiCheck.ImeiCheckEdit(infoImeiCheck);
                                                        break;
                                                    }
                                                }
                                                spSalesDetailsTwo.SalesDetailsTwoDelete(dtrtwo.ItemArray[0].ToString());
                                            }
                                        }
                                    }
                                }
                                spSalesMaster.SalesMasterAllDelete(strInvoiceNo);
                                // The form is cleared and closed, which refreshes the register in
                                // FormClosing.
                                FunctionClear();
                                isAddOrModify = false;
                                btnSave.Text = "Save";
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

        /// <summary>
        /// To store the details id in delete table 
        /// </summary>
        private void dgvMaster_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                // During an edit, deleting a saved row (id above 0 in column 0) queues its id for
                // FunctionRowDelete; rows added in this session have no id and need no database
                // clean-up.
                if (isAddOrModify)
                {
                    if ((dgvMaster.CurrentRow.Cells[0].Value) != null)
                    {
                        if (int.Parse(dgvMaster.CurrentRow.Cells[0].Value.ToString()) > 0)
                        {
                            DataRow dr = dtblDeleted.NewRow();
                            dtblDeleted.Rows.Add(dr);
                            dr["DetailsOneId"] = dgvMaster.CurrentRow.Cells[0].Value.ToString();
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
        /// For deleting the record id while edit the sales invoice 
        /// </summary>
        public void FunctionRowDelete()
        {
            try
            {
                // Runs first in the edit save. For each saved detail row whose id is queued in
                // dtblDeleted, its IMEI records are marked unsold, its second-level rows deleted,
                // and then the detail row itself deleted.
                if (dtblDeleted.Rows.Count > 0)
                {
                    if (strInvoiceNo != "")
                    {
                        SalesDetailsOneSP spSalesDetailsOne = new SalesDetailsOneSP();
                        SalesDetailsTwoSP spSalesDetailsTwo = new SalesDetailsTwoSP();
                        ImeiCheckInfo infoImeiCheck = new ImeiCheckInfo();
                        ImeiCheckSp spImeiCheck = new ImeiCheckSp();
                        DataTable dtblOne = spSalesDetailsOne.SalesDetailsOneViewByMasterId(strInvoiceNo);
                        if (dtblOne.Rows.Count > 0)
                        {
                            foreach (DataRow dtrOne in dtblOne.Rows)
                            {
                                foreach (DataRow dtrDel in dtblDeleted.Rows)
                                {
                                    if (dtrOne.ItemArray[0].ToString() == dtrDel.ItemArray[0].ToString())
                                    {
                                        DataTable dtbltwo = spSalesDetailsTwo.SalesDetailsTwoViewByDetailsOneId(dtrOne.ItemArray[0].ToString());
                                        if (dtbltwo.Rows.Count > 0)
                                        {
                                            foreach (DataRow dtrtwo in dtbltwo.Rows)
                                            {
                                                if (dtrtwo.ItemArray[1].ToString() == dtrOne.ItemArray[0].ToString())
                                                {
                                                    DataTable dtblISS = spImeiCheck.ImeiCheckViewBySerialNoSoldintoTable(dtrtwo.ItemArray[2].ToString());
                                                    if (dtblISS.Rows.Count > 0)
                                                    {
                                                        foreach (DataRow dtrISS in dtblISS.Rows)
                                                        {
                                                            infoImeiCheck.SerialNo = dtrISS.ItemArray[3].ToString();
                                                            infoImeiCheck.ProductId = dtrISS.ItemArray[0].ToString();
                                                            infoImeiCheck.ImeiNumber = dtrISS.ItemArray[1].ToString();
                                                            infoImeiCheck.Sold = false;
                                                            spImeiCheck.ImeiCheckEdit(infoImeiCheck);
                                                            break;
                                                        }
                                                    }
                                                    spSalesDetailsTwo.SalesDetailsTwoDelete(dtrtwo.ItemArray[0].ToString());
                                                }
                                            }
                                        }
                                        spSalesDetailsOne.SalesDetailsOneDelete(dtrOne.ItemArray[0].ToString());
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

        /// <summary>
        /// For accepting only numbers in the editing control in the details 2 grid
        /// </summary>
        private void dgvDetails_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Attaches the same key filter used by the master grid to text editors in the IMEI
            // grid.
            DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;
            if (tb != null)
            {
                tb.KeyPress += new KeyPressEventHandler(TextBoxCellEditControlKeyPress);
            }
        }

        private void TextBoxCellEditControlLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Calculate the total amount of the selected items in MasterGrid
        /// </summary>
        private void dgvMaster_Leave(object sender, EventArgs e)
        {
            // Puts the description caret after any existing text without moving focus, then
            // refreshes the summary labels.
            string stBuf = txtDescription.Text.Trim();
            if (stBuf == "")
            {
                txtDescription.SelectionStart = 0;
            }
            else
            {
                txtDescription.SelectionStart = stBuf.Length;
            }
            CalculateFunction();
        }
        
        /// <summary>
        /// Calculate the total amount of the selected items in MasterGrid
        /// </summary>
        private void dgvMaster_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Recomputes totals once the row is gone so the labels drop its amounts.
            CalculateFunction();
        }

        #region components declaration

        /// <summary>
        /// Container for designer components, disposed with the form.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Releases the resources used by the form
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only when called through Dispose rather than from
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls of the form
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
            this.dgvMaster = new DGVEnter.DataGridViewEnter();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbItems = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cmbCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbTaxType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.txtInvoiceNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).BeginInit();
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
            this.dgvMaster.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvMaster_UserDeletedRow);
            this.dgvMaster.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvMaster_UserDeletingRow);
            this.dgvMaster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvMaster_KeyDown);
            this.dgvMaster.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMaster_RowEnter);
            this.dgvMaster.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvMaster_RowHeaderMouseClick);
            this.dgvMaster.Leave += new System.EventHandler(this.dgvMaster_Leave);
            this.dgvMaster.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMaster_CellEndEdit);
            this.dgvMaster.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvMaster_EditingControlShowing);
            this.dgvMaster.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMaster_CellEnter);
            this.dgvMaster.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvMaster_RowsRemoved);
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
            // cmbItems
            // 
            this.cmbItems.HeaderText = "Item";
            this.cmbItems.Name = "cmbItems";
            this.cmbItems.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cmbItems.Width = 150;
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
            // Column3
            // 
            this.Column3.HeaderText = "Rate of Tax";
            this.Column3.MaxInputLength = 5;
            this.Column3.Name = "Column3";
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 75;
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
            // Column6
            // 
            this.Column6.HeaderText = "Unit Price";
            this.Column6.MaxInputLength = 15;
            this.Column6.Name = "Column6";
            this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            // Column8
            // 
            this.Column8.HeaderText = "Gross Value";
            this.Column8.MaxInputLength = 18;
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            // Column10
            // 
            this.Column10.HeaderText = "Net Value";
            this.Column10.MaxInputLength = 18;
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "Tax Amount";
            this.Column11.MaxInputLength = 18;
            this.Column11.Name = "Column11";
            this.Column11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column11.Width = 65;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "Total";
            this.Column12.MaxInputLength = 18;
            this.Column12.Name = "Column12";
            this.Column12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            // frmSaleInvoiceNew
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
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region designerVariableDeclaration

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
        private Label label3;
        private TextBox txtInvoiceNo;
        private Label label2;
        private Panel panel3;
        private Label label18;
        private TextBox txtPaidAmount;
        private Label label5;
        private DateTimePicker dtpInvoiceDate;
        private ComboBox cmbPricingLevel;
        private Label lblBalance;
        /// <summary>
        /// Item grid; its column positions are listed in dgvMaster_CellEndEdit.
        /// </summary>
        private DGVEnter.DataGridViewEnter dgvMaster;
        /// <summary>
        /// IMEI grid: 0 hidden IMEI id, 1 IMEI number (read-only), 2 battery number, 3 charger
        /// number.
        /// </summary>
        private DGVEnter.DataGridViewEnter3 dgvDetails;
        private TextBox txtPricingLevel;

        /// <summary>
        /// Hidden column 0 holding the saved detail id of a row loaded for editing.
        /// </summary>
        private DataGridViewTextBoxColumn Column1;

        /// <summary>
        /// Column 1, bound in FillcmbItems to the product list with the product id as value.
        /// </summary>
        private DataGridViewComboBoxColumn cmbItems;

        private DataGridViewTextBoxColumn cmbCategory;

        private DataGridViewTextBoxColumn Column3;

        /// <summary>
        /// Column 4, offering Included or Excluded, the two types the tax step in
        /// dgvMaster_CellEndEdit computes.
        /// </summary>
        private DataGridViewComboBoxColumn cmbTaxType;

        private DataGridViewTextBoxColumn Column6;

        private DataGridViewTextBoxColumn Column7;

        private DataGridViewTextBoxColumn Column8;

        private DataGridViewTextBoxColumn Column9;

        private DataGridViewTextBoxColumn Column10;

        private DataGridViewTextBoxColumn Column11;

        private DataGridViewTextBoxColumn Column12;
        private Label label9;
        private Label label10;
        private DataGridViewTextBoxColumn ImeiId;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn Column13;
        /// <summary>
        /// Register form that opened this one; set by ShowForRegister and refreshed in FormClosing.
        /// </summary>
        private frmSalesRegister frmsalesregister;
        /// <summary>
        /// Not assigned in this class; FillGridByProductId passes it as the sender to
        /// dgvMaster_CellEndEdit, which does not read it.
        /// </summary>
        object sender1;
        #endregion
    }
}
