namespace RenriTec
{
    partial class frmProductCreation
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblGroup = new System.Windows.Forms.Label();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.lblBrandOrSp = new System.Windows.Forms.Label();
            this.cmbBrandOrSp = new System.Windows.Forms.ComboBox();
            this.lblProductName = new System.Windows.Forms.Label();
            this.txtProductName = new System.Windows.Forms.TextBox();
            this.lblTax = new System.Windows.Forms.Label();
            this.cmbTax = new System.Windows.Forms.ComboBox();
            this.cbxActive = new System.Windows.Forms.CheckBox();
            this.gbxRate = new System.Windows.Forms.GroupBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblPurchaseRate = new System.Windows.Forms.Label();
            this.txtPurchaseRate = new System.Windows.Forms.TextBox();
            this.lblWholeSaleRate = new System.Windows.Forms.Label();
            this.txtWholeSaleRate = new System.Windows.Forms.TextBox();
            this.lblRetailRate = new System.Windows.Forms.Label();
            this.txtRetailRate = new System.Windows.Forms.TextBox();
            this.lblConsumerRate = new System.Windows.Forms.Label();
            this.txtConsumerRate = new System.Windows.Forms.TextBox();
            this.lblMrp = new System.Windows.Forms.Label();
            this.txtMrp = new System.Windows.Forms.TextBox();
            this.gbxGuarantyWarranty = new System.Windows.Forms.GroupBox();
            this.lblGuarrantyPeriod = new System.Windows.Forms.Label();
            this.txtGuarrantyPeriod = new System.Windows.Forms.TextBox();
            this.lblWarrantyPeriod = new System.Windows.Forms.Label();
            this.txtWarrantyPeriod = new System.Windows.Forms.TextBox();
            this.gbxSimValidity = new System.Windows.Forms.GroupBox();
            this.cbxPaidSim = new System.Windows.Forms.CheckBox();
            this.lblValidityPeriod = new System.Windows.Forms.Label();
            this.txtValidityPeriod = new System.Windows.Forms.TextBox();
            this.lblSimDescription = new System.Windows.Forms.Label();
            this.txtSimDescription = new System.Windows.Forms.TextBox();
            this.gbxSpecification = new System.Windows.Forms.GroupBox();
            this.lblModelNo = new System.Windows.Forms.Label();
            this.txtModelNo = new System.Windows.Forms.TextBox();
            this.lblDisplay = new System.Windows.Forms.Label();
            this.txtDisplay = new System.Windows.Forms.TextBox();
            this.lblMemory = new System.Windows.Forms.Label();
            this.txtMemory = new System.Windows.Forms.TextBox();
            this.lblSpecDescription = new System.Windows.Forms.Label();
            this.txtSpecDescription = new System.Windows.Forms.TextBox();
            this.cbxMusicPlayer = new System.Windows.Forms.CheckBox();
            this.cbxFmRadio = new System.Windows.Forms.CheckBox();
            this.cbxBluetooth = new System.Windows.Forms.CheckBox();
            this.cbxInfraRed = new System.Windows.Forms.CheckBox();
            this.cbxGprs = new System.Windows.Forms.CheckBox();
            this.cbxEdge = new System.Windows.Forms.CheckBox();
            this.cbxThreeG = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvProduct = new System.Windows.Forms.DataGridView();
            this.gbxRate.SuspendLayout();
            this.gbxGuarantyWarranty.SuspendLayout();
            this.gbxSimValidity.SuspendLayout();
            this.gbxSpecification.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGroup
            // 
            this.lblGroup.Location = new System.Drawing.Point(12, 18);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.AutoSize = true;
            this.lblGroup.Text = "Group :";
            // 
            // cmbGroup
            // 
            this.cmbGroup.Location = new System.Drawing.Point(110, 15);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(200, 21);
            this.cmbGroup.TabIndex = 0;
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.SelectedIndexChanged += new System.EventHandler(this.cmbGroup_SelectedIndexChanged);
            // 
            // lblBrandOrSp
            // 
            this.lblBrandOrSp.Location = new System.Drawing.Point(12, 45);
            this.lblBrandOrSp.Name = "lblBrandOrSp";
            this.lblBrandOrSp.AutoSize = true;
            this.lblBrandOrSp.Text = "Brand :";
            // 
            // cmbBrandOrSp
            // 
            this.cmbBrandOrSp.Location = new System.Drawing.Point(110, 42);
            this.cmbBrandOrSp.Name = "cmbBrandOrSp";
            this.cmbBrandOrSp.Size = new System.Drawing.Size(200, 21);
            this.cmbBrandOrSp.TabIndex = 1;
            this.cmbBrandOrSp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandOrSp.FormattingEnabled = true;
            // 
            // lblProductName
            // 
            this.lblProductName.Location = new System.Drawing.Point(12, 72);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.AutoSize = true;
            this.lblProductName.Text = "Product Name :";
            // 
            // txtProductName
            // 
            this.txtProductName.Location = new System.Drawing.Point(110, 69);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Size = new System.Drawing.Size(200, 21);
            this.txtProductName.TabIndex = 2;
            // 
            // lblTax
            // 
            this.lblTax.Location = new System.Drawing.Point(12, 99);
            this.lblTax.Name = "lblTax";
            this.lblTax.AutoSize = true;
            this.lblTax.Text = "Tax :";
            // 
            // cmbTax
            // 
            this.cmbTax.Location = new System.Drawing.Point(110, 96);
            this.cmbTax.Name = "cmbTax";
            this.cmbTax.Size = new System.Drawing.Size(200, 21);
            this.cmbTax.TabIndex = 3;
            this.cmbTax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTax.FormattingEnabled = true;
            // 
            // cbxActive
            // 
            this.cbxActive.Location = new System.Drawing.Point(110, 123);
            this.cbxActive.Name = "cbxActive";
            this.cbxActive.AutoSize = true;
            this.cbxActive.TabIndex = 4;
            this.cbxActive.Text = "Active";
            this.cbxActive.UseVisualStyleBackColor = true;
            this.cbxActive.Checked = true;
            this.cbxActive.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // gbxRate
            // 
            this.gbxRate.Controls.Add(this.lblDate);
            this.gbxRate.Controls.Add(this.dtpDate);
            this.gbxRate.Controls.Add(this.lblPurchaseRate);
            this.gbxRate.Controls.Add(this.txtPurchaseRate);
            this.gbxRate.Controls.Add(this.lblWholeSaleRate);
            this.gbxRate.Controls.Add(this.txtWholeSaleRate);
            this.gbxRate.Controls.Add(this.lblRetailRate);
            this.gbxRate.Controls.Add(this.txtRetailRate);
            this.gbxRate.Controls.Add(this.lblConsumerRate);
            this.gbxRate.Controls.Add(this.txtConsumerRate);
            this.gbxRate.Controls.Add(this.lblMrp);
            this.gbxRate.Controls.Add(this.txtMrp);
            this.gbxRate.Location = new System.Drawing.Point(12, 150);
            this.gbxRate.Name = "gbxRate";
            this.gbxRate.Size = new System.Drawing.Size(300, 190);
            this.gbxRate.Text = "Rates";
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(10, 23);
            this.lblDate.Name = "lblDate";
            this.lblDate.AutoSize = true;
            this.lblDate.Text = "Date :";
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(110, 20);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(170, 21);
            this.dtpDate.TabIndex = 5;
            this.dtpDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // lblPurchaseRate
            // 
            this.lblPurchaseRate.Location = new System.Drawing.Point(10, 50);
            this.lblPurchaseRate.Name = "lblPurchaseRate";
            this.lblPurchaseRate.AutoSize = true;
            this.lblPurchaseRate.Text = "Purchase Rate :";
            // 
            // txtPurchaseRate
            // 
            this.txtPurchaseRate.Location = new System.Drawing.Point(110, 47);
            this.txtPurchaseRate.Name = "txtPurchaseRate";
            this.txtPurchaseRate.Size = new System.Drawing.Size(170, 21);
            this.txtPurchaseRate.TabIndex = 6;
            this.txtPurchaseRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate_KeyPress);
            // 
            // lblWholeSaleRate
            // 
            this.lblWholeSaleRate.Location = new System.Drawing.Point(10, 77);
            this.lblWholeSaleRate.Name = "lblWholeSaleRate";
            this.lblWholeSaleRate.AutoSize = true;
            this.lblWholeSaleRate.Text = "Wholesale Rate :";
            // 
            // txtWholeSaleRate
            // 
            this.txtWholeSaleRate.Location = new System.Drawing.Point(110, 74);
            this.txtWholeSaleRate.Name = "txtWholeSaleRate";
            this.txtWholeSaleRate.Size = new System.Drawing.Size(170, 21);
            this.txtWholeSaleRate.TabIndex = 7;
            this.txtWholeSaleRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate_KeyPress);
            // 
            // lblRetailRate
            // 
            this.lblRetailRate.Location = new System.Drawing.Point(10, 104);
            this.lblRetailRate.Name = "lblRetailRate";
            this.lblRetailRate.AutoSize = true;
            this.lblRetailRate.Text = "Retail Rate :";
            // 
            // txtRetailRate
            // 
            this.txtRetailRate.Location = new System.Drawing.Point(110, 101);
            this.txtRetailRate.Name = "txtRetailRate";
            this.txtRetailRate.Size = new System.Drawing.Size(170, 21);
            this.txtRetailRate.TabIndex = 8;
            this.txtRetailRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate_KeyPress);
            // 
            // lblConsumerRate
            // 
            this.lblConsumerRate.Location = new System.Drawing.Point(10, 131);
            this.lblConsumerRate.Name = "lblConsumerRate";
            this.lblConsumerRate.AutoSize = true;
            this.lblConsumerRate.Text = "Consumer Rate :";
            // 
            // txtConsumerRate
            // 
            this.txtConsumerRate.Location = new System.Drawing.Point(110, 128);
            this.txtConsumerRate.Name = "txtConsumerRate";
            this.txtConsumerRate.Size = new System.Drawing.Size(170, 21);
            this.txtConsumerRate.TabIndex = 9;
            this.txtConsumerRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate_KeyPress);
            // 
            // lblMrp
            // 
            this.lblMrp.Location = new System.Drawing.Point(10, 158);
            this.lblMrp.Name = "lblMrp";
            this.lblMrp.AutoSize = true;
            this.lblMrp.Text = "MRP :";
            // 
            // txtMrp
            // 
            this.txtMrp.Location = new System.Drawing.Point(110, 155);
            this.txtMrp.Name = "txtMrp";
            this.txtMrp.Size = new System.Drawing.Size(170, 21);
            this.txtMrp.TabIndex = 10;
            this.txtMrp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate_KeyPress);
            // 
            // gbxGuarantyWarranty
            // 
            this.gbxGuarantyWarranty.Controls.Add(this.lblGuarrantyPeriod);
            this.gbxGuarantyWarranty.Controls.Add(this.txtGuarrantyPeriod);
            this.gbxGuarantyWarranty.Controls.Add(this.lblWarrantyPeriod);
            this.gbxGuarantyWarranty.Controls.Add(this.txtWarrantyPeriod);
            this.gbxGuarantyWarranty.Location = new System.Drawing.Point(12, 345);
            this.gbxGuarantyWarranty.Name = "gbxGuarantyWarranty";
            this.gbxGuarantyWarranty.Size = new System.Drawing.Size(300, 80);
            this.gbxGuarantyWarranty.Text = "Guarantee and warranty";
            // 
            // lblGuarrantyPeriod
            // 
            this.lblGuarrantyPeriod.Location = new System.Drawing.Point(10, 23);
            this.lblGuarrantyPeriod.Name = "lblGuarrantyPeriod";
            this.lblGuarrantyPeriod.AutoSize = true;
            this.lblGuarrantyPeriod.Text = "Guarantee :";
            // 
            // txtGuarrantyPeriod
            // 
            this.txtGuarrantyPeriod.Location = new System.Drawing.Point(110, 20);
            this.txtGuarrantyPeriod.Name = "txtGuarrantyPeriod";
            this.txtGuarrantyPeriod.Size = new System.Drawing.Size(170, 21);
            this.txtGuarrantyPeriod.TabIndex = 11;
            // 
            // lblWarrantyPeriod
            // 
            this.lblWarrantyPeriod.Location = new System.Drawing.Point(10, 50);
            this.lblWarrantyPeriod.Name = "lblWarrantyPeriod";
            this.lblWarrantyPeriod.AutoSize = true;
            this.lblWarrantyPeriod.Text = "Warranty :";
            // 
            // txtWarrantyPeriod
            // 
            this.txtWarrantyPeriod.Location = new System.Drawing.Point(110, 47);
            this.txtWarrantyPeriod.Name = "txtWarrantyPeriod";
            this.txtWarrantyPeriod.Size = new System.Drawing.Size(170, 21);
            this.txtWarrantyPeriod.TabIndex = 12;
            // 
            // gbxSimValidity
            // 
            this.gbxSimValidity.Controls.Add(this.cbxPaidSim);
            this.gbxSimValidity.Controls.Add(this.lblValidityPeriod);
            this.gbxSimValidity.Controls.Add(this.txtValidityPeriod);
            this.gbxSimValidity.Controls.Add(this.lblSimDescription);
            this.gbxSimValidity.Controls.Add(this.txtSimDescription);
            this.gbxSimValidity.Location = new System.Drawing.Point(12, 430);
            this.gbxSimValidity.Name = "gbxSimValidity";
            this.gbxSimValidity.Size = new System.Drawing.Size(300, 105);
            this.gbxSimValidity.Text = "SIM validity";
            // 
            // cbxPaidSim
            // 
            this.cbxPaidSim.Location = new System.Drawing.Point(110, 18);
            this.cbxPaidSim.Name = "cbxPaidSim";
            this.cbxPaidSim.AutoSize = true;
            this.cbxPaidSim.TabIndex = 13;
            this.cbxPaidSim.Text = "Paid SIM";
            this.cbxPaidSim.UseVisualStyleBackColor = true;
            // 
            // lblValidityPeriod
            // 
            this.lblValidityPeriod.Location = new System.Drawing.Point(10, 48);
            this.lblValidityPeriod.Name = "lblValidityPeriod";
            this.lblValidityPeriod.AutoSize = true;
            this.lblValidityPeriod.Text = "Validity :";
            // 
            // txtValidityPeriod
            // 
            this.txtValidityPeriod.Location = new System.Drawing.Point(110, 45);
            this.txtValidityPeriod.Name = "txtValidityPeriod";
            this.txtValidityPeriod.Size = new System.Drawing.Size(170, 21);
            this.txtValidityPeriod.TabIndex = 14;
            // 
            // lblSimDescription
            // 
            this.lblSimDescription.Location = new System.Drawing.Point(10, 75);
            this.lblSimDescription.Name = "lblSimDescription";
            this.lblSimDescription.AutoSize = true;
            this.lblSimDescription.Text = "Description :";
            // 
            // txtSimDescription
            // 
            this.txtSimDescription.Location = new System.Drawing.Point(110, 72);
            this.txtSimDescription.Name = "txtSimDescription";
            this.txtSimDescription.Size = new System.Drawing.Size(170, 21);
            this.txtSimDescription.TabIndex = 15;
            // 
            // gbxSpecification
            // 
            this.gbxSpecification.Controls.Add(this.lblModelNo);
            this.gbxSpecification.Controls.Add(this.txtModelNo);
            this.gbxSpecification.Controls.Add(this.lblDisplay);
            this.gbxSpecification.Controls.Add(this.txtDisplay);
            this.gbxSpecification.Controls.Add(this.lblMemory);
            this.gbxSpecification.Controls.Add(this.txtMemory);
            this.gbxSpecification.Controls.Add(this.lblSpecDescription);
            this.gbxSpecification.Controls.Add(this.txtSpecDescription);
            this.gbxSpecification.Controls.Add(this.cbxMusicPlayer);
            this.gbxSpecification.Controls.Add(this.cbxFmRadio);
            this.gbxSpecification.Controls.Add(this.cbxBluetooth);
            this.gbxSpecification.Controls.Add(this.cbxInfraRed);
            this.gbxSpecification.Controls.Add(this.cbxGprs);
            this.gbxSpecification.Controls.Add(this.cbxEdge);
            this.gbxSpecification.Controls.Add(this.cbxThreeG);
            this.gbxSpecification.Location = new System.Drawing.Point(325, 10);
            this.gbxSpecification.Name = "gbxSpecification";
            this.gbxSpecification.Size = new System.Drawing.Size(563, 150);
            this.gbxSpecification.Text = "Specification";
            // 
            // lblModelNo
            // 
            this.lblModelNo.Location = new System.Drawing.Point(10, 23);
            this.lblModelNo.Name = "lblModelNo";
            this.lblModelNo.AutoSize = true;
            this.lblModelNo.Text = "Model No :";
            // 
            // txtModelNo
            // 
            this.txtModelNo.Location = new System.Drawing.Point(90, 20);
            this.txtModelNo.Name = "txtModelNo";
            this.txtModelNo.Size = new System.Drawing.Size(170, 21);
            this.txtModelNo.TabIndex = 16;
            // 
            // lblDisplay
            // 
            this.lblDisplay.Location = new System.Drawing.Point(10, 50);
            this.lblDisplay.Name = "lblDisplay";
            this.lblDisplay.AutoSize = true;
            this.lblDisplay.Text = "Display :";
            // 
            // txtDisplay
            // 
            this.txtDisplay.Location = new System.Drawing.Point(90, 47);
            this.txtDisplay.Name = "txtDisplay";
            this.txtDisplay.Size = new System.Drawing.Size(170, 21);
            this.txtDisplay.TabIndex = 17;
            // 
            // lblMemory
            // 
            this.lblMemory.Location = new System.Drawing.Point(10, 77);
            this.lblMemory.Name = "lblMemory";
            this.lblMemory.AutoSize = true;
            this.lblMemory.Text = "Memory :";
            // 
            // txtMemory
            // 
            this.txtMemory.Location = new System.Drawing.Point(90, 74);
            this.txtMemory.Name = "txtMemory";
            this.txtMemory.Size = new System.Drawing.Size(170, 21);
            this.txtMemory.TabIndex = 18;
            // 
            // lblSpecDescription
            // 
            this.lblSpecDescription.Location = new System.Drawing.Point(10, 104);
            this.lblSpecDescription.Name = "lblSpecDescription";
            this.lblSpecDescription.AutoSize = true;
            this.lblSpecDescription.Text = "Description :";
            // 
            // txtSpecDescription
            // 
            this.txtSpecDescription.Location = new System.Drawing.Point(90, 101);
            this.txtSpecDescription.Name = "txtSpecDescription";
            this.txtSpecDescription.Size = new System.Drawing.Size(170, 21);
            this.txtSpecDescription.TabIndex = 19;
            // 
            // cbxMusicPlayer
            // 
            this.cbxMusicPlayer.Location = new System.Drawing.Point(300, 20);
            this.cbxMusicPlayer.Name = "cbxMusicPlayer";
            this.cbxMusicPlayer.AutoSize = true;
            this.cbxMusicPlayer.TabIndex = 20;
            this.cbxMusicPlayer.Text = "Music Player";
            this.cbxMusicPlayer.UseVisualStyleBackColor = true;
            // 
            // cbxFmRadio
            // 
            this.cbxFmRadio.Location = new System.Drawing.Point(430, 20);
            this.cbxFmRadio.Name = "cbxFmRadio";
            this.cbxFmRadio.AutoSize = true;
            this.cbxFmRadio.TabIndex = 21;
            this.cbxFmRadio.Text = "FM Radio";
            this.cbxFmRadio.UseVisualStyleBackColor = true;
            // 
            // cbxBluetooth
            // 
            this.cbxBluetooth.Location = new System.Drawing.Point(300, 45);
            this.cbxBluetooth.Name = "cbxBluetooth";
            this.cbxBluetooth.AutoSize = true;
            this.cbxBluetooth.TabIndex = 22;
            this.cbxBluetooth.Text = "Bluetooth";
            this.cbxBluetooth.UseVisualStyleBackColor = true;
            // 
            // cbxInfraRed
            // 
            this.cbxInfraRed.Location = new System.Drawing.Point(430, 45);
            this.cbxInfraRed.Name = "cbxInfraRed";
            this.cbxInfraRed.AutoSize = true;
            this.cbxInfraRed.TabIndex = 23;
            this.cbxInfraRed.Text = "Infra Red";
            this.cbxInfraRed.UseVisualStyleBackColor = true;
            // 
            // cbxGprs
            // 
            this.cbxGprs.Location = new System.Drawing.Point(300, 70);
            this.cbxGprs.Name = "cbxGprs";
            this.cbxGprs.AutoSize = true;
            this.cbxGprs.TabIndex = 24;
            this.cbxGprs.Text = "GPRS";
            this.cbxGprs.UseVisualStyleBackColor = true;
            // 
            // cbxEdge
            // 
            this.cbxEdge.Location = new System.Drawing.Point(430, 70);
            this.cbxEdge.Name = "cbxEdge";
            this.cbxEdge.AutoSize = true;
            this.cbxEdge.TabIndex = 25;
            this.cbxEdge.Text = "EDGE";
            this.cbxEdge.UseVisualStyleBackColor = true;
            // 
            // cbxThreeG
            // 
            this.cbxThreeG.Location = new System.Drawing.Point(300, 95);
            this.cbxThreeG.Name = "cbxThreeG";
            this.cbxThreeG.AutoSize = true;
            this.cbxThreeG.TabIndex = 26;
            this.cbxThreeG.Text = "3G";
            this.cbxThreeG.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(325, 170);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 27;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(410, 170);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 28;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(495, 170);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 29;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(580, 170);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 30;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvProduct
            // 
            this.dgvProduct.Location = new System.Drawing.Point(325, 205);
            this.dgvProduct.Name = "dgvProduct";
            this.dgvProduct.Size = new System.Drawing.Size(563, 330);
            this.dgvProduct.TabIndex = 31;
            this.dgvProduct.AllowUserToAddRows = false;
            this.dgvProduct.AllowUserToDeleteRows = false;
            this.dgvProduct.AllowUserToResizeRows = false;
            this.dgvProduct.RowHeadersVisible = false;
            this.dgvProduct.MultiSelect = false;
            this.dgvProduct.ReadOnly = true;
            this.dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProduct.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProduct.BackgroundColor = System.Drawing.Color.White;
            this.dgvProduct.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProduct_CellDoubleClick);
            this.dgvProduct.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvProduct_DataBindingComplete);
            // 
            // frmProductCreation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 548);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.cmbGroup);
            this.Controls.Add(this.lblBrandOrSp);
            this.Controls.Add(this.cmbBrandOrSp);
            this.Controls.Add(this.lblProductName);
            this.Controls.Add(this.txtProductName);
            this.Controls.Add(this.lblTax);
            this.Controls.Add(this.cmbTax);
            this.Controls.Add(this.cbxActive);
            this.Controls.Add(this.gbxRate);
            this.Controls.Add(this.gbxGuarantyWarranty);
            this.Controls.Add(this.gbxSimValidity);
            this.Controls.Add(this.gbxSpecification);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvProduct);
            this.KeyPreview = true;
            this.Name = "frmProductCreation";
            this.Text = "Product Creation";
            this.Load += new System.EventHandler(this.frmProductCreation_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProductCreation_KeyDown);
            this.gbxRate.ResumeLayout(false);
            this.gbxRate.PerformLayout();
            this.gbxGuarantyWarranty.ResumeLayout(false);
            this.gbxGuarantyWarranty.PerformLayout();
            this.gbxSimValidity.ResumeLayout(false);
            this.gbxSimValidity.PerformLayout();
            this.gbxSpecification.ResumeLayout(false);
            this.gbxSpecification.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.Label lblBrandOrSp;
        private System.Windows.Forms.ComboBox cmbBrandOrSp;
        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.TextBox txtProductName;
        private System.Windows.Forms.Label lblTax;
        private System.Windows.Forms.ComboBox cmbTax;
        private System.Windows.Forms.CheckBox cbxActive;
        private System.Windows.Forms.GroupBox gbxRate;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label lblPurchaseRate;
        private System.Windows.Forms.TextBox txtPurchaseRate;
        private System.Windows.Forms.Label lblWholeSaleRate;
        private System.Windows.Forms.TextBox txtWholeSaleRate;
        private System.Windows.Forms.Label lblRetailRate;
        private System.Windows.Forms.TextBox txtRetailRate;
        private System.Windows.Forms.Label lblConsumerRate;
        private System.Windows.Forms.TextBox txtConsumerRate;
        private System.Windows.Forms.Label lblMrp;
        private System.Windows.Forms.TextBox txtMrp;
        private System.Windows.Forms.GroupBox gbxGuarantyWarranty;
        private System.Windows.Forms.Label lblGuarrantyPeriod;
        private System.Windows.Forms.TextBox txtGuarrantyPeriod;
        private System.Windows.Forms.Label lblWarrantyPeriod;
        private System.Windows.Forms.TextBox txtWarrantyPeriod;
        private System.Windows.Forms.GroupBox gbxSimValidity;
        private System.Windows.Forms.CheckBox cbxPaidSim;
        private System.Windows.Forms.Label lblValidityPeriod;
        private System.Windows.Forms.TextBox txtValidityPeriod;
        private System.Windows.Forms.Label lblSimDescription;
        private System.Windows.Forms.TextBox txtSimDescription;
        private System.Windows.Forms.GroupBox gbxSpecification;
        private System.Windows.Forms.Label lblModelNo;
        private System.Windows.Forms.TextBox txtModelNo;
        private System.Windows.Forms.Label lblDisplay;
        private System.Windows.Forms.TextBox txtDisplay;
        private System.Windows.Forms.Label lblMemory;
        private System.Windows.Forms.TextBox txtMemory;
        private System.Windows.Forms.Label lblSpecDescription;
        private System.Windows.Forms.TextBox txtSpecDescription;
        private System.Windows.Forms.CheckBox cbxMusicPlayer;
        private System.Windows.Forms.CheckBox cbxFmRadio;
        private System.Windows.Forms.CheckBox cbxBluetooth;
        private System.Windows.Forms.CheckBox cbxInfraRed;
        private System.Windows.Forms.CheckBox cbxGprs;
        private System.Windows.Forms.CheckBox cbxEdge;
        private System.Windows.Forms.CheckBox cbxThreeG;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvProduct;
    }
}
