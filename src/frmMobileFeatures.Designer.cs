namespace RenriTec
{
    partial class frmMobileFeatures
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
            this.lblProduct = new System.Windows.Forms.Label();
            this.cmbProduct = new System.Windows.Forms.ComboBox();
            this.dgvFeatures = new System.Windows.Forms.DataGridView();
            this.lblExport = new System.Windows.Forms.Label();
            this.cmbExport = new System.Windows.Forms.ComboBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeatures)).BeginInit();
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
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(12, 63);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.AutoSize = true;
            this.lblProduct.Text = "Product :";
            // 
            // cmbProduct
            // 
            this.cmbProduct.Location = new System.Drawing.Point(80, 60);
            this.cmbProduct.Name = "cmbProduct";
            this.cmbProduct.Size = new System.Drawing.Size(220, 21);
            this.cmbProduct.TabIndex = 0;
            this.cmbProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProduct.FormattingEnabled = true;
            this.cmbProduct.SelectedIndexChanged += new System.EventHandler(this.cmbProduct_SelectedIndexChanged);
            // 
            // dgvFeatures
            // 
            this.dgvFeatures.Location = new System.Drawing.Point(12, 95);
            this.dgvFeatures.Name = "dgvFeatures";
            this.dgvFeatures.Size = new System.Drawing.Size(776, 400);
            this.dgvFeatures.TabIndex = 1;
            this.dgvFeatures.AllowUserToAddRows = false;
            this.dgvFeatures.AllowUserToDeleteRows = false;
            this.dgvFeatures.AllowUserToResizeRows = false;
            this.dgvFeatures.RowHeadersVisible = false;
            this.dgvFeatures.MultiSelect = false;
            this.dgvFeatures.ReadOnly = true;
            this.dgvFeatures.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFeatures.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFeatures.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFeatures.BackgroundColor = System.Drawing.Color.White;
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
            this.cmbExport.TabIndex = 2;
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
            this.btnExport.TabIndex = 3;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(713, 509);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmMobileFeatures
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 545);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.cmbProduct);
            this.Controls.Add(this.dgvFeatures);
            this.Controls.Add(this.lblExport);
            this.Controls.Add(this.cmbExport);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnClose);
            this.KeyPreview = true;
            this.Name = "frmMobileFeatures";
            this.Text = "Mobile Features";
            this.Load += new System.EventHandler(this.frmMobileFeatures_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMobileFeatures_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeatures)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.ComboBox cmbProduct;
        private System.Windows.Forms.DataGridView dgvFeatures;
        private System.Windows.Forms.Label lblExport;
        private System.Windows.Forms.ComboBox cmbExport;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnClose;
    }
}
