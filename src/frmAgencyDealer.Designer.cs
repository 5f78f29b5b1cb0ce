namespace RenriTec
{
    partial class frmAgencyDealer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.tbServiceVoucher = new System.Windows.Forms.TabControl();
            this.tbpgeService = new System.Windows.Forms.TabPage();
            this.tbpgeEstimation = new System.Windows.Forms.TabPage();
            this.tbpgeBill = new System.Windows.Forms.TabPage();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.btnDeleteAll = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbAgency = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbEntryStaff = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbBrand = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbModal = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtIMEI = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtMissg = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtComplant = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.dgvMasterVoucher = new DGVEnter.DataGridViewEnter();
            this.colVSlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVBrand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVImei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVMissing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVComplaint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label12 = new System.Windows.Forms.Label();
            this.txtRemarkVoucher = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lblTotalVoucher = new System.Windows.Forms.Label();
            this.cbxPrintVoucher = new System.Windows.Forms.CheckBox();
            this.btnSaveVoucher = new System.Windows.Forms.Button();
            this.dgvMasterEstimation = new DGVEnter.DataGridViewEnter();
            this.colESlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEBrand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEImei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colERemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEEmployee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEAccepted = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label14 = new System.Windows.Forms.Label();
            this.txtRemarkEstimation = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.lblTotalEstimation = new System.Windows.Forms.Label();
            this.cbxPrintEstimation = new System.Windows.Forms.CheckBox();
            this.btnSaveEstimation = new System.Windows.Forms.Button();
            this.pnlUsedSpare = new System.Windows.Forms.Panel();
            this.lblUsedSpare = new System.Windows.Forms.Label();
            this.dgvUsedSpare = new System.Windows.Forms.DataGridView();
            this.dgvMasterBill = new DGVEnter.DataGridViewEnter();
            this.colBSlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBBrand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBImei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBEmployee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBDelivered = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colBDeliveredDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label16 = new System.Windows.Forms.Label();
            this.dgvUsedParts = new DGVEnter.DataGridViewEnter();
            this.colPId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbParts = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colPRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbPartsImei = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.label17 = new System.Windows.Forms.Label();
            this.dgvOtherServices = new DGVEnter.DataGridViewEnter();
            this.colOId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbServiceType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colOAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbServiceTypeImei = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.btnServiceType = new System.Windows.Forms.Button();
            this.lnklblUsedSpares = new System.Windows.Forms.LinkLabel();
            this.label18 = new System.Windows.Forms.Label();
            this.lblUsedPartsAmount = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lblOtherServiceAmount = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtServiceCharge = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtOtherCharges = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.lblGrandTotal = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtPaidAmount = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.lblBalance = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txtRemarkBill = new System.Windows.Forms.TextBox();
            this.btnSaveBill = new System.Windows.Forms.Button();
            this.tbServiceVoucher.SuspendLayout();
            this.tbpgeService.SuspendLayout();
            this.tbpgeEstimation.SuspendLayout();
            this.tbpgeBill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMasterVoucher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMasterEstimation)).BeginInit();
            this.pnlUsedSpare.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsedSpare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMasterBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsedParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOtherServices)).BeginInit();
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
            this.label2.Text = "Voucher No";
            // 
            // lblSericalNo
            // 
            this.lblSericalNo.AutoSize = true;
            this.lblSericalNo.Location = new System.Drawing.Point(305, 15);
            this.lblSericalNo.Name = "lblSericalNo";
            this.lblSericalNo.TabIndex = 3;
            this.lblSericalNo.Text = "";
            // 
            // tbServiceVoucher
            // 
            this.tbServiceVoucher.Controls.Add(this.tbpgeService);
            this.tbServiceVoucher.Controls.Add(this.tbpgeEstimation);
            this.tbServiceVoucher.Controls.Add(this.tbpgeBill);
            this.tbServiceVoucher.Location = new System.Drawing.Point(12, 42);
            this.tbServiceVoucher.Name = "tbServiceVoucher";
            this.tbServiceVoucher.SelectedIndex = 0;
            this.tbServiceVoucher.Size = new System.Drawing.Size(776, 506);
            this.tbServiceVoucher.TabIndex = 4;
            this.tbServiceVoucher.Click += new System.EventHandler(this.tbServiceVoucher_Click);
            // 
            // tbpgeService
            // 
            this.tbpgeService.Controls.Add(this.label3);
            this.tbpgeService.Controls.Add(this.cmbAgency);
            this.tbpgeService.Controls.Add(this.label4);
            this.tbpgeService.Controls.Add(this.dtpDate);
            this.tbpgeService.Controls.Add(this.label5);
            this.tbpgeService.Controls.Add(this.cmbEntryStaff);
            this.tbpgeService.Controls.Add(this.label6);
            this.tbpgeService.Controls.Add(this.cmbBrand);
            this.tbpgeService.Controls.Add(this.label7);
            this.tbpgeService.Controls.Add(this.cmbModal);
            this.tbpgeService.Controls.Add(this.label8);
            this.tbpgeService.Controls.Add(this.txtIMEI);
            this.tbpgeService.Controls.Add(this.label9);
            this.tbpgeService.Controls.Add(this.txtMissg);
            this.tbpgeService.Controls.Add(this.label10);
            this.tbpgeService.Controls.Add(this.txtComplant);
            this.tbpgeService.Controls.Add(this.label11);
            this.tbpgeService.Controls.Add(this.txtAmount);
            this.tbpgeService.Controls.Add(this.btnAdd);
            this.tbpgeService.Controls.Add(this.dgvMasterVoucher);
            this.tbpgeService.Controls.Add(this.label12);
            this.tbpgeService.Controls.Add(this.txtRemarkVoucher);
            this.tbpgeService.Controls.Add(this.label13);
            this.tbpgeService.Controls.Add(this.lblTotalVoucher);
            this.tbpgeService.Controls.Add(this.cbxPrintVoucher);
            this.tbpgeService.Controls.Add(this.btnSaveVoucher);
            this.tbpgeService.Location = new System.Drawing.Point(4, 22);
            this.tbpgeService.Name = "tbpgeService";
            this.tbpgeService.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgeService.Size = new System.Drawing.Size(768, 480);
            this.tbpgeService.TabIndex = 0;
            this.tbpgeService.Text = "Service Voucher";
            this.tbpgeService.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 15);
            this.label3.Name = "label3";
            this.label3.TabIndex = 0;
            this.label3.Text = "Agency";
            // 
            // cmbAgency
            // 
            this.cmbAgency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgency.FormattingEnabled = true;
            this.cmbAgency.Location = new System.Drawing.Point(90, 12);
            this.cmbAgency.Name = "cmbAgency";
            this.cmbAgency.Size = new System.Drawing.Size(200, 21);
            this.cmbAgency.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(310, 15);
            this.label4.Name = "label4";
            this.label4.TabIndex = 2;
            this.label4.Text = "Date";
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(350, 12);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(110, 20);
            this.dtpDate.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(480, 15);
            this.label5.Name = "label5";
            this.label5.TabIndex = 4;
            this.label5.Text = "Entry Staff";
            // 
            // cmbEntryStaff
            // 
            this.cmbEntryStaff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEntryStaff.FormattingEnabled = true;
            this.cmbEntryStaff.Location = new System.Drawing.Point(560, 12);
            this.cmbEntryStaff.Name = "cmbEntryStaff";
            this.cmbEntryStaff.Size = new System.Drawing.Size(190, 21);
            this.cmbEntryStaff.TabIndex = 5;
            this.cmbEntryStaff.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbEntryStaff_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 45);
            this.label6.Name = "label6";
            this.label6.TabIndex = 6;
            this.label6.Text = "Brand";
            // 
            // cmbBrand
            // 
            this.cmbBrand.FormattingEnabled = true;
            this.cmbBrand.Location = new System.Drawing.Point(12, 62);
            this.cmbBrand.Name = "cmbBrand";
            this.cmbBrand.Size = new System.Drawing.Size(100, 21);
            this.cmbBrand.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(117, 45);
            this.label7.Name = "label7";
            this.label7.TabIndex = 8;
            this.label7.Text = "Model";
            // 
            // cmbModal
            // 
            this.cmbModal.FormattingEnabled = true;
            this.cmbModal.Location = new System.Drawing.Point(117, 62);
            this.cmbModal.Name = "cmbModal";
            this.cmbModal.Size = new System.Drawing.Size(100, 21);
            this.cmbModal.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(222, 45);
            this.label8.Name = "label8";
            this.label8.TabIndex = 10;
            this.label8.Text = "IMEI";
            // 
            // txtIMEI
            // 
            this.txtIMEI.Location = new System.Drawing.Point(222, 62);
            this.txtIMEI.Name = "txtIMEI";
            this.txtIMEI.Size = new System.Drawing.Size(120, 20);
            this.txtIMEI.TabIndex = 11;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(347, 45);
            this.label9.Name = "label9";
            this.label9.TabIndex = 12;
            this.label9.Text = "Missing";
            // 
            // txtMissg
            // 
            this.txtMissg.Location = new System.Drawing.Point(347, 62);
            this.txtMissg.Name = "txtMissg";
            this.txtMissg.Size = new System.Drawing.Size(130, 20);
            this.txtMissg.TabIndex = 13;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(482, 45);
            this.label10.Name = "label10";
            this.label10.TabIndex = 14;
            this.label10.Text = "Complaint";
            // 
            // txtComplant
            // 
            this.txtComplant.Location = new System.Drawing.Point(482, 62);
            this.txtComplant.Name = "txtComplant";
            this.txtComplant.Size = new System.Drawing.Size(130, 20);
            this.txtComplant.TabIndex = 15;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(617, 45);
            this.label11.Name = "label11";
            this.label11.TabIndex = 16;
            this.label11.Text = "Amount";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(617, 62);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(70, 20);
            this.txtAmount.TabIndex = 17;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(692, 60);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(60, 23);
            this.btnAdd.TabIndex = 18;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dgvMasterVoucher
            // 
            this.dgvMasterVoucher.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMasterVoucher.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colVSlNo,
            this.colVBrand,
            this.colVModel,
            this.colVImei,
            this.colVMissing,
            this.colVComplaint,
            this.colVAmount});
            this.dgvMasterVoucher.AllowUserToAddRows = false;
            this.dgvMasterVoucher.ReadOnly = true;
            this.dgvMasterVoucher.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMasterVoucher.AllowUserToResizeRows = false;
            this.dgvMasterVoucher.BackgroundColor = System.Drawing.Color.White;
            this.dgvMasterVoucher.Location = new System.Drawing.Point(12, 92);
            this.dgvMasterVoucher.Name = "dgvMasterVoucher";
            this.dgvMasterVoucher.Size = new System.Drawing.Size(740, 260);
            this.dgvMasterVoucher.TabIndex = 19;
            this.dgvMasterVoucher.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMasterVoucher_CellDoubleClick);
            this.dgvMasterVoucher.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvMasterVoucher_UserDeletedRow);
            this.dgvMasterVoucher.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvMasterVoucher_UserDeletingRow);
            // 
            // colVSlNo
            // 
            this.colVSlNo.HeaderText = "Sl No";
            this.colVSlNo.Name = "colVSlNo";
            this.colVSlNo.Width = 50;
            // 
            // colVBrand
            // 
            this.colVBrand.HeaderText = "Brand";
            this.colVBrand.Name = "colVBrand";
            this.colVBrand.Width = 100;
            // 
            // colVModel
            // 
            this.colVModel.HeaderText = "Model";
            this.colVModel.Name = "colVModel";
            this.colVModel.Width = 100;
            // 
            // colVImei
            // 
            this.colVImei.HeaderText = "IMEI";
            this.colVImei.Name = "colVImei";
            this.colVImei.Width = 120;
            // 
            // colVMissing
            // 
            this.colVMissing.HeaderText = "Missing";
            this.colVMissing.Name = "colVMissing";
            this.colVMissing.Width = 120;
            // 
            // colVComplaint
            // 
            this.colVComplaint.HeaderText = "Complaint";
            this.colVComplaint.Name = "colVComplaint";
            this.colVComplaint.Width = 120;
            // 
            // colVAmount
            // 
            this.colVAmount.HeaderText = "Estimated Amount";
            this.colVAmount.Name = "colVAmount";
            this.colVAmount.Width = 80;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 365);
            this.label12.Name = "label12";
            this.label12.TabIndex = 20;
            this.label12.Text = "Remark";
            // 
            // txtRemarkVoucher
            // 
            this.txtRemarkVoucher.Multiline = true;
            this.txtRemarkVoucher.Location = new System.Drawing.Point(90, 362);
            this.txtRemarkVoucher.Name = "txtRemarkVoucher";
            this.txtRemarkVoucher.Size = new System.Drawing.Size(400, 50);
            this.txtRemarkVoucher.TabIndex = 21;
            this.txtRemarkVoucher.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemarkVoucher_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(560, 365);
            this.label13.Name = "label13";
            this.label13.TabIndex = 22;
            this.label13.Text = "Total";
            // 
            // lblTotalVoucher
            // 
            this.lblTotalVoucher.AutoSize = true;
            this.lblTotalVoucher.Location = new System.Drawing.Point(640, 365);
            this.lblTotalVoucher.Name = "lblTotalVoucher";
            this.lblTotalVoucher.TabIndex = 23;
            this.lblTotalVoucher.Text = "0";
            // 
            // cbxPrintVoucher
            // 
            this.cbxPrintVoucher.AutoSize = true;
            this.cbxPrintVoucher.Location = new System.Drawing.Point(560, 392);
            this.cbxPrintVoucher.Name = "cbxPrintVoucher";
            this.cbxPrintVoucher.TabIndex = 24;
            this.cbxPrintVoucher.Text = "Print voucher";
            this.cbxPrintVoucher.UseVisualStyleBackColor = true;
            // 
            // btnSaveVoucher
            // 
            this.btnSaveVoucher.Location = new System.Drawing.Point(672, 440);
            this.btnSaveVoucher.Name = "btnSaveVoucher";
            this.btnSaveVoucher.Size = new System.Drawing.Size(80, 23);
            this.btnSaveVoucher.TabIndex = 25;
            this.btnSaveVoucher.Text = "Save";
            this.btnSaveVoucher.UseVisualStyleBackColor = true;
            this.btnSaveVoucher.Click += new System.EventHandler(this.btnSaveVoucher_Click);
            // 
            // tbpgeEstimation
            // 
            this.tbpgeEstimation.Controls.Add(this.dgvMasterEstimation);
            this.tbpgeEstimation.Controls.Add(this.label14);
            this.tbpgeEstimation.Controls.Add(this.txtRemarkEstimation);
            this.tbpgeEstimation.Controls.Add(this.label15);
            this.tbpgeEstimation.Controls.Add(this.lblTotalEstimation);
            this.tbpgeEstimation.Controls.Add(this.cbxPrintEstimation);
            this.tbpgeEstimation.Controls.Add(this.btnSaveEstimation);
            this.tbpgeEstimation.Location = new System.Drawing.Point(4, 22);
            this.tbpgeEstimation.Name = "tbpgeEstimation";
            this.tbpgeEstimation.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgeEstimation.Size = new System.Drawing.Size(768, 480);
            this.tbpgeEstimation.TabIndex = 1;
            this.tbpgeEstimation.Text = "Estimation";
            this.tbpgeEstimation.UseVisualStyleBackColor = true;
            // 
            // dgvMasterEstimation
            // 
            this.dgvMasterEstimation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMasterEstimation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colESlNo,
            this.colEBrand,
            this.colEModel,
            this.colEImei,
            this.colERemarks,
            this.colEAmount,
            this.colEEmployee,
            this.colEAccepted});
            this.dgvMasterEstimation.AllowUserToAddRows = false;
            this.dgvMasterEstimation.AllowUserToDeleteRows = false;
            this.dgvMasterEstimation.AllowUserToResizeRows = false;
            this.dgvMasterEstimation.BackgroundColor = System.Drawing.Color.White;
            this.dgvMasterEstimation.Location = new System.Drawing.Point(12, 12);
            this.dgvMasterEstimation.Name = "dgvMasterEstimation";
            this.dgvMasterEstimation.Size = new System.Drawing.Size(740, 330);
            this.dgvMasterEstimation.TabIndex = 0;
            this.dgvMasterEstimation.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMasterEstimation_CellClick);
            this.dgvMasterEstimation.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMasterEstimation_CellEndEdit);
            this.dgvMasterEstimation.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvMasterEstimation_EditingControlShowing);
            // 
            // colESlNo
            // 
            this.colESlNo.HeaderText = "Sl No";
            this.colESlNo.Name = "colESlNo";
            this.colESlNo.ReadOnly = true;
            this.colESlNo.Width = 50;
            // 
            // colEBrand
            // 
            this.colEBrand.HeaderText = "Brand";
            this.colEBrand.Name = "colEBrand";
            this.colEBrand.ReadOnly = true;
            this.colEBrand.Width = 90;
            // 
            // colEModel
            // 
            this.colEModel.HeaderText = "Model";
            this.colEModel.Name = "colEModel";
            this.colEModel.ReadOnly = true;
            this.colEModel.Width = 90;
            // 
            // colEImei
            // 
            this.colEImei.HeaderText = "IMEI";
            this.colEImei.Name = "colEImei";
            this.colEImei.ReadOnly = true;
            this.colEImei.Width = 110;
            // 
            // colERemarks
            // 
            this.colERemarks.HeaderText = "Remarks";
            this.colERemarks.Name = "colERemarks";
            this.colERemarks.Width = 130;
            // 
            // colEAmount
            // 
            this.colEAmount.HeaderText = "Amount";
            this.colEAmount.Name = "colEAmount";
            this.colEAmount.Width = 80;
            // 
            // colEEmployee
            // 
            this.colEEmployee.HeaderText = "Employee";
            this.colEEmployee.Name = "colEEmployee";
            this.colEEmployee.Width = 80;
            // 
            // colEAccepted
            // 
            this.colEAccepted.HeaderText = "Accepted";
            this.colEAccepted.Name = "colEAccepted";
            this.colEAccepted.Width = 70;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 355);
            this.label14.Name = "label14";
            this.label14.TabIndex = 1;
            this.label14.Text = "Remark";
            // 
            // txtRemarkEstimation
            // 
            this.txtRemarkEstimation.Multiline = true;
            this.txtRemarkEstimation.Location = new System.Drawing.Point(90, 352);
            this.txtRemarkEstimation.Name = "txtRemarkEstimation";
            this.txtRemarkEstimation.Size = new System.Drawing.Size(400, 50);
            this.txtRemarkEstimation.TabIndex = 2;
            this.txtRemarkEstimation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemarkEstimation_KeyPress);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(560, 355);
            this.label15.Name = "label15";
            this.label15.TabIndex = 3;
            this.label15.Text = "Total";
            // 
            // lblTotalEstimation
            // 
            this.lblTotalEstimation.AutoSize = true;
            this.lblTotalEstimation.Location = new System.Drawing.Point(640, 355);
            this.lblTotalEstimation.Name = "lblTotalEstimation";
            this.lblTotalEstimation.TabIndex = 4;
            this.lblTotalEstimation.Text = "0";
            // 
            // cbxPrintEstimation
            // 
            this.cbxPrintEstimation.AutoSize = true;
            this.cbxPrintEstimation.Location = new System.Drawing.Point(560, 382);
            this.cbxPrintEstimation.Name = "cbxPrintEstimation";
            this.cbxPrintEstimation.TabIndex = 5;
            this.cbxPrintEstimation.Text = "Print estimation";
            this.cbxPrintEstimation.UseVisualStyleBackColor = true;
            // 
            // btnSaveEstimation
            // 
            this.btnSaveEstimation.Location = new System.Drawing.Point(672, 440);
            this.btnSaveEstimation.Name = "btnSaveEstimation";
            this.btnSaveEstimation.Size = new System.Drawing.Size(80, 23);
            this.btnSaveEstimation.TabIndex = 6;
            this.btnSaveEstimation.Text = "Save";
            this.btnSaveEstimation.UseVisualStyleBackColor = true;
            this.btnSaveEstimation.Click += new System.EventHandler(this.btnSaveEstimation_Click);
            // 
            // tbpgeBill
            // 
            this.tbpgeBill.Controls.Add(this.pnlUsedSpare);
            this.tbpgeBill.Controls.Add(this.dgvMasterBill);
            this.tbpgeBill.Controls.Add(this.label16);
            this.tbpgeBill.Controls.Add(this.dgvUsedParts);
            this.tbpgeBill.Controls.Add(this.label17);
            this.tbpgeBill.Controls.Add(this.dgvOtherServices);
            this.tbpgeBill.Controls.Add(this.btnServiceType);
            this.tbpgeBill.Controls.Add(this.lnklblUsedSpares);
            this.tbpgeBill.Controls.Add(this.label18);
            this.tbpgeBill.Controls.Add(this.lblUsedPartsAmount);
            this.tbpgeBill.Controls.Add(this.label19);
            this.tbpgeBill.Controls.Add(this.lblOtherServiceAmount);
            this.tbpgeBill.Controls.Add(this.label20);
            this.tbpgeBill.Controls.Add(this.txtServiceCharge);
            this.tbpgeBill.Controls.Add(this.label21);
            this.tbpgeBill.Controls.Add(this.txtOtherCharges);
            this.tbpgeBill.Controls.Add(this.label22);
            this.tbpgeBill.Controls.Add(this.txtDiscount);
            this.tbpgeBill.Controls.Add(this.label23);
            this.tbpgeBill.Controls.Add(this.lblGrandTotal);
            this.tbpgeBill.Controls.Add(this.label24);
            this.tbpgeBill.Controls.Add(this.txtPaidAmount);
            this.tbpgeBill.Controls.Add(this.label25);
            this.tbpgeBill.Controls.Add(this.lblBalance);
            this.tbpgeBill.Controls.Add(this.label26);
            this.tbpgeBill.Controls.Add(this.txtRemarkBill);
            this.tbpgeBill.Controls.Add(this.btnSaveBill);
            this.tbpgeBill.Location = new System.Drawing.Point(4, 22);
            this.tbpgeBill.Name = "tbpgeBill";
            this.tbpgeBill.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgeBill.Size = new System.Drawing.Size(768, 480);
            this.tbpgeBill.TabIndex = 2;
            this.tbpgeBill.Text = "Bill";
            this.tbpgeBill.UseVisualStyleBackColor = true;
            // 
            // pnlUsedSpare
            // 
            this.pnlUsedSpare.Controls.Add(this.lblUsedSpare);
            this.pnlUsedSpare.Controls.Add(this.dgvUsedSpare);
            this.pnlUsedSpare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUsedSpare.Location = new System.Drawing.Point(12, 190);
            this.pnlUsedSpare.Name = "pnlUsedSpare";
            this.pnlUsedSpare.Size = new System.Drawing.Size(450, 150);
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
            this.dgvUsedSpare.Size = new System.Drawing.Size(442, 125);
            this.dgvUsedSpare.TabIndex = 1;
            // 
            // dgvMasterBill
            // 
            this.dgvMasterBill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMasterBill.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBSlNo,
            this.colBBrand,
            this.colBModel,
            this.colBImei,
            this.colBRemarks,
            this.colBAmount,
            this.colBEmployee,
            this.colBDelivered,
            this.colBDeliveredDate});
            this.dgvMasterBill.AllowUserToAddRows = false;
            this.dgvMasterBill.AllowUserToDeleteRows = false;
            this.dgvMasterBill.AllowUserToResizeRows = false;
            this.dgvMasterBill.BackgroundColor = System.Drawing.Color.White;
            this.dgvMasterBill.Location = new System.Drawing.Point(12, 12);
            this.dgvMasterBill.Name = "dgvMasterBill";
            this.dgvMasterBill.Size = new System.Drawing.Size(740, 150);
            this.dgvMasterBill.TabIndex = 1;
            this.dgvMasterBill.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMasterBill_CellClick);
            this.dgvMasterBill.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMasterBill_CellEndEdit);
            this.dgvMasterBill.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMasterBill_CellValueChanged);
            this.dgvMasterBill.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvMasterBill_CurrentCellDirtyStateChanged);
            this.dgvMasterBill.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvMasterBill_EditingControlShowing);
            // 
            // colBSlNo
            // 
            this.colBSlNo.HeaderText = "Sl No";
            this.colBSlNo.Name = "colBSlNo";
            this.colBSlNo.ReadOnly = true;
            this.colBSlNo.Width = 45;
            // 
            // colBBrand
            // 
            this.colBBrand.HeaderText = "Brand";
            this.colBBrand.Name = "colBBrand";
            this.colBBrand.ReadOnly = true;
            this.colBBrand.Width = 85;
            // 
            // colBModel
            // 
            this.colBModel.HeaderText = "Model";
            this.colBModel.Name = "colBModel";
            this.colBModel.ReadOnly = true;
            this.colBModel.Width = 85;
            // 
            // colBImei
            // 
            this.colBImei.HeaderText = "IMEI";
            this.colBImei.Name = "colBImei";
            this.colBImei.ReadOnly = true;
            this.colBImei.Width = 105;
            // 
            // colBRemarks
            // 
            this.colBRemarks.HeaderText = "Remarks";
            this.colBRemarks.Name = "colBRemarks";
            this.colBRemarks.Width = 110;
            // 
            // colBAmount
            // 
            this.colBAmount.HeaderText = "Amount";
            this.colBAmount.Name = "colBAmount";
            this.colBAmount.Width = 70;
            // 
            // colBEmployee
            // 
            this.colBEmployee.HeaderText = "Employee";
            this.colBEmployee.Name = "colBEmployee";
            this.colBEmployee.Width = 70;
            // 
            // colBDelivered
            // 
            this.colBDelivered.HeaderText = "Delivered";
            this.colBDelivered.Name = "colBDelivered";
            this.colBDelivered.Width = 60;
            // 
            // colBDeliveredDate
            // 
            this.colBDeliveredDate.HeaderText = "Delivered Date";
            this.colBDeliveredDate.Name = "colBDeliveredDate";
            this.colBDeliveredDate.ReadOnly = true;
            this.colBDeliveredDate.Width = 80;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 172);
            this.label16.Name = "label16";
            this.label16.TabIndex = 2;
            this.label16.Text = "Used Parts";
            // 
            // dgvUsedParts
            // 
            this.dgvUsedParts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUsedParts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPId,
            this.cmbParts,
            this.colPRate,
            this.colPQuantity,
            this.colPAmount,
            this.cmbPartsImei});
            this.dgvUsedParts.AllowUserToResizeRows = false;
            this.dgvUsedParts.BackgroundColor = System.Drawing.Color.White;
            this.dgvUsedParts.Location = new System.Drawing.Point(12, 190);
            this.dgvUsedParts.Name = "dgvUsedParts";
            this.dgvUsedParts.Size = new System.Drawing.Size(450, 130);
            this.dgvUsedParts.TabIndex = 3;
            this.dgvUsedParts.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUsedParts_CellEndEdit);
            this.dgvUsedParts.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvUsedParts_EditingControlShowing);
            this.dgvUsedParts.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvUsedParts_UserDeletedRow);
            // 
            // colPId
            // 
            this.colPId.HeaderText = "Id";
            this.colPId.Name = "colPId";
            this.colPId.Visible = false;
            // 
            // cmbParts
            // 
            this.cmbParts.HeaderText = "Part";
            this.cmbParts.Name = "cmbParts";
            this.cmbParts.Width = 130;
            // 
            // colPRate
            // 
            this.colPRate.HeaderText = "Rate";
            this.colPRate.Name = "colPRate";
            this.colPRate.Width = 60;
            // 
            // colPQuantity
            // 
            this.colPQuantity.HeaderText = "Qty";
            this.colPQuantity.Name = "colPQuantity";
            this.colPQuantity.Width = 45;
            // 
            // colPAmount
            // 
            this.colPAmount.HeaderText = "Amount";
            this.colPAmount.Name = "colPAmount";
            this.colPAmount.ReadOnly = true;
            this.colPAmount.Width = 65;
            // 
            // cmbPartsImei
            // 
            this.cmbPartsImei.HeaderText = "IMEI";
            this.cmbPartsImei.Name = "cmbPartsImei";
            this.cmbPartsImei.Width = 100;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 328);
            this.label17.Name = "label17";
            this.label17.TabIndex = 4;
            this.label17.Text = "Other Services";
            // 
            // dgvOtherServices
            // 
            this.dgvOtherServices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOtherServices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOId,
            this.cmbServiceType,
            this.colOAmount,
            this.cmbServiceTypeImei});
            this.dgvOtherServices.AllowUserToResizeRows = false;
            this.dgvOtherServices.BackgroundColor = System.Drawing.Color.White;
            this.dgvOtherServices.Location = new System.Drawing.Point(12, 346);
            this.dgvOtherServices.Name = "dgvOtherServices";
            this.dgvOtherServices.Size = new System.Drawing.Size(450, 100);
            this.dgvOtherServices.TabIndex = 5;
            this.dgvOtherServices.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOtherServices_CellEndEdit);
            this.dgvOtherServices.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvOtherServices_EditingControlShowing);
            this.dgvOtherServices.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvOtherServices_UserDeletedRow);
            // 
            // colOId
            // 
            this.colOId.HeaderText = "Id";
            this.colOId.Name = "colOId";
            this.colOId.Visible = false;
            // 
            // cmbServiceType
            // 
            this.cmbServiceType.HeaderText = "Service Type";
            this.cmbServiceType.Name = "cmbServiceType";
            this.cmbServiceType.Width = 170;
            // 
            // colOAmount
            // 
            this.colOAmount.HeaderText = "Amount";
            this.colOAmount.Name = "colOAmount";
            this.colOAmount.Width = 80;
            // 
            // cmbServiceTypeImei
            // 
            this.cmbServiceTypeImei.HeaderText = "IMEI";
            this.cmbServiceTypeImei.Name = "cmbServiceTypeImei";
            this.cmbServiceTypeImei.Width = 120;
            // 
            // btnServiceType
            // 
            this.btnServiceType.Location = new System.Drawing.Point(362, 322);
            this.btnServiceType.Name = "btnServiceType";
            this.btnServiceType.Size = new System.Drawing.Size(100, 23);
            this.btnServiceType.TabIndex = 6;
            this.btnServiceType.Text = "Service Type";
            this.btnServiceType.UseVisualStyleBackColor = true;
            this.btnServiceType.Click += new System.EventHandler(this.btnServiceType_Click);
            // 
            // lnklblUsedSpares
            // 
            this.lnklblUsedSpares.AutoSize = true;
            this.lnklblUsedSpares.Location = new System.Drawing.Point(12, 455);
            this.lnklblUsedSpares.Name = "lnklblUsedSpares";
            this.lnklblUsedSpares.TabIndex = 7;
            this.lnklblUsedSpares.TabStop = true;
            this.lnklblUsedSpares.Text = "View Used Spares";
            this.lnklblUsedSpares.Click += new System.EventHandler(this.lnklblUsedSpares_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(480, 175);
            this.label18.Name = "label18";
            this.label18.TabIndex = 8;
            this.label18.Text = "Used Parts";
            // 
            // lblUsedPartsAmount
            // 
            this.lblUsedPartsAmount.AutoSize = true;
            this.lblUsedPartsAmount.Location = new System.Drawing.Point(600, 175);
            this.lblUsedPartsAmount.Name = "lblUsedPartsAmount";
            this.lblUsedPartsAmount.TabIndex = 9;
            this.lblUsedPartsAmount.Text = "0";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(480, 198);
            this.label19.Name = "label19";
            this.label19.TabIndex = 10;
            this.label19.Text = "Other Services";
            // 
            // lblOtherServiceAmount
            // 
            this.lblOtherServiceAmount.AutoSize = true;
            this.lblOtherServiceAmount.Location = new System.Drawing.Point(600, 198);
            this.lblOtherServiceAmount.Name = "lblOtherServiceAmount";
            this.lblOtherServiceAmount.TabIndex = 11;
            this.lblOtherServiceAmount.Text = "0";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(480, 221);
            this.label20.Name = "label20";
            this.label20.TabIndex = 12;
            this.label20.Text = "Service Charge";
            // 
            // txtServiceCharge
            // 
            this.txtServiceCharge.ReadOnly = true;
            this.txtServiceCharge.Location = new System.Drawing.Point(600, 218);
            this.txtServiceCharge.Name = "txtServiceCharge";
            this.txtServiceCharge.Size = new System.Drawing.Size(90, 20);
            this.txtServiceCharge.TabIndex = 13;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(480, 247);
            this.label21.Name = "label21";
            this.label21.TabIndex = 14;
            this.label21.Text = "Other Charges";
            // 
            // txtOtherCharges
            // 
            this.txtOtherCharges.Location = new System.Drawing.Point(600, 244);
            this.txtOtherCharges.Name = "txtOtherCharges";
            this.txtOtherCharges.Size = new System.Drawing.Size(90, 20);
            this.txtOtherCharges.TabIndex = 15;
            this.txtOtherCharges.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOtherCharges_KeyDown);
            this.txtOtherCharges.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtherCharges_KeyPress);
            this.txtOtherCharges.Leave += new System.EventHandler(this.txtOtherCharges_Leave);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(480, 273);
            this.label22.Name = "label22";
            this.label22.TabIndex = 16;
            this.label22.Text = "Discount";
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(600, 270);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(90, 20);
            this.txtDiscount.TabIndex = 17;
            this.txtDiscount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDiscount_KeyDown);
            this.txtDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiscount_KeyPress);
            this.txtDiscount.Leave += new System.EventHandler(this.txtDiscount_Leave);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(480, 299);
            this.label23.Name = "label23";
            this.label23.TabIndex = 18;
            this.label23.Text = "Grand Total";
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.AutoSize = true;
            this.lblGrandTotal.Location = new System.Drawing.Point(600, 299);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.TabIndex = 19;
            this.lblGrandTotal.Text = "0";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(480, 322);
            this.label24.Name = "label24";
            this.label24.TabIndex = 20;
            this.label24.Text = "Paid Amount";
            // 
            // txtPaidAmount
            // 
            this.txtPaidAmount.Location = new System.Drawing.Point(600, 319);
            this.txtPaidAmount.Name = "txtPaidAmount";
            this.txtPaidAmount.Size = new System.Drawing.Size(90, 20);
            this.txtPaidAmount.TabIndex = 21;
            this.txtPaidAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPaidAmount_KeyDown);
            this.txtPaidAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPaidAmount_KeyPress);
            this.txtPaidAmount.Leave += new System.EventHandler(this.txtPaidAmount_Leave);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(480, 348);
            this.label25.Name = "label25";
            this.label25.TabIndex = 22;
            this.label25.Text = "Balance";
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = true;
            this.lblBalance.Location = new System.Drawing.Point(600, 348);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.TabIndex = 23;
            this.lblBalance.Text = "0";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(480, 372);
            this.label26.Name = "label26";
            this.label26.TabIndex = 24;
            this.label26.Text = "Remark";
            // 
            // txtRemarkBill
            // 
            this.txtRemarkBill.Multiline = true;
            this.txtRemarkBill.Location = new System.Drawing.Point(480, 390);
            this.txtRemarkBill.Name = "txtRemarkBill";
            this.txtRemarkBill.Size = new System.Drawing.Size(272, 40);
            this.txtRemarkBill.TabIndex = 25;
            this.txtRemarkBill.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemarkBill_KeyPress);
            // 
            // btnSaveBill
            // 
            this.btnSaveBill.Location = new System.Drawing.Point(672, 440);
            this.btnSaveBill.Name = "btnSaveBill";
            this.btnSaveBill.Size = new System.Drawing.Size(80, 23);
            this.btnSaveBill.TabIndex = 26;
            this.btnSaveBill.Text = "Save";
            this.btnSaveBill.UseVisualStyleBackColor = true;
            this.btnSaveBill.Click += new System.EventHandler(this.btnSaveBill_Click);
            // 
            // btnClearAll
            // 
            this.btnClearAll.Location = new System.Drawing.Point(523, 556);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.Size = new System.Drawing.Size(80, 23);
            this.btnClearAll.TabIndex = 5;
            this.btnClearAll.Text = "Clear All";
            this.btnClearAll.UseVisualStyleBackColor = true;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.Location = new System.Drawing.Point(613, 556);
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Size = new System.Drawing.Size(80, 23);
            this.btnDeleteAll.TabIndex = 6;
            this.btnDeleteAll.Text = "Delete All";
            this.btnDeleteAll.UseVisualStyleBackColor = true;
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(703, 556);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 23);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // frmAgencyDealer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 590);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbSearch);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblSericalNo);
            this.Controls.Add(this.tbServiceVoucher);
            this.Controls.Add(this.btnClearAll);
            this.Controls.Add(this.btnDeleteAll);
            this.Controls.Add(this.btnPrint);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmAgencyDealer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Agency Service";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAgencyDealer_FormClosing);
            this.Load += new System.EventHandler(this.frmAgencyDealer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMasterVoucher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMasterEstimation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsedSpare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMasterBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsedParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOtherServices)).EndInit();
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
        private System.Windows.Forms.TabControl tbServiceVoucher;
        private System.Windows.Forms.TabPage tbpgeService;
        private System.Windows.Forms.TabPage tbpgeEstimation;
        private System.Windows.Forms.TabPage tbpgeBill;
        private System.Windows.Forms.Button btnClearAll;
        private System.Windows.Forms.Button btnDeleteAll;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbAgency;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbEntryStaff;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbBrand;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbModal;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtIMEI;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtMissg;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtComplant;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVSlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVBrand;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVImei;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVMissing;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVComplaint;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVAmount;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblTotalVoucher;
        private System.Windows.Forms.CheckBox cbxPrintVoucher;
        private System.Windows.Forms.DataGridViewTextBoxColumn colESlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEBrand;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEImei;
        private System.Windows.Forms.DataGridViewTextBoxColumn colERemarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEEmployee;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colEAccepted;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtRemarkEstimation;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblTotalEstimation;
        private System.Windows.Forms.CheckBox cbxPrintEstimation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBSlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBBrand;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBImei;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBRemarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBEmployee;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colBDelivered;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBDeliveredDate;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPId;
        private System.Windows.Forms.DataGridViewComboBoxColumn cmbParts;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPAmount;
        private System.Windows.Forms.DataGridViewComboBoxColumn cmbPartsImei;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOId;
        private System.Windows.Forms.DataGridViewComboBoxColumn cmbServiceType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOAmount;
        private System.Windows.Forms.DataGridViewComboBoxColumn cmbServiceTypeImei;
        private System.Windows.Forms.Button btnServiceType;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblUsedPartsAmount;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblOtherServiceAmount;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtServiceCharge;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblGrandTotal;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtPaidAmount;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lblBalance;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtRemarkBill;
        private System.Windows.Forms.Button btnSaveBill;
    }
}
