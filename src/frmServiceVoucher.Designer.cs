namespace RenriTec
{
    partial class frmServiceVoucher
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSearch = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSericalNo = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.tbServiceVoucher = new System.Windows.Forms.TabControl();
            this.tbpgeService = new System.Windows.Forms.TabPage();
            this.tbpgeEstimation = new System.Windows.Forms.TabPage();
            this.tbpgeBill = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbName = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPhonNo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMobileNo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbBrand = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbModel = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.rbtnWorking = new System.Windows.Forms.RadioButton();
            this.rbtnDead = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.txtBatteryNo = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtChargerNo = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtInsideImei = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtOutsideImei = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cmbEntryStaff = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtMissing = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtComplaint = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtEstimatedAmount = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cblxAccessory = new System.Windows.Forms.CheckedListBox();
            this.btnCreateAccessory = new System.Windows.Forms.Button();
            this.cbxPrintVoucher = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.dtpEDate = new System.Windows.Forms.DateTimePicker();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbCheckedBy = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.dtpDueDate = new System.Windows.Forms.DateTimePicker();
            this.label24 = new System.Windows.Forms.Label();
            this.dtpOverDueDate = new System.Windows.Forms.DateTimePicker();
            this.label25 = new System.Windows.Forms.Label();
            this.dgvMaster = new DGVEnter.DataGridViewEnter();
            this.colEDetailsId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbParts = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colERate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label26 = new System.Windows.Forms.Label();
            this.dgvEstOtherServices = new DGVEnter.DataGridViewEnter();
            this.colEOtherId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbServiceType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colEOtherAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnServiceType = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.lblOtherServiceAmount = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.txtServiceCharges = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.lblGrandTotal = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txtERemark = new System.Windows.Forms.TextBox();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnRejected = new System.Windows.Forms.Button();
            this.cbxPrintEstimation = new System.Windows.Forms.CheckBox();
            this.btnESave = new System.Windows.Forms.Button();
            this.btnEClear = new System.Windows.Forms.Button();
            this.btnEClose = new System.Windows.Forms.Button();
            this.pnlUsedSpare = new System.Windows.Forms.Panel();
            this.lblUsedSpare = new System.Windows.Forms.Label();
            this.dgvUsedSpare = new System.Windows.Forms.DataGridView();
            this.gbxBill = new System.Windows.Forms.GroupBox();
            this.lnklblUsedSpares = new System.Windows.Forms.LinkLabel();
            this.label32 = new System.Windows.Forms.Label();
            this.dtpBDate = new System.Windows.Forms.DateTimePicker();
            this.label33 = new System.Windows.Forms.Label();
            this.cmbServiceMan = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.dtpBDueDate = new System.Windows.Forms.DateTimePicker();
            this.label35 = new System.Windows.Forms.Label();
            this.dtpBOverDueDate = new System.Windows.Forms.DateTimePicker();
            this.label36 = new System.Windows.Forms.Label();
            this.dgvBillMaster = new DGVEnter.DataGridViewEnter();
            this.colBDetailsId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbBParts = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colBRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label37 = new System.Windows.Forms.Label();
            this.dgvServiceVoucherBill = new DGVEnter.DataGridViewEnter();
            this.colBOtherId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbServiceTypeBill = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colBOtherAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnServiceTypeBill = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.lblBTotal = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.lblOtherServiceAmountBill = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.txtBServiceCharges = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtBOtherCharges = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtBDiscount = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.lblBGrandTotal = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.txtBPaidAmount = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.lblBalance = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.txtBRemarks = new System.Windows.Forms.TextBox();
            this.btnDelivered = new System.Windows.Forms.Button();
            this.btnBSave = new System.Windows.Forms.Button();
            this.btnBClear = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnBClose = new System.Windows.Forms.Button();
            this.tbServiceVoucher.SuspendLayout();
            this.tbpgeService.SuspendLayout();
            this.tbpgeEstimation.SuspendLayout();
            this.tbpgeBill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEstOtherServices)).BeginInit();
            this.pnlUsedSpare.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsedSpare)).BeginInit();
            this.gbxBill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServiceVoucherBill)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Search";
            // 
            // cmbSearch
            // 
            this.cmbSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearch.FormattingEnabled = true;
            this.cmbSearch.Location = new System.Drawing.Point(70, 12);
            this.cmbSearch.Name = "cmbSearch";
            this.cmbSearch.Size = new System.Drawing.Size(130, 21);
            this.cmbSearch.TabIndex = 1;
            this.cmbSearch.SelectedIndexChanged += new System.EventHandler(this.cmbSearch_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(230, 15);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Serial No";
            // 
            // lblSericalNo
            // 
            this.lblSericalNo.AutoSize = true;
            this.lblSericalNo.Location = new System.Drawing.Point(300, 15);
            this.lblSericalNo.Name = "lblSericalNo";
            this.lblSericalNo.TabIndex = 3;
            this.lblSericalNo.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(600, 15);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Date";
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(640, 12);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(140, 20);
            this.dtpDate.TabIndex = 5;
            // 
            // tbServiceVoucher
            // 
            this.tbServiceVoucher.Controls.Add(this.tbpgeService);
            this.tbServiceVoucher.Controls.Add(this.tbpgeEstimation);
            this.tbServiceVoucher.Controls.Add(this.tbpgeBill);
            this.tbServiceVoucher.Location = new System.Drawing.Point(12, 42);
            this.tbServiceVoucher.Name = "tbServiceVoucher";
            this.tbServiceVoucher.SelectedIndex = 0;
            this.tbServiceVoucher.Size = new System.Drawing.Size(776, 536);
            this.tbServiceVoucher.TabIndex = 6;
            this.tbServiceVoucher.Click += new System.EventHandler(this.tbServiceVoucher_Click);
            // 
            // tbpgeService
            // 
            this.tbpgeService.Controls.Add(this.label4);
            this.tbpgeService.Controls.Add(this.cmbName);
            this.tbpgeService.Controls.Add(this.label5);
            this.tbpgeService.Controls.Add(this.txtAddress);
            this.tbpgeService.Controls.Add(this.label6);
            this.tbpgeService.Controls.Add(this.txtPhonNo);
            this.tbpgeService.Controls.Add(this.label7);
            this.tbpgeService.Controls.Add(this.txtMobileNo);
            this.tbpgeService.Controls.Add(this.label8);
            this.tbpgeService.Controls.Add(this.cmbBrand);
            this.tbpgeService.Controls.Add(this.label9);
            this.tbpgeService.Controls.Add(this.cmbModel);
            this.tbpgeService.Controls.Add(this.label10);
            this.tbpgeService.Controls.Add(this.rbtnWorking);
            this.tbpgeService.Controls.Add(this.rbtnDead);
            this.tbpgeService.Controls.Add(this.label11);
            this.tbpgeService.Controls.Add(this.txtBatteryNo);
            this.tbpgeService.Controls.Add(this.label12);
            this.tbpgeService.Controls.Add(this.txtChargerNo);
            this.tbpgeService.Controls.Add(this.label13);
            this.tbpgeService.Controls.Add(this.txtInsideImei);
            this.tbpgeService.Controls.Add(this.label14);
            this.tbpgeService.Controls.Add(this.txtOutsideImei);
            this.tbpgeService.Controls.Add(this.label15);
            this.tbpgeService.Controls.Add(this.cmbEntryStaff);
            this.tbpgeService.Controls.Add(this.label16);
            this.tbpgeService.Controls.Add(this.txtMissing);
            this.tbpgeService.Controls.Add(this.label17);
            this.tbpgeService.Controls.Add(this.txtComplaint);
            this.tbpgeService.Controls.Add(this.label18);
            this.tbpgeService.Controls.Add(this.txtRemark);
            this.tbpgeService.Controls.Add(this.label19);
            this.tbpgeService.Controls.Add(this.txtEstimatedAmount);
            this.tbpgeService.Controls.Add(this.label20);
            this.tbpgeService.Controls.Add(this.cblxAccessory);
            this.tbpgeService.Controls.Add(this.btnCreateAccessory);
            this.tbpgeService.Controls.Add(this.cbxPrintVoucher);
            this.tbpgeService.Controls.Add(this.btnSave);
            this.tbpgeService.Controls.Add(this.btnClear);
            this.tbpgeService.Controls.Add(this.btnDelete);
            this.tbpgeService.Controls.Add(this.btnClose);
            this.tbpgeService.Location = new System.Drawing.Point(4, 22);
            this.tbpgeService.Name = "tbpgeService";
            this.tbpgeService.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgeService.Size = new System.Drawing.Size(768, 510);
            this.tbpgeService.TabIndex = 0;
            this.tbpgeService.Text = "Service Voucher";
            this.tbpgeService.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 15);
            this.label4.Name = "label4";
            this.label4.TabIndex = 0;
            this.label4.Text = "Name";
            // 
            // cmbName
            // 
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(110, 12);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(230, 21);
            this.cmbName.TabIndex = 1;
            this.cmbName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbName_KeyDown);
            this.cmbName.SelectedIndexChanged += new System.EventHandler(this.cmbName_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 42);
            this.label5.Name = "label5";
            this.label5.TabIndex = 2;
            this.label5.Text = "Address";
            // 
            // txtAddress
            // 
            this.txtAddress.Multiline = true;
            this.txtAddress.Location = new System.Drawing.Point(110, 39);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(230, 40);
            this.txtAddress.TabIndex = 3;
            this.txtAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddress_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 88);
            this.label6.Name = "label6";
            this.label6.TabIndex = 4;
            this.label6.Text = "Phone No";
            // 
            // txtPhonNo
            // 
            this.txtPhonNo.Location = new System.Drawing.Point(110, 85);
            this.txtPhonNo.Name = "txtPhonNo";
            this.txtPhonNo.Size = new System.Drawing.Size(230, 20);
            this.txtPhonNo.TabIndex = 5;
            this.txtPhonNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPhonNo_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 115);
            this.label7.Name = "label7";
            this.label7.TabIndex = 6;
            this.label7.Text = "Mobile No";
            // 
            // txtMobileNo
            // 
            this.txtMobileNo.Location = new System.Drawing.Point(110, 112);
            this.txtMobileNo.Name = "txtMobileNo";
            this.txtMobileNo.Size = new System.Drawing.Size(230, 20);
            this.txtMobileNo.TabIndex = 7;
            this.txtMobileNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMobileNo_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 142);
            this.label8.Name = "label8";
            this.label8.TabIndex = 8;
            this.label8.Text = "Brand";
            // 
            // cmbBrand
            // 
            this.cmbBrand.FormattingEnabled = true;
            this.cmbBrand.Location = new System.Drawing.Point(110, 139);
            this.cmbBrand.Name = "cmbBrand";
            this.cmbBrand.Size = new System.Drawing.Size(230, 21);
            this.cmbBrand.TabIndex = 9;
            this.cmbBrand.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbBrand_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 169);
            this.label9.Name = "label9";
            this.label9.TabIndex = 10;
            this.label9.Text = "Model";
            // 
            // cmbModel
            // 
            this.cmbModel.FormattingEnabled = true;
            this.cmbModel.Location = new System.Drawing.Point(110, 166);
            this.cmbModel.Name = "cmbModel";
            this.cmbModel.Size = new System.Drawing.Size(230, 21);
            this.cmbModel.TabIndex = 11;
            this.cmbModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbModel_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 195);
            this.label10.Name = "label10";
            this.label10.TabIndex = 12;
            this.label10.Text = "Condition";
            // 
            // rbtnWorking
            // 
            this.rbtnWorking.Checked = true;
            this.rbtnWorking.AutoSize = true;
            this.rbtnWorking.Location = new System.Drawing.Point(110, 193);
            this.rbtnWorking.Name = "rbtnWorking";
            this.rbtnWorking.TabIndex = 13;
            this.rbtnWorking.TabStop = true;
            this.rbtnWorking.Text = "Working";
            this.rbtnWorking.UseVisualStyleBackColor = true;
            this.rbtnWorking.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbtnWorking_KeyDown);
            // 
            // rbtnDead
            // 
            this.rbtnDead.AutoSize = true;
            this.rbtnDead.Location = new System.Drawing.Point(220, 193);
            this.rbtnDead.Name = "rbtnDead";
            this.rbtnDead.TabIndex = 14;
            this.rbtnDead.TabStop = true;
            this.rbtnDead.Text = "Dead";
            this.rbtnDead.UseVisualStyleBackColor = true;
            this.rbtnDead.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbtnDead_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 223);
            this.label11.Name = "label11";
            this.label11.TabIndex = 15;
            this.label11.Text = "Battery No";
            // 
            // txtBatteryNo
            // 
            this.txtBatteryNo.Location = new System.Drawing.Point(110, 220);
            this.txtBatteryNo.Name = "txtBatteryNo";
            this.txtBatteryNo.Size = new System.Drawing.Size(230, 20);
            this.txtBatteryNo.TabIndex = 16;
            this.txtBatteryNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBatteryNo_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 250);
            this.label12.Name = "label12";
            this.label12.TabIndex = 17;
            this.label12.Text = "Charger No";
            // 
            // txtChargerNo
            // 
            this.txtChargerNo.Location = new System.Drawing.Point(110, 247);
            this.txtChargerNo.Name = "txtChargerNo";
            this.txtChargerNo.Size = new System.Drawing.Size(230, 20);
            this.txtChargerNo.TabIndex = 18;
            this.txtChargerNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtChargerNo_KeyDown);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 277);
            this.label13.Name = "label13";
            this.label13.TabIndex = 19;
            this.label13.Text = "Inside IMEI";
            // 
            // txtInsideImei
            // 
            this.txtInsideImei.Location = new System.Drawing.Point(110, 274);
            this.txtInsideImei.Name = "txtInsideImei";
            this.txtInsideImei.Size = new System.Drawing.Size(230, 20);
            this.txtInsideImei.TabIndex = 20;
            this.txtInsideImei.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInsideImei_KeyDown);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 304);
            this.label14.Name = "label14";
            this.label14.TabIndex = 21;
            this.label14.Text = "Outside IMEI";
            // 
            // txtOutsideImei
            // 
            this.txtOutsideImei.Location = new System.Drawing.Point(110, 301);
            this.txtOutsideImei.Name = "txtOutsideImei";
            this.txtOutsideImei.Size = new System.Drawing.Size(230, 20);
            this.txtOutsideImei.TabIndex = 22;
            this.txtOutsideImei.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOutsideImei_KeyDown);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 331);
            this.label15.Name = "label15";
            this.label15.TabIndex = 23;
            this.label15.Text = "Entry Staff";
            // 
            // cmbEntryStaff
            // 
            this.cmbEntryStaff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEntryStaff.FormattingEnabled = true;
            this.cmbEntryStaff.Location = new System.Drawing.Point(110, 328);
            this.cmbEntryStaff.Name = "cmbEntryStaff";
            this.cmbEntryStaff.Size = new System.Drawing.Size(230, 21);
            this.cmbEntryStaff.TabIndex = 24;
            this.cmbEntryStaff.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbEntryStaff_KeyDown);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(370, 15);
            this.label16.Name = "label16";
            this.label16.TabIndex = 25;
            this.label16.Text = "Missing";
            // 
            // txtMissing
            // 
            this.txtMissing.Multiline = true;
            this.txtMissing.Location = new System.Drawing.Point(480, 12);
            this.txtMissing.Name = "txtMissing";
            this.txtMissing.Size = new System.Drawing.Size(270, 40);
            this.txtMissing.TabIndex = 26;
            this.txtMissing.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMissing_KeyPress);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(370, 61);
            this.label17.Name = "label17";
            this.label17.TabIndex = 27;
            this.label17.Text = "Complaint";
            // 
            // txtComplaint
            // 
            this.txtComplaint.Multiline = true;
            this.txtComplaint.Location = new System.Drawing.Point(480, 58);
            this.txtComplaint.Name = "txtComplaint";
            this.txtComplaint.Size = new System.Drawing.Size(270, 40);
            this.txtComplaint.TabIndex = 28;
            this.txtComplaint.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtComplaint_KeyPress);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(370, 107);
            this.label18.Name = "label18";
            this.label18.TabIndex = 29;
            this.label18.Text = "Remark";
            // 
            // txtRemark
            // 
            this.txtRemark.Multiline = true;
            this.txtRemark.Location = new System.Drawing.Point(480, 104);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(270, 40);
            this.txtRemark.TabIndex = 30;
            this.txtRemark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemark_KeyPress);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(370, 153);
            this.label19.Name = "label19";
            this.label19.TabIndex = 31;
            this.label19.Text = "Estimated Amount";
            // 
            // txtEstimatedAmount
            // 
            this.txtEstimatedAmount.Location = new System.Drawing.Point(480, 150);
            this.txtEstimatedAmount.Name = "txtEstimatedAmount";
            this.txtEstimatedAmount.Size = new System.Drawing.Size(120, 20);
            this.txtEstimatedAmount.TabIndex = 32;
            this.txtEstimatedAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEstimatedAmount_KeyDown);
            this.txtEstimatedAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEstimatedAmount_KeyPress);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(370, 177);
            this.label20.Name = "label20";
            this.label20.TabIndex = 33;
            this.label20.Text = "Accessories";
            // 
            // cblxAccessory
            // 
            this.cblxAccessory.FormattingEnabled = true;
            this.cblxAccessory.Location = new System.Drawing.Point(480, 177);
            this.cblxAccessory.Name = "cblxAccessory";
            this.cblxAccessory.Size = new System.Drawing.Size(270, 109);
            this.cblxAccessory.TabIndex = 34;
            // 
            // btnCreateAccessory
            // 
            this.btnCreateAccessory.Location = new System.Drawing.Point(480, 292);
            this.btnCreateAccessory.Name = "btnCreateAccessory";
            this.btnCreateAccessory.Size = new System.Drawing.Size(120, 23);
            this.btnCreateAccessory.TabIndex = 35;
            this.btnCreateAccessory.Text = "New Accessory";
            this.btnCreateAccessory.UseVisualStyleBackColor = true;
            this.btnCreateAccessory.Click += new System.EventHandler(this.btnCreateAccessory_Click);
            // 
            // cbxPrintVoucher
            // 
            this.cbxPrintVoucher.AutoSize = true;
            this.cbxPrintVoucher.Location = new System.Drawing.Point(480, 330);
            this.cbxPrintVoucher.Name = "cbxPrintVoucher";
            this.cbxPrintVoucher.TabIndex = 36;
            this.cbxPrintVoucher.Text = "Print voucher";
            this.cbxPrintVoucher.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(370, 460);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 37;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(465, 460);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 38;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(560, 460);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 39;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(655, 460);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 40;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tbpgeEstimation
            // 
            this.tbpgeEstimation.Controls.Add(this.label21);
            this.tbpgeEstimation.Controls.Add(this.dtpEDate);
            this.tbpgeEstimation.Controls.Add(this.label22);
            this.tbpgeEstimation.Controls.Add(this.cmbCheckedBy);
            this.tbpgeEstimation.Controls.Add(this.label23);
            this.tbpgeEstimation.Controls.Add(this.dtpDueDate);
            this.tbpgeEstimation.Controls.Add(this.label24);
            this.tbpgeEstimation.Controls.Add(this.dtpOverDueDate);
            this.tbpgeEstimation.Controls.Add(this.label25);
            this.tbpgeEstimation.Controls.Add(this.dgvMaster);
            this.tbpgeEstimation.Controls.Add(this.label26);
            this.tbpgeEstimation.Controls.Add(this.dgvEstOtherServices);
            this.tbpgeEstimation.Controls.Add(this.btnServiceType);
            this.tbpgeEstimation.Controls.Add(this.label27);
            this.tbpgeEstimation.Controls.Add(this.lblTotal);
            this.tbpgeEstimation.Controls.Add(this.label28);
            this.tbpgeEstimation.Controls.Add(this.lblOtherServiceAmount);
            this.tbpgeEstimation.Controls.Add(this.label29);
            this.tbpgeEstimation.Controls.Add(this.txtServiceCharges);
            this.tbpgeEstimation.Controls.Add(this.label30);
            this.tbpgeEstimation.Controls.Add(this.lblGrandTotal);
            this.tbpgeEstimation.Controls.Add(this.label31);
            this.tbpgeEstimation.Controls.Add(this.txtERemark);
            this.tbpgeEstimation.Controls.Add(this.btnAccept);
            this.tbpgeEstimation.Controls.Add(this.btnRejected);
            this.tbpgeEstimation.Controls.Add(this.cbxPrintEstimation);
            this.tbpgeEstimation.Controls.Add(this.btnESave);
            this.tbpgeEstimation.Controls.Add(this.btnEClear);
            this.tbpgeEstimation.Controls.Add(this.btnEClose);
            this.tbpgeEstimation.Location = new System.Drawing.Point(4, 22);
            this.tbpgeEstimation.Name = "tbpgeEstimation";
            this.tbpgeEstimation.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgeEstimation.Size = new System.Drawing.Size(768, 510);
            this.tbpgeEstimation.TabIndex = 1;
            this.tbpgeEstimation.Text = "Estimation";
            this.tbpgeEstimation.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(12, 15);
            this.label21.Name = "label21";
            this.label21.TabIndex = 0;
            this.label21.Text = "Date";
            // 
            // dtpEDate
            // 
            this.dtpEDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpEDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEDate.Location = new System.Drawing.Point(100, 12);
            this.dtpEDate.Name = "dtpEDate";
            this.dtpEDate.Size = new System.Drawing.Size(110, 20);
            this.dtpEDate.TabIndex = 1;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(220, 15);
            this.label22.Name = "label22";
            this.label22.TabIndex = 2;
            this.label22.Text = "Checked By";
            // 
            // cmbCheckedBy
            // 
            this.cmbCheckedBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCheckedBy.FormattingEnabled = true;
            this.cmbCheckedBy.Location = new System.Drawing.Point(310, 12);
            this.cmbCheckedBy.Name = "cmbCheckedBy";
            this.cmbCheckedBy.Size = new System.Drawing.Size(150, 21);
            this.cmbCheckedBy.TabIndex = 3;
            this.cmbCheckedBy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCheckedBy_KeyDown);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(12, 43);
            this.label23.Name = "label23";
            this.label23.TabIndex = 4;
            this.label23.Text = "Due Date";
            // 
            // dtpDueDate
            // 
            this.dtpDueDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDueDate.Location = new System.Drawing.Point(100, 40);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Size = new System.Drawing.Size(110, 20);
            this.dtpDueDate.TabIndex = 5;
            this.dtpDueDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpDueDate_KeyDown);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(220, 43);
            this.label24.Name = "label24";
            this.label24.TabIndex = 6;
            this.label24.Text = "Over Due Date";
            // 
            // dtpOverDueDate
            // 
            this.dtpOverDueDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpOverDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOverDueDate.Location = new System.Drawing.Point(310, 40);
            this.dtpOverDueDate.Name = "dtpOverDueDate";
            this.dtpOverDueDate.Size = new System.Drawing.Size(110, 20);
            this.dtpOverDueDate.TabIndex = 7;
            this.dtpOverDueDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpOverDueDate_KeyDown);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(12, 70);
            this.label25.Name = "label25";
            this.label25.TabIndex = 8;
            this.label25.Text = "Parts";
            // 
            // dgvMaster
            // 
            this.dgvMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMaster.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEDetailsId,
            this.cmbParts,
            this.colERate,
            this.colEQuantity,
            this.colEAmount});
            this.dgvMaster.AllowUserToResizeRows = false;
            this.dgvMaster.BackgroundColor = System.Drawing.Color.White;
            this.dgvMaster.Location = new System.Drawing.Point(12, 88);
            this.dgvMaster.Name = "dgvMaster";
            this.dgvMaster.Size = new System.Drawing.Size(530, 170);
            this.dgvMaster.TabIndex = 9;
            this.dgvMaster.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMaster_CellEndEdit);
            this.dgvMaster.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvMaster_EditingControlShowing);
            this.dgvMaster.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvMaster_UserDeletedRow);
            // 
            // colEDetailsId
            // 
            this.colEDetailsId.HeaderText = "Id";
            this.colEDetailsId.Name = "colEDetailsId";
            this.colEDetailsId.Visible = false;
            // 
            // cmbParts
            // 
            this.cmbParts.HeaderText = "Parts";
            this.cmbParts.Name = "cmbParts";
            this.cmbParts.Width = 200;
            // 
            // colERate
            // 
            this.colERate.HeaderText = "Rate";
            this.colERate.Name = "colERate";
            this.colERate.Width = 90;
            // 
            // colEQuantity
            // 
            this.colEQuantity.HeaderText = "Qty";
            this.colEQuantity.Name = "colEQuantity";
            this.colEQuantity.Width = 60;
            // 
            // colEAmount
            // 
            this.colEAmount.HeaderText = "Amount";
            this.colEAmount.Name = "colEAmount";
            this.colEAmount.ReadOnly = true;
            this.colEAmount.Width = 100;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(12, 266);
            this.label26.Name = "label26";
            this.label26.TabIndex = 10;
            this.label26.Text = "Other Services";
            // 
            // dgvEstOtherServices
            // 
            this.dgvEstOtherServices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEstOtherServices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEOtherId,
            this.cmbServiceType,
            this.colEOtherAmount});
            this.dgvEstOtherServices.AllowUserToResizeRows = false;
            this.dgvEstOtherServices.BackgroundColor = System.Drawing.Color.White;
            this.dgvEstOtherServices.Location = new System.Drawing.Point(12, 284);
            this.dgvEstOtherServices.Name = "dgvEstOtherServices";
            this.dgvEstOtherServices.Size = new System.Drawing.Size(430, 130);
            this.dgvEstOtherServices.TabIndex = 11;
            this.dgvEstOtherServices.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEstOtherServices_CellEndEdit);
            this.dgvEstOtherServices.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvEstOtherServices_EditingControlShowing);
            this.dgvEstOtherServices.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvEstOtherServices_UserDeletedRow);
            // 
            // colEOtherId
            // 
            this.colEOtherId.HeaderText = "Id";
            this.colEOtherId.Name = "colEOtherId";
            this.colEOtherId.Visible = false;
            // 
            // cmbServiceType
            // 
            this.cmbServiceType.HeaderText = "Service Type";
            this.cmbServiceType.Name = "cmbServiceType";
            this.cmbServiceType.Width = 220;
            // 
            // colEOtherAmount
            // 
            this.colEOtherAmount.HeaderText = "Amount";
            this.colEOtherAmount.Name = "colEOtherAmount";
            this.colEOtherAmount.Width = 120;
            // 
            // btnServiceType
            // 
            this.btnServiceType.Location = new System.Drawing.Point(450, 284);
            this.btnServiceType.Name = "btnServiceType";
            this.btnServiceType.Size = new System.Drawing.Size(92, 23);
            this.btnServiceType.TabIndex = 12;
            this.btnServiceType.Text = "Service Type";
            this.btnServiceType.UseVisualStyleBackColor = true;
            this.btnServiceType.Click += new System.EventHandler(this.btnServiceType_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(560, 91);
            this.label27.Name = "label27";
            this.label27.TabIndex = 13;
            this.label27.Text = "Parts Total";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(670, 91);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.TabIndex = 14;
            this.lblTotal.Text = "0";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(560, 117);
            this.label28.Name = "label28";
            this.label28.TabIndex = 15;
            this.label28.Text = "Other Services";
            // 
            // lblOtherServiceAmount
            // 
            this.lblOtherServiceAmount.AutoSize = true;
            this.lblOtherServiceAmount.Location = new System.Drawing.Point(670, 117);
            this.lblOtherServiceAmount.Name = "lblOtherServiceAmount";
            this.lblOtherServiceAmount.TabIndex = 16;
            this.lblOtherServiceAmount.Text = "0";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(560, 140);
            this.label29.Name = "label29";
            this.label29.TabIndex = 17;
            this.label29.Text = "Service Charges";
            // 
            // txtServiceCharges
            // 
            this.txtServiceCharges.Location = new System.Drawing.Point(670, 137);
            this.txtServiceCharges.Name = "txtServiceCharges";
            this.txtServiceCharges.Size = new System.Drawing.Size(85, 20);
            this.txtServiceCharges.TabIndex = 18;
            this.txtServiceCharges.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtServiceCharges_KeyDown);
            this.txtServiceCharges.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtServiceCharges_KeyPress);
            this.txtServiceCharges.Leave += new System.EventHandler(this.txtServiceCharges_Leave);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(560, 169);
            this.label30.Name = "label30";
            this.label30.TabIndex = 19;
            this.label30.Text = "Grand Total";
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.AutoSize = true;
            this.lblGrandTotal.Location = new System.Drawing.Point(670, 169);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.TabIndex = 20;
            this.lblGrandTotal.Text = "0";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(560, 195);
            this.label31.Name = "label31";
            this.label31.TabIndex = 21;
            this.label31.Text = "Remark";
            // 
            // txtERemark
            // 
            this.txtERemark.Multiline = true;
            this.txtERemark.Location = new System.Drawing.Point(560, 213);
            this.txtERemark.Name = "txtERemark";
            this.txtERemark.Size = new System.Drawing.Size(195, 60);
            this.txtERemark.TabIndex = 22;
            this.txtERemark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtERemark_KeyPress);
            // 
            // btnAccept
            // 
            this.btnAccept.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnAccept.Location = new System.Drawing.Point(560, 284);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(95, 30);
            this.btnAccept.TabIndex = 23;
            this.btnAccept.Text = "ACCEPT";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnRejected
            // 
            this.btnRejected.Location = new System.Drawing.Point(660, 284);
            this.btnRejected.Name = "btnRejected";
            this.btnRejected.Size = new System.Drawing.Size(95, 30);
            this.btnRejected.TabIndex = 24;
            this.btnRejected.Text = "REJECT";
            this.btnRejected.UseVisualStyleBackColor = true;
            this.btnRejected.Click += new System.EventHandler(this.btnRejected_Click);
            // 
            // cbxPrintEstimation
            // 
            this.cbxPrintEstimation.AutoSize = true;
            this.cbxPrintEstimation.Location = new System.Drawing.Point(560, 325);
            this.cbxPrintEstimation.Name = "cbxPrintEstimation";
            this.cbxPrintEstimation.TabIndex = 25;
            this.cbxPrintEstimation.Text = "Print estimation";
            this.cbxPrintEstimation.UseVisualStyleBackColor = true;
            // 
            // btnESave
            // 
            this.btnESave.Location = new System.Drawing.Point(465, 460);
            this.btnESave.Name = "btnESave";
            this.btnESave.Size = new System.Drawing.Size(75, 23);
            this.btnESave.TabIndex = 26;
            this.btnESave.Text = "Save";
            this.btnESave.UseVisualStyleBackColor = true;
            this.btnESave.Click += new System.EventHandler(this.btnESave_Click);
            // 
            // btnEClear
            // 
            this.btnEClear.Location = new System.Drawing.Point(560, 460);
            this.btnEClear.Name = "btnEClear";
            this.btnEClear.Size = new System.Drawing.Size(75, 23);
            this.btnEClear.TabIndex = 27;
            this.btnEClear.Text = "Clear";
            this.btnEClear.UseVisualStyleBackColor = true;
            this.btnEClear.Click += new System.EventHandler(this.btnEClear_Click);
            // 
            // btnEClose
            // 
            this.btnEClose.Location = new System.Drawing.Point(655, 460);
            this.btnEClose.Name = "btnEClose";
            this.btnEClose.Size = new System.Drawing.Size(75, 23);
            this.btnEClose.TabIndex = 28;
            this.btnEClose.Text = "Close";
            this.btnEClose.UseVisualStyleBackColor = true;
            this.btnEClose.Click += new System.EventHandler(this.btnEClose_Click);
            // 
            // tbpgeBill
            // 
            this.tbpgeBill.Controls.Add(this.pnlUsedSpare);
            this.tbpgeBill.Controls.Add(this.gbxBill);
            this.tbpgeBill.Controls.Add(this.lnklblUsedSpares);
            this.tbpgeBill.Location = new System.Drawing.Point(4, 22);
            this.tbpgeBill.Name = "tbpgeBill";
            this.tbpgeBill.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgeBill.Size = new System.Drawing.Size(768, 510);
            this.tbpgeBill.TabIndex = 2;
            this.tbpgeBill.Text = "Bill";
            this.tbpgeBill.UseVisualStyleBackColor = true;
            // 
            // pnlUsedSpare
            // 
            this.pnlUsedSpare.Controls.Add(this.lblUsedSpare);
            this.pnlUsedSpare.Controls.Add(this.dgvUsedSpare);
            this.pnlUsedSpare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUsedSpare.Location = new System.Drawing.Point(16, 283);
            this.pnlUsedSpare.Name = "pnlUsedSpare";
            this.pnlUsedSpare.Size = new System.Drawing.Size(430, 150);
            this.pnlUsedSpare.TabIndex = 0;
            // 
            // lblUsedSpare
            // 
            this.lblUsedSpare.AutoSize = true;
            this.lblUsedSpare.Location = new System.Drawing.Point(3, 3);
            this.lblUsedSpare.Name = "lblUsedSpare";
            this.lblUsedSpare.TabIndex = 0;
            this.lblUsedSpare.Text = "Used Spares";
            // 
            // dgvUsedSpare
            // 
            this.dgvUsedSpare.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUsedSpare.AllowUserToAddRows = false;
            this.dgvUsedSpare.AllowUserToDeleteRows = false;
            this.dgvUsedSpare.ReadOnly = true;
            this.dgvUsedSpare.AllowUserToResizeRows = false;
            this.dgvUsedSpare.BackgroundColor = System.Drawing.Color.White;
            this.dgvUsedSpare.Location = new System.Drawing.Point(3, 20);
            this.dgvUsedSpare.Name = "dgvUsedSpare";
            this.dgvUsedSpare.Size = new System.Drawing.Size(422, 125);
            this.dgvUsedSpare.TabIndex = 1;
            // 
            // gbxBill
            // 
            this.gbxBill.Controls.Add(this.label32);
            this.gbxBill.Controls.Add(this.dtpBDate);
            this.gbxBill.Controls.Add(this.label33);
            this.gbxBill.Controls.Add(this.cmbServiceMan);
            this.gbxBill.Controls.Add(this.label34);
            this.gbxBill.Controls.Add(this.dtpBDueDate);
            this.gbxBill.Controls.Add(this.label35);
            this.gbxBill.Controls.Add(this.dtpBOverDueDate);
            this.gbxBill.Controls.Add(this.label36);
            this.gbxBill.Controls.Add(this.dgvBillMaster);
            this.gbxBill.Controls.Add(this.label37);
            this.gbxBill.Controls.Add(this.dgvServiceVoucherBill);
            this.gbxBill.Controls.Add(this.btnServiceTypeBill);
            this.gbxBill.Controls.Add(this.label38);
            this.gbxBill.Controls.Add(this.lblBTotal);
            this.gbxBill.Controls.Add(this.label39);
            this.gbxBill.Controls.Add(this.lblOtherServiceAmountBill);
            this.gbxBill.Controls.Add(this.label40);
            this.gbxBill.Controls.Add(this.txtBServiceCharges);
            this.gbxBill.Controls.Add(this.label41);
            this.gbxBill.Controls.Add(this.txtBOtherCharges);
            this.gbxBill.Controls.Add(this.label42);
            this.gbxBill.Controls.Add(this.txtBDiscount);
            this.gbxBill.Controls.Add(this.label43);
            this.gbxBill.Controls.Add(this.lblBGrandTotal);
            this.gbxBill.Controls.Add(this.label44);
            this.gbxBill.Controls.Add(this.txtBPaidAmount);
            this.gbxBill.Controls.Add(this.label45);
            this.gbxBill.Controls.Add(this.lblBalance);
            this.gbxBill.Controls.Add(this.label46);
            this.gbxBill.Controls.Add(this.txtBRemarks);
            this.gbxBill.Controls.Add(this.btnDelivered);
            this.gbxBill.Controls.Add(this.btnBSave);
            this.gbxBill.Controls.Add(this.btnBClear);
            this.gbxBill.Controls.Add(this.btnPrint);
            this.gbxBill.Controls.Add(this.btnBClose);
            this.gbxBill.Location = new System.Drawing.Point(6, 6);
            this.gbxBill.Name = "gbxBill";
            this.gbxBill.Size = new System.Drawing.Size(756, 450);
            this.gbxBill.TabIndex = 1;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 18);
            this.label32.Name = "label32";
            this.label32.TabIndex = 0;
            this.label32.Text = "Date";
            // 
            // dtpBDate
            // 
            this.dtpBDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpBDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBDate.Location = new System.Drawing.Point(100, 15);
            this.dtpBDate.Name = "dtpBDate";
            this.dtpBDate.Size = new System.Drawing.Size(110, 20);
            this.dtpBDate.TabIndex = 1;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(220, 18);
            this.label33.Name = "label33";
            this.label33.TabIndex = 2;
            this.label33.Text = "Service Man";
            // 
            // cmbServiceMan
            // 
            this.cmbServiceMan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbServiceMan.FormattingEnabled = true;
            this.cmbServiceMan.Location = new System.Drawing.Point(310, 15);
            this.cmbServiceMan.Name = "cmbServiceMan";
            this.cmbServiceMan.Size = new System.Drawing.Size(150, 21);
            this.cmbServiceMan.TabIndex = 3;
            this.cmbServiceMan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbServiceMan_KeyDown);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(10, 46);
            this.label34.Name = "label34";
            this.label34.TabIndex = 4;
            this.label34.Text = "Due Date";
            // 
            // dtpBDueDate
            // 
            this.dtpBDueDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpBDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBDueDate.Location = new System.Drawing.Point(100, 43);
            this.dtpBDueDate.Name = "dtpBDueDate";
            this.dtpBDueDate.Size = new System.Drawing.Size(110, 20);
            this.dtpBDueDate.TabIndex = 5;
            this.dtpBDueDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpBDueDate_KeyDown);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(220, 46);
            this.label35.Name = "label35";
            this.label35.TabIndex = 6;
            this.label35.Text = "Over Due Date";
            // 
            // dtpBOverDueDate
            // 
            this.dtpBOverDueDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpBOverDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBOverDueDate.Location = new System.Drawing.Point(310, 43);
            this.dtpBOverDueDate.Name = "dtpBOverDueDate";
            this.dtpBOverDueDate.Size = new System.Drawing.Size(110, 20);
            this.dtpBOverDueDate.TabIndex = 7;
            this.dtpBOverDueDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpBOverDueDate_KeyDown);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(10, 73);
            this.label36.Name = "label36";
            this.label36.TabIndex = 8;
            this.label36.Text = "Parts";
            // 
            // dgvBillMaster
            // 
            this.dgvBillMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBillMaster.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBDetailsId,
            this.cmbBParts,
            this.colBRate,
            this.colBQuantity,
            this.colBAmount});
            this.dgvBillMaster.AllowUserToResizeRows = false;
            this.dgvBillMaster.BackgroundColor = System.Drawing.Color.White;
            this.dgvBillMaster.Location = new System.Drawing.Point(10, 91);
            this.dgvBillMaster.Name = "dgvBillMaster";
            this.dgvBillMaster.Size = new System.Drawing.Size(530, 160);
            this.dgvBillMaster.TabIndex = 9;
            this.dgvBillMaster.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBillMaster_CellEndEdit);
            this.dgvBillMaster.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvBillMaster_EditingControlShowing);
            this.dgvBillMaster.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvBillMaster_UserDeletedRow);
            // 
            // colBDetailsId
            // 
            this.colBDetailsId.HeaderText = "Id";
            this.colBDetailsId.Name = "colBDetailsId";
            this.colBDetailsId.Visible = false;
            // 
            // cmbBParts
            // 
            this.cmbBParts.HeaderText = "Parts";
            this.cmbBParts.Name = "cmbBParts";
            this.cmbBParts.Width = 200;
            // 
            // colBRate
            // 
            this.colBRate.HeaderText = "Rate";
            this.colBRate.Name = "colBRate";
            this.colBRate.Width = 90;
            // 
            // colBQuantity
            // 
            this.colBQuantity.HeaderText = "Qty";
            this.colBQuantity.Name = "colBQuantity";
            this.colBQuantity.Width = 60;
            // 
            // colBAmount
            // 
            this.colBAmount.HeaderText = "Amount";
            this.colBAmount.Name = "colBAmount";
            this.colBAmount.ReadOnly = true;
            this.colBAmount.Width = 100;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(10, 259);
            this.label37.Name = "label37";
            this.label37.TabIndex = 10;
            this.label37.Text = "Other Services";
            // 
            // dgvServiceVoucherBill
            // 
            this.dgvServiceVoucherBill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvServiceVoucherBill.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBOtherId,
            this.cmbServiceTypeBill,
            this.colBOtherAmount});
            this.dgvServiceVoucherBill.AllowUserToResizeRows = false;
            this.dgvServiceVoucherBill.BackgroundColor = System.Drawing.Color.White;
            this.dgvServiceVoucherBill.Location = new System.Drawing.Point(10, 277);
            this.dgvServiceVoucherBill.Name = "dgvServiceVoucherBill";
            this.dgvServiceVoucherBill.Size = new System.Drawing.Size(430, 120);
            this.dgvServiceVoucherBill.TabIndex = 11;
            this.dgvServiceVoucherBill.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvServiceVoucherBill_CellEndEdit);
            this.dgvServiceVoucherBill.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvServiceVoucherBill_EditingControlShowing);
            this.dgvServiceVoucherBill.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvServiceVoucherBill_UserDeletedRow);
            // 
            // colBOtherId
            // 
            this.colBOtherId.HeaderText = "Id";
            this.colBOtherId.Name = "colBOtherId";
            this.colBOtherId.Visible = false;
            // 
            // cmbServiceTypeBill
            // 
            this.cmbServiceTypeBill.HeaderText = "Service Type";
            this.cmbServiceTypeBill.Name = "cmbServiceTypeBill";
            this.cmbServiceTypeBill.Width = 220;
            // 
            // colBOtherAmount
            // 
            this.colBOtherAmount.HeaderText = "Amount";
            this.colBOtherAmount.Name = "colBOtherAmount";
            this.colBOtherAmount.Width = 120;
            // 
            // btnServiceTypeBill
            // 
            this.btnServiceTypeBill.Location = new System.Drawing.Point(448, 277);
            this.btnServiceTypeBill.Name = "btnServiceTypeBill";
            this.btnServiceTypeBill.Size = new System.Drawing.Size(92, 23);
            this.btnServiceTypeBill.TabIndex = 12;
            this.btnServiceTypeBill.Text = "Service Type";
            this.btnServiceTypeBill.UseVisualStyleBackColor = true;
            this.btnServiceTypeBill.Click += new System.EventHandler(this.btnServiceTypeBill_Click);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(555, 94);
            this.label38.Name = "label38";
            this.label38.TabIndex = 13;
            this.label38.Text = "Parts Total";
            // 
            // lblBTotal
            // 
            this.lblBTotal.AutoSize = true;
            this.lblBTotal.Location = new System.Drawing.Point(665, 94);
            this.lblBTotal.Name = "lblBTotal";
            this.lblBTotal.TabIndex = 14;
            this.lblBTotal.Text = "0";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(555, 118);
            this.label39.Name = "label39";
            this.label39.TabIndex = 15;
            this.label39.Text = "Other Services";
            // 
            // lblOtherServiceAmountBill
            // 
            this.lblOtherServiceAmountBill.AutoSize = true;
            this.lblOtherServiceAmountBill.Location = new System.Drawing.Point(665, 118);
            this.lblOtherServiceAmountBill.Name = "lblOtherServiceAmountBill";
            this.lblOtherServiceAmountBill.TabIndex = 16;
            this.lblOtherServiceAmountBill.Text = "0";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(555, 139);
            this.label40.Name = "label40";
            this.label40.TabIndex = 17;
            this.label40.Text = "Service Charges";
            // 
            // txtBServiceCharges
            // 
            this.txtBServiceCharges.Location = new System.Drawing.Point(665, 136);
            this.txtBServiceCharges.Name = "txtBServiceCharges";
            this.txtBServiceCharges.Size = new System.Drawing.Size(80, 20);
            this.txtBServiceCharges.TabIndex = 18;
            this.txtBServiceCharges.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBServiceCharges_KeyDown);
            this.txtBServiceCharges.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBServiceCharges_KeyPress);
            this.txtBServiceCharges.Leave += new System.EventHandler(this.txtBServiceCharges_Leave);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(555, 165);
            this.label41.Name = "label41";
            this.label41.TabIndex = 19;
            this.label41.Text = "Other Charges";
            // 
            // txtBOtherCharges
            // 
            this.txtBOtherCharges.Location = new System.Drawing.Point(665, 162);
            this.txtBOtherCharges.Name = "txtBOtherCharges";
            this.txtBOtherCharges.Size = new System.Drawing.Size(80, 20);
            this.txtBOtherCharges.TabIndex = 20;
            this.txtBOtherCharges.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBOtherCharges_KeyDown);
            this.txtBOtherCharges.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBOtherCharges_KeyPress);
            this.txtBOtherCharges.Leave += new System.EventHandler(this.txtBOtherCharges_Leave);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(555, 191);
            this.label42.Name = "label42";
            this.label42.TabIndex = 21;
            this.label42.Text = "Discount";
            // 
            // txtBDiscount
            // 
            this.txtBDiscount.Location = new System.Drawing.Point(665, 188);
            this.txtBDiscount.Name = "txtBDiscount";
            this.txtBDiscount.Size = new System.Drawing.Size(80, 20);
            this.txtBDiscount.TabIndex = 22;
            this.txtBDiscount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBDiscount_KeyDown);
            this.txtBDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBDiscount_KeyPress);
            this.txtBDiscount.Leave += new System.EventHandler(this.txtBDiscount_Leave);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(555, 217);
            this.label43.Name = "label43";
            this.label43.TabIndex = 23;
            this.label43.Text = "Grand Total";
            // 
            // lblBGrandTotal
            // 
            this.lblBGrandTotal.AutoSize = true;
            this.lblBGrandTotal.Location = new System.Drawing.Point(665, 217);
            this.lblBGrandTotal.Name = "lblBGrandTotal";
            this.lblBGrandTotal.TabIndex = 24;
            this.lblBGrandTotal.Text = "0";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(555, 243);
            this.label44.Name = "label44";
            this.label44.TabIndex = 25;
            this.label44.Text = "Paid Amount";
            // 
            // txtBPaidAmount
            // 
            this.txtBPaidAmount.Location = new System.Drawing.Point(665, 240);
            this.txtBPaidAmount.Name = "txtBPaidAmount";
            this.txtBPaidAmount.Size = new System.Drawing.Size(80, 20);
            this.txtBPaidAmount.TabIndex = 26;
            this.txtBPaidAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBPaidAmount_KeyDown);
            this.txtBPaidAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBPaidAmount_KeyPress);
            this.txtBPaidAmount.Leave += new System.EventHandler(this.txtBPaidAmount_Leave);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(555, 269);
            this.label45.Name = "label45";
            this.label45.TabIndex = 27;
            this.label45.Text = "Balance";
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = true;
            this.lblBalance.Location = new System.Drawing.Point(665, 269);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.TabIndex = 28;
            this.lblBalance.Text = "0";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(555, 293);
            this.label46.Name = "label46";
            this.label46.TabIndex = 29;
            this.label46.Text = "Remark";
            // 
            // txtBRemarks
            // 
            this.txtBRemarks.Multiline = true;
            this.txtBRemarks.Location = new System.Drawing.Point(555, 311);
            this.txtBRemarks.Name = "txtBRemarks";
            this.txtBRemarks.Size = new System.Drawing.Size(190, 50);
            this.txtBRemarks.TabIndex = 30;
            this.txtBRemarks.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBRemarks_KeyPress);
            // 
            // btnDelivered
            // 
            this.btnDelivered.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnDelivered.Location = new System.Drawing.Point(555, 370);
            this.btnDelivered.Name = "btnDelivered";
            this.btnDelivered.Size = new System.Drawing.Size(190, 30);
            this.btnDelivered.TabIndex = 31;
            this.btnDelivered.Text = "DELIVERED";
            this.btnDelivered.UseVisualStyleBackColor = true;
            this.btnDelivered.Click += new System.EventHandler(this.btnDelivered_Click);
            // 
            // btnBSave
            // 
            this.btnBSave.Location = new System.Drawing.Point(370, 415);
            this.btnBSave.Name = "btnBSave";
            this.btnBSave.Size = new System.Drawing.Size(75, 23);
            this.btnBSave.TabIndex = 32;
            this.btnBSave.Text = "Save";
            this.btnBSave.UseVisualStyleBackColor = true;
            this.btnBSave.Click += new System.EventHandler(this.btnBSave_Click);
            // 
            // btnBClear
            // 
            this.btnBClear.Location = new System.Drawing.Point(465, 415);
            this.btnBClear.Name = "btnBClear";
            this.btnBClear.Size = new System.Drawing.Size(75, 23);
            this.btnBClear.TabIndex = 33;
            this.btnBClear.Text = "Clear";
            this.btnBClear.UseVisualStyleBackColor = true;
            this.btnBClear.Click += new System.EventHandler(this.btnBClear_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(560, 415);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 34;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnBClose
            // 
            this.btnBClose.Location = new System.Drawing.Point(655, 415);
            this.btnBClose.Name = "btnBClose";
            this.btnBClose.Size = new System.Drawing.Size(75, 23);
            this.btnBClose.TabIndex = 35;
            this.btnBClose.Text = "Close";
            this.btnBClose.UseVisualStyleBackColor = true;
            this.btnBClose.Click += new System.EventHandler(this.btnBClose_Click);
            // 
            // lnklblUsedSpares
            // 
            this.lnklblUsedSpares.AutoSize = true;
            this.lnklblUsedSpares.Location = new System.Drawing.Point(12, 468);
            this.lnklblUsedSpares.Name = "lnklblUsedSpares";
            this.lnklblUsedSpares.TabIndex = 2;
            this.lnklblUsedSpares.TabStop = true;
            this.lnklblUsedSpares.Text = "View Used Spares";
            this.lnklblUsedSpares.Click += new System.EventHandler(this.lnklblUsedSpares_Click);
            // 
            // frmServiceVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 590);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbSearch);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblSericalNo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.tbServiceVoucher);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmServiceVoucher";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Customer Service";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmServiceVoucher_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmServiceVoucher_KeyDown);
            this.Load += new System.EventHandler(this.frmServiceVoucher_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEstOtherServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsedSpare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServiceVoucherBill)).EndInit();
            this.gbxBill.ResumeLayout(false);
            this.gbxBill.PerformLayout();
            this.pnlUsedSpare.ResumeLayout(false);
            this.pnlUsedSpare.PerformLayout();
            this.tbpgeBill.ResumeLayout(false);
            this.tbpgeBill.PerformLayout();
            this.tbpgeEstimation.ResumeLayout(false);
            this.tbpgeEstimation.PerformLayout();
            this.tbpgeService.ResumeLayout(false);
            this.tbpgeService.PerformLayout();
            this.tbServiceVoucher.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbSearch;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblSericalNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.TabControl tbServiceVoucher;
        private System.Windows.Forms.TabPage tbpgeService;
        private System.Windows.Forms.TabPage tbpgeEstimation;
        private System.Windows.Forms.TabPage tbpgeBill;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtPhonNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtMobileNo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbBrand;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbModel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RadioButton rbtnWorking;
        private System.Windows.Forms.RadioButton rbtnDead;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtBatteryNo;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtChargerNo;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtInsideImei;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtOutsideImei;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cmbEntryStaff;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtMissing;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtComplaint;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtEstimatedAmount;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckedListBox cblxAccessory;
        private System.Windows.Forms.Button btnCreateAccessory;
        private System.Windows.Forms.CheckBox cbxPrintVoucher;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.DateTimePicker dtpEDate;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cmbCheckedBy;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.DateTimePicker dtpDueDate;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.DateTimePicker dtpOverDueDate;
        private System.Windows.Forms.Label label25;
        private DGVEnter.DataGridViewEnter dgvMaster;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEDetailsId;
        private System.Windows.Forms.DataGridViewComboBoxColumn cmbParts;
        private System.Windows.Forms.DataGridViewTextBoxColumn colERate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEAmount;
        private System.Windows.Forms.Label label26;
        private DGVEnter.DataGridViewEnter dgvEstOtherServices;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEOtherId;
        private System.Windows.Forms.DataGridViewComboBoxColumn cmbServiceType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEOtherAmount;
        private System.Windows.Forms.Button btnServiceType;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lblOtherServiceAmount;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtServiceCharges;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lblGrandTotal;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtERemark;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnRejected;
        private System.Windows.Forms.CheckBox cbxPrintEstimation;
        private System.Windows.Forms.Button btnESave;
        private System.Windows.Forms.Button btnEClear;
        private System.Windows.Forms.Button btnEClose;
        private System.Windows.Forms.Panel pnlUsedSpare;
        private System.Windows.Forms.Label lblUsedSpare;
        private System.Windows.Forms.DataGridView dgvUsedSpare;
        private System.Windows.Forms.GroupBox gbxBill;
        private System.Windows.Forms.LinkLabel lnklblUsedSpares;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.DateTimePicker dtpBDate;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox cmbServiceMan;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.DateTimePicker dtpBDueDate;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.DateTimePicker dtpBOverDueDate;
        private System.Windows.Forms.Label label36;
        private DGVEnter.DataGridViewEnter dgvBillMaster;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBDetailsId;
        private System.Windows.Forms.DataGridViewComboBoxColumn cmbBParts;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBAmount;
        private System.Windows.Forms.Label label37;
        private DGVEnter.DataGridViewEnter dgvServiceVoucherBill;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBOtherId;
        private System.Windows.Forms.DataGridViewComboBoxColumn cmbServiceTypeBill;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBOtherAmount;
        private System.Windows.Forms.Button btnServiceTypeBill;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label lblBTotal;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label lblOtherServiceAmountBill;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtBServiceCharges;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txtBOtherCharges;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txtBDiscount;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label lblBGrandTotal;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtBPaidAmount;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label lblBalance;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox txtBRemarks;
        private System.Windows.Forms.Button btnDelivered;
        private System.Windows.Forms.Button btnBSave;
        private System.Windows.Forms.Button btnBClear;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnBClose;
    }
}
