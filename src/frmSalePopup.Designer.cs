namespace RenriTec
{
    partial class frmSalePopup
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
            this.dgvImei = new System.Windows.Forms.DataGridView();
            this.cbxSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ImeiId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Imei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImei)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvImei
            // 
            this.dgvImei.AllowUserToAddRows = false;
            this.dgvImei.AllowUserToDeleteRows = false;
            this.dgvImei.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvImei.BackgroundColor = System.Drawing.Color.White;
            this.dgvImei.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvImei.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cbxSelect,
            this.ImeiId,
            this.Imei});
            this.dgvImei.Location = new System.Drawing.Point(12, 12);
            this.dgvImei.MultiSelect = false;
            this.dgvImei.Name = "dgvImei";
            this.dgvImei.RowHeadersVisible = false;
            this.dgvImei.Size = new System.Drawing.Size(396, 305);
            this.dgvImei.TabIndex = 0;
            // 
            // cbxSelect
            // 
            this.cbxSelect.FillWeight = 25F;
            this.cbxSelect.HeaderText = "Select";
            this.cbxSelect.Name = "cbxSelect";
            // 
            // ImeiId
            // 
            this.ImeiId.HeaderText = "ImeiId";
            this.ImeiId.Name = "ImeiId";
            this.ImeiId.ReadOnly = true;
            this.ImeiId.Visible = false;
            // 
            // Imei
            // 
            this.Imei.HeaderText = "IMEI No";
            this.Imei.Name = "Imei";
            this.Imei.ReadOnly = true;
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Location = new System.Drawing.Point(252, 327);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnClose
            // 
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(333, 327);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmSalePopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(420, 360);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.dgvImei);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSalePopup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales IMEI";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSalePopup_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSalePopup_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvImei)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvImei;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cbxSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn ImeiId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Imei;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnClose;
    }
}
