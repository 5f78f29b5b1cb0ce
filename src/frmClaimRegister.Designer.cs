namespace RenriTec
{
    partial class frmClaimRegister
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
            this.lblFrom = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.lblServiceProvider = new System.Windows.Forms.Label();
            this.cmbServiceProvider = new System.Windows.Forms.ComboBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvClaimRegister = new System.Windows.Forms.DataGridView();
            this.lblTotalText = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClaimRegister)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Text = "From";
            this.lblFrom.Location = new System.Drawing.Point(15, 18);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(40, 13);
            // 
            // dtpFrom
            // 
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(55, 15);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(100, 20);
            this.dtpFrom.ValueChanged += new System.EventHandler(this.dtpFrom_ValueChanged);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Text = "To";
            this.lblTo.Location = new System.Drawing.Point(165, 18);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(25, 13);
            // 
            // dtpTo
            // 
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(195, 15);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(100, 20);
            this.dtpTo.ValueChanged += new System.EventHandler(this.dtpTo_ValueChanged);
            // 
            // lblServiceProvider
            // 
            this.lblServiceProvider.AutoSize = true;
            this.lblServiceProvider.Text = "Service Provider";
            this.lblServiceProvider.Location = new System.Drawing.Point(310, 18);
            this.lblServiceProvider.Name = "lblServiceProvider";
            this.lblServiceProvider.Size = new System.Drawing.Size(90, 13);
            // 
            // cmbServiceProvider
            // 
            this.cmbServiceProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbServiceProvider.FormattingEnabled = true;
            this.cmbServiceProvider.Location = new System.Drawing.Point(405, 15);
            this.cmbServiceProvider.Name = "cmbServiceProvider";
            this.cmbServiceProvider.Size = new System.Drawing.Size(180, 21);
            this.cmbServiceProvider.SelectedIndexChanged += new System.EventHandler(this.cmbServiceProvider_SelectedIndexChanged);
            // 
            // btnClose
            // 
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Text = "Close";
            this.btnClose.Location = new System.Drawing.Point(710, 13);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvClaimRegister
            // 
            this.dgvClaimRegister.AllowUserToAddRows = false;
            this.dgvClaimRegister.AllowUserToDeleteRows = false;
            this.dgvClaimRegister.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvClaimRegister.BackgroundColor = System.Drawing.Color.White;
            this.dgvClaimRegister.RowHeadersVisible = false;
            this.dgvClaimRegister.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvClaimRegister.ReadOnly = true;
            this.dgvClaimRegister.AllowUserToResizeRows = false;
            this.dgvClaimRegister.Location = new System.Drawing.Point(15, 45);
            this.dgvClaimRegister.Name = "dgvClaimRegister";
            this.dgvClaimRegister.Size = new System.Drawing.Size(770, 460);
            // 
            // lblTotalText
            // 
            this.lblTotalText.AutoSize = true;
            this.lblTotalText.Text = "Total";
            this.lblTotalText.Location = new System.Drawing.Point(560, 515);
            this.lblTotalText.Name = "lblTotalText";
            this.lblTotalText.Size = new System.Drawing.Size(50, 13);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Text = "0.00";
            this.lblTotal.Location = new System.Drawing.Point(620, 515);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(150, 13);
            // 
            // frmClaimRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 550);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.lblServiceProvider);
            this.Controls.Add(this.cmbServiceProvider);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvClaimRegister);
            this.Controls.Add(this.lblTotalText);
            this.Controls.Add(this.lblTotal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmClaimRegister";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Claim Register";
            this.Load += new System.EventHandler(this.frmClaimRegister_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvClaimRegister)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Label lblServiceProvider;
        private System.Windows.Forms.ComboBox cmbServiceProvider;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvClaimRegister;
        private System.Windows.Forms.Label lblTotalText;
        private System.Windows.Forms.Label lblTotal;
    }
}
