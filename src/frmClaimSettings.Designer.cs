namespace RenriTec
{
    partial class frmClaimSettings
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
            this.lblProduct = new System.Windows.Forms.Label();
            this.cmbProduct = new System.Windows.Forms.ComboBox();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.lblClaimAmount = new System.Windows.Forms.Label();
            this.txtClaimAmount = new System.Windows.Forms.TextBox();
            this.lblFirstRecharge = new System.Windows.Forms.Label();
            this.txtFirstRecharge = new System.Windows.Forms.TextBox();
            this.lblActivationRate = new System.Windows.Forms.Label();
            this.txtActivationRate = new System.Windows.Forms.TextBox();
            this.cbxActive = new System.Windows.Forms.CheckBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvClaimSettings = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClaimSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.Text = "Product";
            this.lblProduct.Location = new System.Drawing.Point(15, 18);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(100, 13);
            // 
            // cmbProduct
            // 
            this.cmbProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProduct.FormattingEnabled = true;
            this.cmbProduct.Location = new System.Drawing.Point(130, 15);
            this.cmbProduct.Name = "cmbProduct";
            this.cmbProduct.Size = new System.Drawing.Size(200, 21);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Text = "From Date";
            this.lblFromDate.Location = new System.Drawing.Point(15, 48);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(100, 13);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFromDate.Location = new System.Drawing.Point(130, 45);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(120, 20);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Text = "To Date";
            this.lblToDate.Location = new System.Drawing.Point(270, 48);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(60, 13);
            // 
            // dtpToDate
            // 
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpToDate.Location = new System.Drawing.Point(340, 45);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(120, 20);
            // 
            // lblClaimAmount
            // 
            this.lblClaimAmount.AutoSize = true;
            this.lblClaimAmount.Text = "Claim Amount";
            this.lblClaimAmount.Location = new System.Drawing.Point(15, 78);
            this.lblClaimAmount.Name = "lblClaimAmount";
            this.lblClaimAmount.Size = new System.Drawing.Size(100, 13);
            // 
            // txtClaimAmount
            // 
            this.txtClaimAmount.Text = "";
            this.txtClaimAmount.Location = new System.Drawing.Point(130, 75);
            this.txtClaimAmount.Name = "txtClaimAmount";
            this.txtClaimAmount.Size = new System.Drawing.Size(100, 20);
            this.txtClaimAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmount_KeyPress);
            // 
            // lblFirstRecharge
            // 
            this.lblFirstRecharge.AutoSize = true;
            this.lblFirstRecharge.Text = "First Recharge";
            this.lblFirstRecharge.Location = new System.Drawing.Point(15, 108);
            this.lblFirstRecharge.Name = "lblFirstRecharge";
            this.lblFirstRecharge.Size = new System.Drawing.Size(100, 13);
            // 
            // txtFirstRecharge
            // 
            this.txtFirstRecharge.Text = "";
            this.txtFirstRecharge.Location = new System.Drawing.Point(130, 105);
            this.txtFirstRecharge.Name = "txtFirstRecharge";
            this.txtFirstRecharge.Size = new System.Drawing.Size(100, 20);
            this.txtFirstRecharge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmount_KeyPress);
            // 
            // lblActivationRate
            // 
            this.lblActivationRate.AutoSize = true;
            this.lblActivationRate.Text = "Activation Rate";
            this.lblActivationRate.Location = new System.Drawing.Point(15, 138);
            this.lblActivationRate.Name = "lblActivationRate";
            this.lblActivationRate.Size = new System.Drawing.Size(100, 13);
            // 
            // txtActivationRate
            // 
            this.txtActivationRate.Text = "";
            this.txtActivationRate.Location = new System.Drawing.Point(130, 135);
            this.txtActivationRate.Name = "txtActivationRate";
            this.txtActivationRate.Size = new System.Drawing.Size(100, 20);
            this.txtActivationRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmount_KeyPress);
            // 
            // cbxActive
            // 
            this.cbxActive.Text = "Active";
            this.cbxActive.Location = new System.Drawing.Point(130, 162);
            this.cbxActive.Name = "cbxActive";
            this.cbxActive.Size = new System.Drawing.Size(100, 20);
            this.cbxActive.Checked = true;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Text = "Description";
            this.lblDescription.Location = new System.Drawing.Point(15, 192);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(100, 13);
            // 
            // txtDescription
            // 
            this.txtDescription.Text = "";
            this.txtDescription.Location = new System.Drawing.Point(130, 189);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(330, 20);
            // 
            // btnSave
            // 
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Text = "Save";
            this.btnSave.Location = new System.Drawing.Point(130, 220);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Location = new System.Drawing.Point(215, 220);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Text = "Clear";
            this.btnClear.Location = new System.Drawing.Point(300, 220);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Text = "Close";
            this.btnClose.Location = new System.Drawing.Point(385, 220);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvClaimSettings
            // 
            this.dgvClaimSettings.AllowUserToAddRows = false;
            this.dgvClaimSettings.AllowUserToDeleteRows = false;
            this.dgvClaimSettings.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvClaimSettings.BackgroundColor = System.Drawing.Color.White;
            this.dgvClaimSettings.RowHeadersVisible = false;
            this.dgvClaimSettings.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvClaimSettings.ReadOnly = true;
            this.dgvClaimSettings.AllowUserToResizeRows = false;
            this.dgvClaimSettings.Location = new System.Drawing.Point(15, 255);
            this.dgvClaimSettings.Name = "dgvClaimSettings";
            this.dgvClaimSettings.Size = new System.Drawing.Size(670, 230);
            this.dgvClaimSettings.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvClaimSettings_CellDoubleClick);
            this.dgvClaimSettings.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvClaimSettings_DataBindingComplete);
            // 
            // frmClaimSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.cmbProduct);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.lblClaimAmount);
            this.Controls.Add(this.txtClaimAmount);
            this.Controls.Add(this.lblFirstRecharge);
            this.Controls.Add(this.txtFirstRecharge);
            this.Controls.Add(this.lblActivationRate);
            this.Controls.Add(this.txtActivationRate);
            this.Controls.Add(this.cbxActive);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvClaimSettings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmClaimSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Claim Settings";
            this.Load += new System.EventHandler(this.frmClaimSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvClaimSettings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.ComboBox cmbProduct;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private System.Windows.Forms.Label lblClaimAmount;
        private System.Windows.Forms.TextBox txtClaimAmount;
        private System.Windows.Forms.Label lblFirstRecharge;
        private System.Windows.Forms.TextBox txtFirstRecharge;
        private System.Windows.Forms.Label lblActivationRate;
        private System.Windows.Forms.TextBox txtActivationRate;
        private System.Windows.Forms.CheckBox cbxActive;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvClaimSettings;
    }
}
