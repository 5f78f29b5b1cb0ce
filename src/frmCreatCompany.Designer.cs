namespace RenriTec
{
    partial class frmCreatCompany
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
            this.gbxCompany = new System.Windows.Forms.GroupBox();
            this.gbxAdmin = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtState = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCountry = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPin = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtWebsite = new System.Windows.Forms.TextBox();
            this.cbxTax = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTin = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtCst = new System.Windows.Forms.TextBox();
            this.lblFinancialYearFrom = new System.Windows.Forms.Label();
            this.dtpFinancialYearFrom = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.gbxCompany.SuspendLayout();
            this.gbxAdmin.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxCompany
            // 
            this.gbxCompany.Controls.Add(this.label1);
            this.gbxCompany.Controls.Add(this.txtCompanyName);
            this.gbxCompany.Controls.Add(this.label2);
            this.gbxCompany.Controls.Add(this.txtAddress);
            this.gbxCompany.Controls.Add(this.label3);
            this.gbxCompany.Controls.Add(this.txtCity);
            this.gbxCompany.Controls.Add(this.label4);
            this.gbxCompany.Controls.Add(this.txtState);
            this.gbxCompany.Controls.Add(this.label5);
            this.gbxCompany.Controls.Add(this.txtCountry);
            this.gbxCompany.Controls.Add(this.label6);
            this.gbxCompany.Controls.Add(this.txtPin);
            this.gbxCompany.Controls.Add(this.label7);
            this.gbxCompany.Controls.Add(this.txtPhone);
            this.gbxCompany.Controls.Add(this.label8);
            this.gbxCompany.Controls.Add(this.txtMobile);
            this.gbxCompany.Controls.Add(this.label9);
            this.gbxCompany.Controls.Add(this.txtFax);
            this.gbxCompany.Controls.Add(this.label10);
            this.gbxCompany.Controls.Add(this.txtEmail);
            this.gbxCompany.Controls.Add(this.label11);
            this.gbxCompany.Controls.Add(this.txtWebsite);
            this.gbxCompany.Controls.Add(this.cbxTax);
            this.gbxCompany.Controls.Add(this.label12);
            this.gbxCompany.Controls.Add(this.txtTin);
            this.gbxCompany.Controls.Add(this.label13);
            this.gbxCompany.Controls.Add(this.txtCst);
            this.gbxCompany.Location = new System.Drawing.Point(12, 12);
            this.gbxCompany.Name = "gbxCompany";
            this.gbxCompany.Size = new System.Drawing.Size(350, 426);
            this.gbxCompany.TabStop = false;
            this.gbxCompany.Text = "Company";
            // 
            // gbxAdmin
            // 
            this.gbxAdmin.Controls.Add(this.lblFinancialYearFrom);
            this.gbxAdmin.Controls.Add(this.dtpFinancialYearFrom);
            this.gbxAdmin.Controls.Add(this.label14);
            this.gbxAdmin.Controls.Add(this.txtUserName);
            this.gbxAdmin.Controls.Add(this.label15);
            this.gbxAdmin.Controls.Add(this.txtPassword);
            this.gbxAdmin.Location = new System.Drawing.Point(12, 446);
            this.gbxAdmin.Name = "gbxAdmin";
            this.gbxAdmin.Size = new System.Drawing.Size(350, 106);
            this.gbxAdmin.TabStop = false;
            this.gbxAdmin.Text = "Financial Year And Admin User";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 23);
            this.label1.Name = "label1";
            this.label1.Text = "Company Name";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(130, 20);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(200, 20);
            this.txtCompanyName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 50);
            this.label2.Name = "label2";
            this.label2.Text = "Address";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(130, 47);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(200, 40);
            this.txtAddress.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 100);
            this.label3.Name = "label3";
            this.label3.Text = "City";
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(130, 97);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(200, 20);
            this.txtCity.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 127);
            this.label4.Name = "label4";
            this.label4.Text = "State";
            // 
            // txtState
            // 
            this.txtState.Location = new System.Drawing.Point(130, 124);
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(200, 20);
            this.txtState.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 154);
            this.label5.Name = "label5";
            this.label5.Text = "Country";
            // 
            // txtCountry
            // 
            this.txtCountry.Location = new System.Drawing.Point(130, 151);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Size = new System.Drawing.Size(200, 20);
            this.txtCountry.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 181);
            this.label6.Name = "label6";
            this.label6.Text = "Pin";
            // 
            // txtPin
            // 
            this.txtPin.Location = new System.Drawing.Point(130, 178);
            this.txtPin.Name = "txtPin";
            this.txtPin.Size = new System.Drawing.Size(200, 20);
            this.txtPin.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 208);
            this.label7.Name = "label7";
            this.label7.Text = "Phone";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(130, 205);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(200, 20);
            this.txtPhone.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 235);
            this.label8.Name = "label8";
            this.label8.Text = "Mobile";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(130, 232);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(200, 20);
            this.txtMobile.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 262);
            this.label9.Name = "label9";
            this.label9.Text = "Fax";
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(130, 259);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(200, 20);
            this.txtFax.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 289);
            this.label10.Name = "label10";
            this.label10.Text = "Email";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(130, 286);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(200, 20);
            this.txtEmail.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 316);
            this.label11.Name = "label11";
            this.label11.Text = "Website";
            // 
            // txtWebsite
            // 
            this.txtWebsite.Location = new System.Drawing.Point(130, 313);
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.Size = new System.Drawing.Size(200, 20);
            this.txtWebsite.TabIndex = 10;
            // 
            // cbxTax
            // 
            this.cbxTax.AutoSize = true;
            this.cbxTax.Location = new System.Drawing.Point(130, 340);
            this.cbxTax.Name = "cbxTax";
            this.cbxTax.TabIndex = 11;
            this.cbxTax.Text = "Tax";
            this.cbxTax.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 370);
            this.label12.Name = "label12";
            this.label12.Text = "TIN";
            // 
            // txtTin
            // 
            this.txtTin.Location = new System.Drawing.Point(130, 367);
            this.txtTin.Name = "txtTin";
            this.txtTin.Size = new System.Drawing.Size(200, 20);
            this.txtTin.TabIndex = 12;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 397);
            this.label13.Name = "label13";
            this.label13.Text = "CST";
            // 
            // txtCst
            // 
            this.txtCst.Location = new System.Drawing.Point(130, 394);
            this.txtCst.Name = "txtCst";
            this.txtCst.Size = new System.Drawing.Size(200, 20);
            this.txtCst.TabIndex = 13;
            // 
            // lblFinancialYearFrom
            // 
            this.lblFinancialYearFrom.AutoSize = true;
            this.lblFinancialYearFrom.Location = new System.Drawing.Point(15, 23);
            this.lblFinancialYearFrom.Name = "lblFinancialYearFrom";
            this.lblFinancialYearFrom.Text = "Financial Year From";
            // 
            // dtpFinancialYearFrom
            // 
            this.dtpFinancialYearFrom.CustomFormat = "dd-MMM-yyyy";
            this.dtpFinancialYearFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFinancialYearFrom.Location = new System.Drawing.Point(130, 20);
            this.dtpFinancialYearFrom.Name = "dtpFinancialYearFrom";
            this.dtpFinancialYearFrom.Size = new System.Drawing.Size(120, 20);
            this.dtpFinancialYearFrom.TabIndex = 14;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 50);
            this.label14.Name = "label14";
            this.label14.Text = "Admin User Name";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(130, 47);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(200, 20);
            this.txtUserName.TabIndex = 15;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(15, 77);
            this.label15.Name = "label15";
            this.label15.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(130, 74);
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(200, 20);
            this.txtPassword.TabIndex = 16;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(287, 560);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmCreatCompany
            // 
            this.ClientSize = new System.Drawing.Size(374, 595);
            this.Controls.Add(this.gbxCompany);
            this.Controls.Add(this.gbxAdmin);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmCreatCompany";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Company Create";
            this.Load += new System.EventHandler(this.frmCreatCompany_Load);
            this.gbxCompany.ResumeLayout(false);
            this.gbxCompany.PerformLayout();
            this.gbxAdmin.ResumeLayout(false);
            this.gbxAdmin.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxCompany;
        private System.Windows.Forms.GroupBox gbxAdmin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCompanyName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtState;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCountry;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtPin;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtFax;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtWebsite;
        private System.Windows.Forms.CheckBox cbxTax;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtTin;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtCst;
        private System.Windows.Forms.Label lblFinancialYearFrom;
        private System.Windows.Forms.DateTimePicker dtpFinancialYearFrom;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Button btnSave;
    }
}
