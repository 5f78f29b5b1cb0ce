/*
 * Records one SIM activation. Choosing a provider reloads its SIM products, its active plans and
 * the CAF line. Choosing a SIM shows its stock and takes the rate from the row's retailRate. Any
 * plan or rate change recomputes the total as rate plus plan amount. Saving checks the inputs,
 * then writes one outward stock posting and two ledger postings under one voucher number. Load and
 * ClearFunction set isLoading while they reset controls, so the date, provider, product and plan
 * handlers skip that work.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmSimActivation : Form
    {
        #region Variable declaration

        /// <summary>
        /// An activation is kept as postings only: one SIM out of stock at its rate, the customer
        /// debited and the Sales ledger (20) credited with the SIM rate and the plan amount.
        /// </summary>
        const string strVoucherType = "Sim Activation";
        /// <summary>
        /// True while Load or ClearFunction set controls from code. The date, provider, product and
        /// plan handlers check it and do nothing, so ClearFunction can fill the provider lists
        /// once, after it resets the flag.
        /// </summary>
        bool isLoading = false;

        #endregion Variable declaration

        #region constructor

        public frmSimActivation()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        public void FillServiceProvider()
        {
            DataTable dtbl = new ServiceProviderMasterSP().ServiceProviderMasterViewAll();
            // Binding fires cmbServiceProvider_SelectedIndexChanged. During Load isLoading is
            // true, so the provider lists aren't filled yet.
            cmbServiceProvider.DataSource = dtbl;
            cmbServiceProvider.DisplayMember = "Service Provider Name";
            cmbServiceProvider.ValueMember = "Service Provider Master Id";
            cmbServiceProvider.SelectedIndex = -1;
        }

        public void FillCustomer()
        {
            DataTable dtbl = new ContactsSP().ContactsByCustomer();
            cmbCustomer.DataSource = dtbl;
            cmbCustomer.DisplayMember = "Name";
            // Customers are bound by Ledger Id, and SaveFunction debits that ledger.
            cmbCustomer.ValueMember = "Ledger Id";
            cmbCustomer.SelectedIndex = -1;
        }

        /// <summary>
        /// The provider's SIM products (group 4), its active plans and its CAF period in force.
        /// </summary>
        public void FillProviderDetails()
        {
            // With no provider selected, the product query gets "-1" in place of the empty id,
            // while the plan query gets the empty id as it is.
            string strSpId = cmbServiceProvider.SelectedValue == null ? "" : cmbServiceProvider.SelectedValue.ToString();
            cmbProduct.DataSource = new ProductCreationSP().ProductCreationViewByGroupIDAndSpOrBrandID_Rpt(strSpId == "" ? "-1" : strSpId, "4", true, dtpDate.Value);
            cmbProduct.DisplayMember = "productName";
            cmbProduct.ValueMember = "productId";
            // Binding may select the first row and run the product handler, which fills stock and
            // rate. The index reset here and the label and rate resets below make sure nothing
            // shows until the user picks a SIM.
            cmbProduct.SelectedIndex = -1;
            cmbPlan.DataSource = new PlanMasterSP().PlanMasterViewActiveBySpId(strSpId);
            cmbPlan.DisplayMember = "Plan Name";
            cmbPlan.ValueMember = "Plan Master Id";
            cmbPlan.SelectedIndex = -1;
            lblStock.Text = "Stock : 0";
            lblPlanAmount.Text = "Plan Amount : 0.00";
            // Clearing the rate fires txtRate_TextChanged, which recomputes the total. With no
            // plan selected it shows 0.00.
            txtRate.Text = "";
            FillCaf();
        }

        /// <summary>
        /// The CAF period in force on the date and the day the CAF is due.
        /// </summary>
        public void FillCaf()
        {
            // The label is reset first, so a provider with no period on the chosen date shows no
            // stale value.
            lblCaf.Text = "CAF Period : ";
            if (cmbServiceProvider.SelectedValue != null)
            {
                ServiceProviderDetailsInfo spDetailsInfo = new ServiceProviderDetailsSP().ServiceProviderDetailsViewByDateAndSpId(cmbServiceProvider.SelectedValue.ToString(), dtpDate.Value.Date);
                if (spDetailsInfo.ServiceProviderDetailsId != null)
                {
                    // The due day is the date plus CafPeriod days. A period of 30 shows the day 30
                    // days after the chosen date, formatted dd-MMM-yyyy.
                    lblCaf.Text = "CAF Period : " + spDetailsInfo.CafPeriod + " days (due " + dtpDate.Value.Date.AddDays(spDetailsInfo.CafPeriod).ToString("dd-MMM-yyyy") + ")";
                }
            }
        }

        /// <summary>
        /// Reads the Amount column of the selected plan row. It returns 0 when no plan is selected
        /// or the item isn't a DataRowView.
        /// </summary>
        public decimal PlanAmount()
        {
            decimal dcPlanAmount = 0;
            if (cmbPlan.SelectedIndex >= 0 && cmbPlan.SelectedItem is DataRowView)
            {
                dcPlanAmount = decimal.Parse(((DataRowView)cmbPlan.SelectedItem)["Amount"].ToString());
            }
            return dcPlanAmount;
        }

        /// <summary>
        /// TryParse leaves the rate at 0 for empty or unparsable text. A rate of 25.50 with a plan
        /// of 199 shows 224.50. SaveFunction posts the amount it parses back from lblTotal.
        /// </summary>
        public void CalculateTotal()
        {
            decimal dcRate = 0;
            decimal.TryParse(txtRate.Text, out dcRate);
            lblPlanAmount.Text = "Plan Amount : " + PlanAmount().ToString("0.00");
            lblTotal.Text = (dcRate + PlanAmount()).ToString("0.00");
        }

        public int Stock()
        {
            int inStock = 0;
            if (cmbProduct.SelectedValue != null)
            {
                DataTable dtbl = new StockPostingSP().StockPostingInmwdOutward(cmbProduct.SelectedValue.ToString());
                // The first cell of the first row is parsed as a decimal and truncated to int, so
                // 2.9 becomes 2.
                inStock = (int)decimal.Parse(dtbl.Rows[0][0].ToString());
            }
            return inStock;
        }

        /// <summary>
        /// Checks run in order. The first one that fails shows a message, focuses its control and
        /// writes nothing. Stock is re-read from the database at save time rather than taken from
        /// the label.
        /// </summary>
        public void SaveFunction()
        {
            try
            {
                if (FinancialYearInfo._actingFinancialYear == false)
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (cmbServiceProvider.SelectedValue == null)
                {
                    MessageBox.Show("Select service provider", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbServiceProvider.Focus();
                }
                else if (cmbProduct.SelectedValue == null)
                {
                    MessageBox.Show("Select sim", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbProduct.Focus();
                }
                else if (cmbPlan.SelectedValue == null)
                {
                    MessageBox.Show("Select plan", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbPlan.Focus();
                }
                else if (cmbCustomer.SelectedValue == null)
                {
                    MessageBox.Show("Select customer", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbCustomer.Focus();
                }
                else if (txtRate.Text.Trim() == "" || !new DecimalValidation().checkString(txtRate))
                {
                    MessageBox.Show("Enter rate", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtRate.Focus();
                }
                else if (Stock() < 1)
                {
                    MessageBox.Show("Stock is not available", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbProduct.Focus();
                }
                else
                {
                    // Refreshes lblTotal so the ledger amounts below match the current rate and
                    // plan.
                    CalculateTotal();
                    StockPostingSP stockSP = new StockPostingSP();
                    StockPostingInfo stockInfo = new StockPostingInfo();
                    // One count serves as the stock serial number and as the voucher number shared
                    // by all three postings, which links them together. The stock posting carries
                    // the SIM rate, while the ledger postings carry the total.
                    string strVoucherNo = stockSP.StockPostingCount().ToString();
                    stockInfo.SerialNo = strVoucherNo;
                    stockInfo.ProductId = cmbProduct.SelectedValue.ToString();
                    stockInfo.VoucherNo = strVoucherNo;
                    stockInfo.Date = dtpDate.Value.Date;
                    stockInfo.VoucherType = strVoucherType;
                    stockInfo.InwardQuantity = 0;
                    stockInfo.OutwardQuantity = 1;
                    stockInfo.Rate = decimal.Parse(txtRate.Text);
                    stockSP.StockPostingAdd(stockInfo);

                    LedgerPostingSP ledgerSP = new LedgerPostingSP();
                    LedgerPostingInfo ledgerInfo = new LedgerPostingInfo();
                    ledgerInfo.SerialNo = ledgerSP.LedgerPostingCount();
                    ledgerInfo.AccountledgerId = cmbCustomer.SelectedValue.ToString();
                    ledgerInfo.VoucherNo = strVoucherNo;
                    ledgerInfo.PostingDate = dtpDate.Value.Date;
                    ledgerInfo.VoucherType = strVoucherType;
                    ledgerInfo.Debit = decimal.Parse(lblTotal.Text);
                    ledgerInfo.Credit = 0;
                    ledgerSP.LedgerPostingAdd(ledgerInfo);
                    // The count is re-read after the first add, so the second posting gets the
                    // count as it stands then.
                    ledgerInfo.SerialNo = ledgerSP.LedgerPostingCount();
                    // The same info object is reused. Voucher number, date and type carry over,
                    // and only the serial, ledger, debit and credit change. Debit and credit are
                    // the same total, e.g. 224.50 each.
                    ledgerInfo.AccountledgerId = "20";
                    ledgerInfo.Debit = 0;
                    ledgerInfo.Credit = decimal.Parse(lblTotal.Text);
                    ledgerSP.LedgerPostingAdd(ledgerInfo);
                    MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Resets the form for the next activation after a successful save.
                    ClearFunction();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void ClearFunction()
        {
            isLoading = true;
            // Uses today when it falls inside the financial year, otherwise the year start. The
            // picker's MinDate and MaxDate are the year bounds, and a Value outside them would
            // throw.
            dtpDate.Value = DateTime.Today < FinancialYearInfo._financialYearStartingDate || DateTime.Today > FinancialYearInfo._financialYearEndingDate ? FinancialYearInfo._financialYearStartingDate : DateTime.Today;
            // isLoading suppresses the provider handler here. FillProviderDetails runs once below,
            // after the flag is cleared.
            cmbServiceProvider.SelectedIndex = -1;
            cmbCustomer.SelectedIndex = -1;
            isLoading = false;
            FillProviderDetails();
            lblTotal.Text = "0.00";
        }

        #endregion Functions

        #region Events

        private void frmSimActivation_Load(object sender, EventArgs e)
        {
            try
            {
                isLoading = true;
                // The bounds are set while isLoading is true, so a ValueChanged they cause does
                // not reach FillCaf.
                dtpDate.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpDate.MaxDate = FinancialYearInfo._financialYearEndingDate;
                FillServiceProvider();
                FillCustomer();
                isLoading = false;
                // Sets the starting date and empties the provider-dependent lists and labels.
                ClearFunction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (isLoading == false)
                {
                    FillCaf();
                }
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
                if (isLoading == false)
                {
                    FillProviderDetails();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The SIM's stock and its retail rate as of the date.
        /// </summary>
        private void cmbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The index and type checks skip the events raised while the list is bound or
                // reset to -1.
                if (isLoading == false && cmbProduct.SelectedIndex >= 0 && cmbProduct.SelectedItem is DataRowView)
                {
                    lblStock.Text = "Stock : " + Stock();
                    object obRate = ((DataRowView)cmbProduct.SelectedItem)["retailRate"];
                    // A null retailRate leaves the rate blank for the user to enter. Otherwise it
                    // is shown to two decimals, so 25.5 appears as 25.50.
                    txtRate.Text = obRate == DBNull.Value ? "" : decimal.Parse(obRate.ToString()).ToString("0.00");
                    CalculateTotal();
                }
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
                if (isLoading == false)
                {
                    CalculateTotal();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Not gated by isLoading, so the total follows every change of the rate, including changes
        /// made from code.
        /// </summary>
        private void txtRate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                CalculateTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, control keys such as backspace, and one '.' only while the text has
            // none. Pasted text isn't filtered here, but CalculateTotal treats unparsable text as
            // 0.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !(e.KeyChar == '.' && !txtRate.Text.Contains(".")))
            {
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // No try/catch here, because SaveFunction catches and shows its own errors.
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

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion Events
    }
}
