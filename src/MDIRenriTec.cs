using System;
using System.Windows.Forms;
using System.Data;
using RenriTec.Properties;
using System.Diagnostics;

namespace RenriTec
{
    public partial class MDIRenriTec : Form
    {
        int childFormNumber = 0;
        /// <summary>
        /// Set in MDIRenriTec_Load and read by LoadLoginForm.
        /// </summary>
        public static MDIRenriTec MDIObj;
        /// <summary>
        /// Set true only in MDIFlexiSale when a new flexi window is shown.
        /// </summary>
        public static bool isMDIflexi=false;

        public MDIRenriTec()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Postfix increment, so the first window is titled "Window 0", the next "Window 1", and so
        /// on. The counter is never reset while the form lives.
        /// </summary>
        private void ShowNewForm(object sender, EventArgs e)
        {
            Form childForm = new Form();
            childForm.MdiParent = this;
            childForm.Text = "Window " + childFormNumber++;
            childForm.Show();
        }

        private void OpenFile(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // The Personal special folder is the user's Documents folder. The filter lists text
            // files first, so that entry is selected by default.
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            openFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = openFileDialog.FileName;
            }
        }

        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";

            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = saveFileDialog.FileName;
            }
        }

        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void CutToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void PasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
    
        private void StatusBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // MdiChildren returns an array snapshot, so closing children inside the loop does not
            // disturb the enumeration.
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }

        /// <summary>
        /// Each menu handler keeps one instance per screen. Application.OpenForms is searched by
        /// the form's Name property, so the key string must equal the child form's Name. A match is
        /// activated instead of opening a second copy.
        /// </summary>
        private void createToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCreatCompany frmCreat = new frmCreatCompany();
            frmCreatCompany frmCreatCompany = System.Windows.Forms.Application.OpenForms["frmCreatCompany"] as frmCreatCompany;

            if (frmCreatCompany == null)
            {
                frmCreat.Show();
                frmCreat.MdiParent = this;
            }
            else
            {
                frmCreat.MdiParent = this;
                frmCreatCompany.Activate();
            }
        }

        private void featuresCreationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmFeatureCreation frmFeatureCreate = new frmFeatureCreation();
            frmFeatureCreation frmFeatureCreation = System.Windows.Forms.Application.OpenForms["frmFeatureCreation"] as frmFeatureCreation;

            if (frmFeatureCreation == null)
            {
                frmFeatureCreate.Show();
                frmFeatureCreate.MdiParent = this;
            }
            else
            {
                frmFeatureCreate.MdiParent = this;
                frmFeatureCreation.Activate();
            }
        }

        private void brandCreationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmBrandCreation frmBrandCreate = new frmBrandCreation();
            frmBrandCreation frmBrandCreation = System.Windows.Forms.Application.OpenForms["frmBrandCreation"] as frmBrandCreation;

            if (frmBrandCreation == null)
            {
                frmBrandCreate.Show();
                frmBrandCreate.MdiParent = this;
            }
            else
            {
                frmBrandCreate.MdiParent = this;
                frmBrandCreation.Activate();
            }
        }

        private void userCreationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmUserCreation frmUserCreate = new frmUserCreation();
            frmUserCreation frmUserCreation = System.Windows.Forms.Application.OpenForms["frmUserCreation"] as frmUserCreation;

            if (frmUserCreation == null)
            {
                frmUserCreate.Show();
                frmUserCreate.MdiParent = this;
            }
            else
            {
                frmUserCreate.MdiParent = this;
                frmUserCreation.Activate();
            }
        }

        private void taxCreationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTaxCreation frmTaxCreate = new frmTaxCreation();
            frmTaxCreation frmTaxCreation = System.Windows.Forms.Application.OpenForms["frmTaxCreation"] as frmTaxCreation;

            if (frmTaxCreation == null)
            {
                frmTaxCreate.Show();
                frmTaxCreate.MdiParent = this;
            }
            else
            {
                frmTaxCreate.MdiParent = this;
                frmTaxCreation.Activate();
            }
        }

        private void accountGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAccountGroup frmAccGroup = new frmAccountGroup();
            frmAccountGroup frmAccountGroup = System.Windows.Forms.Application.OpenForms["frmAccountGroup"] as frmAccountGroup;

            if (frmAccountGroup == null)
            {
                frmAccGroup.Show();
                frmAccGroup.MdiParent = this;
            }
            else
            {
                frmAccGroup.MdiParent = this;
                frmAccountGroup.Activate();
            }
        }

        private void serviToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmServiceProviderCreation frmServiceCreate = new frmServiceProviderCreation();
            frmServiceProviderCreation frmServiceProviderCreation = System.Windows.Forms.Application.OpenForms["frmServiceProviderCreation"] as frmServiceProviderCreation;

            if (frmServiceProviderCreation == null)
            {
                frmServiceCreate.Show();
                frmServiceCreate.MdiParent = this;
            }
            else
            {
                frmServiceCreate.MdiParent = this;
                frmServiceProviderCreation.Activate();
            }
        }

        private void productCreationToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmProductCreation frmProCreate = new frmProductCreation();
            frmProductCreation frmProductCreation = System.Windows.Forms.Application.OpenForms["frmProductCreation"] as frmProductCreation;

            if (frmProductCreation == null)
            {
                frmProCreate.Show();
                frmProCreate.MdiParent = this;
            }
            else
            {
                frmProCreate.MdiParent = this;
                frmProductCreation.Activate();
            }
        }

        private void designationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDesignationCreation frmDesignationCreate = new frmDesignationCreation();
            frmDesignationCreation frmDesignationCreation = System.Windows.Forms.Application.OpenForms["frmDesignationCreation"] as frmDesignationCreation;

            if (frmDesignationCreation == null)
            {
                frmDesignationCreate.Show();
                frmDesignationCreate.MdiParent = this;
            }
            else
            {
                frmDesignationCreate.MdiParent = this;
                frmDesignationCreation.Activate();
            }
        }

        /// <summary>
        /// The "Plan Creation" caption opens frmPlanCreation.
        /// </summary>
        private void featuresCreationToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmPlanCreation frmPlanCreate = new frmPlanCreation();
            frmPlanCreation frmPlanCreation = System.Windows.Forms.Application.OpenForms["frmPlanCreation"] as frmPlanCreation;

            if (frmPlanCreation == null)
            {
                frmPlanCreate.Show();
                frmPlanCreate.MdiParent = this;
            }
            else
            {
                frmPlanCreate.MdiParent = this;
                frmPlanCreation.Activate();
            }
        }

        private void accountLedgerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAccountsLedger frmAccLedger = new frmAccountsLedger();
            frmAccountsLedger frmAccountsLedger = System.Windows.Forms.Application.OpenForms["frmAccountsLedger"] as frmAccountsLedger;

            if (frmAccountsLedger == null)
            {
                frmAccLedger.Show();
                frmAccLedger.MdiParent = this;
            }
            else
            {
                frmAccLedger.MdiParent = this;
                frmAccountsLedger.Activate();
            }
        }


        private void employeeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEmployeeCreation frmEmplyeeCreate = new frmEmployeeCreation();
            frmEmployeeCreation frmEmployeeCreation = System.Windows.Forms.Application.OpenForms["frmEmployeeCreation"] as frmEmployeeCreation;

            if (frmEmployeeCreation == null)
            {
                frmEmplyeeCreate.Show();
                frmEmplyeeCreate.MdiParent = this;
            }
            else
            {
                frmEmplyeeCreate.MdiParent = this;
                frmEmployeeCreation.Activate();
            }
        }

        private void contactsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmContacts frmContacts = new frmContacts();
            frmContacts frmcontacts = System.Windows.Forms.Application.OpenForms["frmContacts"] as frmContacts;

            if (frmcontacts == null)
            {
                frmContacts.Show();
                frmContacts.MdiParent = this;
            }
            else
            {
                frmContacts.MdiParent = this;
                frmcontacts.Activate();
            }
        }

        private void payHeadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPayHeadCreation frmPayHead = new frmPayHeadCreation();
            frmPayHeadCreation frmPayHeadCreation = System.Windows.Forms.Application.OpenForms["frmPayHeadCreation"] as frmPayHeadCreation;

            if (frmPayHeadCreation == null)
            {
                frmPayHead.Show();
                frmPayHead.MdiParent = this;
            }
            else
            {
                frmPayHead.MdiParent = this;
                frmPayHeadCreation.Activate();
            }
        }

        private void salaryIncrementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmSalaryIncrement frmSalaryIncrement = new FrmSalaryIncrement();
            FrmSalaryIncrement FrmSalaryIncrement = System.Windows.Forms.Application.OpenForms["FrmSalaryIncrement"] as FrmSalaryIncrement;

            if (FrmSalaryIncrement == null)
            {
                frmSalaryIncrement.Show();
                frmSalaryIncrement.MdiParent = this;
            }
            else
            {
                frmSalaryIncrement.MdiParent = this;
                FrmSalaryIncrement.Activate();
            }
        }

        private void paymentVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPaymentVoucher frmPmtVoucher = new frmPaymentVoucher();
            frmPaymentVoucher frmPaymentVoucher = System.Windows.Forms.Application.OpenForms["frmPaymentVoucher"] as frmPaymentVoucher;

            if (frmPaymentVoucher == null)
            {
                frmPmtVoucher.Show();
                frmPmtVoucher.MdiParent = this;
            }
            else
            {
                frmPmtVoucher.MdiParent = this;
                frmPaymentVoucher.Activate();
            }
        }

        private void receiptVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReciptVoucher frmReciptVoucher = new frmReciptVoucher();
            frmReciptVoucher frmRVouch = System.Windows.Forms.Application.OpenForms["frmReciptVoucher"] as frmReciptVoucher;

            if (frmRVouch == null)
            {
                frmReciptVoucher.Show();
                frmReciptVoucher.MdiParent = this;
            }
            else
            {
                frmReciptVoucher.MdiParent = this;
                frmRVouch.Activate();
            }
        }

        private void purchaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPurchaseReturn frmPurchaseReturn = new frmPurchaseReturn();
            frmPurchaseReturn PurchseReturn = System.Windows.Forms.Application.OpenForms["frmPurchaseReturn"] as frmPurchaseReturn;

            if (PurchseReturn == null)
            {
                frmPurchaseReturn.Show();
                frmPurchaseReturn.MdiParent = this;
            }
            else
            {
                frmPurchaseReturn.MdiParent = this;
                PurchseReturn.Activate();
            }
        }

        /// <summary>
        /// The "Attendance" caption opens frmAttendanceBonus. The attendance report is a separate
        /// screen, rptAttentance.
        /// </summary>
        private void aToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAttendanceBonus FrmAttendanceBonus = new frmAttendanceBonus();
            frmAttendanceBonus frmAttendanceBonus = System.Windows.Forms.Application.OpenForms["frmAttendanceBonus"] as frmAttendanceBonus;

            if (frmAttendanceBonus == null)
            {
                FrmAttendanceBonus.Show();
                FrmAttendanceBonus.MdiParent = this;
            }
            else
            {
                FrmAttendanceBonus.MdiParent = this;
                frmAttendanceBonus.Activate();
            }
        }


        private void salesReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSalesReturn frmSalesReturn = new frmSalesReturn();
            frmSalesReturn frmSReturn = System.Windows.Forms.Application.OpenForms["frmSalesReturn"] as frmSalesReturn;

            if (frmSReturn == null)
            {
                frmSalesReturn.Show();
                frmSalesReturn.MdiParent = this;
            }
            else
            {
                frmSalesReturn.MdiParent = this;
                frmSReturn.Activate();
            }
        }


        private void PurchaseReturn1ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmPurchaseReturnRegister frmPurchaseReturnRegister = new frmPurchaseReturnRegister();
            frmPurchaseReturnRegister frmPrchRegister = System.Windows.Forms.Application.OpenForms["frmPurchaseReturnRegister"] as frmPurchaseReturnRegister;

            if (frmPrchRegister == null)
            {
                frmPurchaseReturnRegister.Show();
                frmPurchaseReturnRegister.MdiParent = this;
            }
            else
            {
                frmPurchaseReturnRegister.MdiParent = this;
                frmPrchRegister.Activate();
            }
        }

        private void salesInvoiceToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmSalesRegister frmSalesRegister = new frmSalesRegister();
            frmSalesRegister frmSlsRgstr = System.Windows.Forms.Application.OpenForms["frmSalesRegister"] as frmSalesRegister;

            if (frmSlsRgstr == null)
            {
                frmSalesRegister.Show();
                frmSalesRegister.MdiParent = this;
            }
            else
            {
                frmSalesRegister.MdiParent = this;
                frmSlsRgstr.Activate();
            }
        }

        private void purchaseInvoiceToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmPurchaseRegister frmPurchaseRegister = new frmPurchaseRegister();
            frmPurchaseRegister frmRegister = System.Windows.Forms.Application.OpenForms["frmPurchaseRegister"] as frmPurchaseRegister;

            if (frmRegister == null)
            {
                frmPurchaseRegister.Show();
                frmPurchaseRegister.MdiParent = this;
            }
            else
            {
                frmPurchaseRegister.MdiParent = this;
                frmRegister.Activate();
            }
        }


        private void AdvancePayementtoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmAdvancePayment frmAdvancePayment = new frmAdvancePayment();
            frmAdvancePayment frmAdvPayment = System.Windows.Forms.Application.OpenForms["frmAdvancePayment"] as frmAdvancePayment;

            if (frmAdvPayment == null)
            {
                frmAdvancePayment.Show();
                frmAdvancePayment.MdiParent = this;
            }
            else
            {
                frmAdvancePayment.MdiParent = this;
                frmAdvPayment.Activate();
            }
        }

        private void damageStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDamageStrock frmDamageStrock = new frmDamageStrock();
            frmDamageStrock frmDamageStock = System.Windows.Forms.Application.OpenForms["frmDamageStrock"] as frmDamageStrock;

            if (frmDamageStock == null)
            {
                frmDamageStrock.Show();
                frmDamageStrock.Cursor = Cursors.Default;
                frmDamageStrock.MdiParent = this;
            }
            else
            {
                frmDamageStrock.MdiParent = this;
                frmDamageStock.Activate();
            }
        }

        private void salesReturnToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmSalesReturnRegister frmSalesReturnRegister = new frmSalesReturnRegister();
            frmSalesReturnRegister frmSlsReturnRgstr = System.Windows.Forms.Application.OpenForms["frmSalesReturnRegister"] as frmSalesReturnRegister;

            if (frmSlsReturnRgstr == null)
            {
                frmSalesReturnRegister.Show();
                frmSalesReturnRegister.MdiParent = this;
            }
            else
            {
                frmSalesReturnRegister.MdiParent = this;
                frmSlsReturnRgstr.Activate();
            }
        }

        private void serviceVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmServiceVoucher frmServiceVoucher = new frmServiceVoucher();
            frmServiceVoucher frmSrvcVoucher = System.Windows.Forms.Application.OpenForms["frmServiceVoucher"] as frmServiceVoucher;

            if (frmSrvcVoucher == null)
            {
                frmServiceVoucher.Show();
                frmServiceVoucher.MdiParent = this;
            }
            else
            {
                frmServiceVoucher.MdiParent = this;
                frmSrvcVoucher.Activate();
            }
        }

        private void damageStockToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmDamageRegister frmDamageRegister = new frmDamageRegister();
            frmDamageRegister frmDamageRgstr = System.Windows.Forms.Application.OpenForms["frmDamageRegister"] as frmDamageRegister;

            if (frmDamageRgstr == null)
            {
                frmDamageRegister.Show();
                frmDamageRegister.MdiParent = this;
            }
            else
            {
                frmDamageRegister.MdiParent = this;
                frmDamageRgstr.Activate();
            }
        }

        private void claimSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmClaimSettings frmClaimSettings = new frmClaimSettings();
            frmClaimSettings frmClmsetting = System.Windows.Forms.Application.OpenForms["frmClaimSettings"] as frmClaimSettings;

            if (frmClmsetting == null)
            {
                frmClaimSettings.Show();
                frmClaimSettings.MdiParent = this;
            }
            else
            {
                frmClaimSettings.MdiParent = this;
                frmClmsetting.Activate();
            }
        }

        private void claimRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmClaimRegister frmClaimRegister = new frmClaimRegister();
            frmClaimRegister frmclmReg = System.Windows.Forms.Application.OpenForms["frmClaimRegister"] as frmClaimRegister;

            if (frmclmReg == null)
            {
                frmClaimRegister.Show();
                frmClaimRegister.MdiParent = this;
            }
            else
            {
                frmClaimRegister.MdiParent = this;
                frmclmReg.Activate();
            }
        }

        private void couponPurchaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCouponPurchaseRegister frmCouponRegister = new frmCouponPurchaseRegister();
            frmCouponPurchaseRegister frmCouponPurchasegister = System.Windows.Forms.Application.OpenForms["frmCouponPurchaseRegister"] as frmCouponPurchaseRegister;

            if (frmCouponPurchasegister == null)
            {
                frmCouponRegister.Show();
                frmCouponRegister.MdiParent = this;
            }
            else
            {
                frmCouponRegister.MdiParent = this;
                frmCouponPurchasegister.Activate();
            }
        }

        /// <summary>
        /// Opens the MDI flexi window, but only when today falls inside the loaded financial year.
        /// Any existing flexi window is closed first, so a fresh one replaces it.
        /// </summary>
        public void MDIFlexiSale()
        {
            if (frmMDIFlexi.MDIFlexiObj != null)
            {
                frmMDIFlexi.MDIFlexiObj.Close();
            }
            // Both bounds are inclusive and DateTime.Today is at midnight. For a year running from
            // 1 April to 31 March, the window still opens on 31 March. Outside the range nothing
            // opens, and the window closed above stays closed.
            if (System.DateTime.Today >= FinancialYearInfo._financialYearStartingDate && System.DateTime.Today <= FinancialYearInfo._financialYearEndingDate)
            {
                frmMDIFlexi MDIFlexi = new frmMDIFlexi();
                frmMDIFlexi frmMDIFlexi = System.Windows.Forms.Application.OpenForms["frmMDIFlexi"] as frmMDIFlexi;

                if (frmMDIFlexi == null)
                {
                    // Unlike most screens, MdiParent is set before Show, so the window appears
                    // inside the main form from the start.
                    MDIFlexi.MdiParent = this;
                    // isMDIflexi becomes true only when a new flexi window is actually shown here.
                    isMDIflexi = true;
                    MDIFlexi.Show();
                }
                else
                {
                    MDIFlexi.MdiParent = this;
                    frmMDIFlexi.Activate();
                }
            }
        }

        /// <summary>
        /// Called at the end of EnableMenus for every user, so the quick-launch screen opens after
        /// each login.
        /// </summary>
        public void QuickLuanchMDI()
        {
            frmQuickLaunch frmQuickLaunch = new frmQuickLaunch();
            frmQuickLaunch frmQuckLuanch = System.Windows.Forms.Application.OpenForms["frmQuickLaunch"] as frmQuickLaunch;

            if (frmQuckLuanch == null)
            {
                frmQuickLaunch.MdiParent = this;
                frmQuickLaunch.Show();
            }
            else
            {
                frmQuickLaunch.MdiParent = this;
                frmQuckLuanch.Activate();
            }
        }

        public void MDIcompanyName()
        {
            // The company name is appended in square brackets after two spaces, replacing the
            // whole title each time this is called.
            this.Text = "Dravitro Mobile Shop  [ " + CompanyInfo._companyName + " ]";
        }

        private void MDIRenriTec_Load(object sender, EventArgs e)
        {
            // MDIObj must be set here, before anything uses it. LoadLoginForm parents the login
            // form to MDIObj, not to this.
            MDIObj = this;
            DisableMenus();
        }

        /// <summary>
        /// Shows a single login form. If one is already open, it is activated instead.
        /// </summary>
        public void LoadLoginForm()
        {
            frmUserLogin frmLogin = new frmUserLogin();
            frmUserLogin frmUserLogin = System.Windows.Forms.Application.OpenForms["frmUserLogin"] as frmUserLogin;

            if (frmUserLogin == null)
            {
                // MDIObj is assigned only in MDIRenriTec_Load. If this runs before that, the login
                // form gets no MDI parent.
                frmLogin.MdiParent = MDIObj;
                frmLogin.Show();
            }
            else
            {
                frmLogin.MdiParent = MDIObj;
                frmUserLogin.Activate();
            }
        }

        /// <summary>
        /// Enables menu items after login, based on the privilege rows stored for the logged-in
        /// user name. It works by matching the menu captions as text, so renaming a caption in the
        /// designer silently removes that item from every non-admin user. This includes captions
        /// with trailing spaces, such as "Designation ".
        /// </summary>
        public void EnableMenus()
        {
           
            PrivilegeSP privilegeSP = new PrivilegeSP();
            DataTable privilegeTable = new DataTable();
            privilegeTable = privilegeSP.PrivilegeViewByUserName(UserLoginInfo._userName);
            // The comparison is exact and case-sensitive. Any user type other than exactly "Admin"
            // is limited to its privilege rows. A non-admin user with no rows gets only the items
            // that the tail of this method enables.
            if (UserLoginInfo._userType != "Admin")
            {
                if (privilegeTable.Rows.Count > 0)
                {
                    foreach (DataRow privilegeRow in privilegeTable.Rows)
                    {
                        // The cast to ToolStripMenuItem holds only while every top-level entry of
                        // menuStrip1 is a menu item. Adding a separator or another item type at
                        // the top level would throw InvalidCastException here.
                        foreach (ToolStripMenuItem item in menuStrip1.Items)
                        {
                            // Column 3 of a privilege row is matched against top-level captions
                            // such as "Master" or "Reports". The columns are read by position, so
                            // the column order returned by PrivilegeViewByUserName must stay the
                            // same. A matching parent is enabled even when none of its children
                            // match.
                            if (item.Text == privilegeRow.ItemArray[3].ToString())
                            {
                                item.Enabled = true;
                                foreach (ToolStripItem drop in item.DropDownItems)
                                {
                                    
                                    // Column 2 holds the drop-down caption. The inner loops use
                                    // ToolStripItem because drop-downs also contain separators.
                                    if (drop.Text == privilegeRow.ItemArray[2].ToString())
                                    {
                                        drop.Enabled = true;
                                        // A granted "Flexi Sale" item also opens the flexi window
                                        // straight away. This is the only place a non-admin user
                                        // triggers MDIFlexiSale.
                                        if (drop.Text == "Flexi Sale")
                                        {
                                            MDIFlexiSale();
                                        }
                                    }
                                   
                                }
                                // These nested menus are "Accounts", the report "Purchase",
                                // "Sales" and "Payroll", and "Salary Report". Their items are
                                // matched on column 2 alone, whenever column 3 named any top-level
                                // menu. The nested parent itself still needs its own row matching
                                // its caption, or its enabled children cannot be reached.
                                foreach (ToolStripItem pdro1 in productCreationToolStripMenuItem.DropDownItems)
                                {
                                    if (pdro1.Text == privilegeRow.ItemArray[2].ToString())
                                    {
                                        pdro1.Enabled = true;
                                    }
                                }
                                foreach (ToolStripItem pdro1 in purchaseToolStripMenuItem.DropDownItems)
                                {
                                    if (pdro1.Text == privilegeRow.ItemArray[2].ToString())
                                    {
                                        pdro1.Enabled = true;
                                    }
                                }
                                foreach (ToolStripItem pdro1 in saleToolStripMenuItem.DropDownItems)
                                {
                                    if (pdro1.Text == privilegeRow.ItemArray[2].ToString())
                                    {
                                        pdro1.Enabled = true;
                                    }
                                }
                                foreach (ToolStripItem pdro1 in payRollToolStripMenuItem1.DropDownItems)
                                {
                                    if (pdro1.Text == privilegeRow.ItemArray[2].ToString())
                                    {
                                        pdro1.Enabled = true;
                                    }
                                }
                                foreach (ToolStripItem pdro1 in salaryReportToolStripMenuItem.DropDownItems)
                                {
                                    if (pdro1.Text == privilegeRow.ItemArray[2].ToString())
                                    {
                                        pdro1.Enabled = true;
                                    }
                                }
                            }
                        }
                    } 
                }
               
            }
            else
            {
                // An admin gets every top-level item, every drop-down item and every nested item
                // enabled. The nested loops run once per drop-down item, which only repeats the
                // same assignments.
                foreach (ToolStripMenuItem item in menuStrip1.Items)
                {
                    item.Enabled = true;
                    foreach (ToolStripItem drop in item.DropDownItems)
                    {
                        drop.Enabled = true;
                        foreach (ToolStripItem pdro1 in productCreationToolStripMenuItem.DropDownItems)
                        {
                            pdro1.Enabled = true;
                        }
                        foreach (ToolStripItem pdro1 in purchaseToolStripMenuItem.DropDownItems)
                        {
                            pdro1.Enabled = true;
                        }
                        foreach (ToolStripItem pdro1 in saleToolStripMenuItem.DropDownItems)
                        {
                            pdro1.Enabled = true;
                        }
                        foreach (ToolStripItem pdro1 in payRollToolStripMenuItem1.DropDownItems)
                        {
                            pdro1.Enabled = true;
                        }
                        foreach (ToolStripItem pdro1 in salaryReportToolStripMenuItem.DropDownItems)
                        {
                            pdro1.Enabled = true;
                        }
                    }
                    
                }
                // Admins always get the flexi window, subject to the date check inside
                // MDIFlexiSale.
                MDIFlexiSale();
            }
             // This tail runs after the privilege loops, so it overrides them. For example, a
             // privilege row for "User Creation" is still disabled below.
             QuickLuanchMDI();
            companyToolStripMenuItem.Enabled = true;
            // After login, Company Create and Company Select are always off. Company Close and
            // Logout stay on, and both restart the process.
            createToolStripMenuItem.Enabled = false;
            selectToolStripMenuItem.Enabled = false;
            toolStripMenuItem5.Enabled = true;
            companyCloseToolStripMenuItem.Enabled = true;
            toolStripMenuItem6.Enabled = true;
            aboutToolStripMenuItem.Enabled = true;

            // Every item under User and Financial Year is disabled for all users, admins included,
            // even though the top-level menus may be enabled above.
            foreach (ToolStripItem item in userToolStripMenuItem.DropDownItems)
            {
                item.Enabled = false;
            }
            foreach (ToolStripItem item in toolStripMenuItem4.DropDownItems)
            {
                item.Enabled = false;
            }

        }
        /// <summary>
        /// Puts the menu into its pre-login state. Only company creation or selection, help, about
        /// and exit remain usable.
        /// </summary>
        public void DisableMenus()
        {
            foreach (ToolStripMenuItem item in menuStrip1.Items)
            {
                // The caption "Windows" is skipped so the MDI window list stays usable. Renaming
                // that caption would disable it too.
                if (item.Text != "Windows")
                {
                    item.Enabled = false;
                    foreach (ToolStripItem drop in item.DropDownItems)
                    {
                        drop.Enabled = false;
                        foreach (ToolStripItem pdro1 in productCreationToolStripMenuItem.DropDownItems)
                        {
                            pdro1.Enabled = false;
                        }
                        foreach (ToolStripItem pdro1 in purchaseToolStripMenuItem.DropDownItems)
                        {
                            pdro1.Enabled = false;
                        }
                        foreach (ToolStripItem pdro1 in saleToolStripMenuItem.DropDownItems)
                        {
                            pdro1.Enabled = false;
                        }
                        foreach (ToolStripItem pdro1 in payRollToolStripMenuItem1.DropDownItems)
                        {
                            pdro1.Enabled = false;
                        }
                        foreach (ToolStripItem pdro1 in salaryReportToolStripMenuItem.DropDownItems)
                        {
                            pdro1.Enabled = false;
                        }
                    }

                    

                }
            }
            // These items are re-enabled after the loop has turned them off. Company Edit, Delete,
            // Close, BackUp and Change Financial Year therefore stay disabled until EnableMenus
            // runs.
            companyToolStripMenuItem.Enabled = true;
            createToolStripMenuItem.Enabled = true;
            selectToolStripMenuItem.Enabled = true;
            exitToolStripMenuItem.Enabled = true;
            helpToolStripMenuItem.Enabled = true;
            exitToolStripMenuItem1.Enabled = true;
            contentsToolStripMenuItem.Enabled = true;
            videoHelpToolStripMenuItem.Enabled = true;
            aboutToolStripMenuItem.Enabled = true;
            
        }


        private void productReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmProductReport frmProReport = new frmProductReport();
            frmProductReport freproduc = System.Windows.Forms.Application.OpenForms["frmProductReport"] as frmProductReport;

            if (freproduc == null)
            {
                frmProReport.Show();
                frmProReport.MdiParent = this;
            }
            else
            {
                frmProReport.MdiParent = this;
                freproduc.Activate();
            }
        }

        private void addressBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptAddressBook rptAddBook = new rptAddressBook();
            rptAddressBook frmaddbook = System.Windows.Forms.Application.OpenForms["rptAddressBook"] as rptAddressBook;

            if (frmaddbook == null)
            {
                rptAddBook.Show();
                rptAddBook.MdiParent = this;
            }
            else
            {
                rptAddBook.MdiParent = this;
                frmaddbook.Activate();
            }
        }

        private void employeeReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptEmployee frmEmployeeReport = new rptEmployee();
            rptEmployee rptEmployee = System.Windows.Forms.Application.OpenForms["rptEmployee"] as rptEmployee;

            if (rptEmployee == null)
            {
                frmEmployeeReport.Show();
                frmEmployeeReport.MdiParent = this;
            }
            else
            {
                frmEmployeeReport.MdiParent = this;
                rptEmployee.Activate();
            }
        }


        private void mobileAccessorysToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptPurchaseInvoices rptPurchaseInvoices = new rptPurchaseInvoices();
            rptPurchaseInvoices frmrptPI = System.Windows.Forms.Application.OpenForms["rptPurchaseInvoices"] as rptPurchaseInvoices;

            if (frmrptPI == null)
            {
                rptPurchaseInvoices.Show();
                rptPurchaseInvoices.MdiParent = this;
            }
            else
            {
                rptPurchaseInvoices.MdiParent = this;
                frmrptPI.Activate();
            }
        }

        private void simToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            rptSimPurchase rptSimPurchase = new rptSimPurchase();
            rptSimPurchase frmrptsimp = System.Windows.Forms.Application.OpenForms["rptSimPurchase"] as rptSimPurchase;

            if (frmrptsimp == null)
            {
                rptSimPurchase.Show();
                rptSimPurchase.MdiParent = this;
            }
            else
            {
                rptSimPurchase.MdiParent = this;
                frmrptsimp.Activate();
            }
        }

        private void simActivationReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptSimSale rptSimSale = new rptSimSale();
            rptSimSale frmSims = System.Windows.Forms.Application.OpenForms["rptSimSale"] as rptSimSale;

            if (frmSims == null)
            {
                rptSimSale.Show();
                rptSimSale.MdiParent = this;
            }
            else
            {
                rptSimSale.MdiParent = this;
                frmSims.Activate();
            }
        }

        private void serviceReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptService rptService = new rptService();
            rptService frmsrvice = System.Windows.Forms.Application.OpenForms["rptService"] as rptService;

            if (frmsrvice == null)
            {
                rptService.Show();
                rptService.MdiParent = this;
            }
            else
            {
                rptService.MdiParent = this;
                frmsrvice.Activate();
            }
        }

        private void purchaseReturnToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            rptPurchaseReturn rptPurchaseReturn = new rptPurchaseReturn();
            rptPurchaseReturn frmrptPr = System.Windows.Forms.Application.OpenForms["rptPurchaseReturn"] as rptPurchaseReturn;

            if (frmrptPr == null)
            {
                rptPurchaseReturn.Show();
                rptPurchaseReturn.MdiParent = this;
            }
            else
            {
                rptPurchaseReturn.MdiParent = this;
                frmrptPr.Activate();
            }
        }

        private void flexiPurchaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmFlexiPurchase frmFlexiPurchase = new frmFlexiPurchase();
            frmFlexiPurchase frmFlexyPurchase = System.Windows.Forms.Application.OpenForms["frmFlexiPurchase"] as frmFlexiPurchase;

            if (frmFlexyPurchase == null)
            {
                frmFlexiPurchase.Show();
                frmFlexiPurchase.MdiParent = this;
            }
            else
            {
                frmFlexiPurchase.MdiParent = this;
                frmFlexyPurchase.Activate();
            }
        }

        /// <summary>
        /// This is the plain flexi sale screen, separate from frmMDIFlexi. Opening it neither
        /// closes nor affects the MDI flexi window.
        /// </summary>
        private void flexiSaleToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmFlexiSale frmFlexiSale = new frmFlexiSale();
            frmFlexiSale frmFlexySale = System.Windows.Forms.Application.OpenForms["frmFlexiSale"] as frmFlexiSale;

            if (frmFlexySale == null)
            {
                frmFlexiSale.Show();
                frmFlexiSale.MdiParent = this;
            }
            else
            {
                frmFlexiSale.MdiParent = this;
                frmFlexySale.Activate();
            }
        }

        private void couponPurchaseToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmCouponPurchase frmCouponPurchase = new frmCouponPurchase();
            frmCouponPurchase frmcouponpurchase = System.Windows.Forms.Application.OpenForms["frmCouponPurchase"] as frmCouponPurchase;

            if (frmcouponpurchase == null)
            {
                frmCouponPurchase.Show();
                frmCouponPurchase.MdiParent = this;
            }
            else
            {
                frmCouponPurchase.MdiParent = this;
                frmcouponpurchase.Activate();
            }
        }

        private void couponSaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCouponSale frmCouponSale = new frmCouponSale();
            frmCouponSale frmcouponsale = System.Windows.Forms.Application.OpenForms["frmCouponSale"] as frmCouponSale;

            if (frmcouponsale == null)
            {
                frmCouponSale.Show();
                frmCouponSale.MdiParent = this;
            }
            else
            {
                frmCouponSale.MdiParent = this;
                frmcouponsale.Activate();
            }
        }

        private void simPurchaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSimPurchase frmSimPurchase = new frmSimPurchase();
            frmSimPurchase frmsimpurchase = System.Windows.Forms.Application.OpenForms["frmSimPurchase"] as frmSimPurchase;

            if (frmsimpurchase == null)
            {
                frmSimPurchase.Show();
                frmSimPurchase.MdiParent = this;
            }
            else
            {
                frmSimPurchase.MdiParent = this;
                frmsimpurchase.Activate();
            }
        }

        private void simAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSimActivation frmSimActivation = new frmSimActivation();
            frmSimActivation frmsimactivation = System.Windows.Forms.Application.OpenForms["frmSimActivation"] as frmSimActivation;

            if (frmsimactivation == null)
            {
                frmSimActivation.Show();
                frmSimActivation.MdiParent = this;
            }
            else
            {
                frmSimActivation.MdiParent = this;
                frmsimactivation.Activate();
            }
        }

        private void purchaseInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPurchaseInvoice frmPurchaseInvoice = new frmPurchaseInvoice();
            frmPurchaseInvoice frmpi = System.Windows.Forms.Application.OpenForms["frmPurchaseInvoice"] as frmPurchaseInvoice;

            if (frmpi == null)
            {
                frmPurchaseInvoice.Show();
                frmPurchaseInvoice.MdiParent = this;
            }
            else
            {
                frmPurchaseInvoice.MdiParent = this;
                frmpi.Activate();
            }
        }

        private void salesInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSaleInvoice frmSaleInvoice = new frmSaleInvoice();
            frmSaleInvoice frmSale = System.Windows.Forms.Application.OpenForms["frmSaleInvoice"] as frmSaleInvoice;

            if (frmSale == null)
            {
                frmSaleInvoice.Show();
                frmSaleInvoice.MdiParent = this;
            }
            else
            {
                frmSaleInvoice.MdiParent = this;
                frmSale.Activate();
            }
        }

        private void privilegeSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmUserPrivilegSettings frmPrivilegeSettings = new frmUserPrivilegSettings();
            frmUserPrivilegSettings frmPrivlgstngs = System.Windows.Forms.Application.OpenForms["frmUserPrivilegSettings"] as frmUserPrivilegSettings;

            if (frmPrivlgstngs == null)
            {
                frmPrivilegeSettings.Show();
                frmPrivilegeSettings.MdiParent = this;
            }
            else
            {
                frmPrivilegeSettings.MdiParent = this;
                frmPrivlgstngs.Activate();
            }
        }

        private void couponToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            rptcouponPurchase frmcouponPurchase = new rptcouponPurchase();
            rptcouponPurchase frmcouponReport = System.Windows.Forms.Application.OpenForms["rptcouponPurchase"] as rptcouponPurchase;

            if (frmcouponReport == null)
            {
                frmcouponPurchase.Show();
                frmcouponPurchase.MdiParent = this;
            }
            else
            {
                frmcouponPurchase.MdiParent = this;
                frmcouponReport.Activate();
            }
        }

        private void newFinancialYearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmChangeFianancialYear frmChangeFianancialYear = new frmChangeFianancialYear();
            frmChangeFianancialYear frmfinancialYear = System.Windows.Forms.Application.OpenForms["frmChangeFianancialYear"] as frmChangeFianancialYear;

            if (frmfinancialYear == null)
            {
                frmChangeFianancialYear.Show();
                frmChangeFianancialYear.MdiParent = this;
            }
            else
            {
                frmChangeFianancialYear.MdiParent = this;
                frmfinancialYear.Activate();
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Marks every acting financial year row as no longer acting. Both confirmations must be
        /// answered Yes before anything is written.
        /// </summary>
        private void financialYearCloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FinancialYearSP fnancialyearsp = new FinancialYearSP();
            FinancialYearInfo financialinfo = new FinancialYearInfo();
            DataTable dtFinance = fnancialyearsp.FinancialYearViewByActing();
            // With zero rows returned, the only effect is the "No financial year to close"
            // message.
            if (dtFinance.Rows.Count > 0)
            {
                if (MessageBox.Show("Do you want to close Acting Financial year ?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // This is the second confirmation. Answering No here leaves every row
                    // untouched.
                    if (MessageBox.Show("You cannot make any changes in this financial year, If you close ", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {

                        // The single info object is reused for each row. Every field it sends is
                        // overwritten on each pass, so no value carries over from the previous
                        // row.
                        foreach (DataRow drFinance in dtFinance.Rows)
                        {
                            // Columns are read by position: 0 serial number, 1 company id, 2
                            // starting date, 3 ending date.
                            financialinfo.SerialNo = drFinance.ItemArray[0].ToString();
                            financialinfo.CompanyId = drFinance.ItemArray[1].ToString();
                            // The date is turned into text and parsed back, both in the current
                            // culture, so the value survives the round trip. A DBNull date cell
                            // makes DateTime.Parse throw FormatException. Any rows already saved
                            // in earlier passes stay saved.
                            financialinfo.FinancialYearStartingDate = DateTime.Parse(drFinance.ItemArray[2].ToString());
                            financialinfo.FinancialYearEndingDate = DateTime.Parse(drFinance.ItemArray[3].ToString());
                            financialinfo.ActingFinancialYear = false;
                            // Each row is saved by its own call, and a confirmation message is
                            // shown per row. Two acting rows give two messages.
                            fnancialyearsp.FinancialYearEdit(financialinfo);
                            MessageBox.Show("Financial year closed ", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                    }
                }
            }
            else
            {
                MessageBox.Show("No financial year to close ", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void recieptToolStripMenuItem_Click(object sender, EventArgs e)
        {

            rptRecipt frmRecipt = new rptRecipt();
            rptRecipt frmcpt = System.Windows.Forms.Application.OpenForms["rptRecipt"] as rptRecipt;

            if (frmcpt == null)
            {
                frmRecipt.Show();
                frmRecipt.MdiParent = this;
            }
            else
            {
                frmRecipt.MdiParent = this;
                frmcpt.Activate();
            }
        }

        private void advancePayementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptAdvancePayment frmAdvancePayment = new rptAdvancePayment();
            rptAdvancePayment frmAdvPayment = System.Windows.Forms.Application.OpenForms["rptAdvancePayment"] as rptAdvancePayment;

            if (frmAdvPayment == null)
            {
                frmAdvancePayment.Show();
                frmAdvancePayment.MdiParent = this;
            }
            else
            {
                frmAdvancePayment.MdiParent = this;
                frmAdvPayment.Activate();
            }
        }

        private void paymentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptPaymentReport frmPayment = new rptPaymentReport();
            rptPaymentReport frmpaymnt = System.Windows.Forms.Application.OpenForms["rptPaymentReport"] as rptPaymentReport;

            if (frmpaymnt == null)
            {
                frmPayment.Show();
                frmPayment.MdiParent = this;
            }
            else
            {
                frmPayment.MdiParent = this;
                frmpaymnt.Activate();
            }
        }

        private void attendanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptAttentance frmAttentance = new rptAttentance();
            rptAttentance frmAttent = System.Windows.Forms.Application.OpenForms["rptAttentance"] as rptAttentance;

            if (frmAttent == null)
            {
                frmAttentance.Show();
                frmAttentance.MdiParent = this;
            }
            else
            {
                frmAttentance.MdiParent = this;
                frmAttent.Activate();
            }
        }

        private void brandToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptBrand frmBrand = new rptBrand();
            rptBrand frmbrnd = System.Windows.Forms.Application.OpenForms["rptBrand"] as rptBrand;

            if (frmbrnd == null)
            {
                frmBrand.Show();
                frmBrand.MdiParent = this;
            }
            else
            {
                frmBrand.MdiParent = this;
                frmbrnd.Activate();
            }
        }

        private void stockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptStockAndSale frmStockReport = new rptStockAndSale();
            rptStockAndSale frmstock = System.Windows.Forms.Application.OpenForms["rptStockAndSale"] as rptStockAndSale;

            if (frmstock == null)
            {
                frmStockReport.Show();
                frmStockReport.MdiParent = this;
            }
            else
            {
                frmStockReport.MdiParent = this;
                frmstock.Activate();
            }
        }


        private void salesReturnToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            rptSalesReturn salesreturn = new rptSalesReturn();
            rptSalesReturn frmsreturn = System.Windows.Forms.Application.OpenForms["rptSalesReturn"] as rptSalesReturn;

            if (frmsreturn == null)
            {
                salesreturn.Show();
                salesreturn.MdiParent = this;
            }
            else
            {
                salesreturn.MdiParent = this;
                frmsreturn.Activate();
            }
        }

        private void bonusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptBonus rptBonus = new rptBonus();
            rptBonus frmbnus = System.Windows.Forms.Application.OpenForms["rptBonus"] as rptBonus;

            if (frmbnus == null)
            {
                rptBonus.Show();
                rptBonus.MdiParent = this;
            }
            else
            {
                rptBonus.MdiParent = this;
                frmbnus.Activate();
            }
        }

        private void deductionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptDeduction rptDeduction = new rptDeduction();
            rptDeduction frmdeduction = System.Windows.Forms.Application.OpenForms["rptDeduction"] as rptDeduction;

            if (frmdeduction == null)
            {
                rptDeduction.Show();
                rptDeduction.MdiParent = this;
            }
            else
            {
                rptDeduction.MdiParent = this;
                frmdeduction.Activate();
            }
        }


        private void taxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptTaxReport rtpTaxReport = new rptTaxReport();
            rptTaxReport frmTax = System.Windows.Forms.Application.OpenForms["rptTaxReport"] as rptTaxReport;

            if (frmTax == null)
            {
                rtpTaxReport.Show();
                rtpTaxReport.MdiParent = this;
            }
            else
            {
                rtpTaxReport.MdiParent = this;
                frmTax.Activate();
            }
        }

        private void planToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptPlan frmplan = new rptPlan();
            rptPlan frmpln = System.Windows.Forms.Application.OpenForms["rptPlan"] as rptPlan;

            if (frmpln == null)
            {
                frmplan.Show();
                frmplan.MdiParent = this;
            }
            else
            {
                frmplan.MdiParent = this;
                frmpln.Activate();
            }

        }

        private void selectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSelectCompany frmSelectCompany = new frmSelectCompany();
            frmSelectCompany frmselcomp = System.Windows.Forms.Application.OpenForms["frmSelectCompany"] as frmSelectCompany;

            if (frmselcomp == null)
            {
                frmSelectCompany.Show();
                frmSelectCompany.MdiParent = this;
            }
            else
            {
                frmSelectCompany.MdiParent = this;
                frmselcomp.Activate();
            }
        }


        private void damageStockToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            rptDamageStock rptDamageStock = new rptDamageStock();
            rptDamageStock frmdamagestock = System.Windows.Forms.Application.OpenForms["rptDamageStock"] as rptDamageStock;

            if (frmdamagestock == null)
            {
                rptDamageStock.Show();
                rptDamageStock.MdiParent = this;
            }
            else
            {
                rptDamageStock.MdiParent = this;
                frmdamagestock.Activate();
            }
        }

        /// <summary>
        /// The "Salary Voucher" caption opens frmSalaryVoucher.
        /// </summary>
        private void salaryReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSalaryVoucher frmSalaryReports = new frmSalaryVoucher();
            frmSalaryVoucher frmsalrepts = System.Windows.Forms.Application.OpenForms["frmSalaryVoucher"] as frmSalaryVoucher;

            if (frmsalrepts == null)
            {
                frmSalaryReports.Show();
                frmSalaryReports.MdiParent = this;
            }
            else
            {
                frmSalaryReports.MdiParent = this;
                frmsalrepts.Activate();
            }
        }


        private void mobileAndAccessorysToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptSalesInvoice rptSalesInvoice = new rptSalesInvoice();
            rptSalesInvoice frmsinvoice = System.Windows.Forms.Application.OpenForms["rptSalesInvoice"] as rptSalesInvoice;

            if (frmsinvoice == null)
            {
                rptSalesInvoice.Show();
                rptSalesInvoice.MdiParent = this;
            }
            else
            {
                rptSalesInvoice.MdiParent = this;
                frmsinvoice.Activate();
            }
        }

        private void flexiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptFlexiPurchase rptFlexiPurchase = new rptFlexiPurchase();
            rptFlexiPurchase frmFlexiPurchase = System.Windows.Forms.Application.OpenForms["rptFlexiPurchase"] as rptFlexiPurchase;

            if (frmFlexiPurchase == null)
            {
                rptFlexiPurchase.Show();
                rptFlexiPurchase.MdiParent = this;
            }
            else
            {
                rptFlexiPurchase.MdiParent = this;
                frmFlexiPurchase.Activate();
            }
        }

        private void claimSettingsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            rptClaimSettings rptClmSettings = new rptClaimSettings();
            rptClaimSettings frmclmsettings = System.Windows.Forms.Application.OpenForms["rptClaimSettings"] as rptClaimSettings;

            if (frmclmsettings == null)
            {
                rptClmSettings.Show();
                rptClmSettings.MdiParent = this;
            }
            else
            {
                rptClmSettings.MdiParent = this;
                frmclmsettings.Activate();
            }
        }


        private void couponToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptCouponSale rptCouponSale = new rptCouponSale();
             rptCouponSale frmCouponSale = System.Windows.Forms.Application.OpenForms["rptCouponSale"] as rptCouponSale;

            if (frmCouponSale == null)
            {
                rptCouponSale.Show();
                rptCouponSale.MdiParent = this;
            }
            else
            {
                rptCouponSale.MdiParent = this;
                frmCouponSale.Activate();
            }
        }

        /// <summary>
        /// The Change Password caption only shows this fixed information box. The Delete, BackUp
        /// and Video Help handlers do the same.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            MessageBox.Show(" Thank you for using Mobile Shop demo.\n To gain access please buy full version.", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void flexiSaleToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            rptFlexiSale rptFlexiSaleReport = new rptFlexiSale();
            rptFlexiSale flexiSalereport = System.Windows.Forms.Application.OpenForms["rptFlexiSale"] as rptFlexiSale;

            if (flexiSalereport == null)
            {
                rptFlexiSaleReport.Show();
                rptFlexiSaleReport.MdiParent = this;
            }
            else
            {
                rptFlexiSaleReport.MdiParent = this;
                flexiSalereport.Activate();
            }
        }


        private void monthlySalaryReportToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            rptMonthlySalaryReport rptMonthlySalaryReport = new rptMonthlySalaryReport();
            rptMonthlySalaryReport frmsalaryreport = System.Windows.Forms.Application.OpenForms["rptMonthlySalaryReport"] as rptMonthlySalaryReport;

            if (frmsalaryreport == null)
            {
                rptMonthlySalaryReport.Show();
                rptMonthlySalaryReport.MdiParent = this;
            }
            else
            {
                rptMonthlySalaryReport.MdiParent = this;
                frmsalaryreport.Activate();
            }
        }

        private void mobileFeaturesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMobileFeatures frmMobilefeatures = new frmMobileFeatures();
            frmMobileFeatures frmfeatures = System.Windows.Forms.Application.OpenForms["frmMobileFeatures"] as frmMobileFeatures;

            if (frmfeatures == null)
            {
                frmMobilefeatures.Show();
                frmMobilefeatures.MdiParent = this;
            }
            else
            {
                frmMobilefeatures.MdiParent = this;
                frmfeatures.Activate();
            }
        }

        private void salarySlipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSalarySlip frmsalaryslip = new frmSalarySlip();
            frmSalarySlip frmsalrslip = System.Windows.Forms.Application.OpenForms["frmSalarySlip"] as frmSalarySlip;

            if (frmsalrslip == null)
            {
                frmsalaryslip.Show();
                frmsalaryslip.MdiParent = this;
            }
            else
            {
                frmsalaryslip.MdiParent = this;
                frmsalrslip.Activate();
            }
        }

        /// <summary>
        /// Removes entries with these exact captions from the MDI window list. The menu strip
        /// regenerates that list with "&amp;n " prefixes before each child's title.
        /// </summary>
        private void windowsToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            foreach (ToolStripItem tstringDel in windowsToolStripMenuItem.DropDownItems)
            {
                if (tstringDel.Text == "&1 MDI Flexi")
                {
                    windowsToolStripMenuItem.DropDownItems.Remove(tstringDel);
                    // The break ends the enumeration right after the removal, so the collection is
                    // not iterated after it has changed. Each loop therefore removes at most one
                    // entry.
                    break;
                }
                else if (tstringDel.Text == "&2 ")
                {
                    windowsToolStripMenuItem.DropDownItems.Remove(tstringDel);
                    break;
                }
                else if (tstringDel.Text == "&1 ")
                {
                    windowsToolStripMenuItem.DropDownItems.Remove(tstringDel);
                    break;
                }
            }

            // A second pass removes one more matching entry, so each mouse-enter clears at most
            // two.
            foreach (ToolStripItem tstringDel in windowsToolStripMenuItem.DropDownItems)
            {
                if (tstringDel.Text == "&1 MDI Flexi")
                {
                    windowsToolStripMenuItem.DropDownItems.Remove(tstringDel);
                    break;
                }
                if (tstringDel.Text == "&2 ")
                {
                    windowsToolStripMenuItem.DropDownItems.Remove(tstringDel);
                    break;
                }
                if (tstringDel.Text == "&1 ")
                {
                    windowsToolStripMenuItem.DropDownItems.Remove(tstringDel);

                    break;
                }
            }
        }

        private void companyCloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing a company restarts the process. The new process starts with all static
            // fields, including MDIObj and isMDIflexi, at their initial values.
            Application.Restart();
            isMDIflexi = false;
           

        }

        /// <summary>
        /// Uses the same key as Company Create. If the create screen is already open, Edit
        /// activates it rather than opening in edit mode through ShowForEdit.
        /// </summary>
        private void companyEditToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCreatCompany frmCreat = new frmCreatCompany();
            frmCreatCompany frmCreatCompany = System.Windows.Forms.Application.OpenForms["frmCreatCompany"] as frmCreatCompany;

            if (frmCreatCompany == null)
            {
                frmCreat.ShowForEdit();
                frmCreat.MdiParent = this;
            }
            else
            {
                frmCreat.MdiParent = this;
                frmCreatCompany.Activate();
            }
        }

        /// <summary>
        /// The "Change Financial Year" caption opens frmSelectFinancialYear, while New Financial
        /// Year opens frmChangeFianancialYear. The keys differ, so both can be open at once.
        /// </summary>
        private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSelectFinancialYear frmSelfinance = new frmSelectFinancialYear();
            frmSelectFinancialYear frmSeltFinYr = System.Windows.Forms.Application.OpenForms["frmSelectFinancialYear"] as frmSelectFinancialYear;

            if (frmSeltFinYr == null)
            {
                frmSelfinance.Show();
                frmSelfinance.MdiParent = this;
            }
            else
            {
                frmSelfinance.MdiParent = this;
                frmSeltFinYr.Activate();
            }
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(" Thank you for using Mobile Shop demo.\n To gain access please buy full version.", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // Logout also restarts the process, so the next session begins from the pre-login menu
            // state set in MDIRenriTec_Load.
            Application.Restart();
        }

        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Removes only the "&amp;1 MDI Flexi" entry, at most one per call, for the same
        /// enumeration reason as above.
        /// </summary>
        private void windowToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            foreach (ToolStripItem tstringDel in windowsToolStripMenuItem.DropDownItems)
            {
                if (tstringDel.Text == "&1 MDI Flexi")
                {
                    windowsToolStripMenuItem.DropDownItems.Remove(tstringDel);
                    break;
                }
            }  
        }

        private void ledgerReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptLedgerwise rptLedgerwise = new rptLedgerwise();
            rptLedgerwise frmldgrwise = System.Windows.Forms.Application.OpenForms["rptLedgerwise"] as rptLedgerwise;

            if (frmldgrwise == null)
            {
                rptLedgerwise.Show();
                rptLedgerwise.MdiParent = this;
            }
            else
            {
                rptLedgerwise.MdiParent = this;
                frmldgrwise.Activate();
            }
        }

        private void backUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(" Thank you for using Mobile Shop demo.\n To gain access please buy full version.", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void MDIRenriTec_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void statusStrip_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void spareSupplyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSpareSupply  frmSpareSupply= new frmSpareSupply();
            frmSpareSupply frmSpareSupply1 = System.Windows.Forms.Application.OpenForms["frmSpareSupply"] as frmSpareSupply;

            if (frmSpareSupply1 == null)
            {
                frmSpareSupply.Show();
                frmSpareSupply.MdiParent = this;
            }
            else
            {
                frmSpareSupply.MdiParent = this;
                frmSpareSupply1.Activate();
            }
        }

        private void agencyServiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAgencyDealer frmAgencyDealer = new frmAgencyDealer();
            frmAgencyDealer frmAgencyDealer1 = System.Windows.Forms.Application.OpenForms["frmAgencyDealer"] as frmAgencyDealer;

            if (frmAgencyDealer1 == null)
            {
                frmAgencyDealer.Show();
                frmAgencyDealer.MdiParent = this;
            }
            else
            {
                frmAgencyDealer.MdiParent = this;
                frmAgencyDealer1.Activate();
            }
        }

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The help file is looked up in the folder the executable started from, not the
            // working directory. hh.exe is the Windows HTML Help viewer.
            Process.Start("hh.exe", Application.StartupPath + @"\Mobile Shop.chm");
        }

        private void videoHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(" Thank you for using Mobile Shop demo.\n To gain access please buy full version.", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void customerServiceBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmServiceRegister frmServiceRegister = new frmServiceRegister();
            frmServiceRegister frmServiceRegister1 = System.Windows.Forms.Application.OpenForms["frmServiceRegister"] as frmServiceRegister;

            if (frmServiceRegister1 == null)
            {
                frmServiceRegister.Show();
                frmServiceRegister.MdiParent = this;
            }
            else
            {
                frmServiceRegister.MdiParent = this;
                frmServiceRegister1.Activate();
            }
        }

        private void agencyServiceBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAgencyServiceRegister frmAgencyServiceRegister = new frmAgencyServiceRegister();
            frmAgencyServiceRegister frmAgencyServiceRegister1 = System.Windows.Forms.Application.OpenForms["frmAgencyServiceRegister"] as frmAgencyServiceRegister;

            if (frmAgencyServiceRegister1 == null)
            {
                frmAgencyServiceRegister.Show();
                frmAgencyServiceRegister.MdiParent = this;
            }
            else
            {
                frmAgencyServiceRegister.MdiParent = this;
                frmAgencyServiceRegister1.Activate();
            }
        }

        private void spareSupplyBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSpareSupplyBook frmSpareSupplyBook = new frmSpareSupplyBook();
            frmSpareSupplyBook frmSpareSupplyBook1 = System.Windows.Forms.Application.OpenForms["frmSpareSupplyBook"] as frmSpareSupplyBook;

            if (frmSpareSupplyBook1 == null)
            {
                frmSpareSupplyBook.Show();
                frmSpareSupplyBook.MdiParent = this;
            }
            else
            {
                frmSpareSupplyBook.MdiParent = this;
                frmSpareSupplyBook1.Activate();
            }
        }

        private void agencyAndCustomerServiceReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptAgencyCustomerService rptAgencyCustomerService = new rptAgencyCustomerService();
            rptAgencyCustomerService rptAgencyCustomerService1 = System.Windows.Forms.Application.OpenForms["rptAgencyCustomerService"] as rptAgencyCustomerService;

            if (rptAgencyCustomerService1 == null)
            {
                rptAgencyCustomerService.Show();
                rptAgencyCustomerService.MdiParent = this;
            }
            else
            {
                rptAgencyCustomerService.MdiParent = this;
                rptAgencyCustomerService1.Activate();
            }
        }

        private void SparesupplyReporttoolStripMenuItem7_Click(object sender, EventArgs e)
        {
            rptSpareSupply rptSpareSupply = new rptSpareSupply();
            rptSpareSupply rptSpareSupply1 = System.Windows.Forms.Application.OpenForms["rptsparesupply"] as rptSpareSupply;

            if (rptSpareSupply1 == null)
            {
                rptSpareSupply.Show();
                rptSpareSupply.MdiParent = this;
            }
            else
            {
                rptSpareSupply.MdiParent = this;
                rptSpareSupply1.Activate();
            }
        }

        private void minusStocktoolStripMenuItem7_Click(object sender, EventArgs e)
        {
            rptMinusStock rptMinusStock = new rptMinusStock();
            rptMinusStock rptMinusStock1 = System.Windows.Forms.Application.OpenForms["rptMinusStock"] as rptMinusStock;

            if (rptMinusStock1 == null)
            {
                rptMinusStock.Show();
                rptMinusStock.MdiParent = this;
            }
            else
            {
                rptMinusStock.MdiParent = this;
                rptMinusStock1.Activate();
            }
        }

        private void SalesMantoolStripMenuItem_Click(object sender, EventArgs e)
        {
            rptSalesManWiseService rptSalesManWiseService = new rptSalesManWiseService();
            rptSalesManWiseService rptSalesManWiseService1 = System.Windows.Forms.Application.OpenForms["rptSalesManWiseService"] as rptSalesManWiseService;

            if (rptSalesManWiseService1 == null)
            {
                rptSalesManWiseService.Show();
                rptSalesManWiseService.MdiParent = this;
            }
            else
            {
                rptSalesManWiseService.MdiParent = this;
                rptSalesManWiseService1.Activate();
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAbout frmAboutUs = new frmAbout();
            frmAbout frmAbout1 = System.Windows.Forms.Application.OpenForms["frmAbout"] as frmAbout;

            if (frmAbout1 == null)
            {
                frmAboutUs.Show();
                frmAboutUs.MdiParent = this;
            }
            else
            {
                frmAboutUs.MdiParent = this;
                frmAbout1.Activate();
            }
        }

    }
}
