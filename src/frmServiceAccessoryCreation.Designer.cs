namespace RenriTec
{
    partial class frmServiceAccessoryCreation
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
            this.lblAccessoryName = new System.Windows.Forms.Label();
            this.txtAccessoryName = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvAccessory = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccessory)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAccessoryName
            // 
            this.lblAccessoryName.AutoSize = true;
            this.lblAccessoryName.Location = new System.Drawing.Point(20, 23);
            this.lblAccessoryName.Name = "lblAccessoryName";
            this.lblAccessoryName.Size = new System.Drawing.Size(70, 13);
            this.lblAccessoryName.TabIndex = 0;
            this.lblAccessoryName.Text = "Accessory";
            // 
            // txtAccessoryName
            // 
            this.txtAccessoryName.Location = new System.Drawing.Point(110, 20);
            this.txtAccessoryName.MaxLength = 100;
            this.txtAccessoryName.Name = "txtAccessoryName";
            this.txtAccessoryName.Size = new System.Drawing.Size(250, 20);
            this.txtAccessoryName.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(45, 55);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(126, 55);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(207, 55);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(288, 55);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvAccessory
            // 
            this.dgvAccessory.AllowUserToAddRows = false;
            this.dgvAccessory.AllowUserToDeleteRows = false;
            this.dgvAccessory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAccessory.BackgroundColor = System.Drawing.Color.White;
            this.dgvAccessory.Location = new System.Drawing.Point(20, 90);
            this.dgvAccessory.MultiSelect = false;
            this.dgvAccessory.Name = "dgvAccessory";
            this.dgvAccessory.ReadOnly = true;
            this.dgvAccessory.RowHeadersVisible = false;
            this.dgvAccessory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAccessory.Size = new System.Drawing.Size(360, 200);
            this.dgvAccessory.TabIndex = 8;
            this.dgvAccessory.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAccessory_CellDoubleClick);
            // 
            // frmServiceAccessoryCreation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 310);
            this.Controls.Add(this.lblAccessoryName);
            this.Controls.Add(this.txtAccessoryName);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvAccessory);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmServiceAccessoryCreation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Service Accessory Creation";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmServiceAccessoryCreation_FormClosed);
            this.Load += new System.EventHandler(this.frmServiceAccessoryCreation_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmServiceAccessoryCreation_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccessory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblAccessoryName;
        private System.Windows.Forms.TextBox txtAccessoryName;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvAccessory;
    }
}
