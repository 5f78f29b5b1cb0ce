namespace RenriTec
{
    partial class frmServiceRegister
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
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.dgvServiceRegister = new System.Windows.Forms.DataGridView();
            this.colSerialNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBrand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colImei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEstimation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEstimationState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBillState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServiceRegister)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(15, 18);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(60, 15);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(220, 20);
            this.txtName.TabIndex = 1;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // dgvServiceRegister
            // 
            this.dgvServiceRegister.AllowUserToAddRows = false;
            this.dgvServiceRegister.AllowUserToDeleteRows = false;
            this.dgvServiceRegister.BackgroundColor = System.Drawing.Color.White;
            this.dgvServiceRegister.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSerialNo,
            this.colDate,
            this.colCustomer,
            this.colMobile,
            this.colBrand,
            this.colModel,
            this.colImei,
            this.colEstimation,
            this.colEstimationState,
            this.colBill,
            this.colBillState});
            this.dgvServiceRegister.Location = new System.Drawing.Point(15, 45);
            this.dgvServiceRegister.MultiSelect = false;
            this.dgvServiceRegister.Name = "dgvServiceRegister";
            this.dgvServiceRegister.ReadOnly = true;
            this.dgvServiceRegister.RowHeadersVisible = false;
            this.dgvServiceRegister.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvServiceRegister.Size = new System.Drawing.Size(770, 450);
            this.dgvServiceRegister.TabIndex = 2;
            this.dgvServiceRegister.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvServiceRegister_CellDoubleClick);
            this.dgvServiceRegister.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvServiceRegister_KeyDown);
            // 
            // colSerialNo
            // 
            this.colSerialNo.HeaderText = "Serial No";
            this.colSerialNo.Name = "colSerialNo";
            this.colSerialNo.ReadOnly = true;
            this.colSerialNo.Width = 60;
            // 
            // colDate
            // 
            this.colDate.HeaderText = "Date";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 80;
            // 
            // colCustomer
            // 
            this.colCustomer.HeaderText = "Customer";
            this.colCustomer.Name = "colCustomer";
            this.colCustomer.ReadOnly = true;
            this.colCustomer.Width = 110;
            // 
            // colMobile
            // 
            this.colMobile.HeaderText = "Mobile";
            this.colMobile.Name = "colMobile";
            this.colMobile.ReadOnly = true;
            this.colMobile.Width = 80;
            // 
            // colBrand
            // 
            this.colBrand.HeaderText = "Brand";
            this.colBrand.Name = "colBrand";
            this.colBrand.ReadOnly = true;
            this.colBrand.Width = 60;
            // 
            // colModel
            // 
            this.colModel.HeaderText = "Model";
            this.colModel.Name = "colModel";
            this.colModel.ReadOnly = true;
            this.colModel.Width = 60;
            // 
            // colImei
            // 
            this.colImei.HeaderText = "IMEI";
            this.colImei.Name = "colImei";
            this.colImei.ReadOnly = true;
            this.colImei.Width = 100;
            // 
            // colEstimation
            // 
            this.colEstimation.HeaderText = "Estimate";
            this.colEstimation.Name = "colEstimation";
            this.colEstimation.ReadOnly = true;
            this.colEstimation.Width = 60;
            // 
            // colEstimationState
            // 
            this.colEstimationState.HeaderText = "Estimate State";
            this.colEstimationState.Name = "colEstimationState";
            this.colEstimationState.ReadOnly = true;
            this.colEstimationState.Width = 80;
            // 
            // colBill
            // 
            this.colBill.HeaderText = "Bill";
            this.colBill.Name = "colBill";
            this.colBill.ReadOnly = true;
            this.colBill.Width = 60;
            // 
            // colBillState
            // 
            this.colBillState.HeaderText = "Bill State";
            this.colBillState.Name = "colBillState";
            this.colBillState.ReadOnly = true;
            this.colBillState.Width = 70;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(710, 510);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmServiceRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 550);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.dgvServiceRegister);
            this.Controls.Add(this.btnClose);
            this.KeyPreview = true;
            this.Name = "frmServiceRegister";
            this.Text = "Customer Service Book";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmServiceRegister_FormClosed);
            this.Load += new System.EventHandler(this.frmServiceRegister_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmServiceRegister_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvServiceRegister)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.DataGridView dgvServiceRegister;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSerialNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustomer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBrand;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colImei;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEstimation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEstimationState;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBill;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBillState;
        private System.Windows.Forms.Button btnClose;
    }
}
