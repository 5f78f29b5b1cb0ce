namespace RenriTec
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmUserPrivilegSettings : Form
    {
        private IContainer components;
        /// <summary>
        /// While true, every per-item CheckedChanged handler below skips recording. This lets code
        /// set checkboxes without touching the pending privilege set. It starts false, so a user's
        /// clicks are recorded.
        /// </summary>
        private bool flag = false;
        /// <summary>
        /// Raised only for the span of a Select All cascade and lowered right after. The handlers
        /// shown here test flag, not this field, so a cascade still records each child it changes.
        /// </summary>
        private bool flag1 = false;
        /// <summary>
        /// While true, Clear does nothing. This keeps a reset from running while the form is still
        /// loading.
        /// </summary>
        private bool IsFormLoad = false;

        /// <summary>
        /// Designer layout. The first control added to a container sits on top in z-order, which
        /// matters where pnlReport2 overlaps the first report page. Layout stays suspended until
        /// the matching ResumeLayout calls at the end, so the property sets do not each trigger a
        /// relayout.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmUserPrivilegSettings));
            panel1 = new Panel();
            label1 = new Label();
            pictureBox2 = new PictureBox();
            pictureBox1 = new PictureBox();
            panel2 = new Panel();
            label2 = new Label();
            cmbUser = new ComboBox();
            tbPrivilege = new TabControl();
            tbPagCmpny = new TabPage();
            pnlCompany = new Panel();
            panel16 = new Panel();
            cbxCompanyAll = new CheckBox();
            cbxChangeFinance = new CheckBox();
            cbxCompanyEdit = new CheckBox();
            cbxBackUp = new CheckBox();
            cbxCompanyDelete = new CheckBox();
            tbPagMaster = new TabPage();
            pnlMaster = new Panel();
            panel17 = new Panel();
            cbxMasterAll = new CheckBox();
            cbxProductCreation = new CheckBox();
            cbxAccountLedger = new CheckBox();
            cbxAccountGroup = new CheckBox();
            cbxAccounts = new CheckBox();
            cbxContacts = new CheckBox();
            cbxTaxCreation = new CheckBox();
            cbxPlanCreation = new CheckBox();
            cbxFeatureCreation = new CheckBox();
            cbxServiceProviderCreation = new CheckBox();
            cbxBrandCreation = new CheckBox();
            tbPagTransaction = new TabPage();
            pnlTransactn = new Panel();
            panel19 = new Panel();
            cbxTransactionAll = new CheckBox();
            cbxDamageStock = new CheckBox();
            cbxSalesReturn = new CheckBox();
            cbxSalesInvoice = new CheckBox();
            cbxPurchaseReturn = new CheckBox();
            cbxPurchaseInvoice = new CheckBox();
            cbxReceiptvoucher = new CheckBox();
            cbxPaymentvoucher = new CheckBox();
            tbPagFlexi = new TabPage();
            pnlFlexi = new Panel();
            panel20 = new Panel();
            cbxFlexiAll = new CheckBox();
            cbxFlexiSale = new CheckBox();
            cbxFlexiPurchase = new CheckBox();
            tbPagCoupon = new TabPage();
            pnlCoupon = new Panel();
            panel21 = new Panel();
            cbxCouponAll = new CheckBox();
            cbxCouponSale = new CheckBox();
            cbxCouponPurchase = new CheckBox();
            tbPagClaim = new TabPage();
            pnlClaim = new Panel();
            panel23 = new Panel();
            cbxClaimAll = new CheckBox();
            cbxClaimRegister = new CheckBox();
            cbxClaimSettings = new CheckBox();
            tbPagSim = new TabPage();
            pnlSim = new Panel();
            panel22 = new Panel();
            cbxSimAll = new CheckBox();
            cbxSimActivation = new CheckBox();
            cbxSimPurchase = new CheckBox();
            tbPagService = new TabPage();
            pnlService = new Panel();
            panel24 = new Panel();
            cbxServiceAll = new CheckBox();
            cbxAgencyServiceBook = new CheckBox();
            cbxCustomerServiceBook = new CheckBox();
            cbxSpareSupplyBook = new CheckBox();
            cbxAgencyService = new CheckBox();
            cbxCustomerService = new CheckBox();
            cbxServiceVoucher = new CheckBox();
            tbPagPayroll = new TabPage();
            pnlPayroll = new Panel();
            panel25 = new Panel();
            cbxPayrollAll = new CheckBox();
            cbxSalaryVoucher = new CheckBox();
            cbxSalaryIncrement = new CheckBox();
            cbxAdvancePayement = new CheckBox();
            cbxAttendance = new CheckBox();
            cbxEmployee = new CheckBox();
            cbxDesignation = new CheckBox();
            cbxPayhead = new CheckBox();
            tbPagRegister = new TabPage();
            pnlRegister = new Panel();
            panel26 = new Panel();
            cbxRegisterAll = new CheckBox();
            cbxRegCouponPurchase = new CheckBox();
            cbxRegDamageStock = new CheckBox();
            cbxRegSalesReturn = new CheckBox();
            cbxRegSalesInvoice = new CheckBox();
            cbxRegPurchaseReturn = new CheckBox();
            cbxRegPurchaseInvoice = new CheckBox();
            tbPagReports = new TabPage();
            pnlReport = new Panel();
            pnlReport2 = new Panel();
            lblReportBack = new Label();
            checkBox1 = new CheckBox();
            cbxServiceReport = new CheckBox();
            cbxClaimSettingsReport = new CheckBox();
            cbxPlansReport = new CheckBox();
            cbxLedgerReport = new CheckBox();
            cbxMobileFeatures = new CheckBox();
            cbxSalarySlip = new CheckBox();
            cbxMonthlySalaryReport = new CheckBox();
            cbxSalaryReport = new CheckBox();
            cbxEmployeeReport = new CheckBox();
            cbxDeductionReport = new CheckBox();
            cbxBonusReport = new CheckBox();
            cbxAttendanceReport = new CheckBox();
            cbxAdvancePayementReport = new CheckBox();
            cbxPayRoll = new CheckBox();
            panel4 = new Panel();
            cbxReport2SelectAll = new CheckBox();
            label3 = new Label();
            panel27 = new Panel();
            cbxReportAll = new CheckBox();
            cbxDamageStockReport = new CheckBox();
            cbxSalesReturnReport = new CheckBox();
            cbxPurchaseReturnReport = new CheckBox();
            cbxBrandsReport = new CheckBox();
            cbxAddressBook = new CheckBox();
            cbxSimActivationReport = new CheckBox();
            cbxCouponSalesReport = new CheckBox();
            cbxFlexiSalesReport = new CheckBox();
            cbxMobileAndAccessorySalesReport = new CheckBox();
            cbxSales = new CheckBox();
            cbxSimPurchaseReport = new CheckBox();
            cbxCouponPurchaseReport = new CheckBox();
            cbxFlexiPurchaseReport = new CheckBox();
            cbxMobilePurchase = new CheckBox();
            cbxPurchase = new CheckBox();
            cbxStockAndSalesReport = new CheckBox();
            cbxTaxReport = new CheckBox();
            cbxPriceList = new CheckBox();
            cbxReceiptReport = new CheckBox();
            cbxPaymentReport = new CheckBox();
            tbPagFinancial = new TabPage();
            pnlFinancil = new Panel();
            panel29 = new Panel();
            cbxFinantialAll = new CheckBox();
            cbxNewFinancialYear = new CheckBox();
            cbxFinancialYearClose = new CheckBox();
            btnADelete = new Button();
            btnAClear = new Button();
            btnASave = new Button();
            btnAClose = new Button();
            checkBox81 = new CheckBox();
            checkBox82 = new CheckBox();
            checkBox83 = new CheckBox();
            checkBox84 = new CheckBox();
            checkBox85 = new CheckBox();
            checkBox86 = new CheckBox();
            checkBox87 = new CheckBox();
            checkBox88 = new CheckBox();
            checkBox89 = new CheckBox();
            checkBox90 = new CheckBox();
            checkBox91 = new CheckBox();
            checkBox92 = new CheckBox();
            checkBox93 = new CheckBox();
            checkBox94 = new CheckBox();
            checkBox95 = new CheckBox();
            checkBox96 = new CheckBox();
            checkBox161 = new CheckBox();
            checkBox162 = new CheckBox();
            checkBox163 = new CheckBox();
            checkBox164 = new CheckBox();
            checkBox165 = new CheckBox();
            checkBox166 = new CheckBox();
            checkBox167 = new CheckBox();
            checkBox168 = new CheckBox();
            checkBox169 = new CheckBox();
            checkBox170 = new CheckBox();
            checkBox171 = new CheckBox();
            checkBox172 = new CheckBox();
            checkBox173 = new CheckBox();
            checkBox174 = new CheckBox();
            checkBox175 = new CheckBox();
            checkBox176 = new CheckBox();
            panel18 = new Panel();
            checkBox19 = new CheckBox();
            checkBox20 = new CheckBox();
            checkBox21 = new CheckBox();
            checkBox22 = new CheckBox();
            checkBox23 = new CheckBox();
            checkBox24 = new CheckBox();
            checkBox2 = new CheckBox();
            panel1.SuspendLayout();
            ((ISupportInitialize)pictureBox2).BeginInit();
            ((ISupportInitialize)pictureBox1).BeginInit();
            panel2.SuspendLayout();
            tbPrivilege.SuspendLayout();
            tbPagCmpny.SuspendLayout();
            pnlCompany.SuspendLayout();
            tbPagMaster.SuspendLayout();
            pnlMaster.SuspendLayout();
            tbPagTransaction.SuspendLayout();
            pnlTransactn.SuspendLayout();
            tbPagFlexi.SuspendLayout();
            pnlFlexi.SuspendLayout();
            tbPagCoupon.SuspendLayout();
            pnlCoupon.SuspendLayout();
            tbPagClaim.SuspendLayout();
            pnlClaim.SuspendLayout();
            tbPagSim.SuspendLayout();
            pnlSim.SuspendLayout();
            tbPagService.SuspendLayout();
            pnlService.SuspendLayout();
            tbPagPayroll.SuspendLayout();
            pnlPayroll.SuspendLayout();
            tbPagRegister.SuspendLayout();
            pnlRegister.SuspendLayout();
            tbPagReports.SuspendLayout();
            pnlReport.SuspendLayout();
            pnlReport2.SuspendLayout();
            tbPagFinancial.SuspendLayout();
            pnlFinancil.SuspendLayout();
            this.SuspendLayout();
            // panel1
            panel1.BackColor = Color.FromArgb(255, 189, 0);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(pictureBox2);
            panel1.Controls.Add(pictureBox1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(10, 10);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new Size(772, 30);
            panel1.TabIndex = 11;
            // label1
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.White;
            label1.Location = new Point(21, 7);
            label1.Name = "label1";
            label1.Size = new Size(174, 17);
            label1.TabIndex = 4;
            label1.Text = "User Privilege Settings";
            // pictureBox2
            pictureBox2.BackColor = Color.FromArgb(255, 189, 0);
            pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
            pictureBox2.Location = new Point(757, 0);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(15, 30);
            pictureBox2.TabIndex = 2;
            pictureBox2.TabStop = false;
            // pictureBox1
            pictureBox1.BackColor = Color.FromArgb(255, 189, 0);
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(15, 30);
            pictureBox1.TabIndex = 1;
            pictureBox1.TabStop = false;
            // panel2
            panel2.BackColor = Color.White;
            panel2.Controls.Add(label2);
            panel2.Controls.Add(cmbUser);
            panel2.Controls.Add(tbPrivilege);
            panel2.Location = new Point(10, 40);
            panel2.Name = "panel2";
            panel2.Padding = new Padding(10);
            panel2.Size = new Size(772, 385);
            panel2.TabIndex = 12;
            // label2
            label2.AutoSize = true;
            label2.Location = new Point(13, 21);
            label2.Name = "label2";
            label2.Size = new Size(32, 13);
            label2.TabIndex = 2;
            label2.Text = "User:";
            // cmbUser
            cmbUser.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbUser.FormattingEnabled = true;
            cmbUser.Location = new Point(65, 18);
            cmbUser.Name = "cmbUser";
            cmbUser.Size = new Size(121, 21);
            cmbUser.TabIndex = 1;
            cmbUser.SelectedIndexChanged += new EventHandler(cmbUser_SelectedIndexChanged);
            // tbPrivilege
            tbPrivilege.Controls.Add(tbPagCmpny);
            tbPrivilege.Controls.Add(tbPagMaster);
            tbPrivilege.Controls.Add(tbPagTransaction);
            tbPrivilege.Controls.Add(tbPagFlexi);
            tbPrivilege.Controls.Add(tbPagCoupon);
            tbPrivilege.Controls.Add(tbPagClaim);
            tbPrivilege.Controls.Add(tbPagSim);
            tbPrivilege.Controls.Add(tbPagService);
            tbPrivilege.Controls.Add(tbPagPayroll);
            tbPrivilege.Controls.Add(tbPagRegister);
            tbPrivilege.Controls.Add(tbPagReports);
            tbPrivilege.Controls.Add(tbPagFinancial);
            tbPrivilege.Location = new Point(13, 51);
            tbPrivilege.Name = "tbPrivilege";
            tbPrivilege.SelectedIndex = 0;
            tbPrivilege.Size = new Size(746, 320);
            tbPrivilege.TabIndex = 0;
            // tbPagCmpny
            tbPagCmpny.BackColor = Color.White;
            tbPagCmpny.Controls.Add(pnlCompany);
            tbPagCmpny.Location = new Point(4, 22);
            tbPagCmpny.Margin = new Padding(0);
            tbPagCmpny.Name = "tbPagCmpny";
            tbPagCmpny.Padding = new Padding(10);
            tbPagCmpny.Size = new Size(738, 294);
            tbPagCmpny.TabIndex = 0;
            tbPagCmpny.Text = "Company";
            tbPagCmpny.UseVisualStyleBackColor = true;
            // pnlCompany
            pnlCompany.BackColor = Color.FromArgb(255, 247, 233);
            pnlCompany.Controls.Add(panel16);
            pnlCompany.Controls.Add(cbxCompanyAll);
            pnlCompany.Controls.Add(cbxChangeFinance);
            pnlCompany.Controls.Add(cbxCompanyEdit);
            pnlCompany.Controls.Add(cbxBackUp);
            pnlCompany.Controls.Add(cbxCompanyDelete);
            pnlCompany.Dock = DockStyle.Fill;
            pnlCompany.Location = new Point(10, 10);
            pnlCompany.Margin = new Padding(0);
            pnlCompany.Name = "pnlCompany";
            pnlCompany.Padding = new Padding(10);
            pnlCompany.Size = new Size(718, 274);
            pnlCompany.TabIndex = 87;
            // panel16
            panel16.BackColor = Color.Gray;
            panel16.Location = new Point(13, 36);
            panel16.Name = "panel16";
            panel16.Size = new Size(692, 1);
            panel16.TabIndex = 6;
            // cbxCompanyAll
            cbxCompanyAll.AutoSize = true;
            cbxCompanyAll.Location = new Point(13, 13);
            cbxCompanyAll.Name = "cbxCompanyAll";
            cbxCompanyAll.Size = new Size(70, 17);
            cbxCompanyAll.TabIndex = 5;
            cbxCompanyAll.Text = "Select All";
            cbxCompanyAll.UseVisualStyleBackColor = true;
            cbxCompanyAll.CheckedChanged += new EventHandler(cbxCompanyAll_CheckedChanged);
            // cbxChangeFinance
            cbxChangeFinance.AutoSize = true;
            cbxChangeFinance.Location = new Point(13, 119);
            cbxChangeFinance.Name = "cbxChangeFinance";
            cbxChangeFinance.Size = new Size(133, 17);
            cbxChangeFinance.TabIndex = 4;
            cbxChangeFinance.Text = "Change Financial Year";
            cbxChangeFinance.UseVisualStyleBackColor = true;
            cbxChangeFinance.CheckedChanged += new EventHandler(cbxRestore_CheckedChanged);
            // cbxCompanyEdit
            cbxCompanyEdit.AutoSize = true;
            cbxCompanyEdit.Location = new Point(13, 50);
            cbxCompanyEdit.Margin = new Padding(3, 10, 3, 3);
            cbxCompanyEdit.Name = "cbxCompanyEdit";
            cbxCompanyEdit.Size = new Size(91, 17);
            cbxCompanyEdit.TabIndex = 4;
            cbxCompanyEdit.Text = "Company Edit";
            cbxCompanyEdit.UseVisualStyleBackColor = true;
            cbxCompanyEdit.CheckedChanged += new EventHandler(cbxRestore_CheckedChanged);
            // cbxBackUp
            cbxBackUp.AutoSize = true;
            cbxBackUp.Location = new Point(13, 96);
            cbxBackUp.Name = "cbxBackUp";
            cbxBackUp.Size = new Size(65, 17);
            cbxBackUp.TabIndex = 3;
            cbxBackUp.Text = "BackUp";
            cbxBackUp.UseVisualStyleBackColor = true;
            cbxBackUp.CheckedChanged += new EventHandler(cbxBackUp_CheckedChanged);
            // cbxCompanyDelete
            cbxCompanyDelete.AutoSize = true;
            cbxCompanyDelete.Location = new Point(13, 73);
            cbxCompanyDelete.Name = "cbxCompanyDelete";
            cbxCompanyDelete.Size = new Size(104, 17);
            cbxCompanyDelete.TabIndex = 2;
            cbxCompanyDelete.Text = "Company Delete";
            cbxCompanyDelete.UseVisualStyleBackColor = true;
            cbxCompanyDelete.CheckedChanged += new EventHandler(cbxCompanyDelete_CheckedChanged);
            // tbPagMaster
            tbPagMaster.BackColor = Color.White;
            tbPagMaster.Controls.Add(pnlMaster);
            tbPagMaster.Location = new Point(4, 22);
            tbPagMaster.Margin = new Padding(0);
            tbPagMaster.Name = "tbPagMaster";
            tbPagMaster.Padding = new Padding(10);
            tbPagMaster.Size = new Size(738, 294);
            tbPagMaster.TabIndex = 1;
            tbPagMaster.Text = "Master";
            tbPagMaster.UseVisualStyleBackColor = true;
            // pnlMaster
            pnlMaster.BackColor = Color.FromArgb(255, 247, 233);
            pnlMaster.Controls.Add(panel17);
            pnlMaster.Controls.Add(cbxMasterAll);
            pnlMaster.Controls.Add(cbxProductCreation);
            pnlMaster.Controls.Add(cbxAccountLedger);
            pnlMaster.Controls.Add(cbxAccountGroup);
            pnlMaster.Controls.Add(cbxAccounts);
            pnlMaster.Controls.Add(cbxContacts);
            pnlMaster.Controls.Add(cbxTaxCreation);
            pnlMaster.Controls.Add(cbxPlanCreation);
            pnlMaster.Controls.Add(cbxFeatureCreation);
            pnlMaster.Controls.Add(cbxServiceProviderCreation);
            pnlMaster.Controls.Add(cbxBrandCreation);
            pnlMaster.Dock = DockStyle.Fill;
            pnlMaster.Location = new Point(10, 10);
            pnlMaster.Margin = new Padding(0);
            pnlMaster.Name = "pnlMaster";
            pnlMaster.Padding = new Padding(10);
            pnlMaster.Size = new Size(718, 274);
            pnlMaster.TabIndex = 87;
            // panel17
            panel17.BackColor = Color.Gray;
            panel17.Location = new Point(13, 36);
            panel17.Name = "panel17";
            panel17.Size = new Size(692, 1);
            panel17.TabIndex = 11;
            // cbxMasterAll
            cbxMasterAll.AutoSize = true;
            cbxMasterAll.Location = new Point(13, 13);
            cbxMasterAll.Name = "cbxMasterAll";
            cbxMasterAll.Size = new Size(70, 17);
            cbxMasterAll.TabIndex = 10;
            cbxMasterAll.Text = "Select All";
            cbxMasterAll.UseVisualStyleBackColor = true;
            cbxMasterAll.CheckedChanged += new EventHandler(cbxMasterAll_CheckedChanged);
            // cbxProductCreation
            cbxProductCreation.AutoSize = true;
            cbxProductCreation.Location = new Point(328, 50);
            cbxProductCreation.Name = "cbxProductCreation";
            cbxProductCreation.Size = new Size(105, 17);
            cbxProductCreation.TabIndex = 9;
            cbxProductCreation.Text = "Product Creation";
            cbxProductCreation.UseVisualStyleBackColor = true;
            cbxProductCreation.CheckedChanged += new EventHandler(cbxProductCreation_CheckedChanged);
            // cbxAccountLedger
            cbxAccountLedger.AutoSize = true;
            cbxAccountLedger.Location = new Point(38, 234);
            cbxAccountLedger.Name = "cbxAccountLedger";
            cbxAccountLedger.Size = new Size(102, 17);
            cbxAccountLedger.TabIndex = 8;
            cbxAccountLedger.Text = "Account Ledger";
            cbxAccountLedger.UseVisualStyleBackColor = true;
            cbxAccountLedger.CheckedChanged += new EventHandler(cbxAccountLedger_CheckedChanged);
            // cbxAccountGroup
            cbxAccountGroup.AutoSize = true;
            cbxAccountGroup.Location = new Point(38, 211);
            cbxAccountGroup.Name = "cbxAccountGroup";
            cbxAccountGroup.Size = new Size(98, 17);
            cbxAccountGroup.TabIndex = 7;
            cbxAccountGroup.Text = "Account Group";
            cbxAccountGroup.UseVisualStyleBackColor = true;
            cbxAccountGroup.CheckedChanged += new EventHandler(cbxAccountGroup_CheckedChanged);
            // cbxAccounts
            cbxAccounts.AutoSize = true;
            cbxAccounts.Location = new Point(13, 188);
            cbxAccounts.Name = "cbxAccounts";
            cbxAccounts.Size = new Size(71, 17);
            cbxAccounts.TabIndex = 6;
            cbxAccounts.Text = "Accounts";
            cbxAccounts.UseVisualStyleBackColor = true;
            cbxAccounts.CheckedChanged += new EventHandler(cbxAccounts_CheckedChanged);
            // cbxContacts
            cbxContacts.AutoSize = true;
            cbxContacts.Location = new Point(13, 165);
            cbxContacts.Name = "cbxContacts";
            cbxContacts.Size = new Size(68, 17);
            cbxContacts.TabIndex = 5;
            cbxContacts.Text = "Contacts";
            cbxContacts.UseVisualStyleBackColor = true;
            cbxContacts.CheckedChanged += new EventHandler(cbxContacts_CheckedChanged);
            // cbxTaxCreation
            cbxTaxCreation.AutoSize = true;
            cbxTaxCreation.Location = new Point(13, 142);
            cbxTaxCreation.Name = "cbxTaxCreation";
            cbxTaxCreation.Size = new Size(86, 17);
            cbxTaxCreation.TabIndex = 4;
            cbxTaxCreation.Text = "Tax Creation";
            cbxTaxCreation.UseVisualStyleBackColor = true;
            cbxTaxCreation.CheckedChanged += new EventHandler(cbxTaxCreation_CheckedChanged);
            // cbxPlanCreation
            cbxPlanCreation.AutoSize = true;
            cbxPlanCreation.Location = new Point(13, 119);
            cbxPlanCreation.Name = "cbxPlanCreation";
            cbxPlanCreation.Size = new Size(89, 17);
            cbxPlanCreation.TabIndex = 3;
            cbxPlanCreation.Text = "Plan Creation";
            cbxPlanCreation.UseVisualStyleBackColor = true;
            cbxPlanCreation.CheckedChanged += new EventHandler(cbxPlanCreation_CheckedChanged);
            // cbxFeatureCreation
            cbxFeatureCreation.AutoSize = true;
            cbxFeatureCreation.Location = new Point(13, 96);
            cbxFeatureCreation.Name = "cbxFeatureCreation";
            cbxFeatureCreation.Size = new Size(104, 17);
            cbxFeatureCreation.TabIndex = 2;
            cbxFeatureCreation.Text = "Feature Creation";
            cbxFeatureCreation.UseVisualStyleBackColor = true;
            cbxFeatureCreation.CheckedChanged += new EventHandler(cbxFeatureCreation_CheckedChanged);
            // cbxServiceProviderCreation
            cbxServiceProviderCreation.AutoSize = true;
            cbxServiceProviderCreation.Location = new Point(13, 73);
            cbxServiceProviderCreation.Name = "cbxServiceProviderCreation";
            cbxServiceProviderCreation.Size = new Size(146, 17);
            cbxServiceProviderCreation.TabIndex = 1;
            cbxServiceProviderCreation.Text = "Service Provider Creation";
            cbxServiceProviderCreation.UseVisualStyleBackColor = true;
            cbxServiceProviderCreation.CheckedChanged += new EventHandler(cbxServiceProviderCreation_CheckedChanged);
            // cbxBrandCreation
            cbxBrandCreation.AutoSize = true;
            cbxBrandCreation.Location = new Point(13, 50);
            cbxBrandCreation.Margin = new Padding(3, 10, 3, 3);
            cbxBrandCreation.Name = "cbxBrandCreation";
            cbxBrandCreation.Size = new Size(96, 17);
            cbxBrandCreation.TabIndex = 0;
            cbxBrandCreation.Text = "Brand Creation";
            cbxBrandCreation.UseVisualStyleBackColor = true;
            cbxBrandCreation.CheckedChanged += new EventHandler(cbxBrandCreation_CheckedChanged);
            // tbPagTransaction
            tbPagTransaction.BackColor = Color.White;
            tbPagTransaction.Controls.Add(pnlTransactn);
            tbPagTransaction.Location = new Point(4, 22);
            tbPagTransaction.Margin = new Padding(0);
            tbPagTransaction.Name = "tbPagTransaction";
            tbPagTransaction.Padding = new Padding(10);
            tbPagTransaction.Size = new Size(738, 294);
            tbPagTransaction.TabIndex = 2;
            tbPagTransaction.Text = "Transactions";
            tbPagTransaction.UseVisualStyleBackColor = true;
            // pnlTransactn
            pnlTransactn.BackColor = Color.FromArgb(255, 247, 233);
            pnlTransactn.Controls.Add(panel19);
            pnlTransactn.Controls.Add(cbxTransactionAll);
            pnlTransactn.Controls.Add(cbxDamageStock);
            pnlTransactn.Controls.Add(cbxSalesReturn);
            pnlTransactn.Controls.Add(cbxSalesInvoice);
            pnlTransactn.Controls.Add(cbxPurchaseReturn);
            pnlTransactn.Controls.Add(cbxPurchaseInvoice);
            pnlTransactn.Controls.Add(cbxReceiptvoucher);
            pnlTransactn.Controls.Add(cbxPaymentvoucher);
            pnlTransactn.Dock = DockStyle.Fill;
            pnlTransactn.Location = new Point(10, 10);
            pnlTransactn.Margin = new Padding(0);
            pnlTransactn.Name = "pnlTransactn";
            pnlTransactn.Padding = new Padding(10);
            pnlTransactn.Size = new Size(718, 274);
            pnlTransactn.TabIndex = 87;
            // panel19
            panel19.BackColor = Color.Gray;
            panel19.Location = new Point(13, 36);
            panel19.Name = "panel19";
            panel19.Size = new Size(692, 1);
            panel19.TabIndex = 13;
            // cbxTransactionAll
            cbxTransactionAll.AutoSize = true;
            cbxTransactionAll.Location = new Point(13, 13);
            cbxTransactionAll.Name = "cbxTransactionAll";
            cbxTransactionAll.Size = new Size(70, 17);
            cbxTransactionAll.TabIndex = 12;
            cbxTransactionAll.Text = "Select All";
            cbxTransactionAll.UseVisualStyleBackColor = true;
            cbxTransactionAll.CheckedChanged += new EventHandler(cbxTransactionAll_CheckedChanged);
            // cbxDamageStock
            cbxDamageStock.AutoSize = true;
            cbxDamageStock.Location = new Point(13, 188);
            cbxDamageStock.Name = "cbxDamageStock";
            cbxDamageStock.Size = new Size(97, 17);
            cbxDamageStock.TabIndex = 6;
            cbxDamageStock.Text = "Damage Stock";
            cbxDamageStock.UseVisualStyleBackColor = true;
            cbxDamageStock.CheckedChanged += new EventHandler(cbxDamageStock_CheckedChanged);
            // cbxSalesReturn
            cbxSalesReturn.AutoSize = true;
            cbxSalesReturn.Location = new Point(13, 165);
            cbxSalesReturn.Name = "cbxSalesReturn";
            cbxSalesReturn.Size = new Size(87, 17);
            cbxSalesReturn.TabIndex = 5;
            cbxSalesReturn.Text = "Sales Return";
            cbxSalesReturn.UseVisualStyleBackColor = true;
            cbxSalesReturn.CheckedChanged += new EventHandler(cbxSalesReturn_CheckedChanged);
            // cbxSalesInvoice
            cbxSalesInvoice.AutoSize = true;
            cbxSalesInvoice.Location = new Point(13, 142);
            cbxSalesInvoice.Name = "cbxSalesInvoice";
            cbxSalesInvoice.Size = new Size(90, 17);
            cbxSalesInvoice.TabIndex = 4;
            cbxSalesInvoice.Text = "Sales Invoice";
            cbxSalesInvoice.UseVisualStyleBackColor = true;
            cbxSalesInvoice.CheckedChanged += new EventHandler(cbxSalesInvoice_CheckedChanged);
            // cbxPurchaseReturn
            cbxPurchaseReturn.AutoSize = true;
            cbxPurchaseReturn.Location = new Point(13, 119);
            cbxPurchaseReturn.Name = "cbxPurchaseReturn";
            cbxPurchaseReturn.Size = new Size(106, 17);
            cbxPurchaseReturn.TabIndex = 3;
            cbxPurchaseReturn.Text = "Purchase Return";
            cbxPurchaseReturn.UseVisualStyleBackColor = true;
            cbxPurchaseReturn.CheckedChanged += new EventHandler(cbxPurchaseReturn_CheckedChanged);
            // cbxPurchaseInvoice
            cbxPurchaseInvoice.AutoSize = true;
            cbxPurchaseInvoice.Location = new Point(13, 96);
            cbxPurchaseInvoice.Name = "cbxPurchaseInvoice";
            cbxPurchaseInvoice.Size = new Size(109, 17);
            cbxPurchaseInvoice.TabIndex = 2;
            cbxPurchaseInvoice.Text = "Purchase Invoice";
            cbxPurchaseInvoice.UseVisualStyleBackColor = true;
            cbxPurchaseInvoice.CheckedChanged += new EventHandler(cbxPurchaseInvoice_CheckedChanged);
            // cbxReceiptvoucher
            cbxReceiptvoucher.AutoSize = true;
            cbxReceiptvoucher.Location = new Point(13, 73);
            cbxReceiptvoucher.Name = "cbxReceiptvoucher";
            cbxReceiptvoucher.Size = new Size(106, 17);
            cbxReceiptvoucher.TabIndex = 1;
            cbxReceiptvoucher.Text = "Receipt Voucher";
            cbxReceiptvoucher.UseVisualStyleBackColor = true;
            cbxReceiptvoucher.CheckedChanged += new EventHandler(cbxReceiptvoucher_CheckedChanged);
            // cbxPaymentvoucher
            cbxPaymentvoucher.AutoSize = true;
            cbxPaymentvoucher.Location = new Point(13, 50);
            cbxPaymentvoucher.Margin = new Padding(3, 10, 3, 3);
            cbxPaymentvoucher.Name = "cbxPaymentvoucher";
            cbxPaymentvoucher.Size = new Size(110, 17);
            cbxPaymentvoucher.TabIndex = 0;
            cbxPaymentvoucher.Text = "Payment Voucher";
            cbxPaymentvoucher.UseVisualStyleBackColor = true;
            cbxPaymentvoucher.CheckedChanged += new EventHandler(cbxPaymentvoucher_CheckedChanged);
            // tbPagFlexi
            tbPagFlexi.BackColor = Color.White;
            tbPagFlexi.Controls.Add(pnlFlexi);
            tbPagFlexi.Location = new Point(4, 22);
            tbPagFlexi.Margin = new Padding(0);
            tbPagFlexi.Name = "tbPagFlexi";
            tbPagFlexi.Padding = new Padding(10);
            tbPagFlexi.Size = new Size(738, 294);
            tbPagFlexi.TabIndex = 3;
            tbPagFlexi.Text = "Flexi";
            tbPagFlexi.UseVisualStyleBackColor = true;
            // pnlFlexi
            pnlFlexi.BackColor = Color.FromArgb(255, 247, 233);
            pnlFlexi.Controls.Add(panel20);
            pnlFlexi.Controls.Add(cbxFlexiAll);
            pnlFlexi.Controls.Add(cbxFlexiSale);
            pnlFlexi.Controls.Add(cbxFlexiPurchase);
            pnlFlexi.Dock = DockStyle.Fill;
            pnlFlexi.Location = new Point(10, 10);
            pnlFlexi.Margin = new Padding(0);
            pnlFlexi.Name = "pnlFlexi";
            pnlFlexi.Padding = new Padding(10);
            pnlFlexi.Size = new Size(718, 274);
            pnlFlexi.TabIndex = 87;
            // panel20
            panel20.BackColor = Color.Gray;
            panel20.Location = new Point(13, 36);
            panel20.Name = "panel20";
            panel20.Size = new Size(692, 1);
            panel20.TabIndex = 15;
            // cbxFlexiAll
            cbxFlexiAll.AutoSize = true;
            cbxFlexiAll.Location = new Point(13, 13);
            cbxFlexiAll.Name = "cbxFlexiAll";
            cbxFlexiAll.Size = new Size(70, 17);
            cbxFlexiAll.TabIndex = 14;
            cbxFlexiAll.Text = "Select All";
            cbxFlexiAll.UseVisualStyleBackColor = true;
            cbxFlexiAll.CheckedChanged += new EventHandler(cbxSelectAll_CheckedChanged);
            // cbxFlexiSale
            cbxFlexiSale.AutoSize = true;
            cbxFlexiSale.Location = new Point(13, 73);
            cbxFlexiSale.Name = "cbxFlexiSale";
            cbxFlexiSale.Size = new Size(71, 17);
            cbxFlexiSale.TabIndex = 1;
            cbxFlexiSale.Text = "Flexi Sale";
            cbxFlexiSale.UseVisualStyleBackColor = true;
            cbxFlexiSale.CheckedChanged += new EventHandler(cbxFlexiSale_CheckedChanged);
            // cbxFlexiPurchase
            cbxFlexiPurchase.AutoSize = true;
            cbxFlexiPurchase.Location = new Point(13, 50);
            cbxFlexiPurchase.Margin = new Padding(3, 10, 3, 3);
            cbxFlexiPurchase.Name = "cbxFlexiPurchase";
            cbxFlexiPurchase.Size = new Size(95, 17);
            cbxFlexiPurchase.TabIndex = 0;
            cbxFlexiPurchase.Text = "Flexi Purchase";
            cbxFlexiPurchase.UseVisualStyleBackColor = true;
            cbxFlexiPurchase.CheckedChanged += new EventHandler(cbxFlexiPurchase_CheckedChanged);
            // tbPagCoupon
            tbPagCoupon.BackColor = Color.White;
            tbPagCoupon.Controls.Add(pnlCoupon);
            tbPagCoupon.Location = new Point(4, 22);
            tbPagCoupon.Margin = new Padding(0);
            tbPagCoupon.Name = "tbPagCoupon";
            tbPagCoupon.Padding = new Padding(10);
            tbPagCoupon.Size = new Size(738, 294);
            tbPagCoupon.TabIndex = 4;
            tbPagCoupon.Text = "Coupon";
            tbPagCoupon.UseVisualStyleBackColor = true;
            // pnlCoupon
            pnlCoupon.BackColor = Color.FromArgb(255, 247, 233);
            pnlCoupon.Controls.Add(panel21);
            pnlCoupon.Controls.Add(cbxCouponAll);
            pnlCoupon.Controls.Add(cbxCouponSale);
            pnlCoupon.Controls.Add(cbxCouponPurchase);
            pnlCoupon.Dock = DockStyle.Fill;
            pnlCoupon.Location = new Point(10, 10);
            pnlCoupon.Margin = new Padding(0);
            pnlCoupon.Name = "pnlCoupon";
            pnlCoupon.Padding = new Padding(10);
            pnlCoupon.Size = new Size(718, 274);
            pnlCoupon.TabIndex = 87;
            // panel21
            panel21.BackColor = Color.Gray;
            panel21.Location = new Point(13, 36);
            panel21.Name = "panel21";
            panel21.Size = new Size(692, 1);
            panel21.TabIndex = 17;
            // cbxCouponAll
            cbxCouponAll.AutoSize = true;
            cbxCouponAll.Location = new Point(13, 13);
            cbxCouponAll.Name = "cbxCouponAll";
            cbxCouponAll.Size = new Size(70, 17);
            cbxCouponAll.TabIndex = 16;
            cbxCouponAll.Text = "Select All";
            cbxCouponAll.UseVisualStyleBackColor = true;
            cbxCouponAll.CheckedChanged += new EventHandler(cbxCouponAll_CheckedChanged);
            // cbxCouponSale
            cbxCouponSale.AutoSize = true;
            cbxCouponSale.Location = new Point(13, 73);
            cbxCouponSale.Name = "cbxCouponSale";
            cbxCouponSale.Size = new Size(87, 17);
            cbxCouponSale.TabIndex = 1;
            cbxCouponSale.Text = "Coupon Sale";
            cbxCouponSale.UseVisualStyleBackColor = true;
            cbxCouponSale.CheckedChanged += new EventHandler(cbxCouponSale_CheckedChanged);
            // cbxCouponPurchase
            cbxCouponPurchase.AutoSize = true;
            cbxCouponPurchase.Location = new Point(13, 50);
            cbxCouponPurchase.Margin = new Padding(3, 10, 3, 3);
            cbxCouponPurchase.Name = "cbxCouponPurchase";
            cbxCouponPurchase.Size = new Size(111, 17);
            cbxCouponPurchase.TabIndex = 0;
            cbxCouponPurchase.Text = "Coupon Purchase";
            cbxCouponPurchase.UseVisualStyleBackColor = true;
            cbxCouponPurchase.CheckedChanged += new EventHandler(cbxCouponPurchase_CheckedChanged);
            // tbPagClaim
            tbPagClaim.Controls.Add(pnlClaim);
            tbPagClaim.Location = new Point(4, 22);
            tbPagClaim.Name = "tbPagClaim";
            tbPagClaim.Padding = new Padding(3);
            tbPagClaim.Size = new Size(738, 294);
            tbPagClaim.TabIndex = 11;
            tbPagClaim.Text = "Claim";
            tbPagClaim.UseVisualStyleBackColor = true;
            // pnlClaim
            pnlClaim.BackColor = Color.FromArgb(255, 247, 233);
            pnlClaim.Controls.Add(panel23);
            pnlClaim.Controls.Add(cbxClaimAll);
            pnlClaim.Controls.Add(cbxClaimRegister);
            pnlClaim.Controls.Add(cbxClaimSettings);
            pnlClaim.Location = new Point(10, 10);
            pnlClaim.Margin = new Padding(0);
            pnlClaim.Name = "pnlClaim";
            pnlClaim.Padding = new Padding(10);
            pnlClaim.Size = new Size(718, 274);
            pnlClaim.TabIndex = 88;
            // panel23
            panel23.BackColor = Color.Gray;
            panel23.Location = new Point(13, 36);
            panel23.Name = "panel23";
            panel23.Size = new Size(692, 1);
            panel23.TabIndex = 17;
            // cbxClaimAll
            cbxClaimAll.AutoSize = true;
            cbxClaimAll.Location = new Point(13, 13);
            cbxClaimAll.Name = "cbxClaimAll";
            cbxClaimAll.Size = new Size(70, 17);
            cbxClaimAll.TabIndex = 16;
            cbxClaimAll.Text = "Select All";
            cbxClaimAll.UseVisualStyleBackColor = true;
            cbxClaimAll.CheckedChanged += new EventHandler(cbxClaimAll_CheckedChanged);
            // cbxClaimRegister
            cbxClaimRegister.AutoSize = true;
            cbxClaimRegister.Location = new Point(13, 73);
            cbxClaimRegister.Name = "cbxClaimRegister";
            cbxClaimRegister.Size = new Size(93, 17);
            cbxClaimRegister.TabIndex = 1;
            cbxClaimRegister.Text = "Claim Register";
            cbxClaimRegister.UseVisualStyleBackColor = true;
            cbxClaimRegister.CheckedChanged += new EventHandler(cbxClaimRegister_CheckedChanged);
            // cbxClaimSettings
            cbxClaimSettings.AutoSize = true;
            cbxClaimSettings.Location = new Point(13, 50);
            cbxClaimSettings.Margin = new Padding(3, 10, 3, 3);
            cbxClaimSettings.Name = "cbxClaimSettings";
            cbxClaimSettings.Size = new Size(92, 17);
            cbxClaimSettings.TabIndex = 0;
            cbxClaimSettings.Text = "Claim Settings";
            cbxClaimSettings.UseVisualStyleBackColor = true;
            cbxClaimSettings.CheckedChanged += new EventHandler(cbxClaimSettings_CheckedChanged);
            // tbPagSim
            tbPagSim.BackColor = Color.White;
            tbPagSim.Controls.Add(pnlSim);
            tbPagSim.Location = new Point(4, 22);
            tbPagSim.Margin = new Padding(0);
            tbPagSim.Name = "tbPagSim";
            tbPagSim.Padding = new Padding(10);
            tbPagSim.Size = new Size(738, 294);
            tbPagSim.TabIndex = 5;
            tbPagSim.Text = "Sim";
            tbPagSim.UseVisualStyleBackColor = true;
            // pnlSim
            pnlSim.BackColor = Color.FromArgb(255, 247, 233);
            pnlSim.Controls.Add(panel22);
            pnlSim.Controls.Add(cbxSimAll);
            pnlSim.Controls.Add(cbxSimActivation);
            pnlSim.Controls.Add(cbxSimPurchase);
            pnlSim.Dock = DockStyle.Fill;
            pnlSim.Location = new Point(10, 10);
            pnlSim.Margin = new Padding(0);
            pnlSim.Name = "pnlSim";
            pnlSim.Padding = new Padding(10);
            pnlSim.Size = new Size(718, 274);
            pnlSim.TabIndex = 87;
            // panel22
            panel22.BackColor = Color.Gray;
            panel22.Location = new Point(13, 36);
            panel22.Name = "panel22";
            panel22.Size = new Size(692, 1);
            panel22.TabIndex = 15;
            // cbxSimAll
            cbxSimAll.AutoSize = true;
            cbxSimAll.Location = new Point(13, 13);
            cbxSimAll.Name = "cbxSimAll";
            cbxSimAll.Size = new Size(70, 17);
            cbxSimAll.TabIndex = 14;
            cbxSimAll.Text = "Select All";
            cbxSimAll.UseVisualStyleBackColor = true;
            cbxSimAll.CheckedChanged += new EventHandler(cbxSimAll_CheckedChanged);
            // cbxSimActivation
            cbxSimActivation.AutoSize = true;
            cbxSimActivation.Location = new Point(13, 73);
            cbxSimActivation.Name = "cbxSimActivation";
            cbxSimActivation.Size = new Size(93, 17);
            cbxSimActivation.TabIndex = 1;
            cbxSimActivation.Text = "Sim Activation";
            cbxSimActivation.UseVisualStyleBackColor = true;
            cbxSimActivation.CheckedChanged += new EventHandler(cbxSimActivation_CheckedChanged);
            // cbxSimPurchase
            cbxSimPurchase.AutoSize = true;
            cbxSimPurchase.Location = new Point(13, 50);
            cbxSimPurchase.Margin = new Padding(3, 10, 3, 3);
            cbxSimPurchase.Name = "cbxSimPurchase";
            cbxSimPurchase.Size = new Size(91, 17);
            cbxSimPurchase.TabIndex = 0;
            cbxSimPurchase.Text = "Sim Purchase";
            cbxSimPurchase.UseVisualStyleBackColor = true;
            cbxSimPurchase.CheckedChanged += new EventHandler(cbxSimPurchase_CheckedChanged);
            // tbPagService
            tbPagService.BackColor = Color.White;
            tbPagService.Controls.Add(pnlService);
            tbPagService.Location = new Point(4, 22);
            tbPagService.Margin = new Padding(0);
            tbPagService.Name = "tbPagService";
            tbPagService.Padding = new Padding(10);
            tbPagService.Size = new Size(738, 294);
            tbPagService.TabIndex = 6;
            tbPagService.Text = "Service";
            tbPagService.UseVisualStyleBackColor = true;
            // pnlService
            pnlService.BackColor = Color.FromArgb(255, 247, 233);
            pnlService.Controls.Add(panel24);
            pnlService.Controls.Add(cbxServiceAll);
            pnlService.Controls.Add(cbxAgencyServiceBook);
            pnlService.Controls.Add(cbxCustomerServiceBook);
            pnlService.Controls.Add(cbxSpareSupplyBook);
            pnlService.Controls.Add(cbxAgencyService);
            pnlService.Controls.Add(cbxCustomerService);
            pnlService.Controls.Add(cbxServiceVoucher);
            pnlService.Dock = DockStyle.Fill;
            pnlService.Location = new Point(10, 10);
            pnlService.Margin = new Padding(0);
            pnlService.Name = "pnlService";
            pnlService.Padding = new Padding(10);
            pnlService.Size = new Size(718, 274);
            pnlService.TabIndex = 86;
            // panel24
            panel24.BackColor = Color.Gray;
            panel24.Location = new Point(13, 36);
            panel24.Name = "panel24";
            panel24.Size = new Size(692, 1);
            panel24.TabIndex = 19;
            // cbxServiceAll
            cbxServiceAll.AutoSize = true;
            cbxServiceAll.Location = new Point(13, 13);
            cbxServiceAll.Name = "cbxServiceAll";
            cbxServiceAll.Size = new Size(70, 17);
            cbxServiceAll.TabIndex = 18;
            cbxServiceAll.Text = "Select All";
            cbxServiceAll.UseVisualStyleBackColor = true;
            cbxServiceAll.CheckedChanged += new EventHandler(cbxServiceAll_CheckedChanged);
            // cbxAgencyServiceBook
            cbxAgencyServiceBook.AutoSize = true;
            cbxAgencyServiceBook.Location = new Point(13, 165);
            cbxAgencyServiceBook.Name = "cbxAgencyServiceBook";
            cbxAgencyServiceBook.Size = new Size(129, 17);
            cbxAgencyServiceBook.TabIndex = 0;
            cbxAgencyServiceBook.Text = "Agency Service Book";
            cbxAgencyServiceBook.UseVisualStyleBackColor = true;
            cbxAgencyServiceBook.CheckedChanged += new EventHandler(cbxServiceVoucher_CheckedChanged);
            // cbxCustomerServiceBook
            cbxCustomerServiceBook.AutoSize = true;
            cbxCustomerServiceBook.Location = new Point(13, 142);
            cbxCustomerServiceBook.Name = "cbxCustomerServiceBook";
            cbxCustomerServiceBook.Size = new Size(137, 17);
            cbxCustomerServiceBook.TabIndex = 0;
            cbxCustomerServiceBook.Text = "Customer Service Book";
            cbxCustomerServiceBook.UseVisualStyleBackColor = true;
            cbxCustomerServiceBook.CheckedChanged += new EventHandler(cbxServiceVoucher_CheckedChanged);
            // cbxSpareSupplyBook
            cbxSpareSupplyBook.AutoSize = true;
            cbxSpareSupplyBook.Location = new Point(13, 119);
            cbxSpareSupplyBook.Name = "cbxSpareSupplyBook";
            cbxSpareSupplyBook.Size = new Size(117, 17);
            cbxSpareSupplyBook.TabIndex = 0;
            cbxSpareSupplyBook.Text = "Spare Supply Book";
            cbxSpareSupplyBook.UseVisualStyleBackColor = true;
            cbxSpareSupplyBook.CheckedChanged += new EventHandler(cbxServiceVoucher_CheckedChanged);
            // cbxAgencyService
            cbxAgencyService.AutoSize = true;
            cbxAgencyService.Location = new Point(13, 96);
            cbxAgencyService.Name = "cbxAgencyService";
            cbxAgencyService.Size = new Size(101, 17);
            cbxAgencyService.TabIndex = 0;
            cbxAgencyService.Text = "Agency Service";
            cbxAgencyService.UseVisualStyleBackColor = true;
            cbxAgencyService.CheckedChanged += new EventHandler(cbxServiceVoucher_CheckedChanged);
            // cbxCustomerService
            cbxCustomerService.AutoSize = true;
            cbxCustomerService.Location = new Point(13, 73);
            cbxCustomerService.Name = "cbxCustomerService";
            cbxCustomerService.Size = new Size(109, 17);
            cbxCustomerService.TabIndex = 0;
            cbxCustomerService.Text = "Customer Service";
            cbxCustomerService.UseVisualStyleBackColor = true;
            cbxCustomerService.CheckedChanged += new EventHandler(cbxServiceVoucher_CheckedChanged);
            // cbxServiceVoucher
            cbxServiceVoucher.AutoSize = true;
            cbxServiceVoucher.Location = new Point(13, 50);
            cbxServiceVoucher.Margin = new Padding(3, 10, 3, 3);
            cbxServiceVoucher.Name = "cbxServiceVoucher";
            cbxServiceVoucher.Size = new Size(89, 17);
            cbxServiceVoucher.TabIndex = 0;
            cbxServiceVoucher.Text = "Spare Supply";
            cbxServiceVoucher.UseVisualStyleBackColor = true;
            cbxServiceVoucher.CheckedChanged += new EventHandler(cbxServiceVoucher_CheckedChanged);
            // tbPagPayroll
            tbPagPayroll.BackColor = Color.White;
            tbPagPayroll.Controls.Add(pnlPayroll);
            tbPagPayroll.Location = new Point(4, 22);
            tbPagPayroll.Margin = new Padding(0);
            tbPagPayroll.Name = "tbPagPayroll";
            tbPagPayroll.Padding = new Padding(10);
            tbPagPayroll.Size = new Size(738, 294);
            tbPagPayroll.TabIndex = 7;
            tbPagPayroll.Text = "Payroll";
            tbPagPayroll.UseVisualStyleBackColor = true;
            // pnlPayroll
            pnlPayroll.BackColor = Color.FromArgb(255, 247, 233);
            pnlPayroll.Controls.Add(panel25);
            pnlPayroll.Controls.Add(cbxPayrollAll);
            pnlPayroll.Controls.Add(cbxSalaryVoucher);
            pnlPayroll.Controls.Add(cbxSalaryIncrement);
            pnlPayroll.Controls.Add(cbxAdvancePayement);
            pnlPayroll.Controls.Add(cbxAttendance);
            pnlPayroll.Controls.Add(cbxEmployee);
            pnlPayroll.Controls.Add(cbxDesignation);
            pnlPayroll.Controls.Add(cbxPayhead);
            pnlPayroll.Dock = DockStyle.Fill;
            pnlPayroll.Location = new Point(10, 10);
            pnlPayroll.Margin = new Padding(0);
            pnlPayroll.Name = "pnlPayroll";
            pnlPayroll.Padding = new Padding(10);
            pnlPayroll.Size = new Size(718, 274);
            pnlPayroll.TabIndex = 86;
            // panel25
            panel25.BackColor = Color.Gray;
            panel25.Location = new Point(13, 36);
            panel25.Name = "panel25";
            panel25.Size = new Size(692, 1);
            panel25.TabIndex = 21;
            // cbxPayrollAll
            cbxPayrollAll.AutoSize = true;
            cbxPayrollAll.Location = new Point(13, 13);
            cbxPayrollAll.Name = "cbxPayrollAll";
            cbxPayrollAll.Size = new Size(70, 17);
            cbxPayrollAll.TabIndex = 20;
            cbxPayrollAll.Text = "Select All";
            cbxPayrollAll.UseVisualStyleBackColor = true;
            cbxPayrollAll.CheckedChanged += new EventHandler(cbxPayrollAll_CheckedChanged);
            // cbxSalaryVoucher
            cbxSalaryVoucher.AutoSize = true;
            cbxSalaryVoucher.Location = new Point(13, 188);
            cbxSalaryVoucher.Name = "cbxSalaryVoucher";
            cbxSalaryVoucher.Size = new Size(98, 17);
            cbxSalaryVoucher.TabIndex = 6;
            cbxSalaryVoucher.Text = "Salary Voucher";
            cbxSalaryVoucher.UseVisualStyleBackColor = true;
            cbxSalaryVoucher.CheckedChanged += new EventHandler(cbxSalaryVoucher_CheckedChanged);
            // cbxSalaryIncrement
            cbxSalaryIncrement.AutoSize = true;
            cbxSalaryIncrement.Location = new Point(13, 165);
            cbxSalaryIncrement.Name = "cbxSalaryIncrement";
            cbxSalaryIncrement.Size = new Size(105, 17);
            cbxSalaryIncrement.TabIndex = 5;
            cbxSalaryIncrement.Text = "Salary Increment";
            cbxSalaryIncrement.UseVisualStyleBackColor = true;
            cbxSalaryIncrement.CheckedChanged += new EventHandler(cbxSalaryIncrement_CheckedChanged);
            // cbxAdvancePayement
            cbxAdvancePayement.AutoSize = true;
            cbxAdvancePayement.Location = new Point(13, 142);
            cbxAdvancePayement.Name = "cbxAdvancePayement";
            cbxAdvancePayement.Size = new Size(113, 17);
            cbxAdvancePayement.TabIndex = 4;
            cbxAdvancePayement.Text = "Advance Payment";
            cbxAdvancePayement.UseVisualStyleBackColor = true;
            cbxAdvancePayement.CheckedChanged += new EventHandler(cbxAdvancePayement_CheckedChanged);
            // cbxAttendance
            cbxAttendance.AutoSize = true;
            cbxAttendance.Location = new Point(13, 119);
            cbxAttendance.Name = "cbxAttendance";
            cbxAttendance.Size = new Size(81, 17);
            cbxAttendance.TabIndex = 3;
            cbxAttendance.Text = "Attendance";
            cbxAttendance.UseVisualStyleBackColor = true;
            cbxAttendance.CheckedChanged += new EventHandler(cbxAttendance_CheckedChanged);
            // cbxEmployee
            cbxEmployee.AutoSize = true;
            cbxEmployee.Location = new Point(13, 96);
            cbxEmployee.Name = "cbxEmployee";
            cbxEmployee.Size = new Size(72, 17);
            cbxEmployee.TabIndex = 2;
            cbxEmployee.Text = "Employee";
            cbxEmployee.UseVisualStyleBackColor = true;
            cbxEmployee.CheckedChanged += new EventHandler(cbxEmployee_CheckedChanged);
            // cbxDesignation
            cbxDesignation.AutoSize = true;
            cbxDesignation.Location = new Point(13, 73);
            cbxDesignation.Name = "cbxDesignation";
            cbxDesignation.Size = new Size(85, 17);
            cbxDesignation.TabIndex = 1;
            cbxDesignation.Text = "Designation ";
            cbxDesignation.UseVisualStyleBackColor = true;
            cbxDesignation.CheckedChanged += new EventHandler(cbxDesignation_CheckedChanged);
            // cbxPayhead
            cbxPayhead.AutoSize = true;
            cbxPayhead.Location = new Point(13, 50);
            cbxPayhead.Margin = new Padding(3, 10, 3, 3);
            cbxPayhead.Name = "cbxPayhead";
            cbxPayhead.Size = new Size(71, 17);
            cbxPayhead.TabIndex = 0;
            cbxPayhead.Text = "Pay head";
            cbxPayhead.UseVisualStyleBackColor = true;
            cbxPayhead.CheckedChanged += new EventHandler(cbxPayhead_CheckedChanged);
            // tbPagRegister
            tbPagRegister.BackColor = Color.White;
            tbPagRegister.Controls.Add(pnlRegister);
            tbPagRegister.Location = new Point(4, 22);
            tbPagRegister.Margin = new Padding(0);
            tbPagRegister.Name = "tbPagRegister";
            tbPagRegister.Padding = new Padding(10);
            tbPagRegister.Size = new Size(738, 294);
            tbPagRegister.TabIndex = 9;
            tbPagRegister.Text = "Register";
            tbPagRegister.UseVisualStyleBackColor = true;
            // pnlRegister
            pnlRegister.BackColor = Color.FromArgb(255, 247, 233);
            pnlRegister.Controls.Add(panel26);
            pnlRegister.Controls.Add(cbxRegisterAll);
            pnlRegister.Controls.Add(cbxRegCouponPurchase);
            pnlRegister.Controls.Add(cbxRegDamageStock);
            pnlRegister.Controls.Add(cbxRegSalesReturn);
            pnlRegister.Controls.Add(cbxRegSalesInvoice);
            pnlRegister.Controls.Add(cbxRegPurchaseReturn);
            pnlRegister.Controls.Add(cbxRegPurchaseInvoice);
            pnlRegister.Dock = DockStyle.Fill;
            pnlRegister.Location = new Point(10, 10);
            pnlRegister.Margin = new Padding(0);
            pnlRegister.Name = "pnlRegister";
            pnlRegister.Padding = new Padding(10);
            pnlRegister.Size = new Size(718, 274);
            pnlRegister.TabIndex = 86;
            // panel26
            panel26.BackColor = Color.Gray;
            panel26.Location = new Point(13, 36);
            panel26.Name = "panel26";
            panel26.Size = new Size(692, 1);
            panel26.TabIndex = 23;
            // cbxRegisterAll
            cbxRegisterAll.AutoSize = true;
            cbxRegisterAll.Location = new Point(13, 13);
            cbxRegisterAll.Name = "cbxRegisterAll";
            cbxRegisterAll.Size = new Size(70, 17);
            cbxRegisterAll.TabIndex = 22;
            cbxRegisterAll.Text = "Select All";
            cbxRegisterAll.UseVisualStyleBackColor = true;
            cbxRegisterAll.CheckedChanged += new EventHandler(cbxRegisterAll_CheckedChanged);
            // cbxRegCouponPurchase
            cbxRegCouponPurchase.AutoSize = true;
            cbxRegCouponPurchase.Location = new Point(13, 165);
            cbxRegCouponPurchase.Name = "cbxRegCouponPurchase";
            cbxRegCouponPurchase.Size = new Size(111, 17);
            cbxRegCouponPurchase.TabIndex = 5;
            cbxRegCouponPurchase.Text = "Coupon Purchase";
            cbxRegCouponPurchase.UseVisualStyleBackColor = true;
            cbxRegCouponPurchase.CheckedChanged += new EventHandler(cbxRegCouponPurchase_CheckedChanged);
            // cbxRegDamageStock
            cbxRegDamageStock.AutoSize = true;
            cbxRegDamageStock.Location = new Point(13, 142);
            cbxRegDamageStock.Name = "cbxRegDamageStock";
            cbxRegDamageStock.Size = new Size(100, 17);
            cbxRegDamageStock.TabIndex = 4;
            cbxRegDamageStock.Text = "Damage  Stock";
            cbxRegDamageStock.UseVisualStyleBackColor = true;
            cbxRegDamageStock.CheckedChanged += new EventHandler(cbxRegDamageStock_CheckedChanged);
            // cbxRegSalesReturn
            cbxRegSalesReturn.AutoSize = true;
            cbxRegSalesReturn.Location = new Point(13, 119);
            cbxRegSalesReturn.Name = "cbxRegSalesReturn";
            cbxRegSalesReturn.Size = new Size(87, 17);
            cbxRegSalesReturn.TabIndex = 3;
            cbxRegSalesReturn.Text = "Sales Return";
            cbxRegSalesReturn.UseVisualStyleBackColor = true;
            cbxRegSalesReturn.CheckedChanged += new EventHandler(cbxRegSalesReturn_CheckedChanged);
            // cbxRegSalesInvoice
            cbxRegSalesInvoice.AutoSize = true;
            cbxRegSalesInvoice.Location = new Point(13, 96);
            cbxRegSalesInvoice.Name = "cbxRegSalesInvoice";
            cbxRegSalesInvoice.Size = new Size(90, 17);
            cbxRegSalesInvoice.TabIndex = 2;
            cbxRegSalesInvoice.Text = "Sales Invoice";
            cbxRegSalesInvoice.UseVisualStyleBackColor = true;
            cbxRegSalesInvoice.CheckedChanged += new EventHandler(cbxRegSalesInvoice_CheckedChanged);
            // cbxRegPurchaseReturn
            cbxRegPurchaseReturn.AutoSize = true;
            cbxRegPurchaseReturn.Location = new Point(13, 73);
            cbxRegPurchaseReturn.Name = "cbxRegPurchaseReturn";
            cbxRegPurchaseReturn.Size = new Size(106, 17);
            cbxRegPurchaseReturn.TabIndex = 1;
            cbxRegPurchaseReturn.Text = "Purchase Return";
            cbxRegPurchaseReturn.UseVisualStyleBackColor = true;
            cbxRegPurchaseReturn.CheckedChanged += new EventHandler(cbxRegPurchaseReturn_CheckedChanged);
            // cbxRegPurchaseInvoice
            cbxRegPurchaseInvoice.AutoSize = true;
            cbxRegPurchaseInvoice.Location = new Point(13, 50);
            cbxRegPurchaseInvoice.Margin = new Padding(3, 10, 3, 3);
            cbxRegPurchaseInvoice.Name = "cbxRegPurchaseInvoice";
            cbxRegPurchaseInvoice.Size = new Size(109, 17);
            cbxRegPurchaseInvoice.TabIndex = 0;
            cbxRegPurchaseInvoice.Text = "Purchase Invoice";
            cbxRegPurchaseInvoice.UseVisualStyleBackColor = true;
            cbxRegPurchaseInvoice.CheckedChanged += new EventHandler(cbxRegPurchaseInvoice_CheckedChanged);
            // tbPagReports
            tbPagReports.BackColor = Color.White;
            tbPagReports.Controls.Add(pnlReport);
            tbPagReports.Location = new Point(4, 22);
            tbPagReports.Margin = new Padding(0);
            tbPagReports.Name = "tbPagReports";
            tbPagReports.Padding = new Padding(10);
            tbPagReports.Size = new Size(738, 294);
            tbPagReports.TabIndex = 10;
            tbPagReports.Text = "Reports";
            tbPagReports.UseVisualStyleBackColor = true;
            // pnlReport
            pnlReport.BackColor = Color.FromArgb(255, 247, 233);
            pnlReport.Controls.Add(pnlReport2);
            pnlReport.Controls.Add(label3);
            pnlReport.Controls.Add(panel27);
            pnlReport.Controls.Add(cbxReportAll);
            pnlReport.Controls.Add(cbxDamageStockReport);
            pnlReport.Controls.Add(cbxSalesReturnReport);
            pnlReport.Controls.Add(cbxPurchaseReturnReport);
            pnlReport.Controls.Add(cbxBrandsReport);
            pnlReport.Controls.Add(cbxAddressBook);
            pnlReport.Controls.Add(cbxSimActivationReport);
            pnlReport.Controls.Add(cbxCouponSalesReport);
            pnlReport.Controls.Add(cbxFlexiSalesReport);
            pnlReport.Controls.Add(cbxMobileAndAccessorySalesReport);
            pnlReport.Controls.Add(cbxSales);
            pnlReport.Controls.Add(cbxSimPurchaseReport);
            pnlReport.Controls.Add(cbxCouponPurchaseReport);
            pnlReport.Controls.Add(cbxFlexiPurchaseReport);
            pnlReport.Controls.Add(cbxMobilePurchase);
            pnlReport.Controls.Add(cbxPurchase);
            pnlReport.Controls.Add(cbxStockAndSalesReport);
            pnlReport.Controls.Add(cbxTaxReport);
            pnlReport.Controls.Add(cbxPriceList);
            pnlReport.Controls.Add(cbxReceiptReport);
            pnlReport.Controls.Add(cbxPaymentReport);
            pnlReport.Dock = DockStyle.Fill;
            pnlReport.Location = new Point(10, 10);
            pnlReport.Margin = new Padding(0);
            pnlReport.Name = "pnlReport";
            pnlReport.Padding = new Padding(10);
            pnlReport.Size = new Size(718, 274);
            pnlReport.TabIndex = 85;
            // pnlReport2
            pnlReport2.BackColor = Color.FromArgb(255, 247, 233);
            pnlReport2.Controls.Add(lblReportBack);
            pnlReport2.Controls.Add(checkBox1);
            pnlReport2.Controls.Add(checkBox2);
            pnlReport2.Controls.Add(cbxServiceReport);
            pnlReport2.Controls.Add(cbxClaimSettingsReport);
            pnlReport2.Controls.Add(cbxPlansReport);
            pnlReport2.Controls.Add(cbxLedgerReport);
            pnlReport2.Controls.Add(cbxMobileFeatures);
            pnlReport2.Controls.Add(cbxSalarySlip);
            pnlReport2.Controls.Add(cbxMonthlySalaryReport);
            pnlReport2.Controls.Add(cbxSalaryReport);
            pnlReport2.Controls.Add(cbxEmployeeReport);
            pnlReport2.Controls.Add(cbxDeductionReport);
            pnlReport2.Controls.Add(cbxBonusReport);
            pnlReport2.Controls.Add(cbxAttendanceReport);
            pnlReport2.Controls.Add(cbxAdvancePayementReport);
            pnlReport2.Controls.Add(cbxPayRoll);
            pnlReport2.Controls.Add(panel4);
            pnlReport2.Controls.Add(cbxReport2SelectAll);
            pnlReport2.Location = new Point(0, 0);
            pnlReport2.Margin = new Padding(0);
            pnlReport2.Name = "pnlReport2";
            pnlReport2.Padding = new Padding(10);
            pnlReport2.Size = new Size(718, 274);
            pnlReport2.TabIndex = 89;
            // lblReportBack
            lblReportBack.AutoSize = true;
            lblReportBack.Cursor = Cursors.Hand;
            lblReportBack.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblReportBack.Location = new Point(679, 247);
            lblReportBack.Name = "lblReportBack";
            lblReportBack.Size = new Size(26, 17);
            lblReportBack.TabIndex = 32;
            lblReportBack.Text = "<<";
            lblReportBack.Click += new EventHandler(lblReportBack_Click);
            // checkBox1
            checkBox1.AutoSize = true;
            checkBox1.Location = new Point(13, 139);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new Size(205, 17);
            checkBox1.TabIndex = 31;
            checkBox1.Text = "Agency And Customer Service Report";
            checkBox1.UseVisualStyleBackColor = true;
            checkBox1.CheckedChanged += new EventHandler(cbxServiceReport_CheckedChanged_1);
            // cbxServiceReport
            cbxServiceReport.AutoSize = true;
            cbxServiceReport.Location = new Point(13, 116);
            cbxServiceReport.Name = "cbxServiceReport";
            cbxServiceReport.Size = new Size(144, 17);
            cbxServiceReport.TabIndex = 31;
            cbxServiceReport.Text = "Customer Service Report";
            cbxServiceReport.UseVisualStyleBackColor = true;
            cbxServiceReport.CheckedChanged += new EventHandler(cbxServiceReport_CheckedChanged_1);
            // cbxClaimSettingsReport
            cbxClaimSettingsReport.AutoSize = true;
            cbxClaimSettingsReport.Location = new Point(13, 73);
            cbxClaimSettingsReport.Name = "cbxClaimSettingsReport";
            cbxClaimSettingsReport.Size = new Size(92, 17);
            cbxClaimSettingsReport.TabIndex = 30;
            cbxClaimSettingsReport.Text = "Claim Settings";
            cbxClaimSettingsReport.UseVisualStyleBackColor = true;
            cbxClaimSettingsReport.CheckedChanged += new EventHandler(cbxClaimSettingsReport_CheckedChanged);
            // cbxPlansReport
            cbxPlansReport.AutoSize = true;
            cbxPlansReport.Location = new Point(13, 50);
            cbxPlansReport.Margin = new Padding(3, 10, 3, 3);
            cbxPlansReport.Name = "cbxPlansReport";
            cbxPlansReport.Size = new Size(87, 17);
            cbxPlansReport.TabIndex = 29;
            cbxPlansReport.Text = "Plans Report";
            cbxPlansReport.UseVisualStyleBackColor = true;
            cbxPlansReport.CheckedChanged += new EventHandler(cbxPlansReport_CheckedChanged);
            // cbxLedgerReport
            cbxLedgerReport.AutoSize = true;
            cbxLedgerReport.Location = new Point(328, 162);
            cbxLedgerReport.Name = "cbxLedgerReport";
            cbxLedgerReport.Size = new Size(94, 17);
            cbxLedgerReport.TabIndex = 26;
            cbxLedgerReport.Text = "Ledger Report";
            cbxLedgerReport.UseVisualStyleBackColor = true;
            cbxLedgerReport.CheckedChanged += new EventHandler(cbxMobileFeatures_CheckedChanged);
            // cbxMobileFeatures
            cbxMobileFeatures.AutoSize = true;
            cbxMobileFeatures.Location = new Point(328, 139);
            cbxMobileFeatures.Name = "cbxMobileFeatures";
            cbxMobileFeatures.Size = new Size(101, 17);
            cbxMobileFeatures.TabIndex = 26;
            cbxMobileFeatures.Text = "Mobile Features";
            cbxMobileFeatures.UseVisualStyleBackColor = true;
            cbxMobileFeatures.CheckedChanged += new EventHandler(cbxMobileFeatures_CheckedChanged);
            // cbxSalarySlip
            cbxSalarySlip.AutoSize = true;
            cbxSalarySlip.Location = new Point(358, 116);
            cbxSalarySlip.Name = "cbxSalarySlip";
            cbxSalarySlip.Size = new Size(75, 17);
            cbxSalarySlip.TabIndex = 26;
            cbxSalarySlip.Text = "Salary Slip";
            cbxSalarySlip.UseVisualStyleBackColor = true;
            cbxSalarySlip.CheckedChanged += new EventHandler(cbxSalarySlip_CheckedChanged);
            // cbxMonthlySalaryReport
            cbxMonthlySalaryReport.AutoSize = true;
            cbxMonthlySalaryReport.Location = new Point(358, 96);
            cbxMonthlySalaryReport.Name = "cbxMonthlySalaryReport";
            cbxMonthlySalaryReport.Size = new Size(130, 17);
            cbxMonthlySalaryReport.TabIndex = 25;
            cbxMonthlySalaryReport.Text = "Monthly Salary Report";
            cbxMonthlySalaryReport.UseVisualStyleBackColor = true;
            cbxMonthlySalaryReport.CheckedChanged += new EventHandler(cbxMonthlySalaryReport_CheckedChanged);
            // cbxSalaryReport
            cbxSalaryReport.AutoSize = true;
            cbxSalaryReport.Location = new Point(328, 73);
            cbxSalaryReport.Name = "cbxSalaryReport";
            cbxSalaryReport.Size = new Size(90, 17);
            cbxSalaryReport.TabIndex = 28;
            cbxSalaryReport.Text = "Salary Report";
            cbxSalaryReport.UseVisualStyleBackColor = true;
            cbxSalaryReport.CheckedChanged += new EventHandler(cbxSalaryReport_CheckedChanged);
            // cbxEmployeeReport
            cbxEmployeeReport.AutoSize = true;
            cbxEmployeeReport.Location = new Point(328, 50);
            cbxEmployeeReport.Name = "cbxEmployeeReport";
            cbxEmployeeReport.Size = new Size(107, 17);
            cbxEmployeeReport.TabIndex = 27;
            cbxEmployeeReport.Text = "Employee Report";
            cbxEmployeeReport.UseVisualStyleBackColor = true;
            cbxEmployeeReport.CheckedChanged += new EventHandler(cbxEmployeeReport_CheckedChanged);
            // cbxDeductionReport
            cbxDeductionReport.AutoSize = true;
            cbxDeductionReport.Location = new Point(38, 254);
            cbxDeductionReport.Name = "cbxDeductionReport";
            cbxDeductionReport.Size = new Size(110, 17);
            cbxDeductionReport.TabIndex = 24;
            cbxDeductionReport.Text = "Deduction Report";
            cbxDeductionReport.UseVisualStyleBackColor = true;
            cbxDeductionReport.CheckedChanged += new EventHandler(cbxDeductionReport_CheckedChanged);
            // cbxBonusReport
            cbxBonusReport.AutoSize = true;
            cbxBonusReport.Location = new Point(38, 231);
            cbxBonusReport.Name = "cbxBonusReport";
            cbxBonusReport.Size = new Size(91, 17);
            cbxBonusReport.TabIndex = 21;
            cbxBonusReport.Text = "Bonus Report";
            cbxBonusReport.UseVisualStyleBackColor = true;
            cbxBonusReport.CheckedChanged += new EventHandler(cbxBonusReport_CheckedChanged);
            // cbxAttendanceReport
            cbxAttendanceReport.AutoSize = true;
            cbxAttendanceReport.Location = new Point(38, 208);
            cbxAttendanceReport.Name = "cbxAttendanceReport";
            cbxAttendanceReport.Size = new Size(116, 17);
            cbxAttendanceReport.TabIndex = 20;
            cbxAttendanceReport.Text = "Attendance Report";
            cbxAttendanceReport.UseVisualStyleBackColor = true;
            cbxAttendanceReport.CheckedChanged += new EventHandler(cbxAttendanceReport_CheckedChanged);
            // cbxAdvancePayementReport
            cbxAdvancePayementReport.AutoSize = true;
            cbxAdvancePayementReport.Location = new Point(38, 185);
            cbxAdvancePayementReport.Name = "cbxAdvancePayementReport";
            cbxAdvancePayementReport.Size = new Size(148, 17);
            cbxAdvancePayementReport.TabIndex = 23;
            cbxAdvancePayementReport.Text = "Advance Payment Report";
            cbxAdvancePayementReport.UseVisualStyleBackColor = true;
            cbxAdvancePayementReport.CheckedChanged += new EventHandler(cbxAdvancePayementReport_CheckedChanged);
            // cbxPayRoll
            cbxPayRoll.AutoSize = true;
            cbxPayRoll.Location = new Point(13, 162);
            cbxPayRoll.Name = "cbxPayRoll";
            cbxPayRoll.Size = new Size(57, 17);
            cbxPayRoll.TabIndex = 22;
            cbxPayRoll.Text = "Payroll";
            cbxPayRoll.UseVisualStyleBackColor = true;
            cbxPayRoll.CheckedChanged += new EventHandler(cbxPayRoll_CheckedChanged);
            // panel4
            panel4.BackColor = Color.Gray;
            panel4.Location = new Point(13, 36);
            panel4.Name = "panel4";
            panel4.Size = new Size(692, 1);
            panel4.TabIndex = 19;
            // cbxReport2SelectAll
            cbxReport2SelectAll.AutoSize = true;
            cbxReport2SelectAll.Location = new Point(13, 13);
            cbxReport2SelectAll.Name = "cbxReport2SelectAll";
            cbxReport2SelectAll.Size = new Size(70, 17);
            cbxReport2SelectAll.TabIndex = 18;
            cbxReport2SelectAll.Text = "Select All";
            cbxReport2SelectAll.UseVisualStyleBackColor = true;
            cbxReport2SelectAll.CheckedChanged += new EventHandler(cbxReport2SelectAll_CheckedChanged);
            // label3
            label3.AutoSize = true;
            label3.Cursor = Cursors.Hand;
            label3.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.Location = new Point(679, 247);
            label3.Name = "label3";
            label3.Size = new Size(26, 17);
            label3.TabIndex = 26;
            label3.Text = ">>";
            label3.Click += new EventHandler(label3_Click);
            // panel27
            panel27.BackColor = Color.Gray;
            panel27.Location = new Point(13, 36);
            panel27.Name = "panel27";
            panel27.Size = new Size(692, 1);
            panel27.TabIndex = 25;
            // cbxReportAll
            cbxReportAll.AutoSize = true;
            cbxReportAll.Location = new Point(13, 13);
            cbxReportAll.Name = "cbxReportAll";
            cbxReportAll.Size = new Size(70, 17);
            cbxReportAll.TabIndex = 24;
            cbxReportAll.Text = "Select All";
            cbxReportAll.UseVisualStyleBackColor = true;
            cbxReportAll.CheckedChanged += new EventHandler(cbxReportAll_CheckedChanged);
            // cbxDamageStockReport
            cbxDamageStockReport.AutoSize = true;
            cbxDamageStockReport.Location = new Point(328, 208);
            cbxDamageStockReport.Name = "cbxDamageStockReport";
            cbxDamageStockReport.Size = new Size(132, 17);
            cbxDamageStockReport.TabIndex = 15;
            cbxDamageStockReport.Text = "Damage Stock Report";
            cbxDamageStockReport.UseVisualStyleBackColor = true;
            cbxDamageStockReport.CheckedChanged += new EventHandler(cbxBrandsReport_CheckedChanged);
            // cbxSalesReturnReport
            cbxSalesReturnReport.AutoSize = true;
            cbxSalesReturnReport.Location = new Point(328, 185);
            cbxSalesReturnReport.Name = "cbxSalesReturnReport";
            cbxSalesReturnReport.Size = new Size(122, 17);
            cbxSalesReturnReport.TabIndex = 15;
            cbxSalesReturnReport.Text = "Sales Return Report";
            cbxSalesReturnReport.UseVisualStyleBackColor = true;
            cbxSalesReturnReport.CheckedChanged += new EventHandler(cbxBrandsReport_CheckedChanged);
            // cbxPurchaseReturnReport
            cbxPurchaseReturnReport.AutoSize = true;
            cbxPurchaseReturnReport.Location = new Point(328, 165);
            cbxPurchaseReturnReport.Name = "cbxPurchaseReturnReport";
            cbxPurchaseReturnReport.Size = new Size(141, 17);
            cbxPurchaseReturnReport.TabIndex = 15;
            cbxPurchaseReturnReport.Text = "Purchase Return Report";
            cbxPurchaseReturnReport.UseVisualStyleBackColor = true;
            cbxPurchaseReturnReport.CheckedChanged += new EventHandler(cbxBrandsReport_CheckedChanged);
            // cbxBrandsReport
            cbxBrandsReport.AutoSize = true;
            cbxBrandsReport.Location = new Point(328, 254);
            cbxBrandsReport.Name = "cbxBrandsReport";
            cbxBrandsReport.Size = new Size(94, 17);
            cbxBrandsReport.TabIndex = 15;
            cbxBrandsReport.Text = "Brands Report";
            cbxBrandsReport.UseVisualStyleBackColor = true;
            cbxBrandsReport.CheckedChanged += new EventHandler(cbxBrandsReport_CheckedChanged);
            // cbxAddressBook
            cbxAddressBook.AutoSize = true;
            cbxAddressBook.Location = new Point(328, 231);
            cbxAddressBook.Name = "cbxAddressBook";
            cbxAddressBook.Size = new Size(92, 17);
            cbxAddressBook.TabIndex = 15;
            cbxAddressBook.Text = "Address Book";
            cbxAddressBook.UseVisualStyleBackColor = true;
            cbxAddressBook.CheckedChanged += new EventHandler(cbxAddressBook_CheckedChanged);
            // cbxSimActivationReport
            cbxSimActivationReport.AutoSize = true;
            cbxSimActivationReport.Location = new Point(358, 142);
            cbxSimActivationReport.Name = "cbxSimActivationReport";
            cbxSimActivationReport.Size = new Size(128, 17);
            cbxSimActivationReport.TabIndex = 14;
            cbxSimActivationReport.Text = "Sim Activation Report";
            cbxSimActivationReport.UseVisualStyleBackColor = true;
            cbxSimActivationReport.CheckedChanged += new EventHandler(cbxSimActivationReport_CheckedChanged);
            // cbxCouponSalesReport
            cbxCouponSalesReport.AutoSize = true;
            cbxCouponSalesReport.Location = new Point(358, 119);
            cbxCouponSalesReport.Name = "cbxCouponSalesReport";
            cbxCouponSalesReport.Size = new Size(127, 17);
            cbxCouponSalesReport.TabIndex = 13;
            cbxCouponSalesReport.Text = "Coupon Sales Report";
            cbxCouponSalesReport.UseVisualStyleBackColor = true;
            cbxCouponSalesReport.CheckedChanged += new EventHandler(cbxCouponSalesReport_CheckedChanged);
            // cbxFlexiSalesReport
            cbxFlexiSalesReport.AutoSize = true;
            cbxFlexiSalesReport.Location = new Point(358, 96);
            cbxFlexiSalesReport.Name = "cbxFlexiSalesReport";
            cbxFlexiSalesReport.Size = new Size(111, 17);
            cbxFlexiSalesReport.TabIndex = 12;
            cbxFlexiSalesReport.Text = "Flexi Sales Report";
            cbxFlexiSalesReport.UseVisualStyleBackColor = true;
            cbxFlexiSalesReport.CheckedChanged += new EventHandler(cbxFlexiSalesReport_CheckedChanged);
            // cbxMobileAndAccessorySalesReport
            cbxMobileAndAccessorySalesReport.AutoSize = true;
            cbxMobileAndAccessorySalesReport.Location = new Point(358, 73);
            cbxMobileAndAccessorySalesReport.Name = "cbxMobileAndAccessorySalesReport";
            cbxMobileAndAccessorySalesReport.Size = new Size(195, 17);
            cbxMobileAndAccessorySalesReport.TabIndex = 11;
            cbxMobileAndAccessorySalesReport.Text = "Mobile And Accessory Sales Report";
            cbxMobileAndAccessorySalesReport.UseVisualStyleBackColor = true;
            cbxMobileAndAccessorySalesReport.CheckedChanged += new EventHandler(cbxMobileAndAccessorySalesReport_CheckedChanged);
            // cbxSales
            cbxSales.AutoSize = true;
            cbxSales.Location = new Point(328, 50);
            cbxSales.Name = "cbxSales";
            cbxSales.Size = new Size(52, 17);
            cbxSales.TabIndex = 10;
            cbxSales.Text = "Sales";
            cbxSales.UseVisualStyleBackColor = true;
            cbxSales.CheckedChanged += new EventHandler(cbxSales_CheckedChanged);
            // cbxSimPurchaseReport
            cbxSimPurchaseReport.AutoSize = true;
            cbxSimPurchaseReport.Location = new Point(38, 254);
            cbxSimPurchaseReport.Name = "cbxSimPurchaseReport";
            cbxSimPurchaseReport.Size = new Size(126, 17);
            cbxSimPurchaseReport.TabIndex = 9;
            cbxSimPurchaseReport.Text = "Sim Purchase Report";
            cbxSimPurchaseReport.UseVisualStyleBackColor = true;
            cbxSimPurchaseReport.CheckedChanged += new EventHandler(cbxSimPurchaseReport_CheckedChanged);
            // cbxCouponPurchaseReport
            cbxCouponPurchaseReport.AutoSize = true;
            cbxCouponPurchaseReport.Location = new Point(38, 231);
            cbxCouponPurchaseReport.Margin = new Padding(3, 10, 3, 3);
            cbxCouponPurchaseReport.Name = "cbxCouponPurchaseReport";
            cbxCouponPurchaseReport.Size = new Size(146, 17);
            cbxCouponPurchaseReport.TabIndex = 8;
            cbxCouponPurchaseReport.Text = "Coupon Purchase Report";
            cbxCouponPurchaseReport.UseVisualStyleBackColor = true;
            cbxCouponPurchaseReport.CheckedChanged += new EventHandler(cbxCouponPurchaseReport_CheckedChanged);
            // cbxFlexiPurchaseReport
            cbxFlexiPurchaseReport.AutoSize = true;
            cbxFlexiPurchaseReport.Location = new Point(38, 211);
            cbxFlexiPurchaseReport.Name = "cbxFlexiPurchaseReport";
            cbxFlexiPurchaseReport.Size = new Size(130, 17);
            cbxFlexiPurchaseReport.TabIndex = 7;
            cbxFlexiPurchaseReport.Text = "Flexi Purchase Report";
            cbxFlexiPurchaseReport.UseVisualStyleBackColor = true;
            cbxFlexiPurchaseReport.CheckedChanged += new EventHandler(cbxFlexiPurchaseReport_CheckedChanged);
            // cbxMobilePurchase
            cbxMobilePurchase.AutoSize = true;
            cbxMobilePurchase.Location = new Point(38, 188);
            cbxMobilePurchase.Name = "cbxMobilePurchase";
            cbxMobilePurchase.Size = new Size(214, 17);
            cbxMobilePurchase.TabIndex = 6;
            cbxMobilePurchase.Text = "Mobile And Accessory Purchase Report";
            cbxMobilePurchase.UseVisualStyleBackColor = true;
            cbxMobilePurchase.CheckedChanged += new EventHandler(cbxMobilePurchase_CheckedChanged);
            // cbxPurchase
            cbxPurchase.AutoSize = true;
            cbxPurchase.Location = new Point(13, 165);
            cbxPurchase.Name = "cbxPurchase";
            cbxPurchase.Size = new Size(71, 17);
            cbxPurchase.TabIndex = 5;
            cbxPurchase.Text = "Purchase";
            cbxPurchase.UseVisualStyleBackColor = true;
            cbxPurchase.CheckedChanged += new EventHandler(cbxPurchase_CheckedChanged);
            // cbxStockAndSalesReport
            cbxStockAndSalesReport.AutoSize = true;
            cbxStockAndSalesReport.Location = new Point(13, 142);
            cbxStockAndSalesReport.Name = "cbxStockAndSalesReport";
            cbxStockAndSalesReport.Size = new Size(140, 17);
            cbxStockAndSalesReport.TabIndex = 4;
            cbxStockAndSalesReport.Text = "Stock And Sales Report";
            cbxStockAndSalesReport.UseVisualStyleBackColor = true;
            cbxStockAndSalesReport.CheckedChanged += new EventHandler(cbxStockAndSalesReport_CheckedChanged);
            // cbxTaxReport
            cbxTaxReport.AutoSize = true;
            cbxTaxReport.Location = new Point(13, 119);
            cbxTaxReport.Name = "cbxTaxReport";
            cbxTaxReport.Size = new Size(79, 17);
            cbxTaxReport.TabIndex = 3;
            cbxTaxReport.Text = "Tax Report";
            cbxTaxReport.UseVisualStyleBackColor = true;
            cbxTaxReport.CheckedChanged += new EventHandler(cbxTaxReport_CheckedChanged);
            // cbxPriceList
            cbxPriceList.AutoSize = true;
            cbxPriceList.Location = new Point(13, 96);
            cbxPriceList.Name = "cbxPriceList";
            cbxPriceList.Size = new Size(69, 17);
            cbxPriceList.TabIndex = 2;
            cbxPriceList.Text = "Price List";
            cbxPriceList.UseVisualStyleBackColor = true;
            cbxPriceList.CheckedChanged += new EventHandler(cbxPriceList_CheckedChanged);
            // cbxReceiptReport
            cbxReceiptReport.AutoSize = true;
            cbxReceiptReport.Location = new Point(13, 73);
            cbxReceiptReport.Name = "cbxReceiptReport";
            cbxReceiptReport.Size = new Size(98, 17);
            cbxReceiptReport.TabIndex = 1;
            cbxReceiptReport.Text = "Receipt Report";
            cbxReceiptReport.UseVisualStyleBackColor = true;
            cbxReceiptReport.CheckedChanged += new EventHandler(cbxReceiptReport_CheckedChanged);
            // cbxPaymentReport
            cbxPaymentReport.AutoSize = true;
            cbxPaymentReport.Location = new Point(13, 50);
            cbxPaymentReport.Margin = new Padding(3, 10, 3, 3);
            cbxPaymentReport.Name = "cbxPaymentReport";
            cbxPaymentReport.Size = new Size(102, 17);
            cbxPaymentReport.TabIndex = 0;
            cbxPaymentReport.Text = "Payment Report";
            cbxPaymentReport.UseVisualStyleBackColor = true;
            cbxPaymentReport.CheckedChanged += new EventHandler(cbxPaymentReport_CheckedChanged);
            // tbPagFinancial
            tbPagFinancial.Controls.Add(pnlFinancil);
            tbPagFinancial.Location = new Point(4, 22);
            tbPagFinancial.Name = "tbPagFinancial";
            tbPagFinancial.Size = new Size(738, 294);
            tbPagFinancial.TabIndex = 12;
            tbPagFinancial.Text = "Financial Year";
            tbPagFinancial.UseVisualStyleBackColor = true;
            // pnlFinancil
            pnlFinancil.BackColor = Color.FromArgb(255, 247, 233);
            pnlFinancil.Controls.Add(panel29);
            pnlFinancil.Controls.Add(cbxFinantialAll);
            pnlFinancil.Controls.Add(cbxNewFinancialYear);
            pnlFinancil.Controls.Add(cbxFinancialYearClose);
            pnlFinancil.Location = new Point(10, 10);
            pnlFinancil.Margin = new Padding(0);
            pnlFinancil.Name = "pnlFinancil";
            pnlFinancil.Padding = new Padding(10);
            pnlFinancil.Size = new Size(718, 274);
            pnlFinancil.TabIndex = 86;
            // panel29
            panel29.BackColor = Color.Gray;
            panel29.Location = new Point(13, 36);
            panel29.Name = "panel29";
            panel29.Size = new Size(692, 1);
            panel29.TabIndex = 29;
            // cbxFinantialAll
            cbxFinantialAll.AutoSize = true;
            cbxFinantialAll.Location = new Point(13, 13);
            cbxFinantialAll.Name = "cbxFinantialAll";
            cbxFinantialAll.Size = new Size(70, 17);
            cbxFinantialAll.TabIndex = 28;
            cbxFinantialAll.Text = "Select All";
            cbxFinantialAll.UseVisualStyleBackColor = true;
            cbxFinantialAll.CheckedChanged += new EventHandler(cbxFinantialAll_CheckedChanged);
            // cbxNewFinancialYear
            cbxNewFinancialYear.AutoSize = true;
            cbxNewFinancialYear.Location = new Point(13, 73);
            cbxNewFinancialYear.Name = "cbxNewFinancialYear";
            cbxNewFinancialYear.Size = new Size(118, 17);
            cbxNewFinancialYear.TabIndex = 1;
            cbxNewFinancialYear.Text = "New Financial Year";
            cbxNewFinancialYear.UseVisualStyleBackColor = true;
            cbxNewFinancialYear.CheckedChanged += new EventHandler(cbxNewFinancialYear_CheckedChanged);
            // cbxFinancialYearClose
            cbxFinancialYearClose.AutoSize = true;
            cbxFinancialYearClose.Location = new Point(13, 50);
            cbxFinancialYearClose.Margin = new Padding(3, 10, 3, 3);
            cbxFinancialYearClose.Name = "cbxFinancialYearClose";
            cbxFinancialYearClose.Size = new Size(122, 17);
            cbxFinancialYearClose.TabIndex = 0;
            cbxFinancialYearClose.Text = "Financial Year Close";
            cbxFinancialYearClose.UseVisualStyleBackColor = true;
            cbxFinancialYearClose.CheckedChanged += new EventHandler(cbxFinancialYearClose_CheckedChanged);
            // btnADelete
            btnADelete.BackColor = Color.FromArgb(255, 209, 150);
            btnADelete.FlatAppearance.BorderColor = Color.FromArgb(255, 128, 1);
            btnADelete.FlatStyle = FlatStyle.Flat;
            btnADelete.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnADelete.ForeColor = Color.Black;
            btnADelete.Location = new Point(537, 433);
            btnADelete.Margin = new Padding(5, 5, 5, 0);
            btnADelete.Name = "btnADelete";
            btnADelete.Size = new Size(75, 23);
            btnADelete.TabIndex = 95;
            btnADelete.Text = "Delete";
            btnADelete.UseVisualStyleBackColor = false;
            btnADelete.Click += new EventHandler(btnADelete_Click);
            // btnAClear
            btnAClear.BackColor = Color.FromArgb(255, 209, 150);
            btnAClear.FlatAppearance.BorderColor = Color.FromArgb(255, 128, 1);
            btnAClear.FlatStyle = FlatStyle.Flat;
            btnAClear.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnAClear.ForeColor = Color.Black;
            btnAClear.Location = new Point(622, 433);
            btnAClear.Margin = new Padding(5, 5, 5, 0);
            btnAClear.Name = "btnAClear";
            btnAClear.Size = new Size(75, 23);
            btnAClear.TabIndex = 96;
            btnAClear.Text = "Clear";
            btnAClear.UseVisualStyleBackColor = false;
            btnAClear.Click += new EventHandler(btnAClear_Click);
            // btnASave
            btnASave.BackColor = Color.FromArgb(255, 209, 150);
            btnASave.FlatAppearance.BorderColor = Color.FromArgb(255, 128, 1);
            btnASave.FlatStyle = FlatStyle.Flat;
            btnASave.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnASave.ForeColor = Color.Black;
            btnASave.Location = new Point(452, 433);
            btnASave.Margin = new Padding(5, 5, 5, 0);
            btnASave.Name = "btnASave";
            btnASave.Size = new Size(75, 23);
            btnASave.TabIndex = 94;
            btnASave.Text = "Save";
            btnASave.UseVisualStyleBackColor = false;
            btnASave.Click += new EventHandler(btnASave_Click);
            // btnAClose
            btnAClose.BackColor = Color.FromArgb(255, 209, 150);
            btnAClose.FlatAppearance.BorderColor = Color.FromArgb(255, 128, 1);
            btnAClose.FlatStyle = FlatStyle.Flat;
            btnAClose.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnAClose.ForeColor = Color.Black;
            btnAClose.Location = new Point(707, 433);
            btnAClose.Margin = new Padding(5, 5, 5, 0);
            btnAClose.Name = "btnAClose";
            btnAClose.Size = new Size(75, 23);
            btnAClose.TabIndex = 97;
            btnAClose.Text = "Close";
            btnAClose.UseVisualStyleBackColor = false;
            btnAClose.Click += new EventHandler(btnAClose_Click);
            // checkBox81
            checkBox81.AutoSize = true;
            checkBox81.Location = new Point(161, 174);
            checkBox81.Name = "checkBox81";
            checkBox81.Size = new Size(80, 17);
            checkBox81.TabIndex = 15;
            checkBox81.Text = "checkBox9";
            checkBox81.UseVisualStyleBackColor = true;
            // checkBox82
            checkBox82.AutoSize = true;
            checkBox82.Location = new Point(161, 151);
            checkBox82.Name = "checkBox82";
            checkBox82.Size = new Size(86, 17);
            checkBox82.TabIndex = 14;
            checkBox82.Text = "checkBox10";
            checkBox82.UseVisualStyleBackColor = true;
            // checkBox83
            checkBox83.AutoSize = true;
            checkBox83.Location = new Point(161, 128);
            checkBox83.Name = "checkBox83";
            checkBox83.Size = new Size(86, 17);
            checkBox83.TabIndex = 13;
            checkBox83.Text = "checkBox11";
            checkBox83.UseVisualStyleBackColor = true;
            // checkBox84
            checkBox84.AutoSize = true;
            checkBox84.Location = new Point(161, 105);
            checkBox84.Name = "checkBox84";
            checkBox84.Size = new Size(86, 17);
            checkBox84.TabIndex = 12;
            checkBox84.Text = "checkBox12";
            checkBox84.UseVisualStyleBackColor = true;
            // checkBox85
            checkBox85.AutoSize = true;
            checkBox85.Location = new Point(161, 82);
            checkBox85.Name = "checkBox85";
            checkBox85.Size = new Size(86, 17);
            checkBox85.TabIndex = 11;
            checkBox85.Text = "checkBox13";
            checkBox85.UseVisualStyleBackColor = true;
            // checkBox86
            checkBox86.AutoSize = true;
            checkBox86.Location = new Point(161, 59);
            checkBox86.Name = "checkBox86";
            checkBox86.Size = new Size(86, 17);
            checkBox86.TabIndex = 10;
            checkBox86.Text = "checkBox14";
            checkBox86.UseVisualStyleBackColor = true;
            // checkBox87
            checkBox87.AutoSize = true;
            checkBox87.Location = new Point(161, 36);
            checkBox87.Name = "checkBox87";
            checkBox87.Size = new Size(86, 17);
            checkBox87.TabIndex = 9;
            checkBox87.Text = "checkBox15";
            checkBox87.UseVisualStyleBackColor = true;
            // checkBox88
            checkBox88.AutoSize = true;
            checkBox88.Location = new Point(161, 13);
            checkBox88.Name = "checkBox88";
            checkBox88.Size = new Size(86, 17);
            checkBox88.TabIndex = 8;
            checkBox88.Text = "checkBox16";
            checkBox88.UseVisualStyleBackColor = true;
            // checkBox89
            checkBox89.AutoSize = true;
            checkBox89.Location = new Point(13, 174);
            checkBox89.Name = "checkBox89";
            checkBox89.Size = new Size(80, 17);
            checkBox89.TabIndex = 7;
            checkBox89.Text = "checkBox5";
            checkBox89.UseVisualStyleBackColor = true;
            // checkBox90
            checkBox90.AutoSize = true;
            checkBox90.Location = new Point(13, 151);
            checkBox90.Name = "checkBox90";
            checkBox90.Size = new Size(80, 17);
            checkBox90.TabIndex = 6;
            checkBox90.Text = "checkBox6";
            checkBox90.UseVisualStyleBackColor = true;
            // checkBox91
            checkBox91.AutoSize = true;
            checkBox91.Location = new Point(13, 128);
            checkBox91.Name = "checkBox91";
            checkBox91.Size = new Size(80, 17);
            checkBox91.TabIndex = 5;
            checkBox91.Text = "checkBox7";
            checkBox91.UseVisualStyleBackColor = true;
            // checkBox92
            checkBox92.AutoSize = true;
            checkBox92.Location = new Point(13, 105);
            checkBox92.Name = "checkBox92";
            checkBox92.Size = new Size(80, 17);
            checkBox92.TabIndex = 4;
            checkBox92.Text = "checkBox8";
            checkBox92.UseVisualStyleBackColor = true;
            // checkBox93
            checkBox93.AutoSize = true;
            checkBox93.Location = new Point(13, 82);
            checkBox93.Name = "checkBox93";
            checkBox93.Size = new Size(80, 17);
            checkBox93.TabIndex = 3;
            checkBox93.Text = "checkBox3";
            checkBox93.UseVisualStyleBackColor = true;
            // checkBox94
            checkBox94.AutoSize = true;
            checkBox94.Location = new Point(13, 59);
            checkBox94.Name = "checkBox94";
            checkBox94.Size = new Size(80, 17);
            checkBox94.TabIndex = 2;
            checkBox94.Text = "checkBox4";
            checkBox94.UseVisualStyleBackColor = true;
            // checkBox95
            checkBox95.AutoSize = true;
            checkBox95.Location = new Point(13, 36);
            checkBox95.Name = "checkBox95";
            checkBox95.Size = new Size(80, 17);
            checkBox95.TabIndex = 1;
            checkBox95.Text = "checkBox2";
            checkBox95.UseVisualStyleBackColor = true;
            // checkBox96
            checkBox96.AutoSize = true;
            checkBox96.Location = new Point(13, 13);
            checkBox96.Name = "checkBox96";
            checkBox96.Size = new Size(80, 17);
            checkBox96.TabIndex = 0;
            checkBox96.Text = "checkBox1";
            checkBox96.UseVisualStyleBackColor = true;
            // checkBox161
            checkBox161.AutoSize = true;
            checkBox161.Location = new Point(161, 174);
            checkBox161.Name = "checkBox161";
            checkBox161.Size = new Size(86, 17);
            checkBox161.TabIndex = 15;
            checkBox161.Text = "checkBox65";
            checkBox161.UseVisualStyleBackColor = true;
            // checkBox162
            checkBox162.AutoSize = true;
            checkBox162.Location = new Point(161, 151);
            checkBox162.Name = "checkBox162";
            checkBox162.Size = new Size(86, 17);
            checkBox162.TabIndex = 14;
            checkBox162.Text = "checkBox66";
            checkBox162.UseVisualStyleBackColor = true;
            // checkBox163
            checkBox163.AutoSize = true;
            checkBox163.Location = new Point(161, 128);
            checkBox163.Name = "checkBox163";
            checkBox163.Size = new Size(86, 17);
            checkBox163.TabIndex = 13;
            checkBox163.Text = "checkBox67";
            checkBox163.UseVisualStyleBackColor = true;
            // checkBox164
            checkBox164.AutoSize = true;
            checkBox164.Location = new Point(161, 105);
            checkBox164.Name = "checkBox164";
            checkBox164.Size = new Size(86, 17);
            checkBox164.TabIndex = 12;
            checkBox164.Text = "checkBox68";
            checkBox164.UseVisualStyleBackColor = true;
            // checkBox165
            checkBox165.AutoSize = true;
            checkBox165.Location = new Point(161, 82);
            checkBox165.Name = "checkBox165";
            checkBox165.Size = new Size(86, 17);
            checkBox165.TabIndex = 11;
            checkBox165.Text = "checkBox69";
            checkBox165.UseVisualStyleBackColor = true;
            // checkBox166
            checkBox166.AutoSize = true;
            checkBox166.Location = new Point(161, 59);
            checkBox166.Name = "checkBox166";
            checkBox166.Size = new Size(86, 17);
            checkBox166.TabIndex = 10;
            checkBox166.Text = "checkBox70";
            checkBox166.UseVisualStyleBackColor = true;
            // checkBox167
            checkBox167.AutoSize = true;
            checkBox167.Location = new Point(161, 36);
            checkBox167.Name = "checkBox167";
            checkBox167.Size = new Size(86, 17);
            checkBox167.TabIndex = 9;
            checkBox167.Text = "checkBox71";
            checkBox167.UseVisualStyleBackColor = true;
            // checkBox168
            checkBox168.AutoSize = true;
            checkBox168.Location = new Point(161, 13);
            checkBox168.Name = "checkBox168";
            checkBox168.Size = new Size(86, 17);
            checkBox168.TabIndex = 8;
            checkBox168.Text = "checkBox72";
            checkBox168.UseVisualStyleBackColor = true;
            // checkBox169
            checkBox169.AutoSize = true;
            checkBox169.Location = new Point(13, 174);
            checkBox169.Name = "checkBox169";
            checkBox169.Size = new Size(86, 17);
            checkBox169.TabIndex = 7;
            checkBox169.Text = "checkBox73";
            checkBox169.UseVisualStyleBackColor = true;
            // checkBox170
            checkBox170.AutoSize = true;
            checkBox170.Location = new Point(13, 151);
            checkBox170.Name = "checkBox170";
            checkBox170.Size = new Size(86, 17);
            checkBox170.TabIndex = 6;
            checkBox170.Text = "checkBox74";
            checkBox170.UseVisualStyleBackColor = true;
            // checkBox171
            checkBox171.AutoSize = true;
            checkBox171.Location = new Point(13, 128);
            checkBox171.Name = "checkBox171";
            checkBox171.Size = new Size(86, 17);
            checkBox171.TabIndex = 5;
            checkBox171.Text = "checkBox75";
            checkBox171.UseVisualStyleBackColor = true;
            // checkBox172
            checkBox172.AutoSize = true;
            checkBox172.Location = new Point(13, 105);
            checkBox172.Name = "checkBox172";
            checkBox172.Size = new Size(86, 17);
            checkBox172.TabIndex = 4;
            checkBox172.Text = "checkBox76";
            checkBox172.UseVisualStyleBackColor = true;
            // checkBox173
            checkBox173.AutoSize = true;
            checkBox173.Location = new Point(13, 82);
            checkBox173.Name = "checkBox173";
            checkBox173.Size = new Size(86, 17);
            checkBox173.TabIndex = 3;
            checkBox173.Text = "checkBox77";
            checkBox173.UseVisualStyleBackColor = true;
            // checkBox174
            checkBox174.AutoSize = true;
            checkBox174.Location = new Point(13, 59);
            checkBox174.Name = "checkBox174";
            checkBox174.Size = new Size(86, 17);
            checkBox174.TabIndex = 2;
            checkBox174.Text = "checkBox78";
            checkBox174.UseVisualStyleBackColor = true;
            // checkBox175
            checkBox175.AutoSize = true;
            checkBox175.Location = new Point(13, 36);
            checkBox175.Name = "checkBox175";
            checkBox175.Size = new Size(86, 17);
            checkBox175.TabIndex = 1;
            checkBox175.Text = "checkBox79";
            checkBox175.UseVisualStyleBackColor = true;
            // checkBox176
            checkBox176.AutoSize = true;
            checkBox176.Location = new Point(13, 13);
            checkBox176.Name = "checkBox176";
            checkBox176.Size = new Size(86, 17);
            checkBox176.TabIndex = 0;
            checkBox176.Text = "checkBox80";
            checkBox176.UseVisualStyleBackColor = true;
            // panel18
            panel18.BackColor = Color.Gray;
            panel18.Location = new Point(13, 36);
            panel18.Name = "panel18";
            panel18.Size = new Size(692, 1);
            panel18.TabIndex = 6;
            // checkBox19
            checkBox19.AutoSize = true;
            checkBox19.Location = new Point(13, 13);
            checkBox19.Name = "checkBox19";
            checkBox19.Size = new Size(70, 17);
            checkBox19.TabIndex = 5;
            checkBox19.Text = "Select All";
            checkBox19.UseVisualStyleBackColor = true;
            // checkBox20
            checkBox20.AutoSize = true;
            checkBox20.Location = new Point(13, 142);
            checkBox20.Name = "checkBox20";
            checkBox20.Size = new Size(63, 17);
            checkBox20.TabIndex = 4;
            checkBox20.Text = "Restore";
            checkBox20.UseVisualStyleBackColor = true;
            // checkBox21
            checkBox21.AutoSize = true;
            checkBox21.Location = new Point(13, 119);
            checkBox21.Name = "checkBox21";
            checkBox21.Size = new Size(65, 17);
            checkBox21.TabIndex = 3;
            checkBox21.Text = "BackUp";
            checkBox21.UseVisualStyleBackColor = true;
            // checkBox22
            checkBox22.AutoSize = true;
            checkBox22.Location = new Point(13, 96);
            checkBox22.Name = "checkBox22";
            checkBox22.Size = new Size(104, 17);
            checkBox22.TabIndex = 2;
            checkBox22.Text = "Company Delete";
            checkBox22.UseVisualStyleBackColor = true;
            // checkBox23
            checkBox23.AutoSize = true;
            checkBox23.Location = new Point(13, 73);
            checkBox23.Name = "checkBox23";
            checkBox23.Size = new Size(103, 17);
            checkBox23.TabIndex = 1;
            checkBox23.Text = "Company Select";
            checkBox23.UseVisualStyleBackColor = true;
            // checkBox24
            checkBox24.AutoSize = true;
            checkBox24.Location = new Point(13, 50);
            checkBox24.Margin = new Padding(3, 10, 3, 3);
            checkBox24.Name = "checkBox24";
            checkBox24.Size = new Size(104, 17);
            checkBox24.TabIndex = 0;
            checkBox24.Text = "Company Create";
            checkBox24.UseVisualStyleBackColor = true;
            // checkBox2
            checkBox2.AutoSize = true;
            checkBox2.Location = new Point(13, 93);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new Size(124, 17);
            checkBox2.TabIndex = 31;
            checkBox2.Text = "Spare Supply Report";
            checkBox2.UseVisualStyleBackColor = true;
            checkBox2.CheckedChanged += new EventHandler(cbxServiceReport_CheckedChanged_1);
            // frmUserPrivilegSettings
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackgroundImage = Properties.Resources.form_bg_new;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(792, 471);
            this.Controls.Add(btnADelete);
            this.Controls.Add(btnAClear);
            this.Controls.Add(btnASave);
            this.Controls.Add(btnAClose);
            this.Controls.Add(panel2);
            this.Controls.Add(panel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmUserPrivilegSettings";
            this.Padding = new Padding(10);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "User Privilege Settings";
            this.KeyDown += new KeyEventHandler(frmUserPrivilegSettings_KeyDown);
            this.Load += new EventHandler(frmUserPrivilegSettings_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)pictureBox2).EndInit();
            ((ISupportInitialize)pictureBox1).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            tbPrivilege.ResumeLayout(false);
            tbPagCmpny.ResumeLayout(false);
            pnlCompany.ResumeLayout(false);
            pnlCompany.PerformLayout();
            tbPagMaster.ResumeLayout(false);
            pnlMaster.ResumeLayout(false);
            pnlMaster.PerformLayout();
            tbPagTransaction.ResumeLayout(false);
            pnlTransactn.ResumeLayout(false);
            pnlTransactn.PerformLayout();
            tbPagFlexi.ResumeLayout(false);
            pnlFlexi.ResumeLayout(false);
            pnlFlexi.PerformLayout();
            tbPagCoupon.ResumeLayout(false);
            pnlCoupon.ResumeLayout(false);
            pnlCoupon.PerformLayout();
            tbPagClaim.ResumeLayout(false);
            pnlClaim.ResumeLayout(false);
            pnlClaim.PerformLayout();
            tbPagSim.ResumeLayout(false);
            pnlSim.ResumeLayout(false);
            pnlSim.PerformLayout();
            tbPagService.ResumeLayout(false);
            pnlService.ResumeLayout(false);
            pnlService.PerformLayout();
            tbPagPayroll.ResumeLayout(false);
            pnlPayroll.ResumeLayout(false);
            pnlPayroll.PerformLayout();
            tbPagRegister.ResumeLayout(false);
            pnlRegister.ResumeLayout(false);
            pnlRegister.PerformLayout();
            tbPagReports.ResumeLayout(false);
            pnlReport.ResumeLayout(false);
            pnlReport.PerformLayout();
            pnlReport2.ResumeLayout(false);
            pnlReport2.PerformLayout();
            tbPagFinancial.ResumeLayout(false);
            pnlFinancil.ResumeLayout(false);
            pnlFinancil.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Account Group on the Master tab is recorded under the "Reports" key as "Account Group
        /// Report". Accounts and Account Ledger below follow the same pattern.
        /// </summary>
        private void cbxAccountGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxAccountGroup.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Account Group Report");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Account Group Report");
                }
            }
        }

        private void cbxAccountLedger_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxAccountLedger.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Account Ledger Report");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Account Ledger Report");
                }
            }
        }

        private void cbxAccounts_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxAccounts.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Account - Year List Report");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Account - Year List Report");
                }
            }
        }

        private void cbxAdvancePayement_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxAdvancePayement.Checked)
                {
                    this.ReportPrivilegeTrue("Payroll", "Advance Payement");
                }
                else
                {
                    this.ReportPrivilegeFalse("Payroll", "Advance Payement");
                }
            }
        }

        private void cbxAdvancePayementReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxAdvancePayementReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Advance Payement Report");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Advance Payement Report");
                }
            }
        }

        private void cbxAttendance_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxAttendance.Checked)
                {
                    this.ReportPrivilegeTrue("Payroll", "Attendance");
                }
                else
                {
                    this.ReportPrivilegeFalse("Payroll", "Attendance");
                }
            }
        }

        private void cbxServiceReport_CheckedChanged_1(object sender, EventArgs e)
        {
            // checkBox1 is copied onto checkBox2 first. Setting Checked to the value it already
            // holds raises no CheckedChanged, so the nested call this assignment can start stops
            // after one level.
            if (checkBox1.Checked == true)
            {
                checkBox2.Checked = true;
            }
            else
            {
                checkBox2.Checked = false;
            }
            // After the block above the two boxes already agree, so this block changes nothing and
            // raises no further event. Example: checkBox1 goes true and checkBox2 is set true. The
            // nested call sets nothing, and this test then finds checkBox1 already true.
            if (checkBox2.Checked == true)
            {
                checkBox1.Checked = true;
            }
            else
            {
                checkBox1.Checked = false;
            }
            // Recording is skipped while flag is true. The mirroring above runs either way.
            if (!flag)
            {

                // This reads cbxServiceReport even when checkBox1 or checkBox2 raised the event. A
                // change to them alone re-records the current state of cbxServiceReport.
                if (cbxServiceReport.Checked)
                {
                    ReportPrivilegeTrue("Reports", "Service Report");
                }
                else
                {
                    ReportPrivilegeFalse("Reports", "Service Report");
                }
            }
        }

        private void cbxAttendanceReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxAttendanceReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Attendance Report");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Attendance Report");
                }
            }
        }

        private void cbxBackUp_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxBackUp.Checked)
                {
                    this.ReportPrivilegeTrue("Company", "Company BackUp");
                }
                else
                {
                    this.ReportPrivilegeFalse("Company", "Company BackUp");
                }
            }
        }

        private void cbxBonusReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxBonusReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Bonus  Report");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Bonus  Report");
                }
            }
        }

        private void cbxBrandCreation_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxBrandCreation.Checked)
                {
                    this.ReportPrivilegeTrue("Master", "Brand Creation");
                }
                else
                {
                    this.ReportPrivilegeFalse("Master", "Brand Creation");
                }
            }
        }

        /// <summary>
        /// Also wired to cbxDamageStockReport, cbxSalesReturnReport and cbxPurchaseReturnReport.
        /// The entry written is always "Brands Report", driven by cbxBrandsReport's state.
        /// </summary>
        private void cbxBrandsReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxBrandsReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Brands Report");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Brands Report");
                }
            }
        }

        /// <summary>
        /// Select All for the Claim tab. Each assignment raises the child's own handler only when
        /// its value actually changes. Those handlers record the entry because flag is still false.
        /// </summary>
        private void cbxClaimAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxClaimAll.Checked)
            {
                flag1 = true;
                cbxClaimSettings.Checked = true;
                cbxClaimRegister.Checked = true;             

                flag1 = false;
            }
            else
            {
                flag1 = true;
                cbxClaimSettings.Checked = false;
                cbxClaimRegister.Checked = false;                

                flag1 = false;
            }
        }

        private void cbxClaimRegister_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (cbxClaimRegister.Checked)
                {
                    // Claim entries are filed under the "Transactions" category key.
                    ReportPrivilegeTrue("Transactions", "Claim Register");
                }
                else
                {
                    ReportPrivilegeFalse("Transactions", "Claim Register");
                }
            }
        }

        private void cbxClaimSettings_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (cbxClaimSettings.Checked)
                {
                    ReportPrivilegeTrue("Transactions", "Claim Settings");
                }
                else
                {
                    ReportPrivilegeFalse("Transactions", "Claim Settings");
                }
            }
        }

        private void cbxClaimSettingsReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (cbxClaimSettingsReport.Checked)
                {
                    ReportPrivilegeTrue("Reports", "Claim Settings");
                }
                else
                {
                    ReportPrivilegeFalse("Reports", "Claim Settings");
                }
            }
        }

        private void cbxReceiptvoucher_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (this.cbxReceiptvoucher.Checked)
                {
                    this.ReportPrivilegeTrue("Transactions", "Receipt Voucher");
                }
                else
                {
                    this.ReportPrivilegeFalse("Transactions", "Receipt Voucher");
                }
            }
        }

        /// <summary>
        /// Select All for the Company tab. cbxCompanyEdit and cbxChangeFinance both route to the
        /// Restore handler, so that entry is evaluated once for each of the two that changes.
        /// </summary>
        private void cbxCompanyAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxCompanyAll.Checked)
            {
                flag1 = true;

                cbxCompanyEdit.Checked = true;
                cbxCompanyDelete.Checked = true;
                cbxBackUp.Checked = true;
                cbxChangeFinance.Checked = true;

                flag1 = false;
            }
            else
            {

                flag1 = true;

                cbxCompanyEdit.Checked = false;
                cbxCompanyDelete.Checked = false;                
                cbxBackUp.Checked = false;
                cbxChangeFinance.Checked = false;
                flag1 = false;
            }
        }

        private void cbxCompanyDelete_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxCompanyDelete.Checked)
                {
                    this.ReportPrivilegeTrue("Company", "Company Delete");
                }
                else
                {
                    this.ReportPrivilegeFalse("Company", "Company Delete");
                }
            }
        }

        private void cbxCouponAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxCouponAll.Checked)
            {
                flag1 = true;
                cbxCouponSale.Checked = true;
                cbxCouponPurchase.Checked = true;

                flag1 = false;
            }
            else
            {
                flag1 = true;
                cbxCouponSale.Checked = false;
                cbxCouponPurchase.Checked = false;

                flag1 = false;
            }
        }

        private void cbxCouponPurchase_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (cbxCouponPurchase.Checked)
                {
                    // Coupon entries, both sale and purchase, use the "Flexi" category key.
                    ReportPrivilegeTrue("Flexi", "Coupon Purchase");
                }
                else
                {
                    ReportPrivilegeFalse("Flexi", "Coupon Purchase");
                }
            }
        }

        private void cbxCouponPurchaseReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (cbxCouponPurchaseReport.Checked)
                {
                    ReportPrivilegeTrue("Reports", "Coupon Purchase");
                }
                else
                {
                    ReportPrivilegeFalse("Reports", "Coupon Purchase");
                }
            }
        }

        private void cbxCouponSale_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (cbxCouponSale.Checked)
                {
                    ReportPrivilegeTrue("Flexi", "Coupon Sale");
                }
                else
                {
                    ReportPrivilegeFalse("Flexi", "Coupon Sale");
                }
            }
        }

        private void cbxCouponSalesReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (cbxCouponSalesReport.Checked)
                {
                    ReportPrivilegeTrue("Reports", "Coupon Sales");
                }
                else
                {
                    ReportPrivilegeFalse("Reports", "Coupon Sales");
                }
            }
        }

        private void cbxSalaryVoucher_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxSalaryVoucher.Checked)
                {
                    this.ReportPrivilegeTrue("Payroll", "Salary Voucher");
                }
                else
                {
                    this.ReportPrivilegeFalse("Payroll", "Salary Voucher");
                }
            }
        }

        private void cbxFlexiSalesReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxFlexiSalesReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Flexi Sales");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Flexi Sales");
                }
            }
        }

        private void cbxAddressBook_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxAddressBook.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Address Book");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Address Book");
                }
            }
        }

        private void cbxDamageStock_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxDamageStock.Checked)
                {
                    this.ReportPrivilegeTrue("Transactions", "Damage Stock");
                }
                else
                {
                    this.ReportPrivilegeFalse("Transactions", "Damage Stock");
                }
            }
        }

        private void cbxDeductionReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxDeductionReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Deduction Report");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Deduction Report");
                }
            }
        }

        private void cbxDesignation_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxDesignation.Checked)
                {
                    this.ReportPrivilegeTrue("Payroll", "Designation");
                }
                else
                {
                    this.ReportPrivilegeFalse("Payroll", "Designation");
                }
            }
        }

        private void cbxEmployee_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxEmployee.Checked)
                {
                    this.ReportPrivilegeTrue("Payroll", "Employee");
                }
                else
                {
                    this.ReportPrivilegeFalse("Payroll", "Employee");
                }
            }
        }

        private void cbxEmployeeReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxEmployeeReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Monthly Salary Report");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Monthly Salary Report");
                }
            }
        }

        /// <summary>
        /// Select All for the second report page (pnlReport2) only, while cbxReportAll covers the
        /// first page. Setting cbxServiceReport also runs the mirroring of checkBox1 and checkBox2.
        /// Setting cbxLedgerReport runs the Mobile Features handler.
        /// </summary>
        private void cbxReport2SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxReport2SelectAll.Checked)
            {
                flag1 = true;

                cbxClaimSettingsReport.Checked = true;
                cbxServiceReport.Checked = true;
                cbxLedgerReport.Checked = true;
                cbxMobileFeatures.Checked = true;
                cbxSalarySlip.Checked = true;
                cbxMonthlySalaryReport.Checked = true;
                cbxSalaryReport.Checked = true;
                cbxEmployeeReport.Checked = true;
                cbxDeductionReport.Checked = true;
                cbxAttendanceReport.Checked = true;
                cbxBonusReport.Checked = true;
                cbxAdvancePayementReport.Checked = true;
                cbxPayRoll.Checked = true;

                flag1 = false;
            }
            else
            {

                flag1 = true;                

                cbxClaimSettingsReport.Checked = false;
                cbxServiceReport.Checked = false;
                cbxLedgerReport.Checked = false;
                cbxMobileFeatures.Checked = false;
                cbxSalarySlip.Checked = false;
                cbxMonthlySalaryReport.Checked = false;
                cbxSalaryReport.Checked = false;
                cbxEmployeeReport.Checked = false;
                cbxDeductionReport.Checked = false;
                cbxAttendanceReport.Checked = false;
                cbxBonusReport.Checked = false;
                cbxAdvancePayementReport.Checked = false;
                cbxPayRoll.Checked = false;
                flag1 = false;
            }
        }

        /// <summary>
        /// Select All for the first report page. Three of these boxes share cbxBrandsReport's
        /// handler, so each of them re-records "Brands Report" from cbxBrandsReport's state as it
        /// changes.
        /// </summary>
        private void cbxReportAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxReportAll.Checked)
            {
                flag1 = true;
                cbxPaymentReport.Checked = true;
                cbxReceiptReport.Checked = true;
                cbxPriceList.Checked = true;
                cbxTaxReport.Checked = true;
                cbxStockAndSalesReport.Checked = true;
                cbxPurchase.Checked = true;
                cbxMobilePurchase.Checked = true;
                cbxFlexiPurchaseReport.Checked = true;
                cbxCouponPurchaseReport.Checked = true;
                cbxSimPurchaseReport.Checked = true;
                cbxSales.Checked = true;
                cbxMobileAndAccessorySalesReport.Checked = true;
                cbxFlexiSalesReport.Checked = true;
                cbxCouponSalesReport.Checked = true;
                cbxSimActivationReport.Checked = true;
                cbxAddressBook.Checked = true;
                cbxBrandsReport.Checked = true;
                cbxPurchaseReturnReport.Checked = true;
                cbxSalesReturnReport.Checked = true;
                cbxDamageStockReport.Checked = true;

                flag1 = false;
            }
            else
            {

                flag1 = true;

                cbxPaymentReport.Checked = false;
                cbxReceiptReport.Checked = false;
                cbxPriceList.Checked = false;
                cbxTaxReport.Checked = false;
                cbxStockAndSalesReport.Checked = false;
                cbxPurchase.Checked = false;
                cbxMobilePurchase.Checked = false;
                cbxFlexiPurchaseReport.Checked = false;
                cbxCouponPurchaseReport.Checked = false;
                cbxSimPurchaseReport.Checked = false;
                cbxSales.Checked = false;
                cbxMobileAndAccessorySalesReport.Checked = false;
                cbxFlexiSalesReport.Checked = false;
                cbxCouponSalesReport.Checked = false;
                cbxSimActivationReport.Checked = false;
                cbxAddressBook.Checked = false;
                cbxBrandsReport.Checked = false;
                cbxPurchaseReturnReport.Checked = false;
                cbxSalesReturnReport.Checked = false;
                cbxDamageStockReport.Checked = false;
                flag1 = false;
            }
        }

        private void cbxFinancialYearClose_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (cbxFinancialYearClose.Checked)
                {
                    // The category key is spelled "Finantial Year", the same string btnASave
                    // passes to SetReportPrivilege. Keep the two identical.
                    ReportPrivilegeTrue("Finantial Year", "Financial Year Close");
                }
                else
                {
                    ReportPrivilegeFalse("Finantial Year", "Financial Year Close");
                }
            }
        }
        private void cbxNewFinancialYear_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (cbxNewFinancialYear.Checked)
                {
                    ReportPrivilegeTrue("Finantial Year", "New Financial Year");
                }
                else
                {
                    ReportPrivilegeFalse("Finantial Year", "New Financial Year");
                }
            }
        }

        private void cbxFinantialAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxFinantialAll.Checked)
            {
                flag1 = true;
                cbxFinancialYearClose.Checked = true;
                cbxNewFinancialYear.Checked = true;

                flag1 = false;
            }
            else
            {
                flag1 = true;
                cbxFinancialYearClose.Checked = false;
                cbxNewFinancialYear.Checked = false;

                flag1 = false;
            }
        }
        private void cbxFlexiPurchase_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (cbxFlexiPurchase.Checked)
                {
                    ReportPrivilegeTrue("Flexi", "Flexi Purchase");
                }
                else
                {
                    ReportPrivilegeFalse("Flexi", "Flexi Purchase");
                }
            }
        }

        private void cbxFlexiPurchaseReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (cbxFlexiPurchaseReport.Checked)
                {
                    ReportPrivilegeTrue("Reports", "Flexi Purchase");
                }
                else
                {
                    ReportPrivilegeFalse("Reports", "Flexi Purchase");
                }
            }
        }

        private void cbxFlexiSale_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (cbxFlexiSale.Checked)
                {
                    // Flexi Sale is filed under "Transactions", while Flexi Purchase uses "Flexi".
                    ReportPrivilegeTrue("Transactions", "Flexi Sale");
                }
                else
                {
                    ReportPrivilegeFalse("Transactions", "Flexi Sale");
                }
            }
        }

        private void cbxSalesReturn_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (cbxSalesReturn.Checked)
                {
                    ReportPrivilegeTrue("Transactions", "Sales Return");
                }
                else
                {
                    ReportPrivilegeFalse("Transactions", "Sales Return");
                }
            }
        }

        private void cbxPurchaseReturn_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (cbxPurchaseReturn.Checked)
                {
                    ReportPrivilegeTrue("Transactions", "Purchase Return");
                }
                else
                {
                    ReportPrivilegeFalse("Transactions", "Purchase Return");
                }
            }
        }

        private void cbxMasterAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxMasterAll.Checked)
            {
                flag1 = true;

                cbxBrandCreation.Checked =  true;
                cbxServiceProviderCreation.Checked = true;
                cbxFeatureCreation.Checked = true;
                cbxPlanCreation.Checked = true;
                cbxTaxCreation.Checked = true;
                cbxContacts.Checked = true;
                cbxAccounts.Checked = true;
                cbxAccountGroup.Checked = true;
                cbxAccountLedger.Checked = true;
                cbxProductCreation.Checked = true;
                
                flag1 = false;
            }
            else
            {
                flag1 = true;

                cbxBrandCreation.Checked = false;
                cbxServiceProviderCreation.Checked = false;
                cbxFeatureCreation.Checked = false;
                cbxPlanCreation.Checked = false;
                cbxTaxCreation.Checked = false;
                cbxContacts.Checked = false;
                cbxAccounts.Checked = false;
                cbxAccountGroup.Checked = false;
                cbxAccountLedger.Checked = false;
                cbxProductCreation.Checked = false;
                
                flag1 = false;
            }
        }

        
        /// <summary>
        /// Also wired to cbxLedgerReport. It records "Mobile Features" from cbxMobileFeatures
        /// alone.
        /// </summary>
        private void cbxMobileFeatures_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxMobileFeatures.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Mobile Features");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Mobile Features");
                }
            }
        }

        private void cbxMobilePurchase_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxMobilePurchase.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Mobile Purchase");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Mobile Purchase");
                }
            }
        }

        private void cbxMonthlySalaryReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxMonthlySalaryReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Salary Report");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Salary Report");
                }
            }
        }

        private void cbxMobileAndAccessorySalesReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxMobileAndAccessorySalesReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Mobile And Accessory Sales");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Mobile  And Accessorie Sales");
                }
            }
        }

        private void cbxPayhead_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxPayhead.Checked)
                {
                    this.ReportPrivilegeTrue("Payroll", "Pay head");
                }
                else
                {
                    this.ReportPrivilegeFalse("Payroll", "Pay head");
                }
            }
        }

        private void cbxPayRoll_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxPayRoll.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Payroll");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Payroll");
                }
            }
        }

        private void cbxPaymentReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxPaymentReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Payment Report");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Payment Report");
                }
            }
        }

        private void cbxPaymentvoucher_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxPaymentvoucher.Checked)
                {
                    this.ReportPrivilegeTrue("Transactions", "Payment Voucher");
                }
                else
                {
                    this.ReportPrivilegeFalse("Transactions", "Payment Voucher");
                }
            }
        }

        private void cbxPlanCreation_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxPlanCreation.Checked)
                {
                    this.ReportPrivilegeTrue("Master", "Plan Creation");
                }
                else
                {
                    this.ReportPrivilegeFalse("Master", "Plan Creation");
                }
            }
        }

        private void cbxPlansReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxPlansReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Plans");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Plans");
                }
            }
        }

        private void cbxPriceList_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxPriceList.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Price List Report");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Price List Report");
                }
            }
        }

        private void cbxProductCreation_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxProductCreation.Checked)
                {
                    this.ReportPrivilegeTrue("Master", "Product Creation");
                }
                else
                {
                    this.ReportPrivilegeFalse("Master", "Product Creation");
                }
            }
        }

        private void cbxPurchase_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxPurchase.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Purchase");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Purchase");
                }
            }
        }

        private void cbxPurchaseInvoice_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxPurchaseInvoice.Checked)
                {
                    this.ReportPrivilegeTrue("Transactions", "Purchase Invoice");
                }
                else
                {
                    this.ReportPrivilegeFalse("Transactions", "Purchase Invoice");
                }
            }
        }
        private void cbxReceiptReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxReceiptReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Receipt Report");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Receipt Report");
                }
            }
        }

        private void cbxRegCouponPurchase_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxRegCouponPurchase.Checked)
                {
                    this.ReportPrivilegeTrue("Register", "Coupon Purchase");
                }
                else
                {
                    this.ReportPrivilegeFalse("Register", "Coupon Purchase");
                }
            }
        }

        private void cbxRegDamageStock_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxRegDamageStock.Checked)
                {
                    this.ReportPrivilegeTrue("Register", "Damage Stock");
                }
                else
                {
                    this.ReportPrivilegeFalse("Register", "Damage Stock");
                }
            }
        }

        private void cbxRegPurchaseInvoice_CheckedChanged(object sender, EventArgs e)
        {
            if (!flag)
            {
                if (this.cbxRegPurchaseInvoice.Checked)
                {
                    this.ReportPrivilegeTrue("Register", "Purchase Invoice");
                }
                else
                {
                    this.ReportPrivilegeFalse("Register", "Purchase Invoice");
                }
            }
        }

        private void cbxRegPurchaseReturn_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxRegPurchaseReturn.Checked)
                {
                    this.ReportPrivilegeTrue("Register", "Purchase Return");
                }
                else
                {
                    this.ReportPrivilegeFalse("Register", "Purchase Return");
                }
            }
        }

        private void cbxRegSalesInvoice_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxRegSalesInvoice.Checked)
                {
                    this.ReportPrivilegeTrue("Register", "Sales Invoice");
                }
                else
                {
                    this.ReportPrivilegeFalse("Register", "Sales Invoice");
                }
            }
        }

        private void cbxRegSalesReturn_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxRegSalesReturn.Checked)
                {
                    this.ReportPrivilegeTrue("Register", "Sales Return");
                }
                else
                {
                    // This handler is shared by checkBox1, cbxServiceReport and checkBox2. The two
                    // unnamed boxes are mirrored here. The recorded "Service Report" entry follows
                    // cbxServiceReport alone, whichever of the three raised the event.
                    this.ReportPrivilegeFalse("Register", "Sales Return");
                }
            }
        }

        /// <summary>
        /// Shared by cbxChangeFinance and cbxCompanyEdit. It records "Restore" under "Company" from
        /// cbxChangeFinance alone, whichever box changed.
        /// </summary>
        private void cbxRestore_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxChangeFinance.Checked)
                {
                    this.ReportPrivilegeTrue("Company", "Restore");
                }
                else
                {
                    this.ReportPrivilegeFalse("Company", "Restore");
                }
            }
        }

        private void cbxSalaryReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxSalaryReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Employee Report");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Employee Report");
                }
            }
        }

        private void cbxSalesInvoice_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxSalesInvoice.Checked)
                {
                    this.ReportPrivilegeTrue("Transactions", "Sales Invoice");
                }
                else
                {
                    this.ReportPrivilegeFalse("Transactions", "Sales Invoice");
                }
            }
        }

        private void cbxSales_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxSales.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Sales");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Sales");
                }
            }
        }

        /// <summary>
        /// Wired only to cbxFlexiAll. It drives the two Flexi boxes.
        /// </summary>
        private void cbxSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxFlexiAll.Checked)
            {
                flag1 = true;

                cbxFlexiSale.Checked = true;
                cbxFlexiPurchase.Checked = true;

                flag1 = false;
            }
            else
            {

                flag1 = true;

                cbxFlexiSale.Checked = false;
                cbxFlexiPurchase.Checked = false;                

                flag1 = false;
            }
        }

        /// <summary>
        /// Select All for the Service tab. Every child shares cbxServiceVoucher_CheckedChanged, so
        /// each change records "Spare Supply" from cbxServiceVoucher's state at that moment.
        /// </summary>
        private void cbxServiceAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxServiceAll.Checked)
            {
                flag1 = true;
                cbxCustomerService.Checked = true;
                cbxAgencyService.Checked = true;
                cbxSpareSupplyBook.Checked = true;
                cbxAgencyServiceBook.Checked = true;
                cbxCustomerServiceBook.Checked = true;

                flag1 = false;
            }
            else
            {
                flag1 = true;

                cbxCustomerService.Checked = false;
                cbxAgencyService.Checked = false;
                cbxSpareSupplyBook.Checked = false;
                cbxAgencyServiceBook.Checked = false;
                cbxCustomerServiceBook.Checked = false;
                flag1 = false;
            }
        }

        private void cbxSimActivation_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxSimActivation.Checked)
                {
                    this.ReportPrivilegeTrue("Sim", "Sim Activation");
                }
                else
                {
                    this.ReportPrivilegeFalse("Sim", "Sim Activation");
                }
            }
        }

        private void cbxSimActivationReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxSimActivationReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Sim Activation");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Sim Activation");
                }
            }
        }

        private void cbxSimPurchase_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxSimPurchase.Checked)
                {
                    this.ReportPrivilegeTrue("Sim", "Sim Purchase");
                }
                else
                {
                    this.ReportPrivilegeFalse("Sim", "Sim Purchase");
                }
            }
        }

        private void cbxSimPurchaseReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxSimPurchaseReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Sim Purchase");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Sim Purchase");
                }
            }
        }

        private void cbxSalarySlip_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxSalarySlip.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Salary Slip");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Salary Slip");
                }
            }
        }

        private void cbxSalaryIncrement_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxSalaryIncrement.Checked)
                {
                    this.ReportPrivilegeTrue("Payroll", "Salary Increment");
                }
                else
                {
                    this.ReportPrivilegeFalse("Payroll", "Salary Increment");
                }
            }
        }

        private void cbxStockAndSalesReport_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxStockAndSalesReport.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Stock And Sales Report");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Stock And Sales Report");
                }
            }
        }

        private void cbxTaxCreation_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxTaxCreation.Checked)
                {
                    this.ReportPrivilegeTrue("Master", "Tax Creation");
                }
                else
                {
                    this.ReportPrivilegeFalse("Master", "Tax Creation");
                }
            }
        }

        /// <summary>
        /// Contacts, on the Master tab, is recorded under the "Reports" key.
        /// </summary>
        private void cbxContacts_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxContacts.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Contacts");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Contacts");
                }
            }
        }

        /// <summary>
        /// Wired to all six boxes on the Service tab. Only cbxServiceVoucher decides whether "Spare
        /// Supply" is set or cleared under the "Reports" key.
        /// </summary>
        private void cbxServiceVoucher_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.flag)
            {
                if (this.cbxServiceVoucher.Checked)
                {
                    this.ReportPrivilegeTrue("Reports", "Spare Supply");
                }
                else
                {
                    this.ReportPrivilegeFalse("Reports", "Spare Supply");
                }
            }
        }

        private void cbxSimAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxSimAll.Checked)
            {
                flag1 = true;
                cbxSimPurchase.Checked = true;
                cbxSimActivation.Checked = true;

                flag1 = false;
            }
            else
            {
                flag1 = true;
                cbxSimPurchase.Checked = false;
                cbxSimActivation.Checked = false;             

                flag1 = false;
            }
        }

        private void cbxTransactionAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxTransactionAll.Checked)
            {
                flag1 = true;
                cbxPaymentvoucher.Checked = true;
                cbxReceiptvoucher.Checked = true;
                cbxPurchaseInvoice.Checked = true;
                cbxPurchaseReturn.Checked = true;
                cbxSalesInvoice.Checked = true;
                cbxSalesReturn.Checked = true;
                cbxDamageStock.Checked = true;

                flag1 = false;
            }
            else
            {

                flag1 = true;

                cbxPaymentvoucher.Checked = false;
                cbxReceiptvoucher.Checked = false;
                cbxPurchaseInvoice.Checked = false;
                cbxPurchaseReturn.Checked = false;
                cbxSalesInvoice.Checked = false;
                cbxSalesReturn.Checked = false;
                cbxDamageStock.Checked = false;
                flag1 = false;
            }
        }

        /// <summary>
        /// pnlReport2 lies on pnlReport at (0,0) with the same 718x274 size and sits above it in
        /// z-order. Showing it covers the whole first page, including this "&gt;&gt;" label, and
        /// both arrow labels sit at (679,247).
        /// </summary>
        private void label3_Click(object sender, EventArgs e)
        {
            pnlReport2.Visible = true;
        }

        /// <summary>
        /// Hiding pnlReport2 uncovers the first page again. Checkbox states on both pages are left
        /// as they are.
        /// </summary>
        private void lblReportBack_Click(object sender, EventArgs e)
        {
            pnlReport2.Visible = false;
        }

        /// <summary>
        /// This only resets the pending privilege set in memory and re-enables Save and Clear. No
        /// database row is touched here.
        /// </summary>
        private void btnADelete_Click(object sender, EventArgs e)
        {
            this.InitializeReportPrivilege();
            this.btnASave.Enabled = true;
            this.btnAClear.Enabled = true;
        }
        private void btnAClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }
        /// <summary>
        /// Skipped while IsFormLoad is true.
        /// </summary>
        private void btnAClear_Click(object sender, EventArgs e)
        {
            if (!this.IsFormLoad)
            {
                this.InitializeReportPrivilege();
                // CheckPrivilege gets this form's runtime type name, so the buttons are enabled or
                // disabled according to the privileges stored under that name.
                CommonFuction.CheckPrivilege(base.GetType().Name, this.btnASave, this.btnADelete, this.btnAClear, this.ReportPriviilege);
            }
        }
        private void btnASave_Click(object sender, EventArgs e)
        {
            // Index 0 counts as no user chosen, so the first list entry is never saved. Any index
            // from 1 up proceeds.
            if (this.cmbUser.SelectedIndex > 0)
            {
                int num = 0;
                // An exception anywhere in this block ends the save through the catch below, and
                // no message is shown. Statements already run, including the two deletes, are not
                // undone.
                try
                {
                    // A null SelectedValue converts to 0 rather than throwing. A non-numeric value
                    // throws and lands in the catch below.
                    long userId = Convert.ToInt64(this.cmbUser.SelectedValue);
                    CommonFuction.OpenConnection();
                    // Any count above zero means the user already has privileges and brings up the
                    // confirm prompt. Zero skips the prompt and the deletes.
                    num = CommonFuction.SqlquaryRetunRowCount("SELECT * FROM User_Privilege WHERE User_Id =" + userId);
                    if (num > 0)
                    {
                        // A 0xc0 reply ends the save here, before either delete runs, so the
                        // stored rows stay as they were.
                        if (CommonFuction.ShowMessage("User Privilege Already Set.Do you want To Update?", false) == 0xc0)
                        {
                            return;
                        }
                        // Both tables are cleared for this user before the insert. This keeps one
                        // set of rows per user instead of adding a second set beside the old one.
                        CommonFuction.SqlExecute("DELETE FROM User_Privilege WHERE User_Id =" + userId);
                        CommonFuction.SqlExecute("DELETE FROM User_Privilege_Report WHERE User_Id ='" + userId + "'");
                    }
                    // The nested type has to be named exactly User_Privilege inside this class.
                    // For any other name Assembly.GetType returns null, and the GetProperties call
                    // then throws before anything is inserted.
                    Type type = typeof(frmUserPrivilegSettings);
                    // Order matters here. The values are passed alongside the parameters of
                    // InsertUserPrivilege, so this array has to follow that signature: user id,
                    // the main privilege set, then one set per category key.
                    object[] parameterValue = new object[] { this.cmbUser.SelectedValue, this.SetPrivilege(type.Assembly.GetType(type.FullName + "+User_Privilege").GetProperties(), this.UserPriviilege), this.SetReportPrivilege("Reports", this.ReportPriviilege), this.SetReportPrivilege("Transactions", this.ReportPriviilege), this.SetReportPrivilege("Flexi", this.ReportPriviilege), this.SetReportPrivilege("Coupon", this.ReportPriviilege), this.SetReportPrivilege("Claim", this.ReportPriviilege), this.SetReportPrivilege("Sim", this.ReportPriviilege), this.SetReportPrivilege("Service", this.ReportPriviilege), this.SetReportPrivilege("Master", this.ReportPriviilege), this.SetReportPrivilege("Company", this.ReportPriviilege), this.SetReportPrivilege("Payroll", this.ReportPriviilege), this.SetReportPrivilege("Register", this.ReportPriviilege), this.SetReportPrivilege("Finantial Year", this.ReportPriviilege) };
                    // GetMethod with only a name searches public methods. If InsertUserPrivilege
                    // is not public, GetParameters is called on null and throws. If it is
                    // overloaded, GetMethod throws AmbiguousMatchException.
                    if (CommonFuction.RecordInsert(type, base.GetType().GetMethod("InsertUserPrivilege").GetParameters(), parameterValue))
                    {
                        CommonFuction.ShowMessage("User Privilege  Updated Sucessfully..", false);
                        // Clearing after a successful save resets the in-memory set and reapplies
                        // the button privileges for this form.
                        this.btnAClear_Click(sender, e);
                    }
                    else
                    {
                        CommonFuction.ShowErrorMessage("Cannot Update User Privilege");
                    }
                }
                catch (Exception)
                {
                }
            }
            else
            {
                // Reached when the selected index is 0 or below, meaning no user was chosen.
                Common.ShowMessage(MessageType.UserError, MessageConstants.UserError.UnAuthLogin.ToString());
            }
        }

    }
}
