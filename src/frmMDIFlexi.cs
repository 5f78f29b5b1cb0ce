using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// The compact flexi sale panel kept open in the main window: an outward top-up of a provider
    /// to a customer (or cash), posted as a "Flexi Sale" like frmFlexiSale does.
    /// </summary>
    public partial class frmMDIFlexi : Form
    {
        #region Variable declaration

        public static frmMDIFlexi MDIFlexiObj;
        const string strVoucherType = "Flexi Sale";

        #endregion Variable declaration

        #region constructor

        public frmMDIFlexi()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        /// <summary>
        /// The active customers, with "Cash" (ledger "4") first.
        /// </summary>
        public void FillCustomerCombo()
        {
            DataTable dtbl = new ContactsSP().ContactsByCustomer();
            if (!dtbl.Columns.Contains("Ledger Id"))
            {
                dtbl.Columns.Add("Ledger Id");
                dtbl.Columns.Add("Name");
            }
            DataRow dr = dtbl.NewRow();
            dr["Ledger Id"] = "4";
            dr["Name"] = "Cash";
            dtbl.Rows.InsertAt(dr, 0);
            cmbCustomer.DataSource = dtbl;
            cmbCustomer.DisplayMember = "Name";
            cmbCustomer.ValueMember = "Ledger Id";
            cmbCustomer.SelectedIndex = 0;
        }

        public void FillServiceProviderCombo()
        {
            cmbServiceProvider.DataSource = new ServiceProviderMasterSP().ServiceProviderMasterViewAll();
            cmbServiceProvider.DisplayMember = "Service Provider Name";
            cmbServiceProvider.ValueMember = "Service Provider Master Id";
            cmbServiceProvider.SelectedIndex = -1;
        }

        public void FillPlanCombo()
        {
            DataTable dtbl = new DataTable();
            if (cmbServiceProvider.SelectedIndex > -1 && cmbServiceProvider.SelectedValue != null)
            {
                dtbl = new PlanMasterSP().PlanMasterViewActiveBySpId(cmbServiceProvider.SelectedValue.ToString());
            }
            cmbPlan.DataSource = dtbl;
            if (dtbl.Columns.Contains("Plan Name"))
            {
                cmbPlan.DisplayMember = "Plan Name";
                cmbPlan.ValueMember = "Plan Master Id";
            }
            cmbPlan.SelectedIndex = -1;
        }

        public void ShowBalance()
        {
            decimal decBalance = 0;
            if (cmbServiceProvider.SelectedIndex > -1 && cmbServiceProvider.SelectedValue != null)
            {
                decBalance = new FlexiPostingSP().FlexiPostingTotalBalanceBySPId(cmbServiceProvider.SelectedValue.ToString());
            }
            lblBalanceAmount.Text = decBalance.ToString("0.00");
        }

        public void SaveFunction()
        {
            try
            {
                decimal decAmount = 0;
                if (FinancialYearInfo._actingFinancialYear == false)
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (cmbServiceProvider.SelectedIndex == -1)
                {
                    MessageBox.Show("Select service provider", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbServiceProvider.Focus();
                }
                else if (!decimal.TryParse(txtAmount.Text.Trim(), out decAmount) || decAmount <= 0)
                {
                    MessageBox.Show("Enter a valid amount", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtAmount.Focus();
                }
                else if (decAmount > decimal.Parse(lblBalanceAmount.Text))
                {
                    MessageBox.Show("Insufficient flexi balance", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtAmount.Focus();
                }
                else
                {
                    FlexiPostingSP fpSP = new FlexiPostingSP();
                    FlexiPostingInfo fpInfo = new FlexiPostingInfo();
                    fpInfo.SerialNo = fpSP.FlexiPostingCount().ToString();
                    fpInfo.VoucherNo = fpInfo.SerialNo;
                    fpInfo.ServiceProviderMasterId = cmbServiceProvider.SelectedValue.ToString();
                    fpInfo.Date = DateTime.Today;
                    fpInfo.VoucherType = strVoucherType;
                    fpInfo.InwardTopup = 0;
                    fpInfo.OutwardTopup = decAmount;
                    fpSP.FlexiPostingAdd(fpInfo);

                    LedgerPostingSP lpSP = new LedgerPostingSP();
                    LedgerPostingInfo lpInfo = new LedgerPostingInfo();
                    lpInfo.VoucherNo = fpInfo.VoucherNo;
                    lpInfo.VoucherType = strVoucherType;
                    lpInfo.PostingDate = fpInfo.Date;
                    lpInfo.SerialNo = lpSP.LedgerPostingCount();
                    lpInfo.AccountledgerId = cmbCustomer.SelectedValue == null ? "4" : cmbCustomer.SelectedValue.ToString();
                    lpInfo.Debit = decAmount;
                    lpInfo.Credit = 0;
                    lpSP.LedgerPostingAdd(lpInfo);
                    lpInfo.SerialNo = lpSP.LedgerPostingCount();
                    lpInfo.AccountledgerId = "20";//sales account
                    lpInfo.Debit = 0;
                    lpInfo.Credit = decAmount;
                    lpSP.LedgerPostingAdd(lpInfo);
                    MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    string strSpId = fpInfo.ServiceProviderMasterId;
                    ClearFunction();
                    cmbServiceProvider.SelectedValue = strSpId;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Refreshes the select part (providers, customers, plans) and empties the amount; also
        /// called by frmContacts after a contact is saved, edited or deleted.
        /// </summary>
        public void ClearFunction()
        {
            FillServiceProviderCombo();
            FillCustomerCombo();
            FillPlanCombo();
            ShowBalance();
            txtAmount.Text = "";
        }

        #endregion Functions

        #region Events

        private void frmMDIFlexi_Load(object sender, EventArgs e)
        {
            MDIFlexiObj = this;
            try
            {
                ClearFunction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmMDIFlexi_FormClosed(object sender, FormClosedEventArgs e)
        {
            MDIFlexiObj = null;
            MDIRenriTec.isMDIflexi = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveFunction();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearFunction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbServiceProvider_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FillPlanCombo();
                ShowBalance();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbPlan_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbPlan.SelectedIndex > -1)
                {
                    txtAmount.Text = ((DataRowView)cmbPlan.SelectedItem)["Amount"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(e.KeyChar == '.' && !txtAmount.Text.Contains(".")))
            {
                e.Handled = true;
            }
        }

        #endregion Events
    }
}
