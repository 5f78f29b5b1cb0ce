namespace RenriTec
{
    partial class frmPayHeadCreation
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
            this.lblPayheadName = new System.Windows.Forms.Label();
            this.txtPayheadName = new System.Windows.Forms.TextBox();
            this.lblPayheadType = new System.Windows.Forms.Label();
            this.cmbPayheadType = new System.Windows.Forms.ComboBox();
            this.cbxCommissionBased = new System.Windows.Forms.CheckBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvCommissionTypes = new System.Windows.Forms.DataGridView();
            this.dgvPayhead = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommissionTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayhead)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPayheadName
            // 
            this.lblPayheadName.AutoSize = true;
            this.lblPayheadName.Text = "Pay head name";
            this.lblPayheadName.Location = new System.Drawing.Point(15, 18);
            this.lblPayheadName.Name = "lblPayheadName";
            this.lblPayheadName.Size = new System.Drawing.Size(110, 13);
            // 
            // txtPayheadName
            // 
            this.txtPayheadName.Location = new System.Drawing.Point(130, 15);
            this.txtPayheadName.Name = "txtPayheadName";
            this.txtPayheadName.Size = new System.Drawing.Size(200, 20);
            // 
            // lblPayheadType
            // 
            this.lblPayheadType.AutoSize = true;
            this.lblPayheadType.Text = "Type";
            this.lblPayheadType.Location = new System.Drawing.Point(15, 48);
            this.lblPayheadType.Name = "lblPayheadType";
            this.lblPayheadType.Size = new System.Drawing.Size(110, 13);
            // 
            // cmbPayheadType
            // 
            this.cmbPayheadType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPayheadType.FormattingEnabled = true;
            this.cmbPayheadType.Items.AddRange(new object[] {"Earnings", "Deductions"});
            this.cmbPayheadType.Location = new System.Drawing.Point(130, 45);
            this.cmbPayheadType.Name = "cmbPayheadType";
            this.cmbPayheadType.Size = new System.Drawing.Size(200, 21);
            // 
            // cbxCommissionBased
            // 
            this.cbxCommissionBased.AutoSize = true;
            this.cbxCommissionBased.Text = "Commission based";
            this.cbxCommissionBased.UseVisualStyleBackColor = true;
            this.cbxCommissionBased.Location = new System.Drawing.Point(130, 75);
            this.cbxCommissionBased.Name = "cbxCommissionBased";
            this.cbxCommissionBased.Size = new System.Drawing.Size(150, 17);
            this.cbxCommissionBased.CheckedChanged += new System.EventHandler(this.cbxCommissionBased_CheckedChanged);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Text = "Description";
            this.lblDescription.Location = new System.Drawing.Point(15, 103);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(110, 13);
            // 
            // txtDescription
            // 
            this.txtDescription.Multiline = true;
            this.txtDescription.Location = new System.Drawing.Point(130, 100);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(200, 50);
            // 
            // btnSave
            // 
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(130, 160);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Location = new System.Drawing.Point(211, 160);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Location = new System.Drawing.Point(292, 160);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(373, 160);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvCommissionTypes
            // 
            this.dgvCommissionTypes.AllowUserToAddRows = false;
            this.dgvCommissionTypes.AllowUserToDeleteRows = false;
            this.dgvCommissionTypes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCommissionTypes.BackgroundColor = System.Drawing.Color.White;
            this.dgvCommissionTypes.RowHeadersVisible = false;
            this.dgvCommissionTypes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCommissionTypes.ReadOnly = true;
            this.dgvCommissionTypes.Location = new System.Drawing.Point(350, 15);
            this.dgvCommissionTypes.Name = "dgvCommissionTypes";
            this.dgvCommissionTypes.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvCommissionTypes_DataBindingComplete);
            this.dgvCommissionTypes.Size = new System.Drawing.Size(235, 135);
            // 
            // dgvPayhead
            // 
            this.dgvPayhead.AllowUserToAddRows = false;
            this.dgvPayhead.AllowUserToDeleteRows = false;
            this.dgvPayhead.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPayhead.BackgroundColor = System.Drawing.Color.White;
            this.dgvPayhead.RowHeadersVisible = false;
            this.dgvPayhead.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPayhead.ReadOnly = true;
            this.dgvPayhead.Location = new System.Drawing.Point(15, 195);
            this.dgvPayhead.Name = "dgvPayhead";
            this.dgvPayhead.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvPayhead_DataBindingComplete);
            this.dgvPayhead.Size = new System.Drawing.Size(570, 240);
            this.dgvPayhead.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPayhead_CellClick);
            // 
            // frmPayHeadCreation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Controls.Add(this.lblPayheadName);
            this.Controls.Add(this.txtPayheadName);
            this.Controls.Add(this.lblPayheadType);
            this.Controls.Add(this.cmbPayheadType);
            this.Controls.Add(this.cbxCommissionBased);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvCommissionTypes);
            this.Controls.Add(this.dgvPayhead);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmPayHeadCreation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pay head";
            this.Load += new System.EventHandler(this.frmPayHeadCreation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommissionTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayhead)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPayheadName;
        private System.Windows.Forms.TextBox txtPayheadName;
        private System.Windows.Forms.Label lblPayheadType;
        private System.Windows.Forms.ComboBox cmbPayheadType;
        private System.Windows.Forms.CheckBox cbxCommissionBased;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvCommissionTypes;
        private System.Windows.Forms.DataGridView dgvPayhead;
    }
}
