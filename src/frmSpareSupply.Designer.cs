namespace RenriTec
{
    partial class frmSpareSupply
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
            this.lblSupplyNo = new System.Windows.Forms.Label();
            this.txtSupplyNo = new System.Windows.Forms.TextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblServiceMan = new System.Windows.Forms.Label();
            this.cmbServiceMan = new System.Windows.Forms.ComboBox();
            this.rbtnCustomerService = new System.Windows.Forms.RadioButton();
            this.rbtnAgencyService = new System.Windows.Forms.RadioButton();
            this.lblJob = new System.Windows.Forms.Label();
            this.cmbJob = new System.Windows.Forms.ComboBox();
            this.lblProduct = new System.Windows.Forms.Label();
            this.cmbProduct = new System.Windows.Forms.ComboBox();
            this.lblRate = new System.Windows.Forms.Label();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.txtQuantity = new System.Windows.Forms.TextBox();
            this.lblImei = new System.Windows.Forms.Label();
            this.txtImei = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.dgvSpare = new System.Windows.Forms.DataGridView();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvtxtProductId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtProduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtImei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpare)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSupplyNo
            // 
            this.lblSupplyNo.AutoSize = true;
            this.lblSupplyNo.Text = "Supply No";
            this.lblSupplyNo.Location = new System.Drawing.Point(15, 18);
            this.lblSupplyNo.Name = "lblSupplyNo";
            this.lblSupplyNo.Size = new System.Drawing.Size(80, 13);
            // 
            // txtSupplyNo
            // 
            this.txtSupplyNo.ReadOnly = true;
            this.txtSupplyNo.Location = new System.Drawing.Point(110, 15);
            this.txtSupplyNo.Name = "txtSupplyNo";
            this.txtSupplyNo.Size = new System.Drawing.Size(100, 20);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Text = "Date";
            this.lblDate.Location = new System.Drawing.Point(420, 18);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(80, 13);
            // 
            // dtpDate
            // 
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(510, 15);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(100, 20);
            // 
            // lblServiceMan
            // 
            this.lblServiceMan.AutoSize = true;
            this.lblServiceMan.Text = "Service Man";
            this.lblServiceMan.Location = new System.Drawing.Point(15, 48);
            this.lblServiceMan.Name = "lblServiceMan";
            this.lblServiceMan.Size = new System.Drawing.Size(80, 13);
            // 
            // cmbServiceMan
            // 
            this.cmbServiceMan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbServiceMan.FormattingEnabled = true;
            this.cmbServiceMan.Location = new System.Drawing.Point(110, 45);
            this.cmbServiceMan.Name = "cmbServiceMan";
            this.cmbServiceMan.Size = new System.Drawing.Size(180, 21);
            // 
            // rbtnCustomerService
            // 
            this.rbtnCustomerService.Checked = true;
            this.rbtnCustomerService.AutoSize = true;
            this.rbtnCustomerService.Text = "Customer Service";
            this.rbtnCustomerService.Location = new System.Drawing.Point(420, 46);
            this.rbtnCustomerService.Name = "rbtnCustomerService";
            this.rbtnCustomerService.Size = new System.Drawing.Size(110, 17);
            this.rbtnCustomerService.UseVisualStyleBackColor = true;
            this.rbtnCustomerService.CheckedChanged += new System.EventHandler(this.rbtnCustomerService_CheckedChanged);
            // 
            // rbtnAgencyService
            // 
            this.rbtnAgencyService.AutoSize = true;
            this.rbtnAgencyService.Text = "Agency Service";
            this.rbtnAgencyService.Location = new System.Drawing.Point(540, 46);
            this.rbtnAgencyService.Name = "rbtnAgencyService";
            this.rbtnAgencyService.Size = new System.Drawing.Size(110, 17);
            this.rbtnAgencyService.UseVisualStyleBackColor = true;
            // 
            // lblJob
            // 
            this.lblJob.AutoSize = true;
            this.lblJob.Text = "Job No";
            this.lblJob.Location = new System.Drawing.Point(15, 78);
            this.lblJob.Name = "lblJob";
            this.lblJob.Size = new System.Drawing.Size(80, 13);
            // 
            // cmbJob
            // 
            this.cmbJob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJob.FormattingEnabled = true;
            this.cmbJob.Location = new System.Drawing.Point(110, 75);
            this.cmbJob.Name = "cmbJob";
            this.cmbJob.Size = new System.Drawing.Size(180, 21);
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.Text = "Part";
            this.lblProduct.Location = new System.Drawing.Point(15, 113);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(80, 13);
            // 
            // cmbProduct
            // 
            this.cmbProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProduct.FormattingEnabled = true;
            this.cmbProduct.Location = new System.Drawing.Point(110, 110);
            this.cmbProduct.Name = "cmbProduct";
            this.cmbProduct.Size = new System.Drawing.Size(180, 21);
            // 
            // lblRate
            // 
            this.lblRate.AutoSize = true;
            this.lblRate.Text = "Rate";
            this.lblRate.Location = new System.Drawing.Point(300, 113);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(35, 13);
            // 
            // txtRate
            // 
            this.txtRate.Location = new System.Drawing.Point(335, 110);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(70, 20);
            // 
            // lblQuantity
            // 
            this.lblQuantity.AutoSize = true;
            this.lblQuantity.Text = "Qty";
            this.lblQuantity.Location = new System.Drawing.Point(415, 113);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(30, 13);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(445, 110);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(50, 20);
            // 
            // lblImei
            // 
            this.lblImei.AutoSize = true;
            this.lblImei.Text = "IMEI";
            this.lblImei.Location = new System.Drawing.Point(505, 113);
            this.lblImei.Name = "lblImei";
            this.lblImei.Size = new System.Drawing.Size(35, 13);
            // 
            // txtImei
            // 
            this.txtImei.Location = new System.Drawing.Point(540, 110);
            this.txtImei.Name = "txtImei";
            this.txtImei.Size = new System.Drawing.Size(130, 20);
            // 
            // btnAdd
            // 
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Location = new System.Drawing.Point(680, 108);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(50, 23);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Text = "Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Location = new System.Drawing.Point(735, 108);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(50, 23);
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // dgvSpare
            // 
            this.dgvSpare.AllowUserToAddRows = false;
            this.dgvSpare.AllowUserToDeleteRows = false;
            this.dgvSpare.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSpare.BackgroundColor = System.Drawing.Color.White;
            this.dgvSpare.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSpare.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtProductId,
            this.dgvtxtProduct,
            this.dgvtxtRate,
            this.dgvtxtQuantity,
            this.dgvtxtTotal,
            this.dgvtxtImei});
            this.dgvSpare.Location = new System.Drawing.Point(15, 145);
            this.dgvSpare.MultiSelect = false;
            this.dgvSpare.Name = "dgvSpare";
            this.dgvSpare.ReadOnly = true;
            this.dgvSpare.RowHeadersVisible = false;
            this.dgvSpare.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSpare.Size = new System.Drawing.Size(770, 280);
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.Text = "Remarks";
            this.lblRemarks.Location = new System.Drawing.Point(15, 440);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(80, 13);
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(110, 437);
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(300, 50);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Text = "Total";
            this.lblTotal.Location = new System.Drawing.Point(560, 440);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(35, 13);
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.AutoSize = true;
            this.lblTotalAmount.Text = "0.00";
            this.lblTotalAmount.Location = new System.Drawing.Point(610, 440);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(80, 13);
            // 
            // btnSave
            // 
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(390, 505);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Location = new System.Drawing.Point(490, 505);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Location = new System.Drawing.Point(590, 505);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(690, 505);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvtxtProductId
            // 
            this.dgvtxtProductId.HeaderText = "Product Id";
            this.dgvtxtProductId.Name = "dgvtxtProductId";
            this.dgvtxtProductId.ReadOnly = true;
            this.dgvtxtProductId.Visible = false;
            // 
            // dgvtxtProduct
            // 
            this.dgvtxtProduct.HeaderText = "Product";
            this.dgvtxtProduct.Name = "dgvtxtProduct";
            this.dgvtxtProduct.ReadOnly = true;
            // 
            // dgvtxtRate
            // 
            this.dgvtxtRate.HeaderText = "Rate";
            this.dgvtxtRate.Name = "dgvtxtRate";
            this.dgvtxtRate.ReadOnly = true;
            // 
            // dgvtxtQuantity
            // 
            this.dgvtxtQuantity.HeaderText = "Quantity";
            this.dgvtxtQuantity.Name = "dgvtxtQuantity";
            this.dgvtxtQuantity.ReadOnly = true;
            // 
            // dgvtxtTotal
            // 
            this.dgvtxtTotal.HeaderText = "Total";
            this.dgvtxtTotal.Name = "dgvtxtTotal";
            this.dgvtxtTotal.ReadOnly = true;
            // 
            // dgvtxtImei
            // 
            this.dgvtxtImei.HeaderText = "IMEI";
            this.dgvtxtImei.Name = "dgvtxtImei";
            this.dgvtxtImei.ReadOnly = true;
            // 
            // frmSpareSupply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 545);
            this.Controls.Add(this.lblSupplyNo);
            this.Controls.Add(this.txtSupplyNo);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblServiceMan);
            this.Controls.Add(this.cmbServiceMan);
            this.Controls.Add(this.rbtnCustomerService);
            this.Controls.Add(this.rbtnAgencyService);
            this.Controls.Add(this.lblJob);
            this.Controls.Add(this.cmbJob);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.cmbProduct);
            this.Controls.Add(this.lblRate);
            this.Controls.Add(this.txtRate);
            this.Controls.Add(this.lblQuantity);
            this.Controls.Add(this.txtQuantity);
            this.Controls.Add(this.lblImei);
            this.Controls.Add(this.txtImei);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.dgvSpare);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblTotalAmount);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmSpareSupply";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Spare Supply";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSpareSupply_FormClosing);
            this.Load += new System.EventHandler(this.frmSpareSupply_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpare)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSupplyNo;
        private System.Windows.Forms.TextBox txtSupplyNo;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label lblServiceMan;
        private System.Windows.Forms.ComboBox cmbServiceMan;
        private System.Windows.Forms.RadioButton rbtnCustomerService;
        private System.Windows.Forms.RadioButton rbtnAgencyService;
        private System.Windows.Forms.Label lblJob;
        private System.Windows.Forms.ComboBox cmbJob;
        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.ComboBox cmbProduct;
        private System.Windows.Forms.Label lblRate;
        private System.Windows.Forms.TextBox txtRate;
        private System.Windows.Forms.Label lblQuantity;
        private System.Windows.Forms.TextBox txtQuantity;
        private System.Windows.Forms.Label lblImei;
        private System.Windows.Forms.TextBox txtImei;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.DataGridView dgvSpare;
        private System.Windows.Forms.Label lblRemarks;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblTotalAmount;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtProductId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtProduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtImei;
    }
}
