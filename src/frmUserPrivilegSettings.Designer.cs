using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmUserPrivilegSettings : Form
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabControl tbPrivilege;
        private System.Windows.Forms.TabPage tbPagCmpny;
        private System.Windows.Forms.TabPage tbPagMaster;
        private System.Windows.Forms.TabPage tbPagTransaction;
        private System.Windows.Forms.TabPage tbPagFlexi;
        private System.Windows.Forms.TabPage tbPagCoupon;
        private System.Windows.Forms.TabPage tbPagSim;
        private System.Windows.Forms.TabPage tbPagService;
        private System.Windows.Forms.TabPage tbPagPayroll;
        private System.Windows.Forms.TabPage tbPagRegister;
        private System.Windows.Forms.TabPage tbPagReports;
        private System.Windows.Forms.Panel pnlReport;
        private System.Windows.Forms.CheckBox cbxTaxReport;
        private System.Windows.Forms.CheckBox cbxPriceList;
        private System.Windows.Forms.CheckBox cbxReceiptReport;
        private System.Windows.Forms.CheckBox cbxPaymentReport;
        private System.Windows.Forms.CheckBox cbxAddressBook;
        private System.Windows.Forms.CheckBox cbxSimActivationReport;
        private System.Windows.Forms.CheckBox cbxCouponSalesReport;
        private System.Windows.Forms.CheckBox cbxFlexiSalesReport;
        private System.Windows.Forms.CheckBox cbxMobileAndAccessorySalesReport;
        private System.Windows.Forms.CheckBox cbxSales;
        private System.Windows.Forms.CheckBox cbxSimPurchaseReport;
        private System.Windows.Forms.CheckBox cbxCouponPurchaseReport;
        private System.Windows.Forms.CheckBox cbxFlexiPurchaseReport;
        private System.Windows.Forms.CheckBox cbxMobilePurchase;
        private System.Windows.Forms.CheckBox cbxPurchase;
        private System.Windows.Forms.CheckBox cbxStockAndSalesReport;
        private System.Windows.Forms.Button btnADelete;
        private System.Windows.Forms.Button btnAClear;
        private System.Windows.Forms.Button btnASave;
        private System.Windows.Forms.Button btnAClose;
        private System.Windows.Forms.Panel pnlCompany;
        private System.Windows.Forms.CheckBox cbxCompanyEdit;
        private System.Windows.Forms.CheckBox cbxBackUp;
        private System.Windows.Forms.CheckBox cbxCompanyDelete;
        private System.Windows.Forms.Panel pnlMaster;
        private System.Windows.Forms.CheckBox cbxProductCreation;
        private System.Windows.Forms.CheckBox cbxAccountLedger;
        private System.Windows.Forms.CheckBox cbxAccountGroup;
        private System.Windows.Forms.CheckBox cbxAccounts;
        private System.Windows.Forms.CheckBox cbxContacts;
        private System.Windows.Forms.CheckBox cbxTaxCreation;
        private System.Windows.Forms.CheckBox cbxPlanCreation;
        private System.Windows.Forms.CheckBox cbxFeatureCreation;
        private System.Windows.Forms.CheckBox cbxServiceProviderCreation;
        private System.Windows.Forms.CheckBox cbxBrandCreation;
        private System.Windows.Forms.Panel pnlTransactn;
        private System.Windows.Forms.CheckBox cbxDamageStock;
        private System.Windows.Forms.CheckBox cbxSalesReturn;
        private System.Windows.Forms.CheckBox cbxSalesInvoice;
        private System.Windows.Forms.CheckBox cbxPurchaseReturn;
        private System.Windows.Forms.CheckBox cbxPurchaseInvoice;
        private System.Windows.Forms.CheckBox cbxReceiptvoucher;
        private System.Windows.Forms.CheckBox cbxPaymentvoucher;
        private System.Windows.Forms.Panel pnlFlexi;
        private System.Windows.Forms.CheckBox cbxFlexiSale;
        private System.Windows.Forms.CheckBox cbxFlexiPurchase;
        private System.Windows.Forms.Panel pnlCoupon;
        private System.Windows.Forms.CheckBox cbxCouponSale;
        private System.Windows.Forms.CheckBox cbxCouponPurchase;
        private System.Windows.Forms.Panel pnlSim;
        private System.Windows.Forms.CheckBox cbxSimActivation;
        private System.Windows.Forms.CheckBox cbxSimPurchase;
        private System.Windows.Forms.Panel pnlService;
        private System.Windows.Forms.CheckBox cbxServiceVoucher;
        private System.Windows.Forms.Panel pnlRegister;
        private System.Windows.Forms.CheckBox cbxRegCouponPurchase;
        private System.Windows.Forms.CheckBox cbxRegDamageStock;
        private System.Windows.Forms.CheckBox cbxRegSalesReturn;
        private System.Windows.Forms.CheckBox cbxRegSalesInvoice;
        private System.Windows.Forms.CheckBox cbxRegPurchaseReturn;
        private System.Windows.Forms.CheckBox cbxRegPurchaseInvoice;
        private System.Windows.Forms.CheckBox checkBox81;
        private System.Windows.Forms.CheckBox checkBox82;
        private System.Windows.Forms.CheckBox checkBox83;
        private System.Windows.Forms.CheckBox checkBox84;
        private System.Windows.Forms.CheckBox checkBox85;
        private System.Windows.Forms.CheckBox checkBox86;
        private System.Windows.Forms.CheckBox checkBox87;
        private System.Windows.Forms.CheckBox checkBox88;
        private System.Windows.Forms.CheckBox checkBox89;
        private System.Windows.Forms.CheckBox checkBox90;
        private System.Windows.Forms.CheckBox checkBox91;
        private System.Windows.Forms.CheckBox checkBox92;
        private System.Windows.Forms.CheckBox checkBox93;
        private System.Windows.Forms.CheckBox checkBox94;
        private System.Windows.Forms.CheckBox checkBox95;
        private System.Windows.Forms.CheckBox checkBox96;
        private System.Windows.Forms.CheckBox checkBox161;
        private System.Windows.Forms.CheckBox checkBox162;
        private System.Windows.Forms.CheckBox checkBox163;
        private System.Windows.Forms.CheckBox checkBox164;
        private System.Windows.Forms.CheckBox checkBox165;
        private System.Windows.Forms.CheckBox checkBox166;
        private System.Windows.Forms.CheckBox checkBox167;
        private System.Windows.Forms.CheckBox checkBox168;
        private System.Windows.Forms.CheckBox checkBox169;
        private System.Windows.Forms.CheckBox checkBox170;
        private System.Windows.Forms.CheckBox checkBox171;
        private System.Windows.Forms.CheckBox checkBox172;
        private System.Windows.Forms.CheckBox checkBox173;
        private System.Windows.Forms.CheckBox checkBox174;
        private System.Windows.Forms.CheckBox checkBox175;
        private System.Windows.Forms.CheckBox checkBox176;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbUser;
        private System.Windows.Forms.TabPage tbPagClaim;
        private System.Windows.Forms.CheckBox cbxClaimRegister;
        private System.Windows.Forms.CheckBox cbxClaimSettings;
        private System.Windows.Forms.Panel pnlPayroll;
        private System.Windows.Forms.CheckBox cbxSalaryVoucher;
        private System.Windows.Forms.CheckBox cbxSalaryIncrement;
        private System.Windows.Forms.CheckBox cbxAdvancePayement;
        private System.Windows.Forms.CheckBox cbxAttendance;
        private System.Windows.Forms.CheckBox cbxEmployee;
        private System.Windows.Forms.CheckBox cbxDesignation;
        private System.Windows.Forms.CheckBox cbxPayhead;
        private System.Windows.Forms.Panel pnlClaim;
        private System.Windows.Forms.TabPage tbPagFinancial;
        private System.Windows.Forms.Panel pnlFinancil;
        private System.Windows.Forms.CheckBox cbxNewFinancialYear;
        private System.Windows.Forms.CheckBox cbxFinancialYearClose;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.CheckBox cbxCompanyAll;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.CheckBox cbxMasterAll;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.CheckBox cbxTransactionAll;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.CheckBox checkBox19;
        private System.Windows.Forms.CheckBox checkBox20;
        private System.Windows.Forms.CheckBox checkBox21;
        private System.Windows.Forms.CheckBox checkBox22;
        private System.Windows.Forms.CheckBox checkBox23;
        private System.Windows.Forms.CheckBox checkBox24;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.CheckBox cbxFlexiAll;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.CheckBox cbxCouponAll;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.CheckBox cbxSimAll;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.CheckBox cbxClaimAll;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.CheckBox cbxServiceAll;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.CheckBox cbxPayrollAll;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.CheckBox cbxRegisterAll;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.CheckBox cbxReportAll;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.CheckBox cbxFinantialAll;
        private System.Windows.Forms.CheckBox cbxBrandsReport;
        private System.Windows.Forms.CheckBox cbxChangeFinance;
        private System.Windows.Forms.CheckBox cbxSalesReturnReport;
        private System.Windows.Forms.CheckBox cbxPurchaseReturnReport;
        private System.Windows.Forms.CheckBox cbxDamageStockReport;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnlReport2;
        private System.Windows.Forms.Label lblReportBack;
        private System.Windows.Forms.CheckBox cbxServiceReport;
        private System.Windows.Forms.CheckBox cbxClaimSettingsReport;
        private System.Windows.Forms.CheckBox cbxPlansReport;
        private System.Windows.Forms.CheckBox cbxMobileFeatures;
        private System.Windows.Forms.CheckBox cbxSalarySlip;
        private System.Windows.Forms.CheckBox cbxMonthlySalaryReport;
        private System.Windows.Forms.CheckBox cbxSalaryReport;
        private System.Windows.Forms.CheckBox cbxEmployeeReport;
        private System.Windows.Forms.CheckBox cbxDeductionReport;
        private System.Windows.Forms.CheckBox cbxBonusReport;
        private System.Windows.Forms.CheckBox cbxAttendanceReport;
        private System.Windows.Forms.CheckBox cbxAdvancePayementReport;
        private System.Windows.Forms.CheckBox cbxPayRoll;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox cbxReport2SelectAll;
        private System.Windows.Forms.CheckBox cbxLedgerReport;
        private System.Windows.Forms.CheckBox cbxAgencyServiceBook;
        private System.Windows.Forms.CheckBox cbxCustomerServiceBook;
        private System.Windows.Forms.CheckBox cbxSpareSupplyBook;
        private System.Windows.Forms.CheckBox cbxAgencyService;
        private System.Windows.Forms.CheckBox cbxCustomerService;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private bool isCheck = true;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmUserPrivilegSettings()
        {
            InitializeComponent();
        }

        private void frmUserPrivilegSettings_Load(object sender, System.EventArgs e)
        {
            pnlReport2.Visible = false;
            FillUserCombo();
            cmbUser.SelectedIndex = -1;
        }

        public void FillUserCombo()
        {
            UserLoginSP spUserLogin = new UserLoginSP();
            cmbUser.DataSource = spUserLogin.UserLoginViewAllUser();
            cmbUser.DisplayMember = "Name";
            cmbUser.ValueMember = "Name";
        }

        public void DeletePrivilegeByUser()
        {
            PrivilegeSP spPrivilege = new PrivilegeSP();
            spPrivilege.PrivilegeDeleteByUserName(cmbUser.SelectedValue.ToString());
        }

        public void ClearFunction()
        {
            cbxAccountGroup.Checked = false;
            cbxAccountLedger.Checked = false;
            cbxAccounts.Checked = false;
            cbxAdvancePayement.Checked = false;
            cbxAttendance.Checked = false;
            cbxBackUp.Checked = false;
            cbxBrandCreation.Checked = false;
            cbxClaimRegister.Checked = false;
            cbxClaimSettings.Checked = false;
            cbxCompanyDelete.Checked = false;
            cbxContacts.Checked = false;
            cbxCouponPurchase.Checked = false;
            cbxCouponSale.Checked = false;
            cbxDamageStock.Checked = false;
            cbxDesignation.Checked = false;
            cbxEmployee.Checked = false;
            cbxFeatureCreation.Checked = false;
            cbxFinancialYearClose.Checked = false;
            cbxFlexiPurchase.Checked = false;
            cbxFlexiSale.Checked = false;
            cbxNewFinancialYear.Checked = false;
            cbxPayhead.Checked = false;
            cbxPaymentvoucher.Checked = false;
            cbxPlanCreation.Checked = false;
            cbxProductCreation.Checked = false;
            cbxPurchaseInvoice.Checked = false;
            cbxPurchaseReturn.Checked = false;
            cbxReceiptvoucher.Checked = false;
            cbxRegCouponPurchase.Checked = false;
            cbxRegDamageStock.Checked = false;
            cbxRegPurchaseInvoice.Checked = false;
            cbxRegPurchaseReturn.Checked = false;
            cbxRegSalesInvoice.Checked = false;
            cbxRegSalesReturn.Checked = false;
            cbxCompanyEdit.Checked = false;
            cbxSalaryIncrement.Checked = false;
            cbxSalaryVoucher.Checked = false;
            cbxSalesInvoice.Checked = false;
            cbxSalesReturn.Checked = false;
            cbxServiceProviderCreation.Checked = false;
            cbxSimActivation.Checked = false;
            cbxSimPurchase.Checked = false;
            cbxTaxCreation.Checked = false;
            cbxServiceVoucher.Checked = false;
            cbxFinantialAll.Checked = false;
            cbxFlexiAll.Checked = false;
            cbxMasterAll.Checked = false;
            cbxPayrollAll.Checked = false;
            cbxRegisterAll.Checked = false;
            cbxReportAll.Checked = false;
            cbxServiceAll.Checked = false;
            cbxSimAll.Checked = false;
            cbxTransactionAll.Checked = false;
            cbxClaimAll.Checked = false;
            cbxCompanyAll.Checked = false;
            cbxCouponAll.Checked = false;
            cbxChangeFinance.Checked = false;

            foreach (Control control in pnlReport.Controls)
            {
                if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = false;
                }
            }
            foreach (Control control in pnlReport2.Controls)
            {
                if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = false;
                }
            }
            foreach (Control control in pnlService.Controls)
            {
                if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = false;
                }
            }
            btnASave.Text = "Save";
        }

        public void SavePrivilegeByLoop()
        {
            PrivilegeSP spPrivilege = new PrivilegeSP();
            PrivilegeInfo infoPrivilege = new PrivilegeInfo();
            DeletePrivilegeByUser();

            foreach (Control control in pnlClaim.Controls)
            {
                CheckBox checkBox = control as CheckBox;
                if (checkBox != null && checkBox.Checked && checkBox.Text != "Select All")
                {
                    infoPrivilege.PrivilegeId = spPrivilege.PrivilegeCount().ToString();
                    infoPrivilege.FormName = checkBox.Text;
                    infoPrivilege.TabName = checkBox.Parent.Parent.Text;
                    infoPrivilege.UserName = cmbUser.SelectedValue.ToString();
                    spPrivilege.PrivilegeAdd(infoPrivilege);
                }
            }
            foreach (Control control in pnlCompany.Controls)
            {
                CheckBox checkBox = control as CheckBox;
                if (checkBox != null && checkBox.Checked && checkBox.Text != "Select All")
                {
                    infoPrivilege.PrivilegeId = spPrivilege.PrivilegeCount().ToString();
                    infoPrivilege.FormName = checkBox.Text;
                    infoPrivilege.TabName = checkBox.Parent.Parent.Text;
                    infoPrivilege.UserName = cmbUser.SelectedValue.ToString();
                    spPrivilege.PrivilegeAdd(infoPrivilege);
                }
            }
            foreach (Control control in pnlCoupon.Controls)
            {
                CheckBox checkBox = control as CheckBox;
                if (checkBox != null && checkBox.Checked && checkBox.Text != "Select All")
                {
                    infoPrivilege.PrivilegeId = spPrivilege.PrivilegeCount().ToString();
                    infoPrivilege.FormName = checkBox.Text;
                    infoPrivilege.TabName = checkBox.Parent.Parent.Text;
                    infoPrivilege.UserName = cmbUser.SelectedValue.ToString();
                    spPrivilege.PrivilegeAdd(infoPrivilege);
                }
            }
            foreach (Control control in pnlFinancil.Controls)
            {
                CheckBox checkBox = control as CheckBox;
                if (checkBox != null && checkBox.Checked && checkBox.Text != "Select All")
                {
                    infoPrivilege.PrivilegeId = spPrivilege.PrivilegeCount().ToString();
                    infoPrivilege.FormName = checkBox.Text;
                    infoPrivilege.TabName = checkBox.Parent.Parent.Text;
                    infoPrivilege.UserName = cmbUser.SelectedValue.ToString();
                    spPrivilege.PrivilegeAdd(infoPrivilege);
                }
            }
            foreach (Control control in pnlFlexi.Controls)
            {
                CheckBox checkBox = control as CheckBox;
                if (checkBox != null && checkBox.Checked && checkBox.Text != "Select All")
                {
                    infoPrivilege.PrivilegeId = spPrivilege.PrivilegeCount().ToString();
                    infoPrivilege.FormName = checkBox.Text;
                    infoPrivilege.TabName = checkBox.Parent.Parent.Text;
                    infoPrivilege.UserName = cmbUser.SelectedValue.ToString();
                    spPrivilege.PrivilegeAdd(infoPrivilege);
                }
            }
            foreach (Control control in pnlMaster.Controls)
            {
                CheckBox checkBox = control as CheckBox;
                if (checkBox != null && checkBox.Checked && checkBox.Text != "Select All")
                {
                    infoPrivilege.PrivilegeId = spPrivilege.PrivilegeCount().ToString();
                    infoPrivilege.FormName = checkBox.Text;
                    infoPrivilege.TabName = checkBox.Parent.Parent.Text;
                    infoPrivilege.UserName = cmbUser.SelectedValue.ToString();
                    spPrivilege.PrivilegeAdd(infoPrivilege);
                }
            }
            foreach (Control control in pnlPayroll.Controls)
            {
                CheckBox checkBox = control as CheckBox;
                if (checkBox != null && checkBox.Checked && checkBox.Text != "Select All")
                {
                    infoPrivilege.PrivilegeId = spPrivilege.PrivilegeCount().ToString();
                    infoPrivilege.FormName = checkBox.Text;
                    infoPrivilege.TabName = checkBox.Parent.Parent.Text;
                    infoPrivilege.UserName = cmbUser.SelectedValue.ToString();
                    spPrivilege.PrivilegeAdd(infoPrivilege);
                }
            }
            foreach (Control control in pnlRegister.Controls)
            {
                CheckBox checkBox = control as CheckBox;
                if (checkBox != null && checkBox.Checked && checkBox.Text != "Select All")
                {
                    infoPrivilege.PrivilegeId = spPrivilege.PrivilegeCount().ToString();
                    infoPrivilege.FormName = checkBox.Text;
                    infoPrivilege.TabName = checkBox.Parent.Parent.Text;
                    infoPrivilege.UserName = cmbUser.SelectedValue.ToString();
                    spPrivilege.PrivilegeAdd(infoPrivilege);
                }
            }
            foreach (Control control in pnlReport.Controls)
            {
                CheckBox checkBox = control as CheckBox;
                if (checkBox != null && checkBox.Checked && checkBox.Text != "Select All")
                {
                    infoPrivilege.PrivilegeId = spPrivilege.PrivilegeCount().ToString();
                    infoPrivilege.FormName = checkBox.Text;
                    infoPrivilege.TabName = checkBox.Parent.Parent.Text;
                    infoPrivilege.UserName = cmbUser.SelectedValue.ToString();
                    spPrivilege.PrivilegeAdd(infoPrivilege);
                }
            }
            foreach (Control control in pnlReport2.Controls)
            {
                CheckBox checkBox = control as CheckBox;
                if (checkBox != null && checkBox.Checked && checkBox.Text != "Select All")
                {
                    infoPrivilege.PrivilegeId = spPrivilege.PrivilegeCount().ToString();
                    infoPrivilege.FormName = checkBox.Text;
                    infoPrivilege.TabName = "Reports";
                    infoPrivilege.UserName = cmbUser.SelectedValue.ToString();
                    spPrivilege.PrivilegeAdd(infoPrivilege);
                }
            }
            foreach (Control control in pnlService.Controls)
            {
                CheckBox checkBox = control as CheckBox;
                if (checkBox != null && checkBox.Checked && checkBox.Text != "Select All")
                {
                    infoPrivilege.PrivilegeId = spPrivilege.PrivilegeCount().ToString();
                    infoPrivilege.FormName = checkBox.Text;
                    infoPrivilege.TabName = checkBox.Parent.Parent.Text;
                    infoPrivilege.UserName = cmbUser.SelectedValue.ToString();
                    spPrivilege.PrivilegeAdd(infoPrivilege);
                }
            }
            foreach (Control control in pnlSim.Controls)
            {
                CheckBox checkBox = control as CheckBox;
                if (checkBox != null && checkBox.Checked && checkBox.Text != "Select All")
                {
                    infoPrivilege.PrivilegeId = spPrivilege.PrivilegeCount().ToString();
                    infoPrivilege.FormName = checkBox.Text;
                    infoPrivilege.TabName = checkBox.Parent.Parent.Text;
                    infoPrivilege.UserName = cmbUser.SelectedValue.ToString();
                    spPrivilege.PrivilegeAdd(infoPrivilege);
                }
            }
            foreach (Control control in pnlTransactn.Controls)
            {
                CheckBox checkBox = control as CheckBox;
                if (checkBox != null && checkBox.Checked && checkBox.Text != "Select All")
                {
                    infoPrivilege.PrivilegeId = spPrivilege.PrivilegeCount().ToString();
                    infoPrivilege.FormName = checkBox.Text;
                    infoPrivilege.TabName = checkBox.Parent.Parent.Text;
                    infoPrivilege.UserName = cmbUser.SelectedValue.ToString();
                    spPrivilege.PrivilegeAdd(infoPrivilege);
                }
            }

            if (btnASave.Text == "Save")
            {
                MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        public void FillSavedPrivileges()
        {
            PrivilegeSP spPrivilege = new PrivilegeSP();
            DataTable dtblPrivilege = new DataTable();
            ClearFunction();
            if (cmbUser.SelectedIndex != -1)
            {
                dtblPrivilege = spPrivilege.PrivilegeViewByUserName(cmbUser.SelectedValue.ToString());
                if (dtblPrivilege.Rows.Count > 0)
                {
                    btnASave.Text = "Update";
                    foreach (DataRow row in dtblPrivilege.Rows)
                    {
                        string formName = row.ItemArray[2].ToString();
                        string tabName = row.ItemArray[3].ToString();

                        foreach (Control control in pnlClaim.Controls)
                        {
                            CheckBox checkBox = control as CheckBox;
                            if (checkBox != null && checkBox.Text == formName && checkBox.Parent.Parent.Text == tabName)
                            {
                                checkBox.Checked = true;
                                break;
                            }
                        }
                        foreach (Control control in pnlCompany.Controls)
                        {
                            CheckBox checkBox = control as CheckBox;
                            if (checkBox != null && checkBox.Text == formName && checkBox.Parent.Parent.Text == tabName)
                            {
                                checkBox.Checked = true;
                                break;
                            }
                        }
                        foreach (Control control in pnlCoupon.Controls)
                        {
                            CheckBox checkBox = control as CheckBox;
                            if (checkBox != null && checkBox.Text == formName && checkBox.Parent.Parent.Text == tabName)
                            {
                                checkBox.Checked = true;
                                break;
                            }
                        }
                        foreach (Control control in pnlFinancil.Controls)
                        {
                            CheckBox checkBox = control as CheckBox;
                            if (checkBox != null && checkBox.Text == formName && checkBox.Parent.Parent.Text == tabName)
                            {
                                checkBox.Checked = true;
                                break;
                            }
                        }
                        foreach (Control control in pnlFlexi.Controls)
                        {
                            CheckBox checkBox = control as CheckBox;
                            if (checkBox != null && checkBox.Text == formName && checkBox.Parent.Parent.Text == tabName)
                            {
                                checkBox.Checked = true;
                                break;
                            }
                        }
                        foreach (Control control in pnlMaster.Controls)
                        {
                            CheckBox checkBox = control as CheckBox;
                            if (checkBox != null && checkBox.Text == formName && checkBox.Parent.Parent.Text == tabName)
                            {
                                checkBox.Checked = true;
                                break;
                            }
                        }
                        foreach (Control control in pnlPayroll.Controls)
                        {
                            CheckBox checkBox = control as CheckBox;
                            if (checkBox != null && checkBox.Text == formName && checkBox.Parent.Parent.Text == tabName)
                            {
                                checkBox.Checked = true;
                                break;
                            }
                        }
                        foreach (Control control in pnlRegister.Controls)
                        {
                            CheckBox checkBox = control as CheckBox;
                            if (checkBox != null && checkBox.Text == formName && checkBox.Parent.Parent.Text == tabName)
                            {
                                checkBox.Checked = true;
                                break;
                            }
                        }
                        foreach (Control control in pnlReport.Controls)
                        {
                            CheckBox checkBox = control as CheckBox;
                            if (checkBox != null && checkBox.Text == formName && checkBox.Parent.Parent.Text == tabName)
                            {
                                checkBox.Checked = true;
                                break;
                            }
                        }
                        foreach (Control control in pnlReport2.Controls)
                        {
                            CheckBox checkBox = control as CheckBox;
                            if (checkBox != null && checkBox.Text == formName && pnlReport2.Parent.Parent.Text == tabName)
                            {
                                checkBox.Checked = true;
                                break;
                            }
                        }
                        foreach (Control control in pnlService.Controls)
                        {
                            CheckBox checkBox = control as CheckBox;
                            if (checkBox != null && checkBox.Text == formName && checkBox.Parent.Parent.Text == tabName)
                            {
                                checkBox.Checked = true;
                                break;
                            }
                        }
                        foreach (Control control in pnlSim.Controls)
                        {
                            CheckBox checkBox = control as CheckBox;
                            if (checkBox != null && checkBox.Text == formName && checkBox.Parent.Parent.Text == tabName)
                            {
                                checkBox.Checked = true;
                                break;
                            }
                        }
                        foreach (Control control in pnlTransactn.Controls)
                        {
                            CheckBox checkBox = control as CheckBox;
                            if (checkBox != null && checkBox.Text == formName && checkBox.Parent.Parent.Text == tabName)
                            {
                                checkBox.Checked = true;
                                break;
                            }
                        }
                    }
                }
            }
        }
    }
}
