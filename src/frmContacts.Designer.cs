namespace RenriTec
{
    partial class frmContacts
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmContacts));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.gbxTinAndCst = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtTinNo = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtCstNo = new System.Windows.Forms.TextBox();
            this.gbxBrandOrSp = new System.Windows.Forms.GroupBox();
            this.rbtnBrand = new System.Windows.Forms.RadioButton();
            this.rbtnSp = new System.Windows.Forms.RadioButton();
            this.lblBrandOrSp = new System.Windows.Forms.Label();
            this.cmbBrandOrSp = new System.Windows.Forms.ComboBox();
            this.gbxOpeningBalance = new System.Windows.Forms.GroupBox();
            this.txtOpeningBalance = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbCrOrDr = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rbtnAll = new System.Windows.Forms.RadioButton();
            this.rbtnAgency = new System.Windows.Forms.RadioButton();
            this.rbtnOther = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.rbtnCustomer = new System.Windows.Forms.RadioButton();
            this.dgvRegister = new System.Windows.Forms.DataGridView();
            this.rbtnExecutive = new System.Windows.Forms.RadioButton();
            this.rbtnVendor = new System.Windows.Forms.RadioButton();
            this.gbxCustomer = new System.Windows.Forms.GroupBox();
            this.rbtnConsumer = new System.Windows.Forms.RadioButton();
            this.rbtnRetailer = new System.Windows.Forms.RadioButton();
            this.rbtnWholesaler = new System.Windows.Forms.RadioButton();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cbxActive = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtWebSite = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtEmailId = new System.Windows.Forms.TextBox();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCountry = new System.Windows.Forms.TextBox();
            this.txtState = new System.Windows.Forms.TextBox();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.gbxTinAndCst.SuspendLayout();
            this.gbxBrandOrSp.SuspendLayout();
            this.gbxOpeningBalance.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegister)).BeginInit();
            this.gbxCustomer.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(189)))), ((int)(((byte)(0)))));
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(10, 10);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(572, 30);
            this.panel1.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(21, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "Contacts";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(189)))), ((int)(((byte)(0)))));
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(557, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(15, 30);
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(189)))), ((int)(((byte)(0)))));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(15, 30);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.gbxTinAndCst);
            this.panel2.Controls.Add(this.gbxBrandOrSp);
            this.panel2.Controls.Add(this.gbxOpeningBalance);
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Controls.Add(this.gbxCustomer);
            this.panel2.Controls.Add(this.txtDescription);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.cbxActive);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.txtWebSite);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.txtEmailId);
            this.panel2.Controls.Add(this.txtFax);
            this.panel2.Controls.Add(this.txtMobile);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.txtPhone);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.txtCountry);
            this.panel2.Controls.Add(this.txtState);
            this.panel2.Controls.Add(this.txtCity);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.btnDelete);
            this.panel2.Controls.Add(this.btnClear);
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.txtAddress);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.cmbType);
            this.panel2.Controls.Add(this.txtName);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(10, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(572, 514);
            this.panel2.TabIndex = 7;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(300, 19);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(13, 15);
            this.label19.TabIndex = 94;
            this.label19.Text = "*";
            // 
            // gbxTinAndCst
            // 
            this.gbxTinAndCst.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(233)))));
            this.gbxTinAndCst.Controls.Add(this.label15);
            this.gbxTinAndCst.Controls.Add(this.txtTinNo);
            this.gbxTinAndCst.Controls.Add(this.label16);
            this.gbxTinAndCst.Controls.Add(this.txtCstNo);
            this.gbxTinAndCst.Location = new System.Drawing.Point(316, 12);
            this.gbxTinAndCst.Name = "gbxTinAndCst";
            this.gbxTinAndCst.Size = new System.Drawing.Size(240, 63);
            this.gbxTinAndCst.TabIndex = 93;
            this.gbxTinAndCst.TabStop = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(7, 16);
            this.label15.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(45, 13);
            this.label15.TabIndex = 67;
            this.label15.Text = "TIN No:";
            // 
            // txtTinNo
            // 
            this.txtTinNo.BackColor = System.Drawing.Color.White;
            this.txtTinNo.Location = new System.Drawing.Point(72, 11);
            this.txtTinNo.Margin = new System.Windows.Forms.Padding(15, 15, 15, 5);
            this.txtTinNo.MaxLength = 25;
            this.txtTinNo.Name = "txtTinNo";
            this.txtTinNo.Size = new System.Drawing.Size(162, 20);
            this.txtTinNo.TabIndex = 16;
            this.txtTinNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTinNo_KeyDown);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(7, 43);
            this.label16.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(48, 13);
            this.label16.TabIndex = 68;
            this.label16.Text = "CST No:";
            // 
            // txtCstNo
            // 
            this.txtCstNo.BackColor = System.Drawing.Color.White;
            this.txtCstNo.Location = new System.Drawing.Point(72, 37);
            this.txtCstNo.Margin = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.txtCstNo.MaxLength = 25;
            this.txtCstNo.Name = "txtCstNo";
            this.txtCstNo.Size = new System.Drawing.Size(162, 20);
            this.txtCstNo.TabIndex = 17;
            this.txtCstNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCstNo_KeyDown);
            // 
            // gbxBrandOrSp
            // 
            this.gbxBrandOrSp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(233)))));
            this.gbxBrandOrSp.Controls.Add(this.rbtnBrand);
            this.gbxBrandOrSp.Controls.Add(this.rbtnSp);
            this.gbxBrandOrSp.Controls.Add(this.lblBrandOrSp);
            this.gbxBrandOrSp.Controls.Add(this.cmbBrandOrSp);
            this.gbxBrandOrSp.Location = new System.Drawing.Point(316, 72);
            this.gbxBrandOrSp.Name = "gbxBrandOrSp";
            this.gbxBrandOrSp.Size = new System.Drawing.Size(240, 71);
            this.gbxBrandOrSp.TabIndex = 93;
            this.gbxBrandOrSp.TabStop = false;
            // 
            // rbtnBrand
            // 
            this.rbtnBrand.AutoSize = true;
            this.rbtnBrand.Location = new System.Drawing.Point(15, 17);
            this.rbtnBrand.Name = "rbtnBrand";
            this.rbtnBrand.Size = new System.Drawing.Size(53, 17);
            this.rbtnBrand.TabIndex = 18;
            this.rbtnBrand.TabStop = true;
            this.rbtnBrand.Text = "Brand";
            this.rbtnBrand.UseVisualStyleBackColor = true;
            this.rbtnBrand.CheckedChanged += new System.EventHandler(this.rbtnBrand_CheckedChanged);
            this.rbtnBrand.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbtnBrand_KeyDown);
            // 
            // rbtnSp
            // 
            this.rbtnSp.AutoSize = true;
            this.rbtnSp.Location = new System.Drawing.Point(74, 17);
            this.rbtnSp.Name = "rbtnSp";
            this.rbtnSp.Size = new System.Drawing.Size(39, 17);
            this.rbtnSp.TabIndex = 19;
            this.rbtnSp.TabStop = true;
            this.rbtnSp.Text = "SP";
            this.rbtnSp.UseVisualStyleBackColor = true;
            this.rbtnSp.CheckedChanged += new System.EventHandler(this.rbtnSp_CheckedChanged);
            this.rbtnSp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbtnSp_KeyDown);
            // 
            // lblBrandOrSp
            // 
            this.lblBrandOrSp.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblBrandOrSp.AutoSize = true;
            this.lblBrandOrSp.Location = new System.Drawing.Point(10, 44);
            this.lblBrandOrSp.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.lblBrandOrSp.Name = "lblBrandOrSp";
            this.lblBrandOrSp.Size = new System.Drawing.Size(0, 13);
            this.lblBrandOrSp.TabIndex = 85;
            // 
            // cmbBrandOrSp
            // 
            this.cmbBrandOrSp.BackColor = System.Drawing.Color.White;
            this.cmbBrandOrSp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandOrSp.FormattingEnabled = true;
            this.cmbBrandOrSp.Location = new System.Drawing.Point(70, 40);
            this.cmbBrandOrSp.Name = "cmbBrandOrSp";
            this.cmbBrandOrSp.Size = new System.Drawing.Size(162, 21);
            this.cmbBrandOrSp.TabIndex = 20;
            this.cmbBrandOrSp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbBrandOrSp_KeyDown);
            // 
            // gbxOpeningBalance
            // 
            this.gbxOpeningBalance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(233)))));
            this.gbxOpeningBalance.Controls.Add(this.txtOpeningBalance);
            this.gbxOpeningBalance.Controls.Add(this.label18);
            this.gbxOpeningBalance.Controls.Add(this.cmbCrOrDr);
            this.gbxOpeningBalance.Location = new System.Drawing.Point(316, 140);
            this.gbxOpeningBalance.Name = "gbxOpeningBalance";
            this.gbxOpeningBalance.Size = new System.Drawing.Size(240, 46);
            this.gbxOpeningBalance.TabIndex = 93;
            this.gbxOpeningBalance.TabStop = false;
            // 
            // txtOpeningBalance
            // 
            this.txtOpeningBalance.BackColor = System.Drawing.Color.White;
            this.txtOpeningBalance.Location = new System.Drawing.Point(100, 16);
            this.txtOpeningBalance.Margin = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.txtOpeningBalance.MaxLength = 18;
            this.txtOpeningBalance.Name = "txtOpeningBalance";
            this.txtOpeningBalance.Size = new System.Drawing.Size(85, 20);
            this.txtOpeningBalance.TabIndex = 21;
            this.txtOpeningBalance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOpeningBalance_KeyPress);
            this.txtOpeningBalance.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOpeningBalance_KeyDown);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(5, 21);
            this.label18.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(92, 13);
            this.label18.TabIndex = 89;
            this.label18.Text = "Opening Balance:";
            // 
            // cmbCrOrDr
            // 
            this.cmbCrOrDr.BackColor = System.Drawing.Color.White;
            this.cmbCrOrDr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCrOrDr.FormattingEnabled = true;
            this.cmbCrOrDr.Items.AddRange(new object[] {
            "Cr",
            "Dr"});
            this.cmbCrOrDr.Location = new System.Drawing.Point(188, 16);
            this.cmbCrOrDr.Name = "cmbCrOrDr";
            this.cmbCrOrDr.Size = new System.Drawing.Size(44, 21);
            this.cmbCrOrDr.TabIndex = 22;
            this.cmbCrOrDr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCrOrDr_KeyDown);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(233)))));
            this.groupBox4.Controls.Add(this.rbtnAll);
            this.groupBox4.Controls.Add(this.rbtnAgency);
            this.groupBox4.Controls.Add(this.rbtnOther);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.rbtnCustomer);
            this.groupBox4.Controls.Add(this.dgvRegister);
            this.groupBox4.Controls.Add(this.rbtnExecutive);
            this.groupBox4.Controls.Add(this.rbtnVendor);
            this.groupBox4.Location = new System.Drawing.Point(316, 183);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(240, 281);
            this.groupBox4.TabIndex = 93;
            this.groupBox4.TabStop = false;
            // 
            // rbtnAll
            // 
            this.rbtnAll.AutoSize = true;
            this.rbtnAll.Location = new System.Drawing.Point(13, 29);
            this.rbtnAll.Name = "rbtnAll";
            this.rbtnAll.Size = new System.Drawing.Size(36, 17);
            this.rbtnAll.TabIndex = 66;
            this.rbtnAll.TabStop = true;
            this.rbtnAll.Text = "All";
            this.rbtnAll.UseVisualStyleBackColor = true;
            this.rbtnAll.CheckedChanged += new System.EventHandler(this.rbtnAll_CheckedChanged);
            // 
            // rbtnAgency
            // 
            this.rbtnAgency.AutoSize = true;
            this.rbtnAgency.Location = new System.Drawing.Point(89, 52);
            this.rbtnAgency.Name = "rbtnAgency";
            this.rbtnAgency.Size = new System.Drawing.Size(61, 17);
            this.rbtnAgency.TabIndex = 53;
            this.rbtnAgency.TabStop = true;
            this.rbtnAgency.Text = "Agency";
            this.rbtnAgency.UseVisualStyleBackColor = true;
            this.rbtnAgency.CheckedChanged += new System.EventHandler(this.rbtnAgency_CheckedChanged);
            // 
            // rbtnOther
            // 
            this.rbtnOther.AutoSize = true;
            this.rbtnOther.Location = new System.Drawing.Point(163, 52);
            this.rbtnOther.Name = "rbtnOther";
            this.rbtnOther.Size = new System.Drawing.Size(51, 17);
            this.rbtnOther.TabIndex = 53;
            this.rbtnOther.TabStop = true;
            this.rbtnOther.Text = "Other";
            this.rbtnOther.UseVisualStyleBackColor = true;
            this.rbtnOther.CheckedChanged += new System.EventHandler(this.rbtnOther_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(146)))), ((int)(((byte)(201)))));
            this.label5.Location = new System.Drawing.Point(7, 11);
            this.label5.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 15);
            this.label5.TabIndex = 65;
            this.label5.Text = "-Register-";
            // 
            // rbtnCustomer
            // 
            this.rbtnCustomer.AutoSize = true;
            this.rbtnCustomer.Location = new System.Drawing.Point(163, 29);
            this.rbtnCustomer.Name = "rbtnCustomer";
            this.rbtnCustomer.Size = new System.Drawing.Size(69, 17);
            this.rbtnCustomer.TabIndex = 51;
            this.rbtnCustomer.TabStop = true;
            this.rbtnCustomer.Text = "Customer";
            this.rbtnCustomer.UseVisualStyleBackColor = true;
            this.rbtnCustomer.CheckedChanged += new System.EventHandler(this.rbtnCustomer_CheckedChanged);
            // 
            // dgvRegister
            // 
            this.dgvRegister.AllowUserToAddRows = false;
            this.dgvRegister.AllowUserToDeleteRows = false;
            this.dgvRegister.AllowUserToResizeColumns = false;
            this.dgvRegister.AllowUserToResizeRows = false;
            this.dgvRegister.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRegister.BackgroundColor = System.Drawing.Color.White;
            this.dgvRegister.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRegister.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvRegister.Location = new System.Drawing.Point(8, 74);
            this.dgvRegister.MultiSelect = false;
            this.dgvRegister.Name = "dgvRegister";
            this.dgvRegister.ReadOnly = true;
            this.dgvRegister.RowHeadersVisible = false;
            this.dgvRegister.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvRegister.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRegister.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRegister.ShowEditingIcon = false;
            this.dgvRegister.Size = new System.Drawing.Size(224, 198);
            this.dgvRegister.TabIndex = 54;
            this.dgvRegister.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRegister_CellClick);
            this.dgvRegister.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvRegister_ColumnHeaderMouseClick);
            this.dgvRegister.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvRegister_DataBindingComplete);
            this.dgvRegister.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvRegister_KeyUp);
            // 
            // rbtnExecutive
            // 
            this.rbtnExecutive.AutoSize = true;
            this.rbtnExecutive.Location = new System.Drawing.Point(13, 51);
            this.rbtnExecutive.Name = "rbtnExecutive";
            this.rbtnExecutive.Size = new System.Drawing.Size(72, 17);
            this.rbtnExecutive.TabIndex = 52;
            this.rbtnExecutive.TabStop = true;
            this.rbtnExecutive.Text = "Executive";
            this.rbtnExecutive.UseVisualStyleBackColor = true;
            this.rbtnExecutive.CheckedChanged += new System.EventHandler(this.rbtnExecutive_CheckedChanged);
            // 
            // rbtnVendor
            // 
            this.rbtnVendor.AutoSize = true;
            this.rbtnVendor.Location = new System.Drawing.Point(89, 29);
            this.rbtnVendor.Name = "rbtnVendor";
            this.rbtnVendor.Size = new System.Drawing.Size(59, 17);
            this.rbtnVendor.TabIndex = 50;
            this.rbtnVendor.TabStop = true;
            this.rbtnVendor.Text = "Vendor";
            this.rbtnVendor.UseVisualStyleBackColor = true;
            this.rbtnVendor.CheckedChanged += new System.EventHandler(this.rbtnVendor_CheckedChanged);
            // 
            // gbxCustomer
            // 
            this.gbxCustomer.Controls.Add(this.rbtnConsumer);
            this.gbxCustomer.Controls.Add(this.rbtnRetailer);
            this.gbxCustomer.Controls.Add(this.rbtnWholesaler);
            this.gbxCustomer.Location = new System.Drawing.Point(18, 364);
            this.gbxCustomer.Name = "gbxCustomer";
            this.gbxCustomer.Size = new System.Drawing.Size(280, 36);
            this.gbxCustomer.TabIndex = 85;
            this.gbxCustomer.TabStop = false;
            // 
            // rbtnConsumer
            // 
            this.rbtnConsumer.AutoSize = true;
            this.rbtnConsumer.Location = new System.Drawing.Point(187, 12);
            this.rbtnConsumer.Name = "rbtnConsumer";
            this.rbtnConsumer.Size = new System.Drawing.Size(72, 17);
            this.rbtnConsumer.TabIndex = 13;
            this.rbtnConsumer.TabStop = true;
            this.rbtnConsumer.Text = "Consumer";
            this.rbtnConsumer.UseVisualStyleBackColor = true;
            this.rbtnConsumer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbtnConsumer_KeyDown);
            // 
            // rbtnRetailer
            // 
            this.rbtnRetailer.AutoSize = true;
            this.rbtnRetailer.Location = new System.Drawing.Point(106, 12);
            this.rbtnRetailer.Name = "rbtnRetailer";
            this.rbtnRetailer.Size = new System.Drawing.Size(61, 17);
            this.rbtnRetailer.TabIndex = 12;
            this.rbtnRetailer.TabStop = true;
            this.rbtnRetailer.Text = "Retailer";
            this.rbtnRetailer.UseVisualStyleBackColor = true;
            this.rbtnRetailer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbtnRetailer_KeyDown);
            // 
            // rbtnWholesaler
            // 
            this.rbtnWholesaler.AutoSize = true;
            this.rbtnWholesaler.Location = new System.Drawing.Point(6, 12);
            this.rbtnWholesaler.Name = "rbtnWholesaler";
            this.rbtnWholesaler.Size = new System.Drawing.Size(83, 17);
            this.rbtnWholesaler.TabIndex = 11;
            this.rbtnWholesaler.TabStop = true;
            this.rbtnWholesaler.Text = "Whole Saler";
            this.rbtnWholesaler.UseVisualStyleBackColor = true;
            this.rbtnWholesaler.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbtnWholesaler_KeyDown);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(118, 406);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.txtDescription.MaxLength = 100;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(180, 50);
            this.txtDescription.TabIndex = 14;
            this.txtDescription.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDescription_KeyPress);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 409);
            this.label14.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(63, 13);
            this.label14.TabIndex = 84;
            this.label14.Text = "Description:";
            // 
            // cbxActive
            // 
            this.cbxActive.AutoSize = true;
            this.cbxActive.Location = new System.Drawing.Point(118, 464);
            this.cbxActive.Name = "cbxActive";
            this.cbxActive.Size = new System.Drawing.Size(56, 17);
            this.cbxActive.TabIndex = 15;
            this.cbxActive.Text = "Active";
            this.cbxActive.UseVisualStyleBackColor = true;
            this.cbxActive.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxActive_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 350);
            this.label12.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(34, 13);
            this.label12.TabIndex = 79;
            this.label12.Text = "Type:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 321);
            this.label11.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(54, 13);
            this.label11.TabIndex = 78;
            this.label11.Text = "Web Site:";
            // 
            // txtWebSite
            // 
            this.txtWebSite.Location = new System.Drawing.Point(118, 314);
            this.txtWebSite.Margin = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.txtWebSite.MaxLength = 50;
            this.txtWebSite.Name = "txtWebSite";
            this.txtWebSite.Size = new System.Drawing.Size(180, 20);
            this.txtWebSite.TabIndex = 9;
            this.txtWebSite.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWebSite_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 291);
            this.label10.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 13);
            this.label10.TabIndex = 76;
            this.label10.Text = "Email ID:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 261);
            this.label9.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(27, 13);
            this.label9.TabIndex = 75;
            this.label9.Text = "Fax:";
            // 
            // txtEmailId
            // 
            this.txtEmailId.Location = new System.Drawing.Point(118, 284);
            this.txtEmailId.Margin = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.txtEmailId.MaxLength = 50;
            this.txtEmailId.Name = "txtEmailId";
            this.txtEmailId.Size = new System.Drawing.Size(180, 20);
            this.txtEmailId.TabIndex = 8;
            this.txtEmailId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmailId_KeyDown);
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(118, 254);
            this.txtFax.Margin = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.txtFax.MaxLength = 15;
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(180, 20);
            this.txtFax.TabIndex = 7;
            this.txtFax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFax_KeyDown);
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(118, 224);
            this.txtMobile.Margin = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.txtMobile.MaxLength = 15;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(180, 20);
            this.txtMobile.TabIndex = 6;
            this.txtMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMobile_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 231);
            this.label8.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 13);
            this.label8.TabIndex = 70;
            this.label8.Text = "Mobile:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 201);
            this.label7.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 13);
            this.label7.TabIndex = 69;
            this.label7.Text = "Phone:";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(118, 194);
            this.txtPhone.Margin = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.txtPhone.MaxLength = 15;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(180, 20);
            this.txtPhone.TabIndex = 5;
            this.txtPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPhone_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 171);
            this.label6.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 13);
            this.label6.TabIndex = 67;
            this.label6.Text = "Country:";
            // 
            // txtCountry
            // 
            this.txtCountry.Location = new System.Drawing.Point(118, 164);
            this.txtCountry.Margin = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.txtCountry.MaxLength = 50;
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Size = new System.Drawing.Size(180, 20);
            this.txtCountry.TabIndex = 4;
            this.txtCountry.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCountry_KeyDown);
            // 
            // txtState
            // 
            this.txtState.Location = new System.Drawing.Point(118, 134);
            this.txtState.Margin = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.txtState.MaxLength = 50;
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(180, 20);
            this.txtState.TabIndex = 3;
            this.txtState.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtState_KeyDown);
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(118, 104);
            this.txtCity.Margin = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.txtCity.MaxLength = 50;
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(180, 20);
            this.txtCity.TabIndex = 2;
            this.txtCity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCity_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 111);
            this.label3.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "City:";
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(209)))), ((int)(((byte)(150)))));
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(1)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.Location = new System.Drawing.Point(311, 482);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 24;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(209)))), ((int)(((byte)(150)))));
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(1)))));
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ForeColor = System.Drawing.Color.Black;
            this.btnClear.Location = new System.Drawing.Point(396, 482);
            this.btnClear.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 25;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(209)))), ((int)(((byte)(150)))));
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(1)))));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Location = new System.Drawing.Point(226, 482);
            this.btnSave.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 23;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(209)))), ((int)(((byte)(150)))));
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(1)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Location = new System.Drawing.Point(481, 482);
            this.btnClose.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 26;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 141);
            this.label13.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 13);
            this.label13.TabIndex = 41;
            this.label13.Text = "State:";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(118, 44);
            this.txtAddress.Margin = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.txtAddress.MaxLength = 100;
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(180, 50);
            this.txtAddress.TabIndex = 1;
            this.txtAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddress_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 44);
            this.label4.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 13);
            this.label4.TabIndex = 29;
            this.label4.Text = "Address:";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] {
            "Customer",
            "Vendor",
            "Executive",
            "Agency",
            "Other"});
            this.cmbType.Location = new System.Drawing.Point(118, 342);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(180, 21);
            this.cmbType.TabIndex = 10;
            this.cmbType.SelectedValueChanged += new System.EventHandler(this.cmbType_SelectedValueChanged);
            this.cmbType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbType_KeyDown);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(118, 14);
            this.txtName.Margin = new System.Windows.Forms.Padding(15, 15, 15, 5);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(180, 20);
            this.txtName.TabIndex = 0;
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 21);
            this.label2.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = "Name:";
            // 
            // frmContacts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(592, 554);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmContacts";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Contacts";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmContacts_KeyDown);
            this.Load += new System.EventHandler(this.frmContacts_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.gbxTinAndCst.ResumeLayout(false);
            this.gbxTinAndCst.PerformLayout();
            this.gbxBrandOrSp.ResumeLayout(false);
            this.gbxBrandOrSp.PerformLayout();
            this.gbxOpeningBalance.ResumeLayout(false);
            this.gbxOpeningBalance.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegister)).EndInit();
            this.gbxCustomer.ResumeLayout(false);
            this.gbxCustomer.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridView dgvRegister;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtWebSite;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtEmailId;
        private System.Windows.Forms.TextBox txtFax;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtCountry;
        private System.Windows.Forms.TextBox txtState;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox cbxActive;
        private System.Windows.Forms.RadioButton rbtnBrand;
        private System.Windows.Forms.TextBox txtCstNo;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtTinNo;
        private System.Windows.Forms.ComboBox cmbCrOrDr;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtOpeningBalance;
        private System.Windows.Forms.ComboBox cmbBrandOrSp;
        private System.Windows.Forms.Label lblBrandOrSp;
        private System.Windows.Forms.RadioButton rbtnSp;
        private System.Windows.Forms.RadioButton rbtnOther;
        private System.Windows.Forms.RadioButton rbtnCustomer;
        private System.Windows.Forms.RadioButton rbtnExecutive;
        private System.Windows.Forms.RadioButton rbtnVendor;
        private System.Windows.Forms.GroupBox gbxCustomer;
        private System.Windows.Forms.RadioButton rbtnConsumer;
        private System.Windows.Forms.RadioButton rbtnRetailer;
        private System.Windows.Forms.RadioButton rbtnWholesaler;
        private System.Windows.Forms.GroupBox gbxOpeningBalance;
        private System.Windows.Forms.GroupBox gbxBrandOrSp;
        private System.Windows.Forms.GroupBox gbxTinAndCst;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.RadioButton rbtnAll;
        private System.Windows.Forms.RadioButton rbtnAgency;
    }
}
