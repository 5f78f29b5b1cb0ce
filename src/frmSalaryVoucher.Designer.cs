namespace RenriTec
{
    partial class frmSalaryVoucher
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
            this.lblMonth = new System.Windows.Forms.Label();
            this.dtpMonth = new System.Windows.Forms.DateTimePicker();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.dgvSalary = new System.Windows.Forms.DataGridView();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvcEmployeeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcEmployee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcWorkingDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPresent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcBonus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCommission = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDeduction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotalSalary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalary)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMonth
            // 
            this.lblMonth.AutoSize = true;
            this.lblMonth.Text = "Month";
            this.lblMonth.Location = new System.Drawing.Point(15, 18);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(110, 13);
            // 
            // dtpMonth
            // 
            this.dtpMonth.CustomFormat = "MM-yyyy";
            this.dtpMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMonth.ShowUpDown = true;
            this.dtpMonth.Location = new System.Drawing.Point(130, 15);
            this.dtpMonth.Name = "dtpMonth";
            this.dtpMonth.Size = new System.Drawing.Size(120, 20);
            this.dtpMonth.ValueChanged += new System.EventHandler(this.dtpMonth_ValueChanged);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Text = "Date";
            this.lblDate.Location = new System.Drawing.Point(280, 18);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(60, 13);
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(345, 15);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(120, 20);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Text = "Description";
            this.lblDescription.Location = new System.Drawing.Point(15, 48);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(110, 13);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(130, 45);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(335, 20);
            // 
            // dgvcEmployeeId
            // 
            this.dgvcEmployeeId.HeaderText = "Employee Id";
            this.dgvcEmployeeId.Name = "dgvcEmployeeId";
            this.dgvcEmployeeId.ReadOnly = true;
            this.dgvcEmployeeId.Visible = false;
            // 
            // dgvcEmployee
            // 
            this.dgvcEmployee.HeaderText = "Employee";
            this.dgvcEmployee.Name = "dgvcEmployee";
            this.dgvcEmployee.ReadOnly = true;
            // 
            // dgvcWorkingDays
            // 
            this.dgvcWorkingDays.HeaderText = "Working Days";
            this.dgvcWorkingDays.Name = "dgvcWorkingDays";
            this.dgvcWorkingDays.ReadOnly = true;
            // 
            // dgvcPresent
            // 
            this.dgvcPresent.HeaderText = "Present";
            this.dgvcPresent.Name = "dgvcPresent";
            this.dgvcPresent.ReadOnly = true;
            // 
            // dgvcLOP
            // 
            this.dgvcLOP.HeaderText = "LOP";
            this.dgvcLOP.Name = "dgvcLOP";
            this.dgvcLOP.ReadOnly = true;
            // 
            // dgvcBonus
            // 
            this.dgvcBonus.HeaderText = "Bonus";
            this.dgvcBonus.Name = "dgvcBonus";
            this.dgvcBonus.ReadOnly = true;
            // 
            // dgvcCommission
            // 
            this.dgvcCommission.HeaderText = "Commission";
            this.dgvcCommission.Name = "dgvcCommission";
            this.dgvcCommission.ReadOnly = true;
            // 
            // dgvcDeduction
            // 
            this.dgvcDeduction.HeaderText = "Deduction";
            this.dgvcDeduction.Name = "dgvcDeduction";
            this.dgvcDeduction.ReadOnly = true;
            // 
            // dgvcTotalSalary
            // 
            this.dgvcTotalSalary.HeaderText = "Total Salary";
            this.dgvcTotalSalary.Name = "dgvcTotalSalary";
            this.dgvcTotalSalary.ReadOnly = true;
            // 
            // dgvSalary
            // 
            this.dgvSalary.Columns.Add(this.dgvcEmployeeId);
            this.dgvSalary.Columns.Add(this.dgvcEmployee);
            this.dgvSalary.Columns.Add(this.dgvcWorkingDays);
            this.dgvSalary.Columns.Add(this.dgvcPresent);
            this.dgvSalary.Columns.Add(this.dgvcLOP);
            this.dgvSalary.Columns.Add(this.dgvcBonus);
            this.dgvSalary.Columns.Add(this.dgvcCommission);
            this.dgvSalary.Columns.Add(this.dgvcDeduction);
            this.dgvSalary.Columns.Add(this.dgvcTotalSalary);
            this.dgvSalary.AllowUserToAddRows = false;
            this.dgvSalary.AllowUserToDeleteRows = false;
            this.dgvSalary.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSalary.BackgroundColor = System.Drawing.Color.White;
            this.dgvSalary.RowHeadersVisible = false;
            this.dgvSalary.ReadOnly = true;
            this.dgvSalary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSalary.Location = new System.Drawing.Point(15, 80);
            this.dgvSalary.Name = "dgvSalary";
            this.dgvSalary.Size = new System.Drawing.Size(770, 390);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Text = "Total";
            this.lblTotal.Location = new System.Drawing.Point(560, 483);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(60, 13);
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.AutoSize = true;
            this.lblTotalAmount.Text = "0.00";
            this.lblTotalAmount.Location = new System.Drawing.Point(640, 483);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(100, 13);
            // 
            // btnSave
            // 
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(15, 510);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Location = new System.Drawing.Point(96, 510);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Location = new System.Drawing.Point(177, 510);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(258, 510);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmSalaryVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 550);
            this.Controls.Add(this.lblMonth);
            this.Controls.Add(this.dtpMonth);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.dgvSalary);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblTotalAmount);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Name = "frmSalaryVoucher";
            this.Text = "Salary Voucher";
            this.Load += new System.EventHandler(this.frmSalaryVoucher_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalary)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblMonth;
        private System.Windows.Forms.DateTimePicker dtpMonth;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.DataGridView dgvSalary;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblTotalAmount;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcEmployeeId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcEmployee;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcWorkingDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPresent;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLOP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBonus;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCommission;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDeduction;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotalSalary;
    }
}
