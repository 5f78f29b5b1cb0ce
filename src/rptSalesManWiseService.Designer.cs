namespace RenriTec
{
    partial class rptSalesManWiseService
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
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblMonth = new System.Windows.Forms.Label();
            this.dtpMonth = new System.Windows.Forms.DateTimePicker();
            this.lblServiceMan = new System.Windows.Forms.Label();
            this.cmbServiceMan = new System.Windows.Forms.ComboBox();
            this.dgvSalesMan = new System.Windows.Forms.DataGridView();
            this.colServiceMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBillAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colServiceAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbxExport = new System.Windows.Forms.GroupBox();
            this.cmbExport = new System.Windows.Forms.ComboBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesMan)).BeginInit();
            this.gbxExport.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblCompany.Location = new System.Drawing.Point(15, 10);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(80, 20);
            this.lblCompany.TabIndex = 0;
            this.lblCompany.Text = "Company";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(15, 35);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(45, 13);
            this.lblAddress.TabIndex = 1;
            this.lblAddress.Text = "Address";
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(15, 52);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(38, 13);
            this.lblPhone.TabIndex = 2;
            this.lblPhone.Text = "Phone";
            // 
            // lblMonth
            // 
            this.lblMonth.AutoSize = true;
            this.lblMonth.Location = new System.Drawing.Point(15, 85);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(30, 13);
            this.lblMonth.TabIndex = 3;
            this.lblMonth.Text = "Month";
            // 
            // dtpMonth
            // 
            this.dtpMonth.CustomFormat = "MM-yyyy";
            this.dtpMonth.ShowUpDown = true;
            this.dtpMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMonth.Location = new System.Drawing.Point(55, 82);
            this.dtpMonth.Name = "dtpMonth";
            this.dtpMonth.Size = new System.Drawing.Size(110, 20);
            this.dtpMonth.TabIndex = 4;
            this.dtpMonth.ValueChanged += new System.EventHandler(this.dtpMonth_ValueChanged);
            // 
            // lblServiceMan
            // 
            this.lblServiceMan.AutoSize = true;
            this.lblServiceMan.Location = new System.Drawing.Point(185, 85);
            this.lblServiceMan.Name = "lblServiceMan";
            this.lblServiceMan.Size = new System.Drawing.Size(37, 13);
            this.lblServiceMan.TabIndex = 7;
            this.lblServiceMan.Text = "Service Man";
            // 
            // cmbServiceMan
            // 
            this.cmbServiceMan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbServiceMan.Location = new System.Drawing.Point(260, 82);
            this.cmbServiceMan.Name = "cmbServiceMan";
            this.cmbServiceMan.Size = new System.Drawing.Size(180, 21);
            this.cmbServiceMan.TabIndex = 8;
            this.cmbServiceMan.SelectedIndexChanged += new System.EventHandler(this.cmbServiceMan_SelectedIndexChanged);
            // 
            // dgvSalesMan
            // 
            this.dgvSalesMan.AllowUserToAddRows = false;
            this.dgvSalesMan.AllowUserToDeleteRows = false;
            this.dgvSalesMan.BackgroundColor = System.Drawing.Color.White;
            this.dgvSalesMan.ColumnHeadersVisible = false;
            this.dgvSalesMan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colServiceMan,
            this.colBillAmount,
            this.colServiceAmount,
            this.colQuantity});
            this.dgvSalesMan.Location = new System.Drawing.Point(15, 115);
            this.dgvSalesMan.Name = "dgvSalesMan";
            this.dgvSalesMan.ReadOnly = true;
            this.dgvSalesMan.RowHeadersVisible = false;
            this.dgvSalesMan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSalesMan.Size = new System.Drawing.Size(810, 370);
            this.dgvSalesMan.TabIndex = 9;
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // colServiceMan
            // 
            this.colServiceMan.Name = "colServiceMan";
            this.colServiceMan.ReadOnly = true;
            this.colServiceMan.Width = 250;
            // 
            // colBillAmount
            // 
            this.colBillAmount.Name = "colBillAmount";
            this.colBillAmount.ReadOnly = true;
            this.colBillAmount.Width = 150;
            // 
            // colServiceAmount
            // 
            this.colServiceAmount.Name = "colServiceAmount";
            this.colServiceAmount.ReadOnly = true;
            this.colServiceAmount.Width = 150;
            // 
            // colQuantity
            // 
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.ReadOnly = true;
            this.colQuantity.Width = 100;
            // 
            // gbxExport
            // 
            this.gbxExport.Controls.Add(this.cmbExport);
            this.gbxExport.Controls.Add(this.btnExport);
            this.gbxExport.Location = new System.Drawing.Point(15, 492);
            this.gbxExport.Name = "gbxExport";
            this.gbxExport.Size = new System.Drawing.Size(250, 50);
            this.gbxExport.TabIndex = 10;
            this.gbxExport.TabStop = false;
            this.gbxExport.Text = "Export";
            // 
            // cmbExport
            // 
            this.cmbExport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExport.Items.AddRange(new object[] {
            "Excel",
            "Html"});
            this.cmbExport.Location = new System.Drawing.Point(6, 19);
            this.cmbExport.Name = "cmbExport";
            this.cmbExport.Size = new System.Drawing.Size(150, 21);
            this.cmbExport.TabIndex = 0;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(165, 18);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 1;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(750, 510);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // rptSalesManWiseService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(842, 550);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.lblMonth);
            this.Controls.Add(this.dtpMonth);
            this.Controls.Add(this.lblServiceMan);
            this.Controls.Add(this.cmbServiceMan);
            this.Controls.Add(this.dgvSalesMan);
            this.Controls.Add(this.gbxExport);
            this.Controls.Add(this.btnClose);
            this.KeyPreview = true;
            this.Name = "rptSalesManWiseService";
            this.Text = "Sales Man Wise Report";
            this.Load += new System.EventHandler(this.rptSalesManWiseService_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rptSalesManWiseService_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesMan)).EndInit();
            this.gbxExport.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.Label lblMonth;
        private System.Windows.Forms.DateTimePicker dtpMonth;
        private System.Windows.Forms.Label lblServiceMan;
        private System.Windows.Forms.ComboBox cmbServiceMan;
        private System.Windows.Forms.DataGridView dgvSalesMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn colServiceMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBillAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colServiceAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantity;
        private System.Windows.Forms.GroupBox gbxExport;
        private System.Windows.Forms.ComboBox cmbExport;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnClose;
    }
}
