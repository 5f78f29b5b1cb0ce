namespace RenriTec
{
    partial class rptStockAndSale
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
            this.lblCompany = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.cbxValue = new System.Windows.Forms.CheckBox();
            this.lblGroup = new System.Windows.Forms.Label();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.lblBrandOrSp = new System.Windows.Forms.Label();
            this.cmbBrandOrSp = new System.Windows.Forms.ComboBox();
            this.lblProduct = new System.Windows.Forms.Label();
            this.cmbProduct = new System.Windows.Forms.ComboBox();
            this.dgvStock = new System.Windows.Forms.DataGridView();
            this.lblExport = new System.Windows.Forms.Label();
            this.cmbExport = new System.Windows.Forms.ComboBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStock)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCompany
            // 
            this.lblCompany.Location = new System.Drawing.Point(12, 9);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.AutoSize = true;
            this.lblCompany.Text = "Company";
            this.lblCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(12, 32);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.AutoSize = true;
            this.lblPhone.Text = "Phone";
            // 
            // lblFrom
            // 
            this.lblFrom.Location = new System.Drawing.Point(12, 63);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.AutoSize = true;
            this.lblFrom.Text = "From :";
            // 
            // dtpFrom
            // 
            this.dtpFrom.Location = new System.Drawing.Point(60, 60);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(110, 20);
            this.dtpFrom.TabIndex = 0;
            this.dtpFrom.CustomFormat = "dd-MMM-yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.ValueChanged += new System.EventHandler(this.Filter_Changed);
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(185, 63);
            this.lblTo.Name = "lblTo";
            this.lblTo.AutoSize = true;
            this.lblTo.Text = "To :";
            // 
            // dtpTo
            // 
            this.dtpTo.Location = new System.Drawing.Point(215, 60);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(110, 20);
            this.dtpTo.TabIndex = 1;
            this.dtpTo.CustomFormat = "dd-MMM-yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.ValueChanged += new System.EventHandler(this.Filter_Changed);
            // 
            // cbxValue
            // 
            this.cbxValue.Location = new System.Drawing.Point(345, 62);
            this.cbxValue.Name = "cbxValue";
            this.cbxValue.AutoSize = true;
            this.cbxValue.TabIndex = 2;
            this.cbxValue.Text = "With value";
            this.cbxValue.UseVisualStyleBackColor = true;
            this.cbxValue.CheckedChanged += new System.EventHandler(this.Filter_Changed);
            // 
            // lblGroup
            // 
            this.lblGroup.Location = new System.Drawing.Point(12, 93);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.AutoSize = true;
            this.lblGroup.Text = "Group :";
            // 
            // cmbGroup
            // 
            this.cmbGroup.Location = new System.Drawing.Point(60, 90);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(150, 21);
            this.cmbGroup.TabIndex = 3;
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.SelectedIndexChanged += new System.EventHandler(this.cmbGroup_SelectedIndexChanged);
            // 
            // lblBrandOrSp
            // 
            this.lblBrandOrSp.Location = new System.Drawing.Point(225, 93);
            this.lblBrandOrSp.Name = "lblBrandOrSp";
            this.lblBrandOrSp.AutoSize = true;
            this.lblBrandOrSp.Text = "Brand :";
            // 
            // cmbBrandOrSp
            // 
            this.cmbBrandOrSp.Location = new System.Drawing.Point(275, 90);
            this.cmbBrandOrSp.Name = "cmbBrandOrSp";
            this.cmbBrandOrSp.Size = new System.Drawing.Size(150, 21);
            this.cmbBrandOrSp.TabIndex = 4;
            this.cmbBrandOrSp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandOrSp.FormattingEnabled = true;
            this.cmbBrandOrSp.SelectedIndexChanged += new System.EventHandler(this.Filter_Changed);
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(440, 93);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.AutoSize = true;
            this.lblProduct.Text = "Product :";
            // 
            // cmbProduct
            // 
            this.cmbProduct.Location = new System.Drawing.Point(500, 90);
            this.cmbProduct.Name = "cmbProduct";
            this.cmbProduct.Size = new System.Drawing.Size(200, 21);
            this.cmbProduct.TabIndex = 5;
            this.cmbProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProduct.FormattingEnabled = true;
            this.cmbProduct.SelectedIndexChanged += new System.EventHandler(this.Filter_Changed);
            // 
            // dgvStock
            // 
            this.dgvStock.Location = new System.Drawing.Point(12, 125);
            this.dgvStock.Name = "dgvStock";
            this.dgvStock.Size = new System.Drawing.Size(776, 370);
            this.dgvStock.TabIndex = 6;
            this.dgvStock.AllowUserToAddRows = false;
            this.dgvStock.AllowUserToDeleteRows = false;
            this.dgvStock.AllowUserToResizeRows = false;
            this.dgvStock.RowHeadersVisible = false;
            this.dgvStock.MultiSelect = false;
            this.dgvStock.ReadOnly = true;
            this.dgvStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStock.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStock.BackgroundColor = System.Drawing.Color.White;
            // 
            // lblExport
            // 
            this.lblExport.Location = new System.Drawing.Point(12, 513);
            this.lblExport.Name = "lblExport";
            this.lblExport.AutoSize = true;
            this.lblExport.Text = "Export :";
            // 
            // cmbExport
            // 
            this.cmbExport.Location = new System.Drawing.Point(70, 510);
            this.cmbExport.Name = "cmbExport";
            this.cmbExport.Size = new System.Drawing.Size(120, 21);
            this.cmbExport.TabIndex = 7;
            this.cmbExport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExport.FormattingEnabled = true;
            this.cmbExport.Items.AddRange(new object[] {
            "Excel",
            "Html"});
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(200, 509);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 8;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(713, 509);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // rptStockAndSale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 545);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.cbxValue);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.cmbGroup);
            this.Controls.Add(this.lblBrandOrSp);
            this.Controls.Add(this.cmbBrandOrSp);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.cmbProduct);
            this.Controls.Add(this.dgvStock);
            this.Controls.Add(this.lblExport);
            this.Controls.Add(this.cmbExport);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnClose);
            this.KeyPreview = true;
            this.Name = "rptStockAndSale";
            this.Text = "Stock And Sales Report";
            this.Load += new System.EventHandler(this.rptStockAndSale_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rptStockAndSale_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStock)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.CheckBox cbxValue;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.Label lblBrandOrSp;
        private System.Windows.Forms.ComboBox cmbBrandOrSp;
        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.ComboBox cmbProduct;
        private System.Windows.Forms.DataGridView dgvStock;
        private System.Windows.Forms.Label lblExport;
        private System.Windows.Forms.ComboBox cmbExport;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnClose;
    }
}
