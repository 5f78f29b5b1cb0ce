/*
 * A WinForms form for creating, editing and deleting product records, along with the rows that
 * hang off each product: a dated rate, a brand or service-provider link, guarantee and warranty,
 * SIM validity, and a mobile specification. On load, the date picker is limited to the financial
 * year and the tax combo is filled; then ClearFunction resets the form and refills the group combo
 * and the grid. Choosing a group runs FillBrandOrSp, which sets strBrandOrSp, and that value and
 * IsHandset decide which parts apply. SaveFunction validates the input, writes the product row,
 * then calls each Save* method, all keyed by strProductId. Double-clicking a grid row runs
 * FillControls, which sets isEdit, strProductId and the loaded rate, so the next save updates that
 * product instead of adding one.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmProductCreation : Form
    {
        #region Variable declaration

        /// <summary>
        /// True while a product picked from the grid is edited (the Save button reads "Update").
        /// </summary>
        bool isEdit = false;
        /// <summary>
        /// False while a combo is rebound, so its SelectedIndexChanged does nothing.
        /// </summary>
        bool isCombo = true;
        /// <summary>
        /// Id of the product being saved or edited. It is empty for a new product until
        /// SaveFunction assigns it, and every Save* method writes its rows under this id.
        /// </summary>
        string strProductId = "";
        /// <summary>
        /// The selected group's BrandOrSp: "Brand", "Sp" or neither.
        /// </summary>
        string strBrandOrSp = "";
        /// <summary>
        /// The rate row loaded for edit and its date: a rate of another date is added as a new
        /// row, so the price list keeps the earlier rates for earlier dates.
        /// </summary>
        string strRateId = "";
        DateTime dtRateDate = DateTime.MinValue;

        #endregion Variable declaration

        #region constructor

        public frmProductCreation()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        /// <summary>
        /// Fills the group combo. isCombo stays false while the data source is set, so the
        /// binding's own index changes do not run FillBrandOrSp against a half-bound combo.
        /// </summary>
        public void FillGroup()
        {
            DataTable dtbl = new ProductGroupSP().ProductGroupViewAll();
            isCombo = false;
            cmbGroup.DataSource = dtbl;
            cmbGroup.ValueMember = "Product Group Id";
            cmbGroup.DisplayMember = "Product Group Name";
            isCombo = true;
            // Passing through -1 makes the next assignment a real change, so SelectedIndexChanged
            // runs FillBrandOrSp for the first group even if index 0 was already selected.
            cmbGroup.SelectedIndex = -1;
            cmbGroup.SelectedIndex = dtbl.Rows.Count > 0 ? 0 : -1;
        }

        /// <summary>
        /// Binds the tax combo only when the table has at least two columns, because the id and
        /// name are taken by position. Otherwise the combo stays unbound and SaveFunction stores an
        /// empty TaxId.
        /// </summary>
        public void FillTax()
        {
            // A blank first row stands for no tax.
            DataTable dtbl = new TaxSP().TaxViewAll();
            if (dtbl.Columns.Count > 1)
            {
                DataRow dr = dtbl.NewRow();
                dr[0] = "";
                dr[1] = "";
                dtbl.Rows.InsertAt(dr, 0);
                cmbTax.DataSource = dtbl;
                cmbTax.ValueMember = dtbl.Columns[0].ToString();
                cmbTax.DisplayMember = dtbl.Columns[1].ToString();
            }
        }

        /// <summary>
        /// The group's BrandOrSp decides the second combo (brands or service providers) and which
        /// parts apply: a handset (group "1") has a specification, a provider's item (SIM,
        /// coupon) a SIM validity, any other item a guarantee and warranty.
        /// </summary>
        public void FillBrandOrSp()
        {
            // Reset first, so when no group is selected every brand or provider part is switched
            // off.
            strBrandOrSp = "";
            if (cmbGroup.SelectedIndex > -1)
            {
                strBrandOrSp = new ProductGroupSP().ProductGroupView(cmbGroup.SelectedValue.ToString()).BrandOrSp;
            }
            DataTable dtbl = new DataTable();
            isCombo = false;
            if (strBrandOrSp == "Brand")
            {
                dtbl = new BrandSP().BrandViewAll();
                cmbBrandOrSp.DataSource = dtbl;
                cmbBrandOrSp.ValueMember = "Brand Id";
                cmbBrandOrSp.DisplayMember = "Brand Name";
                lblBrandOrSp.Text = "Brand :";
            }
            else if (strBrandOrSp == "Sp")
            {
                dtbl = new ServiceProviderMasterSP().ServiceProviderMasterViewAll();
                cmbBrandOrSp.DataSource = dtbl;
                cmbBrandOrSp.ValueMember = "Service Provider Master Id";
                cmbBrandOrSp.DisplayMember = "Service Provider Name";
                lblBrandOrSp.Text = "Sp :";
            }
            else
            {
                // For groups with neither kind, the combo is emptied; the label keeps its old text
                // but is hidden below.
                cmbBrandOrSp.DataSource = null;
            }
            isCombo = true;
            // Nothing is preselected, so the user must pick one; SaveFunction refuses to save
            // while a visible combo has no choice.
            cmbBrandOrSp.SelectedIndex = -1;
            lblBrandOrSp.Visible = IsBrandOrSp();
            cmbBrandOrSp.Visible = IsBrandOrSp();
            // Each box follows the group's kind. Example: group "1" with BrandOrSp "Brand" enables
            // specification and guarantee and disables SIM validity. The Save* methods test the
            // same conditions, not the Enabled flags.
            gbxSpecification.Enabled = IsHandset();
            gbxSimValidity.Enabled = strBrandOrSp == "Sp";
            gbxGuarantyWarranty.Enabled = strBrandOrSp != "Sp";
        }

        private bool IsBrandOrSp()
        {
            return strBrandOrSp == "Brand" || strBrandOrSp == "Sp";
        }

        /// <summary>
        /// Group "1" holds the IMEI-tracked handsets.
        /// </summary>
        private bool IsHandset()
        {
            // SelectedIndex is checked first because SelectedValue is null when nothing is
            // selected.
            return cmbGroup.SelectedIndex > -1 && cmbGroup.SelectedValue.ToString() == "1";
        }

        public void FillGrid()
        {
            // Column 0 carries the product id; the double-click handler reads it and
            // DataBindingComplete hides it.
            dgvProduct.DataSource = new ProductCreationSP().ProductCreationViewAll();
        }

        /// <summary>
        /// Returns the form to new-product mode. The edit state is reset before FillGroup, whose
        /// index change reruns FillBrandOrSp for the first group.
        /// </summary>
        public void ClearFunction()
        {
            isEdit = false;
            strProductId = "";
            strRateId = "";
            dtRateDate = DateTime.MinValue;
            btnSave.Text = "Save";
            txtProductName.Clear();
            cbxActive.Checked = true;
            // Only direct children of these four boxes are cleared; controls nested deeper keep
            // their values.
            foreach (Control gbx in new Control[] { gbxRate, gbxGuarantyWarranty, gbxSimValidity, gbxSpecification })
            {
                foreach (Control ctl in gbx.Controls)
                {
                    if (ctl is TextBox)
                    {
                        ctl.Text = "";
                    }
                    else if (ctl is CheckBox)
                    {
                        ((CheckBox)ctl).Checked = false;
                    }
                }
            }
            // Clamps today into the picker range set on load, because assigning a Value outside
            // MinDate..MaxDate throws. Example: if the financial year has already ended, the
            // picker takes its MaxDate.
            dtpDate.Value = DateTime.Today < dtpDate.MinDate ? dtpDate.MinDate : (DateTime.Today > dtpDate.MaxDate ? dtpDate.MaxDate : DateTime.Today);
            FillGroup();
            // Index 0 is the blank no-tax row that FillTax inserts.
            if (cmbTax.Items.Count > 0)
            {
                cmbTax.SelectedIndex = 0;
            }
            FillGrid();
            txtProductName.Focus();
        }

        /// <summary>
        /// An empty box counts as 0. Any other text goes to decimal.Parse, which throws on text
        /// that is not a decimal; SaveFunction's catch shows that error.
        /// </summary>
        private decimal ReadRate(TextBox txt)
        {
            return txt.Text.Trim() == "" ? 0 : decimal.Parse(txt.Text.Trim());
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, showing its message. Only when all
        /// pass is the product written, followed by its parts.
        /// </summary>
        public void SaveFunction()
        {
            try
            {
                DecimalValidation decimalObj = new DecimalValidation();
                ProductCreationSP productcreationsp = new ProductCreationSP();
                // When the acting financial year is closed, no change is saved.
                if (FinancialYearInfo._actingFinancialYear == false)
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (cmbGroup.SelectedIndex < 0)
                {
                    MessageBox.Show("Select product group", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbGroup.Focus();
                }
                else if (txtProductName.Text.Trim() == "")
                {
                    MessageBox.Show("Enter product name", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtProductName.Focus();
                }
                else if (IsBrandOrSp() && cmbBrandOrSp.SelectedIndex < 0)
                {
                    MessageBox.Show("Select Brand or Service Provider", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbBrandOrSp.Focus();
                }
                else if (!decimalObj.checkString(txtPurchaseRate) || !decimalObj.checkString(txtWholeSaleRate) || !decimalObj.checkString(txtRetailRate)
                    || !decimalObj.checkString(txtConsumerRate) || !decimalObj.checkString(txtMrp))
                {
                    MessageBox.Show("Invalid rate", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (productcreationsp.ProductCreationCheckDuplicateName(txtProductName.Text.Trim(), strProductId))
                {
                    MessageBox.Show("Product name existed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtProductName.Focus();
                }
                else
                {
                    ProductCreationInfo productcreationinfo = new ProductCreationInfo();
                    productcreationinfo.ProductGroupId = cmbGroup.SelectedValue.ToString();
                    productcreationinfo.ProductName = txtProductName.Text.Trim();
                    productcreationinfo.TaxId = cmbTax.SelectedValue == null ? "" : cmbTax.SelectedValue.ToString();
                    productcreationinfo.ActiveOrNot = cbxActive.Checked;
                    if (isEdit == false)
                    {
                        // The new id comes from ProductCreationCount. It must be stored in
                        // strProductId before the parts are saved, since each part is keyed by it.
                        strProductId = productcreationsp.ProductCreationCount().ToString();
                        productcreationinfo.ProductId = strProductId;
                        productcreationsp.ProductCreationAdd(productcreationinfo);
                    }
                    else
                    {
                        productcreationinfo.ProductId = strProductId;
                        productcreationsp.ProductCreationEdit(productcreationinfo);
                    }
                    // The parts are written one by one after the product row. If one throws, the
                    // catch below shows the message, while the product row and any parts already
                    // written remain.
                    SaveRate();
                    SaveBrandOrSp();
                    SaveGuarantyWarranty();
                    SaveSimValidity();
                    SaveSpecification();
                    // isEdit still reflects the mode here, because ClearFunction resets it only
                    // afterwards.
                    MessageBox.Show(isEdit ? "Updated successfully" : "Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ClearFunction();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Stores the picker's date without its time, together with the five rates read by
        /// ReadRate.
        /// </summary>
        public void SaveRate()
        {
            ProductRateSP productratesp = new ProductRateSP();
            ProductRateInfo productrateinfo = new ProductRateInfo();
            productrateinfo.ProductId = strProductId;
            productrateinfo.Date = dtpDate.Value.Date;
            productrateinfo.PurchaseRate = ReadRate(txtPurchaseRate);
            productrateinfo.WholeSaleRate = ReadRate(txtWholeSaleRate);
            productrateinfo.RetailRate = ReadRate(txtRetailRate);
            productrateinfo.ConsumerRate = ReadRate(txtConsumerRate);
            productrateinfo.Mrp = ReadRate(txtMrp);
            // The loaded rate row is edited only when its date is unchanged. Example: a rate dated
            // the 10th, saved with the picker on the 10th, edits that row; with the picker on the
            // 12th, a new row is added with an id from ProductRateCount and the 10th's row stays.
            // A new product has no strRateId, so it always adds.
            if (strRateId != "" && dtRateDate.Date == dtpDate.Value.Date)
            {
                productrateinfo.ProductRateId = strRateId;
                productratesp.ProductRateEdit(productrateinfo);
            }
            else
            {
                productrateinfo.ProductRateId = productratesp.ProductRateCount().ToString();
                productratesp.ProductRateAdd(productrateinfo);
            }
        }

        /// <summary>
        /// Reads the product's existing link, where a null ProductBrandOrSpId means there is none.
        /// It then adds, edits or deletes so that exactly the current combo choice is stored. If
        /// the group no longer uses brands or providers, the old link is removed.
        /// </summary>
        public void SaveBrandOrSp()
        {
            ProductBrandOrSpSP productbrandorspsp = new ProductBrandOrSpSP();
            ProductBrandOrSpInfo productbrandorspinfo = productbrandorspsp.ProductBrandOrSpViewByProductID(strProductId);
            if (IsBrandOrSp() && cmbBrandOrSp.SelectedIndex > -1)
            {
                productbrandorspinfo.ProductId = strProductId;
                productbrandorspinfo.BrandOrSpId = cmbBrandOrSp.SelectedValue.ToString();
                if (productbrandorspinfo.ProductBrandOrSpId == null)
                {
                    productbrandorspinfo.ProductBrandOrSpId = productbrandorspsp.ProductBrandOrSpCount().ToString();
                    productbrandorspsp.ProductBrandOrSpAdd(productbrandorspinfo);
                }
                else
                {
                    productbrandorspsp.ProductBrandOrSpEdit(productbrandorspinfo);
                }
            }
            else if (productbrandorspinfo.ProductBrandOrSpId != null)
            {
                productbrandorspsp.ProductBrandOrSpDelete(productbrandorspinfo.ProductBrandOrSpId);
            }
        }

        /// <summary>
        /// Delete then add: each save replaces the product's guarantee rows with at most one new
        /// row, and for provider groups none is kept.
        /// </summary>
        public void SaveGuarantyWarranty()
        {
            ProductGuarantyWarrantySP productguarantywarrantysp = new ProductGuarantyWarrantySP();
            productguarantywarrantysp.ProductGuarantyWarrantyDeleteByProductId(strProductId);
            if (strBrandOrSp != "Sp")
            {
                ProductGuarantyWarrantyInfo productguarantywarrantyinfo = new ProductGuarantyWarrantyInfo();
                productguarantywarrantyinfo.ProductGuarantyWarrantyId = productguarantywarrantysp.ProductGuarantyWarrantyCount().ToString();
                productguarantywarrantyinfo.ProductId = strProductId;
                productguarantywarrantyinfo.GuarrantyPeriod = txtGuarrantyPeriod.Text.Trim();
                productguarantywarrantyinfo.WarrantyPeriod = txtWarrantyPeriod.Text.Trim();
                productguarantywarrantysp.ProductGuarantyWarrantyAdd(productguarantywarrantyinfo);
            }
        }

        /// <summary>
        /// Same replace pattern, keeping a row only for provider groups: the reverse of
        /// SaveGuarantyWarranty.
        /// </summary>
        public void SaveSimValidity()
        {
            ProductSimValiditySP productsimvaliditysp = new ProductSimValiditySP();
            productsimvaliditysp.ProductSimValidityDeleteByProductId(strProductId);
            if (strBrandOrSp == "Sp")
            {
                ProductSimValidityInfo productsimvalidityinfo = new ProductSimValidityInfo();
                productsimvalidityinfo.ProductSimValidityId = productsimvaliditysp.ProductSimValidityCount().ToString();
                productsimvalidityinfo.ProductId = strProductId;
                productsimvalidityinfo.PaidOrFreeSim = cbxPaidSim.Checked;
                productsimvalidityinfo.ValidityPeriod = txtValidityPeriod.Text.Trim();
                productsimvalidityinfo.ExDescription = txtSimDescription.Text.Trim();
                productsimvaliditysp.ProductSimValidityAdd(productsimvalidityinfo);
            }
        }

        /// <summary>
        /// Check states are stored as the strings "Yes" and "No", which FillControls compares back
        /// against "Yes".
        /// </summary>
        private string YesOrNo(CheckBox cbx)
        {
            return cbx.Checked ? "Yes" : "No";
        }

        /// <summary>
        /// Replaces the specification, keeping one only for group "1"; moving a product to another
        /// group drops its specification on the next save.
        /// </summary>
        public void SaveSpecification()
        {
            MobileSpecificationSP mobilespecificationsp = new MobileSpecificationSP();
            mobilespecificationsp.MobileSpecificationDeleteByProductId(strProductId);
            if (IsHandset())
            {
                MobileSpecificationInfo mobilespecificationinfo = new MobileSpecificationInfo();
                mobilespecificationinfo.MobileSpecificationId = mobilespecificationsp.MobileSpecificationCount().ToString();
                mobilespecificationinfo.ProductId = strProductId;
                mobilespecificationinfo.ModelNo = txtModelNo.Text.Trim();
                mobilespecificationinfo.Display = txtDisplay.Text.Trim();
                mobilespecificationinfo.Memory = txtMemory.Text.Trim();
                mobilespecificationinfo.MusicPlayer = YesOrNo(cbxMusicPlayer);
                mobilespecificationinfo.FmRadio = YesOrNo(cbxFmRadio);
                mobilespecificationinfo.Bluetooth = YesOrNo(cbxBluetooth);
                mobilespecificationinfo.InfraRed = YesOrNo(cbxInfraRed);
                mobilespecificationinfo.Gprs = YesOrNo(cbxGprs);
                mobilespecificationinfo.Edge = YesOrNo(cbxEdge);
                mobilespecificationinfo.ThreeG = YesOrNo(cbxThreeG);
                mobilespecificationinfo.ExDescription = txtSpecDescription.Text.Trim();
                mobilespecificationsp.MobileSpecificationAdd(mobilespecificationinfo);
            }
        }

        /// <summary>
        /// Loads a product for edit, with its brand or provider, latest rate, guarantee, SIM
        /// validity and specification.
        /// </summary>
        public void FillControls(string productId)
        {
            // ClearFunction must run first because it resets isEdit and the fields. Setting
            // cmbGroup.SelectedValue then fires FillBrandOrSp for the product's group, which
            // rebinds cmbBrandOrSp; that has to happen before its SelectedValue is set below.
            ClearFunction();
            ProductCreationInfo productcreationinfo = new ProductCreationSP().ProductCreationView(productId);
            strProductId = productId;
            isEdit = true;
            btnSave.Text = "Update";
            cmbGroup.SelectedValue = productcreationinfo.ProductGroupId;
            txtProductName.Text = productcreationinfo.ProductName;
            cmbTax.SelectedValue = productcreationinfo.TaxId;
            cbxActive.Checked = productcreationinfo.ActiveOrNot;
            ProductBrandOrSpInfo productbrandorspinfo = new ProductBrandOrSpSP().ProductBrandOrSpViewByProductID(productId);
            // IsBrandOrSp reads the strBrandOrSp just updated by the group change above.
            if (IsBrandOrSp() && productbrandorspinfo.BrandOrSpId != null)
            {
                cmbBrandOrSp.SelectedValue = productbrandorspinfo.BrandOrSpId;
            }
            ProductRateInfo productrateinfo = new ProductRateSP().ProductRateViewByProductID(productId);
            if (productrateinfo.ProductRateId != null)
            {
                strRateId = productrateinfo.ProductRateId;
                dtRateDate = productrateinfo.Date;
                // A date outside the financial-year range is not shown, and the picker keeps its
                // cleared date. Because dtRateDate then differs from the picker, saving adds a new
                // rate row instead of editing the loaded one.
                if (productrateinfo.Date >= dtpDate.MinDate && productrateinfo.Date <= dtpDate.MaxDate)
                {
                    dtpDate.Value = productrateinfo.Date;
                }
                txtPurchaseRate.Text = productrateinfo.PurchaseRate.ToString();
                txtWholeSaleRate.Text = productrateinfo.WholeSaleRate.ToString();
                txtRetailRate.Text = productrateinfo.RetailRate.ToString();
                txtConsumerRate.Text = productrateinfo.ConsumerRate.ToString();
                txtMrp.Text = productrateinfo.Mrp.ToString();
            }
            // Every part is read whatever the group, so disabled boxes can still show loaded
            // values.
            ProductGuarantyWarrantyInfo productguarantywarrantyinfo = new ProductGuarantyWarrantySP().ProductGuarantyWarrantyViewByProductId(productId);
            txtGuarrantyPeriod.Text = productguarantywarrantyinfo.GuarrantyPeriod;
            txtWarrantyPeriod.Text = productguarantywarrantyinfo.WarrantyPeriod;
            ProductSimValidityInfo productsimvalidityinfo = new ProductSimValiditySP().ProductSimValidityViewByProductId(productId);
            cbxPaidSim.Checked = productsimvalidityinfo.PaidOrFreeSim;
            txtValidityPeriod.Text = productsimvalidityinfo.ValidityPeriod;
            txtSimDescription.Text = productsimvalidityinfo.ExDescription;
            MobileSpecificationInfo mobilespecificationinfo = new MobileSpecificationSP().MobileSpecificationViewByProductId(productId);
            txtModelNo.Text = mobilespecificationinfo.ModelNo;
            txtDisplay.Text = mobilespecificationinfo.Display;
            txtMemory.Text = mobilespecificationinfo.Memory;
            txtSpecDescription.Text = mobilespecificationinfo.ExDescription;
            // "Yes" matches the strings written by YesOrNo.
            cbxMusicPlayer.Checked = mobilespecificationinfo.MusicPlayer == "Yes";
            cbxFmRadio.Checked = mobilespecificationinfo.FmRadio == "Yes";
            cbxBluetooth.Checked = mobilespecificationinfo.Bluetooth == "Yes";
            cbxInfraRed.Checked = mobilespecificationinfo.InfraRed == "Yes";
            cbxGprs.Checked = mobilespecificationinfo.Gprs == "Yes";
            cbxEdge.Checked = mobilespecificationinfo.Edge == "Yes";
            cbxThreeG.Checked = mobilespecificationinfo.ThreeG == "Yes";
        }

        /// <summary>
        /// Deletes the product in edit with all its parts; a product with stock postings stays.
        /// </summary>
        public void DeleteFunction()
        {
            try
            {
                // Only a product loaded for edit can be deleted; otherwise the button does
                // nothing.
                if (isEdit == true && strProductId != "")
                {
                    ProductCreationSP productcreationsp = new ProductCreationSP();
                    if (FinancialYearInfo._actingFinancialYear == false)
                    {
                        MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (productcreationsp.ProductCreationCheckForDelete(strProductId))
                    {
                        MessageBox.Show("Cannot delete,reference exist", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // After deletion, ClearFunction returns to new mode and refreshes the
                        // grid.
                        productcreationsp.ProductCreationDelete(strProductId);
                        ClearFunction();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion Functions

        #region Events

        private void frmProductCreation_Load(object sender, EventArgs e)
        {
            try
            {
                // The range must be set before ClearFunction, which clamps today into it. FillTax
                // runs first because ClearFunction selects tax index 0.
                dtpDate.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpDate.MaxDate = FinancialYearInfo._financialYearEndingDate;
                FillTax();
                ClearFunction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // isCombo is false while FillGroup rebinds, so binding changes are ignored here.
                if (isCombo)
                {
                    FillBrandOrSp();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvProduct_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    // Cell 0 is the hidden product-id column.
                    FillControls(dgvProduct.Rows[e.RowIndex].Cells[0].Value.ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The id column is not shown; the grid may make its columns again when it is shown.
        /// </summary>
        private void dgvProduct_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (dgvProduct.Columns.Count > 0)
            {
                dgvProduct.Columns[0].Visible = false;
            }
        }

        /// <summary>
        /// Rates take digits, backspace and one '.'.
        /// </summary>
        private void txtRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any other key is swallowed. Example: with "12.5" in the box, a second '.' is
            // rejected and '7' is accepted. Pasted text does not pass through this handler.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && (e.KeyChar != '.' || ((TextBox)sender).Text.Contains(".")))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// No try block here, because SaveFunction catches its own errors; DeleteFunction does the
        /// same.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveFunction();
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

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteFunction();
        }

        /// <summary>
        /// Closing always asks for confirmation first.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to close ?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        private void frmProductCreation_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape goes through the same confirmation as the Close button.
            if (e.KeyCode == Keys.Escape)
            {
                btnClose_Click(sender, e);
            }
        }

        #endregion Events
    }
}
