namespace RenriTec
{
    partial class frmServiceTypeCreation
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
            this.lblServiceTypeName = new System.Windows.Forms.Label();
            this.txtServiceTypeName = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvServiceType = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServiceType)).BeginInit();
            this.SuspendLayout();
            // 
            // lblServiceTypeName
            // 
            this.lblServiceTypeName.AutoSize = true;
            this.lblServiceTypeName.Location = new System.Drawing.Point(20, 23);
            this.lblServiceTypeName.Name = "lblServiceTypeName";
            this.lblServiceTypeName.Size = new System.Drawing.Size(70, 13);
            this.lblServiceTypeName.TabIndex = 0;
            this.lblServiceTypeName.Text = "Service Type";
            // 
            // txtServiceTypeName
            // 
            this.txtServiceTypeName.Location = new System.Drawing.Point(110, 20);
            this.txtServiceTypeName.MaxLength = 100;
            this.txtServiceTypeName.Name = "txtServiceTypeName";
            this.txtServiceTypeName.Size = new System.Drawing.Size(250, 20);
            this.txtServiceTypeName.TabIndex = 1;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(20, 53);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(60, 13);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(110, 50);
            this.txtDescription.MaxLength = 500;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(250, 50);
            this.txtDescription.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(45, 115);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(126, 115);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(207, 115);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(288, 115);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvServiceType
            // 
            this.dgvServiceType.AllowUserToAddRows = false;
            this.dgvServiceType.AllowUserToDeleteRows = false;
            this.dgvServiceType.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvServiceType.BackgroundColor = System.Drawing.Color.White;
            this.dgvServiceType.Location = new System.Drawing.Point(20, 150);
            this.dgvServiceType.MultiSelect = false;
            this.dgvServiceType.Name = "dgvServiceType";
            this.dgvServiceType.ReadOnly = true;
            this.dgvServiceType.RowHeadersVisible = false;
            this.dgvServiceType.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvServiceType.Size = new System.Drawing.Size(360, 200);
            this.dgvServiceType.TabIndex = 8;
            this.dgvServiceType.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvServiceType_CellDoubleClick);
            // 
            // frmServiceTypeCreation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 370);
            this.Controls.Add(this.lblServiceTypeName);
            this.Controls.Add(this.txtServiceTypeName);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvServiceType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmServiceTypeCreation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Service Type Creation";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmServiceTypeCreation_FormClosed);
            this.Load += new System.EventHandler(this.frmServiceTypeCreation_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmServiceTypeCreation_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvServiceType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblServiceTypeName;
        private System.Windows.Forms.TextBox txtServiceTypeName;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvServiceType;
    }
}
