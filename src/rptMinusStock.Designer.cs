namespace RenriTec
{
    partial class rptMinusStock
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
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.dgvMinusStock = new System.Windows.Forms.DataGridView();
            this.lblExport = new System.Windows.Forms.Label();
            this.cmbExport = new System.Windows.Forms.ComboBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMinusStock)).BeginInit();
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
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(12, 63);
            this.lblDate.Name = "lblDate";
            this.lblDate.AutoSize = true;
            this.lblDate.Text = "Date :";
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(60, 60);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(110, 20);
            this.dtpDate.TabIndex = 0;
            this.dtpDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.ValueChanged += new System.EventHandler(this.dtpDate_ValueChanged);
            // 
            // dgvMinusStock
            // 
            this.dgvMinusStock.Location = new System.Drawing.Point(12, 95);
            this.dgvMinusStock.Name = "dgvMinusStock";
            this.dgvMinusStock.Size = new System.Drawing.Size(776, 400);
            this.dgvMinusStock.TabIndex = 1;
            this.dgvMinusStock.AllowUserToAddRows = false;
            this.dgvMinusStock.AllowUserToDeleteRows = false;
            this.dgvMinusStock.AllowUserToResizeRows = false;
            this.dgvMinusStock.RowHeadersVisible = false;
            this.dgvMinusStock.MultiSelect = false;
            this.dgvMinusStock.ReadOnly = true;
            this.dgvMinusStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMinusStock.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMinusStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMinusStock.BackgroundColor = System.Drawing.Color.White;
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
            // rptMinusStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 545);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.dgvMinusStock);
            this.Controls.Add(this.lblExport);
            this.Controls.Add(this.cmbExport);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnClose);
            this.KeyPreview = true;
            this.Name = "rptMinusStock";
            this.Text = "Minus Stock";
            this.Load += new System.EventHandler(this.rptMinusStock_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rptMinusStock_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMinusStock)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.DataGridView dgvMinusStock;
        private System.Windows.Forms.Label lblExport;
        private System.Windows.Forms.ComboBox cmbExport;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnClose;
    }
}
