namespace RenriTec
{
    partial class frmDamageStrock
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
            this.lblDamageNo = new System.Windows.Forms.Label();
            this.txtDamageNo = new System.Windows.Forms.TextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblGroup = new System.Windows.Forms.Label();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.lblProduct = new System.Windows.Forms.Label();
            this.cmbProduct = new System.Windows.Forms.ComboBox();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.txtQuantity = new System.Windows.Forms.TextBox();
            this.lblRate = new System.Windows.Forms.Label();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.lblImei = new System.Windows.Forms.Label();
            this.clbImei = new System.Windows.Forms.CheckedListBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.dgvcProductId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcProduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcImeiSerial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDamage = new System.Windows.Forms.DataGridView();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDamage)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDamageNo
            // 
            this.lblDamageNo.AutoSize = true;
            this.lblDamageNo.Location = new System.Drawing.Point(20, 23);
            this.lblDamageNo.Name = "lblDamageNo";
            this.lblDamageNo.TabIndex = 0;
            this.lblDamageNo.Text = "Damage No :";
            // 
            // txtDamageNo
            // 
            this.txtDamageNo.Location = new System.Drawing.Point(110, 20);
            this.txtDamageNo.Name = "txtDamageNo";
            this.txtDamageNo.Size = new System.Drawing.Size(120, 20);
            this.txtDamageNo.TabIndex = 1;
            this.txtDamageNo.ReadOnly = true;
            this.txtDamageNo.TabStop = false;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(330, 23);
            this.lblDate.Name = "lblDate";
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "Date :";
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(410, 20);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(120, 20);
            this.dtpDate.TabIndex = 3;
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(20, 53);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.TabIndex = 4;
            this.lblGroup.Text = "Group :";
            // 
            // cmbGroup
            // 
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.Location = new System.Drawing.Point(110, 50);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(200, 21);
            this.cmbGroup.TabIndex = 5;
            this.cmbGroup.SelectedIndexChanged += new System.EventHandler(this.cmbGroup_SelectedIndexChanged);
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.Location = new System.Drawing.Point(20, 83);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.TabIndex = 6;
            this.lblProduct.Text = "Product :";
            // 
            // cmbProduct
            // 
            this.cmbProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProduct.Location = new System.Drawing.Point(110, 80);
            this.cmbProduct.Name = "cmbProduct";
            this.cmbProduct.Size = new System.Drawing.Size(200, 21);
            this.cmbProduct.TabIndex = 7;
            this.cmbProduct.SelectedIndexChanged += new System.EventHandler(this.cmbProduct_SelectedIndexChanged);
            // 
            // lblQuantity
            // 
            this.lblQuantity.AutoSize = true;
            this.lblQuantity.Location = new System.Drawing.Point(330, 83);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.TabIndex = 8;
            this.lblQuantity.Text = "Quantity :";
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(410, 80);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(60, 20);
            this.txtQuantity.TabIndex = 9;
            this.txtQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantity_KeyPress);
            // 
            // lblRate
            // 
            this.lblRate.AutoSize = true;
            this.lblRate.Location = new System.Drawing.Point(490, 83);
            this.lblRate.Name = "lblRate";
            this.lblRate.TabIndex = 10;
            this.lblRate.Text = "Rate :";
            // 
            // txtRate
            // 
            this.txtRate.Location = new System.Drawing.Point(540, 80);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(80, 20);
            this.txtRate.TabIndex = 11;
            this.txtRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate_KeyPress);
            // 
            // lblImei
            // 
            this.lblImei.AutoSize = true;
            this.lblImei.Location = new System.Drawing.Point(20, 113);
            this.lblImei.Name = "lblImei";
            this.lblImei.TabIndex = 12;
            this.lblImei.Text = "IMEI :";
            // 
            // clbImei
            // 
            this.clbImei.Location = new System.Drawing.Point(110, 110);
            this.clbImei.Name = "clbImei";
            this.clbImei.Size = new System.Drawing.Size(200, 79);
            this.clbImei.TabIndex = 13;
            this.clbImei.CheckOnClick = true;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(330, 110);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 14;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dgvcProductId
            // 
            this.dgvcProductId.HeaderText = "Product Id";
            this.dgvcProductId.Name = "dgvcProductId";
            this.dgvcProductId.ReadOnly = true;
            this.dgvcProductId.Visible = false;
            // 
            // dgvcProduct
            // 
            this.dgvcProduct.HeaderText = "Product";
            this.dgvcProduct.Name = "dgvcProduct";
            this.dgvcProduct.ReadOnly = true;
            // 
            // dgvcQuantity
            // 
            this.dgvcQuantity.HeaderText = "Quantity";
            this.dgvcQuantity.Name = "dgvcQuantity";
            this.dgvcQuantity.ReadOnly = true;
            // 
            // dgvcRate
            // 
            this.dgvcRate.HeaderText = "Rate";
            this.dgvcRate.Name = "dgvcRate";
            this.dgvcRate.ReadOnly = true;
            // 
            // dgvcAmount
            // 
            this.dgvcAmount.HeaderText = "Amount";
            this.dgvcAmount.Name = "dgvcAmount";
            this.dgvcAmount.ReadOnly = true;
            // 
            // dgvcImei
            // 
            this.dgvcImei.HeaderText = "IMEI";
            this.dgvcImei.Name = "dgvcImei";
            this.dgvcImei.ReadOnly = true;
            this.dgvcImei.Width = 200;
            // 
            // dgvcImeiSerial
            // 
            this.dgvcImeiSerial.HeaderText = "IMEI Serial";
            this.dgvcImeiSerial.Name = "dgvcImeiSerial";
            this.dgvcImeiSerial.ReadOnly = true;
            this.dgvcImeiSerial.Visible = false;
            // 
            // dgvcCategory
            // 
            this.dgvcCategory.HeaderText = "Category";
            this.dgvcCategory.Name = "dgvcCategory";
            this.dgvcCategory.ReadOnly = true;
            this.dgvcCategory.Visible = false;
            // 
            // dgvDamage
            // 
            this.dgvDamage.AllowUserToAddRows = false;
            this.dgvDamage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDamage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcProductId,
            this.dgvcProduct,
            this.dgvcQuantity,
            this.dgvcRate,
            this.dgvcAmount,
            this.dgvcImei,
            this.dgvcImeiSerial,
            this.dgvcCategory});
            this.dgvDamage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDamage.Location = new System.Drawing.Point(20, 200);
            this.dgvDamage.Name = "dgvDamage";
            this.dgvDamage.Size = new System.Drawing.Size(760, 200);
            this.dgvDamage.TabIndex = 15;
            this.dgvDamage.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvDamage_RowsRemoved);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(20, 413);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.TabIndex = 16;
            this.lblDescription.Text = "Description :";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(110, 410);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(300, 20);
            this.txtDescription.TabIndex = 17;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(560, 413);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.TabIndex = 18;
            this.lblTotal.Text = "Total :";
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.AutoSize = true;
            this.lblTotalAmount.Location = new System.Drawing.Point(620, 413);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.TabIndex = 19;
            this.lblTotalAmount.Text = "0.00";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(110, 450);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 20;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(200, 450);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 21;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(290, 450);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 22;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(380, 450);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 23;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmDamageStrock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblTotalAmount);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.dgvDamage);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.clbImei);
            this.Controls.Add(this.lblImei);
            this.Controls.Add(this.txtRate);
            this.Controls.Add(this.lblRate);
            this.Controls.Add(this.txtQuantity);
            this.Controls.Add(this.lblQuantity);
            this.Controls.Add(this.cmbProduct);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.cmbGroup);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.txtDamageNo);
            this.Controls.Add(this.lblDamageNo);
            this.KeyPreview = true;
            this.Name = "frmDamageStrock";
            this.Text = "Damage Stock";
            this.Load += new System.EventHandler(this.frmDamageStrock_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDamageStrock_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDamageStrock_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDamage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblDamageNo;
        private System.Windows.Forms.TextBox txtDamageNo;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.ComboBox cmbProduct;
        private System.Windows.Forms.Label lblQuantity;
        private System.Windows.Forms.TextBox txtQuantity;
        private System.Windows.Forms.Label lblRate;
        private System.Windows.Forms.TextBox txtRate;
        private System.Windows.Forms.Label lblImei;
        private System.Windows.Forms.CheckedListBox clbImei;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcProductId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcProduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcImei;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcImeiSerial;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCategory;
        private System.Windows.Forms.DataGridView dgvDamage;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblTotalAmount;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
    }
}
