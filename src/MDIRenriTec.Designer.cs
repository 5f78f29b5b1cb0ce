namespace RenriTec
{
    partial class MDIRenriTec
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIRenriTec));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.companyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.companyEditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.companyCloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.backUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.masterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.brandCreationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serviToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.featuresCreationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.featuresCreationToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.taxCreationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.contactsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountsToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.productCreationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountLedgerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.productCreationToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.transactionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paymentVoucherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiptVoucherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.purchaseInvoiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseReturnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.salesInvoiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salesReturnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.damageStockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.flexiPurchaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.flexiSaleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.couponPurchaseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.couponSaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.claimToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.claimSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.claimRegisterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.simPurchaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.simAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spareSupplyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.serviceVoucherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.agencyServiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.spareSupplyBookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customerServiceBookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.agencyServiceBookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.payrollToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.payHeadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.designationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.employeeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AdvancePayementtoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.salaryIncrementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.salaryReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseInvoiceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.PurchaseReturn1ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.salesInvoiceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.salesReturnToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.damageStockToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.couponPurchaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paymentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recieptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.productReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minusStocktoolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mobileAccessorysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flexiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.couponToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.simToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.saleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mobileAndAccessorysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flexiSaleToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.couponToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.simActivationReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.purchaseReturnToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.salesReturnToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.damageStockToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.addressBookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.brandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.planToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.claimSettingsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.SparesupplyReporttoolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.serviceReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.agencyAndCustomerServiceReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SalesMantoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.payRollToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.advancePayementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.attendanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bonusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deductionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.employeeReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.salaryReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.monthlySalaryReportToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.salarySlipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mobileFeaturesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.ledgerReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userCreationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.privilegeSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.financialYearCloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newFinancialYearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.videoHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 431);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1028, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            this.statusStrip.Scroll += new System.Windows.Forms.ScrollEventHandler(this.statusStrip_Scroll);
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(38, 17);
            this.toolStripStatusLabel.Text = "Status";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.companyToolStripMenuItem,
            this.masterToolStripMenuItem,
            this.transactionsToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.claimToolStripMenuItem,
            this.toolStripMenuItem3,
            this.serviceToolStripMenuItem,
            this.payrollToolStripMenuItem,
            this.registerToolStripMenuItem1,
            this.reportsToolStripMenuItem,
            this.userToolStripMenuItem,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.windowsToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.exitToolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.MdiWindowListItem = this.windowsToolStripMenuItem;
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1028, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // companyToolStripMenuItem
            // 
            this.companyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createToolStripMenuItem,
            this.selectToolStripMenuItem,
            this.companyEditToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.companyCloseToolStripMenuItem,
            this.toolStripSeparator2,
            this.backUpToolStripMenuItem,
            this.toolStripSeparator3,
            this.restoreToolStripMenuItem,
            this.toolStripSeparator4,
            this.exitToolStripMenuItem});
            this.companyToolStripMenuItem.Name = "companyToolStripMenuItem";
            this.companyToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
            this.companyToolStripMenuItem.Text = "Company";
            // 
            // createToolStripMenuItem
            // 
            this.createToolStripMenuItem.Name = "createToolStripMenuItem";
            this.createToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.createToolStripMenuItem.Text = "Company Create";
            this.createToolStripMenuItem.Click += new System.EventHandler(this.createToolStripMenuItem_Click);
            // 
            // selectToolStripMenuItem
            // 
            this.selectToolStripMenuItem.Name = "selectToolStripMenuItem";
            this.selectToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.selectToolStripMenuItem.Text = "Company Select";
            this.selectToolStripMenuItem.Click += new System.EventHandler(this.selectToolStripMenuItem_Click);
            // 
            // companyEditToolStripMenuItem
            // 
            this.companyEditToolStripMenuItem.Name = "companyEditToolStripMenuItem";
            this.companyEditToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.companyEditToolStripMenuItem.Text = "Company Edit";
            this.companyEditToolStripMenuItem.Click += new System.EventHandler(this.companyEditToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.deleteToolStripMenuItem.Text = "Company Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // companyCloseToolStripMenuItem
            // 
            this.companyCloseToolStripMenuItem.Name = "companyCloseToolStripMenuItem";
            this.companyCloseToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.companyCloseToolStripMenuItem.Text = "Company Close";
            this.companyCloseToolStripMenuItem.Click += new System.EventHandler(this.companyCloseToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(188, 6);
            // 
            // backUpToolStripMenuItem
            // 
            this.backUpToolStripMenuItem.Name = "backUpToolStripMenuItem";
            this.backUpToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.backUpToolStripMenuItem.Text = "BackUp";
            this.backUpToolStripMenuItem.Click += new System.EventHandler(this.backUpToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(188, 6);
            // 
            // restoreToolStripMenuItem
            // 
            this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
            this.restoreToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.restoreToolStripMenuItem.Text = "Change Financial Year";
            this.restoreToolStripMenuItem.Click += new System.EventHandler(this.restoreToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(188, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // masterToolStripMenuItem
            // 
            this.masterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.brandCreationToolStripMenuItem,
            this.serviToolStripMenuItem,
            this.featuresCreationToolStripMenuItem,
            this.featuresCreationToolStripMenuItem1,
            this.taxCreationToolStripMenuItem,
            this.toolStripSeparator1,
            this.contactsToolStripMenuItem,
            this.accountsToolStripMenuItem,
            this.productCreationToolStripMenuItem,
            this.productCreationToolStripMenuItem1});
            this.masterToolStripMenuItem.Name = "masterToolStripMenuItem";
            this.masterToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.masterToolStripMenuItem.Text = "Master";
            // 
            // brandCreationToolStripMenuItem
            // 
            this.brandCreationToolStripMenuItem.Name = "brandCreationToolStripMenuItem";
            this.brandCreationToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.brandCreationToolStripMenuItem.Text = "Brand Creation";
            this.brandCreationToolStripMenuItem.Click += new System.EventHandler(this.brandCreationToolStripMenuItem_Click);
            // 
            // serviToolStripMenuItem
            // 
            this.serviToolStripMenuItem.Name = "serviToolStripMenuItem";
            this.serviToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.serviToolStripMenuItem.Text = "Service Provider Creation";
            this.serviToolStripMenuItem.Click += new System.EventHandler(this.serviToolStripMenuItem_Click);
            // 
            // featuresCreationToolStripMenuItem
            // 
            this.featuresCreationToolStripMenuItem.Name = "featuresCreationToolStripMenuItem";
            this.featuresCreationToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.featuresCreationToolStripMenuItem.Text = "Feature Creation";
            this.featuresCreationToolStripMenuItem.Click += new System.EventHandler(this.featuresCreationToolStripMenuItem_Click);
            // 
            // featuresCreationToolStripMenuItem1
            // 
            this.featuresCreationToolStripMenuItem1.Name = "featuresCreationToolStripMenuItem1";
            this.featuresCreationToolStripMenuItem1.Size = new System.Drawing.Size(207, 22);
            this.featuresCreationToolStripMenuItem1.Text = "Plan Creation";
            this.featuresCreationToolStripMenuItem1.Click += new System.EventHandler(this.featuresCreationToolStripMenuItem1_Click);
            // 
            // taxCreationToolStripMenuItem
            // 
            this.taxCreationToolStripMenuItem.Name = "taxCreationToolStripMenuItem";
            this.taxCreationToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.taxCreationToolStripMenuItem.Text = "Tax Creation";
            this.taxCreationToolStripMenuItem.Click += new System.EventHandler(this.taxCreationToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(204, 6);
            // 
            // contactsToolStripMenuItem
            // 
            this.contactsToolStripMenuItem.Name = "contactsToolStripMenuItem";
            this.contactsToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.contactsToolStripMenuItem.Text = "Contacts";
            this.contactsToolStripMenuItem.Click += new System.EventHandler(this.contactsToolStripMenuItem_Click);
            // 
            // accountsToolStripMenuItem
            // 
            this.accountsToolStripMenuItem.Name = "accountsToolStripMenuItem";
            this.accountsToolStripMenuItem.Size = new System.Drawing.Size(204, 6);
            // 
            // productCreationToolStripMenuItem
            // 
            this.productCreationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accountGroupToolStripMenuItem,
            this.accountLedgerToolStripMenuItem});
            this.productCreationToolStripMenuItem.Name = "productCreationToolStripMenuItem";
            this.productCreationToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.productCreationToolStripMenuItem.Text = "Accounts";
            // 
            // accountGroupToolStripMenuItem
            // 
            this.accountGroupToolStripMenuItem.Name = "accountGroupToolStripMenuItem";
            this.accountGroupToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.accountGroupToolStripMenuItem.Text = "Account Group";
            this.accountGroupToolStripMenuItem.Click += new System.EventHandler(this.accountGroupToolStripMenuItem_Click);
            // 
            // accountLedgerToolStripMenuItem
            // 
            this.accountLedgerToolStripMenuItem.Name = "accountLedgerToolStripMenuItem";
            this.accountLedgerToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.accountLedgerToolStripMenuItem.Text = "Account Ledger";
            this.accountLedgerToolStripMenuItem.Click += new System.EventHandler(this.accountLedgerToolStripMenuItem_Click);
            // 
            // productCreationToolStripMenuItem1
            // 
            this.productCreationToolStripMenuItem1.Name = "productCreationToolStripMenuItem1";
            this.productCreationToolStripMenuItem1.Size = new System.Drawing.Size(207, 22);
            this.productCreationToolStripMenuItem1.Text = "Product Creation";
            this.productCreationToolStripMenuItem1.Click += new System.EventHandler(this.productCreationToolStripMenuItem1_Click);
            // 
            // transactionsToolStripMenuItem
            // 
            this.transactionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.paymentVoucherToolStripMenuItem,
            this.receiptVoucherToolStripMenuItem,
            this.toolStripSeparator5,
            this.purchaseInvoiceToolStripMenuItem,
            this.purchaseReturnToolStripMenuItem,
            this.toolStripSeparator6,
            this.salesInvoiceToolStripMenuItem,
            this.salesReturnToolStripMenuItem,
            this.toolStripSeparator7,
            this.damageStockToolStripMenuItem});
            this.transactionsToolStripMenuItem.Name = "transactionsToolStripMenuItem";
            this.transactionsToolStripMenuItem.Size = new System.Drawing.Size(80, 20);
            this.transactionsToolStripMenuItem.Text = "Transactions";
            // 
            // paymentVoucherToolStripMenuItem
            // 
            this.paymentVoucherToolStripMenuItem.Name = "paymentVoucherToolStripMenuItem";
            this.paymentVoucherToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.paymentVoucherToolStripMenuItem.Text = "Payment Voucher";
            this.paymentVoucherToolStripMenuItem.Click += new System.EventHandler(this.paymentVoucherToolStripMenuItem_Click);
            // 
            // receiptVoucherToolStripMenuItem
            // 
            this.receiptVoucherToolStripMenuItem.Name = "receiptVoucherToolStripMenuItem";
            this.receiptVoucherToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.receiptVoucherToolStripMenuItem.Text = "Receipt Voucher";
            this.receiptVoucherToolStripMenuItem.Click += new System.EventHandler(this.receiptVoucherToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(166, 6);
            // 
            // purchaseInvoiceToolStripMenuItem
            // 
            this.purchaseInvoiceToolStripMenuItem.Name = "purchaseInvoiceToolStripMenuItem";
            this.purchaseInvoiceToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.purchaseInvoiceToolStripMenuItem.Text = "Purchase Invoice";
            this.purchaseInvoiceToolStripMenuItem.Click += new System.EventHandler(this.purchaseInvoiceToolStripMenuItem_Click);
            // 
            // purchaseReturnToolStripMenuItem
            // 
            this.purchaseReturnToolStripMenuItem.Name = "purchaseReturnToolStripMenuItem";
            this.purchaseReturnToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.purchaseReturnToolStripMenuItem.Text = "Purchase Return";
            this.purchaseReturnToolStripMenuItem.Click += new System.EventHandler(this.purchaseReturnToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(166, 6);
            // 
            // salesInvoiceToolStripMenuItem
            // 
            this.salesInvoiceToolStripMenuItem.Name = "salesInvoiceToolStripMenuItem";
            this.salesInvoiceToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.salesInvoiceToolStripMenuItem.Text = "Sales Invoice";
            this.salesInvoiceToolStripMenuItem.Click += new System.EventHandler(this.salesInvoiceToolStripMenuItem_Click);
            // 
            // salesReturnToolStripMenuItem
            // 
            this.salesReturnToolStripMenuItem.Name = "salesReturnToolStripMenuItem";
            this.salesReturnToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.salesReturnToolStripMenuItem.Text = "Sales Return";
            this.salesReturnToolStripMenuItem.Click += new System.EventHandler(this.salesReturnToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(166, 6);
            // 
            // damageStockToolStripMenuItem
            // 
            this.damageStockToolStripMenuItem.Name = "damageStockToolStripMenuItem";
            this.damageStockToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.damageStockToolStripMenuItem.Text = "Damage Stock";
            this.damageStockToolStripMenuItem.Click += new System.EventHandler(this.damageStockToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.flexiPurchaseToolStripMenuItem,
            this.toolStripSeparator8,
            this.flexiSaleToolStripMenuItem1});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(41, 20);
            this.toolStripMenuItem1.Text = "Flexi";
            // 
            // flexiPurchaseToolStripMenuItem
            // 
            this.flexiPurchaseToolStripMenuItem.Name = "flexiPurchaseToolStripMenuItem";
            this.flexiPurchaseToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.flexiPurchaseToolStripMenuItem.Text = "Flexi Purchase";
            this.flexiPurchaseToolStripMenuItem.Click += new System.EventHandler(this.flexiPurchaseToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(151, 6);
            // 
            // flexiSaleToolStripMenuItem1
            // 
            this.flexiSaleToolStripMenuItem1.Name = "flexiSaleToolStripMenuItem1";
            this.flexiSaleToolStripMenuItem1.Size = new System.Drawing.Size(154, 22);
            this.flexiSaleToolStripMenuItem1.Text = "Flexi Sale";
            this.flexiSaleToolStripMenuItem1.Click += new System.EventHandler(this.flexiSaleToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.couponPurchaseToolStripMenuItem1,
            this.toolStripSeparator10,
            this.couponSaleToolStripMenuItem});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(56, 20);
            this.toolStripMenuItem2.Text = "Coupon";
            // 
            // couponPurchaseToolStripMenuItem1
            // 
            this.couponPurchaseToolStripMenuItem1.Name = "couponPurchaseToolStripMenuItem1";
            this.couponPurchaseToolStripMenuItem1.Size = new System.Drawing.Size(169, 22);
            this.couponPurchaseToolStripMenuItem1.Text = "Coupon Purchase";
            this.couponPurchaseToolStripMenuItem1.Click += new System.EventHandler(this.couponPurchaseToolStripMenuItem1_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(166, 6);
            // 
            // couponSaleToolStripMenuItem
            // 
            this.couponSaleToolStripMenuItem.Name = "couponSaleToolStripMenuItem";
            this.couponSaleToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.couponSaleToolStripMenuItem.Text = "Coupon Sale";
            this.couponSaleToolStripMenuItem.Click += new System.EventHandler(this.couponSaleToolStripMenuItem_Click);
            // 
            // claimToolStripMenuItem
            // 
            this.claimToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.claimSettingsToolStripMenuItem,
            this.toolStripSeparator12,
            this.claimRegisterToolStripMenuItem});
            this.claimToolStripMenuItem.Name = "claimToolStripMenuItem";
            this.claimToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.claimToolStripMenuItem.Text = "Claim";
            // 
            // claimSettingsToolStripMenuItem
            // 
            this.claimSettingsToolStripMenuItem.Name = "claimSettingsToolStripMenuItem";
            this.claimSettingsToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.claimSettingsToolStripMenuItem.Text = "Claim Settings";
            this.claimSettingsToolStripMenuItem.Click += new System.EventHandler(this.claimSettingsToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(150, 6);
            // 
            // claimRegisterToolStripMenuItem
            // 
            this.claimRegisterToolStripMenuItem.Name = "claimRegisterToolStripMenuItem";
            this.claimRegisterToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.claimRegisterToolStripMenuItem.Text = "Claim Register";
            this.claimRegisterToolStripMenuItem.Click += new System.EventHandler(this.claimRegisterToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.simPurchaseToolStripMenuItem,
            this.toolStripSeparator11,
            this.simAToolStripMenuItem});
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(35, 20);
            this.toolStripMenuItem3.Text = "Sim";
            // 
            // simPurchaseToolStripMenuItem
            // 
            this.simPurchaseToolStripMenuItem.Name = "simPurchaseToolStripMenuItem";
            this.simPurchaseToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.simPurchaseToolStripMenuItem.Text = "Sim Purchase";
            this.simPurchaseToolStripMenuItem.Click += new System.EventHandler(this.simPurchaseToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(149, 6);
            // 
            // simAToolStripMenuItem
            // 
            this.simAToolStripMenuItem.Name = "simAToolStripMenuItem";
            this.simAToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.simAToolStripMenuItem.Text = "Sim Activation";
            this.simAToolStripMenuItem.Click += new System.EventHandler(this.simAToolStripMenuItem_Click);
            // 
            // serviceToolStripMenuItem
            // 
            this.serviceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.spareSupplyToolStripMenuItem,
            this.toolStripSeparator20,
            this.serviceVoucherToolStripMenuItem,
            this.agencyServiceToolStripMenuItem,
            this.toolStripSeparator21,
            this.spareSupplyBookToolStripMenuItem,
            this.customerServiceBookToolStripMenuItem,
            this.agencyServiceBookToolStripMenuItem});
            this.serviceToolStripMenuItem.Name = "serviceToolStripMenuItem";
            this.serviceToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.serviceToolStripMenuItem.Text = "Service";
            // 
            // spareSupplyToolStripMenuItem
            // 
            this.spareSupplyToolStripMenuItem.Name = "spareSupplyToolStripMenuItem";
            this.spareSupplyToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.spareSupplyToolStripMenuItem.Text = "Spare Supply";
            this.spareSupplyToolStripMenuItem.Click += new System.EventHandler(this.spareSupplyToolStripMenuItem_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(192, 6);
            // 
            // serviceVoucherToolStripMenuItem
            // 
            this.serviceVoucherToolStripMenuItem.Name = "serviceVoucherToolStripMenuItem";
            this.serviceVoucherToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.serviceVoucherToolStripMenuItem.Text = "Customer Service";
            this.serviceVoucherToolStripMenuItem.Click += new System.EventHandler(this.serviceVoucherToolStripMenuItem_Click);
            // 
            // agencyServiceToolStripMenuItem
            // 
            this.agencyServiceToolStripMenuItem.Name = "agencyServiceToolStripMenuItem";
            this.agencyServiceToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.agencyServiceToolStripMenuItem.Text = "Agency Service";
            this.agencyServiceToolStripMenuItem.Click += new System.EventHandler(this.agencyServiceToolStripMenuItem_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(192, 6);
            // 
            // spareSupplyBookToolStripMenuItem
            // 
            this.spareSupplyBookToolStripMenuItem.Name = "spareSupplyBookToolStripMenuItem";
            this.spareSupplyBookToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.spareSupplyBookToolStripMenuItem.Text = "Spare Supply Book";
            this.spareSupplyBookToolStripMenuItem.Click += new System.EventHandler(this.spareSupplyBookToolStripMenuItem_Click);
            // 
            // customerServiceBookToolStripMenuItem
            // 
            this.customerServiceBookToolStripMenuItem.Name = "customerServiceBookToolStripMenuItem";
            this.customerServiceBookToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.customerServiceBookToolStripMenuItem.Text = "Customer Service Book";
            this.customerServiceBookToolStripMenuItem.Click += new System.EventHandler(this.customerServiceBookToolStripMenuItem_Click);
            // 
            // agencyServiceBookToolStripMenuItem
            // 
            this.agencyServiceBookToolStripMenuItem.Name = "agencyServiceBookToolStripMenuItem";
            this.agencyServiceBookToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.agencyServiceBookToolStripMenuItem.Text = "Agency Service Book";
            this.agencyServiceBookToolStripMenuItem.Click += new System.EventHandler(this.agencyServiceBookToolStripMenuItem_Click);
            // 
            // payrollToolStripMenuItem
            // 
            this.payrollToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.payHeadToolStripMenuItem,
            this.designationToolStripMenuItem,
            this.employeeToolStripMenuItem,
            this.aToolStripMenuItem,
            this.AdvancePayementtoolStripMenuItem1,
            this.salaryIncrementToolStripMenuItem,
            this.toolStripSeparator9,
            this.salaryReportsToolStripMenuItem});
            this.payrollToolStripMenuItem.Name = "payrollToolStripMenuItem";
            this.payrollToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            this.payrollToolStripMenuItem.Text = "Payroll";
            // 
            // payHeadToolStripMenuItem
            // 
            this.payHeadToolStripMenuItem.Name = "payHeadToolStripMenuItem";
            this.payHeadToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.payHeadToolStripMenuItem.Text = "Pay head";
            this.payHeadToolStripMenuItem.Click += new System.EventHandler(this.payHeadToolStripMenuItem_Click);
            // 
            // designationToolStripMenuItem
            // 
            this.designationToolStripMenuItem.Name = "designationToolStripMenuItem";
            this.designationToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.designationToolStripMenuItem.Text = "Designation ";
            this.designationToolStripMenuItem.Click += new System.EventHandler(this.designationToolStripMenuItem_Click);
            // 
            // employeeToolStripMenuItem
            // 
            this.employeeToolStripMenuItem.Name = "employeeToolStripMenuItem";
            this.employeeToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.employeeToolStripMenuItem.Text = "Employee";
            this.employeeToolStripMenuItem.Click += new System.EventHandler(this.employeeToolStripMenuItem_Click);
            // 
            // aToolStripMenuItem
            // 
            this.aToolStripMenuItem.Name = "aToolStripMenuItem";
            this.aToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.aToolStripMenuItem.Text = "Attendance";
            this.aToolStripMenuItem.Click += new System.EventHandler(this.aToolStripMenuItem_Click);
            // 
            // AdvancePayementtoolStripMenuItem1
            // 
            this.AdvancePayementtoolStripMenuItem1.Name = "AdvancePayementtoolStripMenuItem1";
            this.AdvancePayementtoolStripMenuItem1.Size = new System.Drawing.Size(172, 22);
            this.AdvancePayementtoolStripMenuItem1.Text = "Advance Payment";
            this.AdvancePayementtoolStripMenuItem1.Click += new System.EventHandler(this.AdvancePayementtoolStripMenuItem1_Click);
            // 
            // salaryIncrementToolStripMenuItem
            // 
            this.salaryIncrementToolStripMenuItem.Name = "salaryIncrementToolStripMenuItem";
            this.salaryIncrementToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.salaryIncrementToolStripMenuItem.Text = "Salary Increment";
            this.salaryIncrementToolStripMenuItem.Click += new System.EventHandler(this.salaryIncrementToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(169, 6);
            // 
            // salaryReportsToolStripMenuItem
            // 
            this.salaryReportsToolStripMenuItem.Name = "salaryReportsToolStripMenuItem";
            this.salaryReportsToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.salaryReportsToolStripMenuItem.Text = "Salary Voucher";
            this.salaryReportsToolStripMenuItem.Click += new System.EventHandler(this.salaryReportsToolStripMenuItem_Click);
            // 
            // registerToolStripMenuItem1
            // 
            this.registerToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.purchaseInvoiceToolStripMenuItem1,
            this.PurchaseReturn1ToolStripMenuItem1,
            this.salesInvoiceToolStripMenuItem1,
            this.salesReturnToolStripMenuItem1,
            this.damageStockToolStripMenuItem1,
            this.couponPurchaseToolStripMenuItem});
            this.registerToolStripMenuItem1.Name = "registerToolStripMenuItem1";
            this.registerToolStripMenuItem1.Size = new System.Drawing.Size(59, 20);
            this.registerToolStripMenuItem1.Text = "Register";
            // 
            // purchaseInvoiceToolStripMenuItem1
            // 
            this.purchaseInvoiceToolStripMenuItem1.Name = "purchaseInvoiceToolStripMenuItem1";
            this.purchaseInvoiceToolStripMenuItem1.Size = new System.Drawing.Size(169, 22);
            this.purchaseInvoiceToolStripMenuItem1.Text = "Purchase Invoice";
            this.purchaseInvoiceToolStripMenuItem1.Click += new System.EventHandler(this.purchaseInvoiceToolStripMenuItem1_Click);
            // 
            // PurchaseReturn1ToolStripMenuItem1
            // 
            this.PurchaseReturn1ToolStripMenuItem1.Name = "PurchaseReturn1ToolStripMenuItem1";
            this.PurchaseReturn1ToolStripMenuItem1.Size = new System.Drawing.Size(169, 22);
            this.PurchaseReturn1ToolStripMenuItem1.Text = "Purchase Return";
            this.PurchaseReturn1ToolStripMenuItem1.Click += new System.EventHandler(this.PurchaseReturn1ToolStripMenuItem1_Click);
            // 
            // salesInvoiceToolStripMenuItem1
            // 
            this.salesInvoiceToolStripMenuItem1.Name = "salesInvoiceToolStripMenuItem1";
            this.salesInvoiceToolStripMenuItem1.Size = new System.Drawing.Size(169, 22);
            this.salesInvoiceToolStripMenuItem1.Text = "Sales Invoice";
            this.salesInvoiceToolStripMenuItem1.Click += new System.EventHandler(this.salesInvoiceToolStripMenuItem1_Click);
            // 
            // salesReturnToolStripMenuItem1
            // 
            this.salesReturnToolStripMenuItem1.Name = "salesReturnToolStripMenuItem1";
            this.salesReturnToolStripMenuItem1.Size = new System.Drawing.Size(169, 22);
            this.salesReturnToolStripMenuItem1.Text = "Sales Return";
            this.salesReturnToolStripMenuItem1.Click += new System.EventHandler(this.salesReturnToolStripMenuItem1_Click);
            // 
            // damageStockToolStripMenuItem1
            // 
            this.damageStockToolStripMenuItem1.Name = "damageStockToolStripMenuItem1";
            this.damageStockToolStripMenuItem1.Size = new System.Drawing.Size(169, 22);
            this.damageStockToolStripMenuItem1.Text = "Damage  Stock";
            this.damageStockToolStripMenuItem1.Click += new System.EventHandler(this.damageStockToolStripMenuItem1_Click);
            // 
            // couponPurchaseToolStripMenuItem
            // 
            this.couponPurchaseToolStripMenuItem.Name = "couponPurchaseToolStripMenuItem";
            this.couponPurchaseToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.couponPurchaseToolStripMenuItem.Text = "Coupon Purchase";
            this.couponPurchaseToolStripMenuItem.Click += new System.EventHandler(this.couponPurchaseToolStripMenuItem_Click);
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.paymentToolStripMenuItem,
            this.recieptToolStripMenuItem,
            this.toolStripSeparator13,
            this.productReportToolStripMenuItem,
            this.taxToolStripMenuItem,
            this.stockToolStripMenuItem,
            this.minusStocktoolStripMenuItem7,
            this.purchaseToolStripMenuItem,
            this.saleToolStripMenuItem,
            this.toolStripSeparator14,
            this.purchaseReturnToolStripMenuItem1,
            this.salesReturnToolStripMenuItem2,
            this.damageStockToolStripMenuItem2,
            this.toolStripSeparator15,
            this.addressBookToolStripMenuItem,
            this.toolStripSeparator16,
            this.brandToolStripMenuItem,
            this.planToolStripMenuItem,
            this.claimSettingsToolStripMenuItem1,
            this.toolStripSeparator17,
            this.SparesupplyReporttoolStripMenuItem7,
            this.serviceReportToolStripMenuItem,
            this.agencyAndCustomerServiceReportToolStripMenuItem,
            this.SalesMantoolStripMenuItem,
            this.payRollToolStripMenuItem1,
            this.employeeReportToolStripMenuItem,
            this.toolStripSeparator18,
            this.salaryReportToolStripMenuItem,
            this.mobileFeaturesToolStripMenuItem,
            this.toolStripSeparator19,
            this.ledgerReportToolStripMenuItem});
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.reportsToolStripMenuItem.Text = "Reports";
            // 
            // paymentToolStripMenuItem
            // 
            this.paymentToolStripMenuItem.Name = "paymentToolStripMenuItem";
            this.paymentToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.paymentToolStripMenuItem.Text = "Payment Report";
            this.paymentToolStripMenuItem.Click += new System.EventHandler(this.paymentToolStripMenuItem_Click);
            // 
            // recieptToolStripMenuItem
            // 
            this.recieptToolStripMenuItem.Name = "recieptToolStripMenuItem";
            this.recieptToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.recieptToolStripMenuItem.Text = "Receipt Report";
            this.recieptToolStripMenuItem.Click += new System.EventHandler(this.recieptToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(263, 6);
            // 
            // productReportToolStripMenuItem
            // 
            this.productReportToolStripMenuItem.Name = "productReportToolStripMenuItem";
            this.productReportToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.productReportToolStripMenuItem.Text = "Price List";
            this.productReportToolStripMenuItem.Click += new System.EventHandler(this.productReportToolStripMenuItem_Click);
            // 
            // taxToolStripMenuItem
            // 
            this.taxToolStripMenuItem.Name = "taxToolStripMenuItem";
            this.taxToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.taxToolStripMenuItem.Text = "Tax Report";
            this.taxToolStripMenuItem.Click += new System.EventHandler(this.taxToolStripMenuItem_Click);
            // 
            // stockToolStripMenuItem
            // 
            this.stockToolStripMenuItem.Name = "stockToolStripMenuItem";
            this.stockToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.stockToolStripMenuItem.Text = "Stock And Sales Report";
            this.stockToolStripMenuItem.Click += new System.EventHandler(this.stockToolStripMenuItem_Click);
            // 
            // minusStocktoolStripMenuItem7
            // 
            this.minusStocktoolStripMenuItem7.Name = "minusStocktoolStripMenuItem7";
            this.minusStocktoolStripMenuItem7.Size = new System.Drawing.Size(266, 22);
            this.minusStocktoolStripMenuItem7.Text = "Minus Stock";
            this.minusStocktoolStripMenuItem7.Click += new System.EventHandler(this.minusStocktoolStripMenuItem7_Click);
            // 
            // purchaseToolStripMenuItem
            // 
            this.purchaseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mobileAccessorysToolStripMenuItem,
            this.flexiToolStripMenuItem,
            this.couponToolStripMenuItem2,
            this.simToolStripMenuItem1});
            this.purchaseToolStripMenuItem.Name = "purchaseToolStripMenuItem";
            this.purchaseToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.purchaseToolStripMenuItem.Text = "Purchase";
            // 
            // mobileAccessorysToolStripMenuItem
            // 
            this.mobileAccessorysToolStripMenuItem.Name = "mobileAccessorysToolStripMenuItem";
            this.mobileAccessorysToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
            this.mobileAccessorysToolStripMenuItem.Text = "Mobile And Accessory Purchase Report";
            this.mobileAccessorysToolStripMenuItem.Click += new System.EventHandler(this.mobileAccessorysToolStripMenuItem_Click);
            // 
            // flexiToolStripMenuItem
            // 
            this.flexiToolStripMenuItem.Name = "flexiToolStripMenuItem";
            this.flexiToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
            this.flexiToolStripMenuItem.Text = "Flexi Purchase Report";
            this.flexiToolStripMenuItem.Click += new System.EventHandler(this.flexiToolStripMenuItem_Click);
            // 
            // couponToolStripMenuItem2
            // 
            this.couponToolStripMenuItem2.Name = "couponToolStripMenuItem2";
            this.couponToolStripMenuItem2.Size = new System.Drawing.Size(272, 22);
            this.couponToolStripMenuItem2.Text = "Coupon Purchase Report";
            this.couponToolStripMenuItem2.Click += new System.EventHandler(this.couponToolStripMenuItem2_Click);
            // 
            // simToolStripMenuItem1
            // 
            this.simToolStripMenuItem1.Name = "simToolStripMenuItem1";
            this.simToolStripMenuItem1.Size = new System.Drawing.Size(272, 22);
            this.simToolStripMenuItem1.Text = "Sim Purchase Report";
            this.simToolStripMenuItem1.Click += new System.EventHandler(this.simToolStripMenuItem1_Click);
            // 
            // saleToolStripMenuItem
            // 
            this.saleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mobileAndAccessorysToolStripMenuItem,
            this.flexiSaleToolStripMenuItem2,
            this.couponToolStripMenuItem,
            this.simActivationReportToolStripMenuItem});
            this.saleToolStripMenuItem.Name = "saleToolStripMenuItem";
            this.saleToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.saleToolStripMenuItem.Text = "Sales";
            // 
            // mobileAndAccessorysToolStripMenuItem
            // 
            this.mobileAndAccessorysToolStripMenuItem.Name = "mobileAndAccessorysToolStripMenuItem";
            this.mobileAndAccessorysToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.mobileAndAccessorysToolStripMenuItem.Text = "Mobile And Accessory Sales Report";
            this.mobileAndAccessorysToolStripMenuItem.Click += new System.EventHandler(this.mobileAndAccessorysToolStripMenuItem_Click);
            // 
            // flexiSaleToolStripMenuItem2
            // 
            this.flexiSaleToolStripMenuItem2.Name = "flexiSaleToolStripMenuItem2";
            this.flexiSaleToolStripMenuItem2.Size = new System.Drawing.Size(253, 22);
            this.flexiSaleToolStripMenuItem2.Text = "Flexi Sales Report";
            this.flexiSaleToolStripMenuItem2.Click += new System.EventHandler(this.flexiSaleToolStripMenuItem2_Click);
            // 
            // couponToolStripMenuItem
            // 
            this.couponToolStripMenuItem.Name = "couponToolStripMenuItem";
            this.couponToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.couponToolStripMenuItem.Text = "Coupon Sales Report";
            this.couponToolStripMenuItem.Click += new System.EventHandler(this.couponToolStripMenuItem_Click);
            // 
            // simActivationReportToolStripMenuItem
            // 
            this.simActivationReportToolStripMenuItem.Name = "simActivationReportToolStripMenuItem";
            this.simActivationReportToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.simActivationReportToolStripMenuItem.Text = "Sim Activation Report";
            this.simActivationReportToolStripMenuItem.Click += new System.EventHandler(this.simActivationReportToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(263, 6);
            // 
            // purchaseReturnToolStripMenuItem1
            // 
            this.purchaseReturnToolStripMenuItem1.Name = "purchaseReturnToolStripMenuItem1";
            this.purchaseReturnToolStripMenuItem1.Size = new System.Drawing.Size(266, 22);
            this.purchaseReturnToolStripMenuItem1.Text = "Purchase Return Report";
            this.purchaseReturnToolStripMenuItem1.Click += new System.EventHandler(this.purchaseReturnToolStripMenuItem1_Click);
            // 
            // salesReturnToolStripMenuItem2
            // 
            this.salesReturnToolStripMenuItem2.Name = "salesReturnToolStripMenuItem2";
            this.salesReturnToolStripMenuItem2.Size = new System.Drawing.Size(266, 22);
            this.salesReturnToolStripMenuItem2.Text = "Sales Return Report";
            this.salesReturnToolStripMenuItem2.Click += new System.EventHandler(this.salesReturnToolStripMenuItem2_Click);
            // 
            // damageStockToolStripMenuItem2
            // 
            this.damageStockToolStripMenuItem2.Name = "damageStockToolStripMenuItem2";
            this.damageStockToolStripMenuItem2.Size = new System.Drawing.Size(266, 22);
            this.damageStockToolStripMenuItem2.Text = "Damage Stock Report";
            this.damageStockToolStripMenuItem2.Click += new System.EventHandler(this.damageStockToolStripMenuItem2_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(263, 6);
            // 
            // addressBookToolStripMenuItem
            // 
            this.addressBookToolStripMenuItem.Name = "addressBookToolStripMenuItem";
            this.addressBookToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.addressBookToolStripMenuItem.Text = "Address Book";
            this.addressBookToolStripMenuItem.Click += new System.EventHandler(this.addressBookToolStripMenuItem_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(263, 6);
            // 
            // brandToolStripMenuItem
            // 
            this.brandToolStripMenuItem.Name = "brandToolStripMenuItem";
            this.brandToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.brandToolStripMenuItem.Text = "Brands Report";
            this.brandToolStripMenuItem.Click += new System.EventHandler(this.brandToolStripMenuItem_Click);
            // 
            // planToolStripMenuItem
            // 
            this.planToolStripMenuItem.Name = "planToolStripMenuItem";
            this.planToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.planToolStripMenuItem.Text = "Plans Report";
            this.planToolStripMenuItem.Click += new System.EventHandler(this.planToolStripMenuItem_Click);
            // 
            // claimSettingsToolStripMenuItem1
            // 
            this.claimSettingsToolStripMenuItem1.Name = "claimSettingsToolStripMenuItem1";
            this.claimSettingsToolStripMenuItem1.Size = new System.Drawing.Size(266, 22);
            this.claimSettingsToolStripMenuItem1.Text = "Claim Settings";
            this.claimSettingsToolStripMenuItem1.Click += new System.EventHandler(this.claimSettingsToolStripMenuItem1_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(263, 6);
            // 
            // SparesupplyReporttoolStripMenuItem7
            // 
            this.SparesupplyReporttoolStripMenuItem7.Name = "SparesupplyReporttoolStripMenuItem7";
            this.SparesupplyReporttoolStripMenuItem7.Size = new System.Drawing.Size(266, 22);
            this.SparesupplyReporttoolStripMenuItem7.Text = "Spare Supply Report";
            this.SparesupplyReporttoolStripMenuItem7.Click += new System.EventHandler(this.SparesupplyReporttoolStripMenuItem7_Click);
            // 
            // serviceReportToolStripMenuItem
            // 
            this.serviceReportToolStripMenuItem.Name = "serviceReportToolStripMenuItem";
            this.serviceReportToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.serviceReportToolStripMenuItem.Text = "Customer Service Report";
            this.serviceReportToolStripMenuItem.Click += new System.EventHandler(this.serviceReportToolStripMenuItem_Click);
            // 
            // agencyAndCustomerServiceReportToolStripMenuItem
            // 
            this.agencyAndCustomerServiceReportToolStripMenuItem.Name = "agencyAndCustomerServiceReportToolStripMenuItem";
            this.agencyAndCustomerServiceReportToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.agencyAndCustomerServiceReportToolStripMenuItem.Text = "Agency And Customer Service Report";
            this.agencyAndCustomerServiceReportToolStripMenuItem.Click += new System.EventHandler(this.agencyAndCustomerServiceReportToolStripMenuItem_Click);
            // 
            // SalesMantoolStripMenuItem
            // 
            this.SalesMantoolStripMenuItem.Name = "SalesMantoolStripMenuItem";
            this.SalesMantoolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.SalesMantoolStripMenuItem.Text = "Sales Man Wise Report";
            this.SalesMantoolStripMenuItem.Click += new System.EventHandler(this.SalesMantoolStripMenuItem_Click);
            // 
            // payRollToolStripMenuItem1
            // 
            this.payRollToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.advancePayementToolStripMenuItem,
            this.attendanceToolStripMenuItem,
            this.bonusToolStripMenuItem,
            this.deductionToolStripMenuItem});
            this.payRollToolStripMenuItem1.Name = "payRollToolStripMenuItem1";
            this.payRollToolStripMenuItem1.Size = new System.Drawing.Size(266, 22);
            this.payRollToolStripMenuItem1.Text = "Payroll";
            // 
            // advancePayementToolStripMenuItem
            // 
            this.advancePayementToolStripMenuItem.Name = "advancePayementToolStripMenuItem";
            this.advancePayementToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.advancePayementToolStripMenuItem.Text = "Advance Payment Report";
            this.advancePayementToolStripMenuItem.Click += new System.EventHandler(this.advancePayementToolStripMenuItem_Click);
            // 
            // attendanceToolStripMenuItem
            // 
            this.attendanceToolStripMenuItem.Name = "attendanceToolStripMenuItem";
            this.attendanceToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.attendanceToolStripMenuItem.Text = "Attendance Report";
            this.attendanceToolStripMenuItem.Click += new System.EventHandler(this.attendanceToolStripMenuItem_Click);
            // 
            // bonusToolStripMenuItem
            // 
            this.bonusToolStripMenuItem.Name = "bonusToolStripMenuItem";
            this.bonusToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.bonusToolStripMenuItem.Text = "Bonus Report";
            this.bonusToolStripMenuItem.Click += new System.EventHandler(this.bonusToolStripMenuItem_Click);
            // 
            // deductionToolStripMenuItem
            // 
            this.deductionToolStripMenuItem.Name = "deductionToolStripMenuItem";
            this.deductionToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.deductionToolStripMenuItem.Text = "Deduction Report";
            this.deductionToolStripMenuItem.Click += new System.EventHandler(this.deductionToolStripMenuItem_Click);
            // 
            // employeeReportToolStripMenuItem
            // 
            this.employeeReportToolStripMenuItem.Name = "employeeReportToolStripMenuItem";
            this.employeeReportToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.employeeReportToolStripMenuItem.Text = "Employee Report";
            this.employeeReportToolStripMenuItem.Click += new System.EventHandler(this.employeeReportToolStripMenuItem_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(263, 6);
            // 
            // salaryReportToolStripMenuItem
            // 
            this.salaryReportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.monthlySalaryReportToolStripMenuItem1,
            this.salarySlipToolStripMenuItem});
            this.salaryReportToolStripMenuItem.Name = "salaryReportToolStripMenuItem";
            this.salaryReportToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.salaryReportToolStripMenuItem.Text = "Salary Report";
            // 
            // monthlySalaryReportToolStripMenuItem1
            // 
            this.monthlySalaryReportToolStripMenuItem1.Name = "monthlySalaryReportToolStripMenuItem1";
            this.monthlySalaryReportToolStripMenuItem1.Size = new System.Drawing.Size(192, 22);
            this.monthlySalaryReportToolStripMenuItem1.Text = "Monthly Salary Report";
            this.monthlySalaryReportToolStripMenuItem1.Click += new System.EventHandler(this.monthlySalaryReportToolStripMenuItem1_Click);
            // 
            // salarySlipToolStripMenuItem
            // 
            this.salarySlipToolStripMenuItem.Name = "salarySlipToolStripMenuItem";
            this.salarySlipToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.salarySlipToolStripMenuItem.Text = "Salary Slip";
            this.salarySlipToolStripMenuItem.Click += new System.EventHandler(this.salarySlipToolStripMenuItem_Click);
            // 
            // mobileFeaturesToolStripMenuItem
            // 
            this.mobileFeaturesToolStripMenuItem.Name = "mobileFeaturesToolStripMenuItem";
            this.mobileFeaturesToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.mobileFeaturesToolStripMenuItem.Text = "Mobile Features";
            this.mobileFeaturesToolStripMenuItem.Click += new System.EventHandler(this.mobileFeaturesToolStripMenuItem_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(263, 6);
            // 
            // ledgerReportToolStripMenuItem
            // 
            this.ledgerReportToolStripMenuItem.Name = "ledgerReportToolStripMenuItem";
            this.ledgerReportToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.ledgerReportToolStripMenuItem.Text = "Ledger Report";
            this.ledgerReportToolStripMenuItem.Click += new System.EventHandler(this.ledgerReportToolStripMenuItem_Click);
            // 
            // userToolStripMenuItem
            // 
            this.userToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userCreationToolStripMenuItem,
            this.privilegeSettingsToolStripMenuItem});
            this.userToolStripMenuItem.Name = "userToolStripMenuItem";
            this.userToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.userToolStripMenuItem.Text = "User";
            // 
            // userCreationToolStripMenuItem
            // 
            this.userCreationToolStripMenuItem.Name = "userCreationToolStripMenuItem";
            this.userCreationToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.userCreationToolStripMenuItem.Text = "User Creation";
            this.userCreationToolStripMenuItem.Click += new System.EventHandler(this.userCreationToolStripMenuItem_Click);
            // 
            // privilegeSettingsToolStripMenuItem
            // 
            this.privilegeSettingsToolStripMenuItem.Name = "privilegeSettingsToolStripMenuItem";
            this.privilegeSettingsToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.privilegeSettingsToolStripMenuItem.Text = "Privilege Settings";
            this.privilegeSettingsToolStripMenuItem.Click += new System.EventHandler(this.privilegeSettingsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.financialYearCloseToolStripMenuItem,
            this.newFinancialYearToolStripMenuItem});
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(85, 20);
            this.toolStripMenuItem4.Text = "Financial Year";
            // 
            // financialYearCloseToolStripMenuItem
            // 
            this.financialYearCloseToolStripMenuItem.Name = "financialYearCloseToolStripMenuItem";
            this.financialYearCloseToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.financialYearCloseToolStripMenuItem.Text = "Financial Year Close";
            this.financialYearCloseToolStripMenuItem.Click += new System.EventHandler(this.financialYearCloseToolStripMenuItem_Click);
            // 
            // newFinancialYearToolStripMenuItem
            // 
            this.newFinancialYearToolStripMenuItem.Name = "newFinancialYearToolStripMenuItem";
            this.newFinancialYearToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.newFinancialYearToolStripMenuItem.Text = "New Financial Year";
            this.newFinancialYearToolStripMenuItem.Click += new System.EventHandler(this.newFinancialYearToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(105, 20);
            this.toolStripMenuItem5.Text = "Change Password";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(52, 20);
            this.toolStripMenuItem6.Text = "Logout";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // windowsToolStripMenuItem
            // 
            this.windowsToolStripMenuItem.Name = "windowsToolStripMenuItem";
            this.windowsToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
            this.windowsToolStripMenuItem.Text = "Windows";
            this.windowsToolStripMenuItem.MouseEnter += new System.EventHandler(this.windowsToolStripMenuItem_MouseEnter);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.videoHelpToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.contentsToolStripMenuItem.Text = "Contents";
            this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // videoHelpToolStripMenuItem
            // 
            this.videoHelpToolStripMenuItem.Name = "videoHelpToolStripMenuItem";
            this.videoHelpToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.videoHelpToolStripMenuItem.Text = "Video Help";
            this.videoHelpToolStripMenuItem.Click += new System.EventHandler(this.videoHelpToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(37, 20);
            this.exitToolStripMenuItem1.Text = "Exit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.aboutToolStripMenuItem.Text = "About Us";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // MDIRenriTec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::RenriTec.Properties.Resources.MdiBgnd;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1028, 453);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MDIRenriTec";
            this.Text = "Dravitro Mobile Shop";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Scroll += new System.Windows.Forms.ScrollEventHandler(this.MDIRenriTec_Scroll);
            this.Load += new System.EventHandler(this.MDIRenriTec_Load);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem companyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem masterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem brandCreationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serviToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem featuresCreationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem featuresCreationToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem taxCreationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contactsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem productCreationToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator accountsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem accountGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem accountLedgerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem productCreationToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem transactionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem paymentVoucherToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiptVoucherToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseReturnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesReturnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem damageStockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem claimToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem claimSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem claimRegisterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem payrollToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem payHeadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem designationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem employeeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salaryIncrementToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem backUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem userToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userCreationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem purchaseInvoiceToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem PurchaseReturn1ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem salesInvoiceToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem salesReturnToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem AdvancePayementtoolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem damageStockToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem couponPurchaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem productReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addressBookToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem employeeReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mobileAccessorysToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem simToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem saleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem simActivationReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serviceReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseReturnToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem salesReturnToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem couponToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem privilegeSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem financialYearCloseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newFinancialYearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recieptToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem payRollToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem advancePayementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem paymentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem attendanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bonusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deductionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem brandToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem taxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem planToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem damageStockToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem salaryReportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mobileAndAccessorysToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem flexiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem claimSettingsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem couponToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem flexiSaleToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem salaryReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem monthlySalaryReportToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem salarySlipToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem mobileFeaturesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem companyEditToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem companyCloseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem ledgerReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem videoHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        public System.Windows.Forms.ToolStripMenuItem purchaseInvoiceToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem salesInvoiceToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem flexiPurchaseToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem flexiSaleToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem simPurchaseToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem simAToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem couponPurchaseToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem couponSaleToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem spareSupplyToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem serviceVoucherToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem agencyServiceToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem spareSupplyBookToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem customerServiceBookToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem agencyServiceBookToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem agencyAndCustomerServiceReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SparesupplyReporttoolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem minusStocktoolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem SalesMantoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
    }
}
