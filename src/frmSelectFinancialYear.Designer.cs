namespace RenriTec
{
    partial class frmSelectFinancialYear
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
            this.lstFinancialYear = new System.Windows.Forms.ListBox();
            this.btnSelect = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstFinancialYear
            // 
            this.lstFinancialYear.Location = new System.Drawing.Point(15, 15);
            this.lstFinancialYear.Name = "lstFinancialYear";
            this.lstFinancialYear.Size = new System.Drawing.Size(260, 160);
            this.lstFinancialYear.TabIndex = 0;
            this.lstFinancialYear.DoubleClick += new System.EventHandler(this.lstFinancialYear_DoubleClick);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(200, 185);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 1;
            this.btnSelect.Text = "Select";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // frmSelectFinancialYear
            // 
            this.AcceptButton = this.btnSelect;
            this.ClientSize = new System.Drawing.Size(290, 220);
            this.Controls.Add(this.lstFinancialYear);
            this.Controls.Add(this.btnSelect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmSelectFinancialYear";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Change Financial Year";
            this.Load += new System.EventHandler(this.frmSelectFinancialYear_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lstFinancialYear;
        private System.Windows.Forms.Button btnSelect;
    }
}
