namespace RenriTec
{
    partial class frmPurchasePopup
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
            this.dgvIMEI = new System.Windows.Forms.DataGridView();
            this.colDetailsTwoId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colImelSl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOldImei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colImei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSerial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIMEI)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvIMEI
            // 
            this.dgvIMEI.AllowUserToResizeRows = false;
            this.dgvIMEI.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvIMEI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIMEI.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDetailsTwoId,
            this.colSold,
            this.colImelSl,
            this.colOldImei,
            this.colImei,
            this.colSerial});
            this.dgvIMEI.Location = new System.Drawing.Point(12, 12);
            this.dgvIMEI.Name = "dgvIMEI";
            this.dgvIMEI.Size = new System.Drawing.Size(396, 300);
            this.dgvIMEI.TabIndex = 0;
            this.dgvIMEI.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvIMEI_UserDeletingRow);
            // 
            // colDetailsTwoId
            // 
            this.colDetailsTwoId.HeaderText = "DetailsTwoId";
            this.colDetailsTwoId.Name = "colDetailsTwoId";
            this.colDetailsTwoId.Visible = false;
            // 
            // colSold
            // 
            this.colSold.HeaderText = "Sold";
            this.colSold.Name = "colSold";
            this.colSold.Visible = false;
            // 
            // colImelSl
            // 
            this.colImelSl.HeaderText = "ImelSl";
            this.colImelSl.Name = "colImelSl";
            this.colImelSl.Visible = false;
            // 
            // colOldImei
            // 
            this.colOldImei.HeaderText = "Old IMEI";
            this.colOldImei.Name = "colOldImei";
            this.colOldImei.Visible = false;
            // 
            // colImei
            // 
            this.colImei.HeaderText = "IMEI No";
            this.colImei.MaxInputLength = 50;
            this.colImei.Name = "colImei";
            // 
            // colSerial
            // 
            this.colSerial.HeaderText = "Serial No";
            this.colSerial.MaxInputLength = 50;
            this.colSerial.Name = "colSerial";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(252, 322);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(333, 322);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmPurchasePopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 360);
            this.Controls.Add(this.dgvIMEI);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPurchasePopup";
            this.Text = "Purchase IMEI";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPurchasePopup_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvIMEI)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvIMEI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetailsTwoId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSold;
        private System.Windows.Forms.DataGridViewTextBoxColumn colImelSl;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOldImei;
        private System.Windows.Forms.DataGridViewTextBoxColumn colImei;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSerial;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnClose;
    }
}
