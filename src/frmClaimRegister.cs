/*
 * Builds a claim report for the chosen dates, bounded by the working financial year, and for one
 * service provider or all. FillGrid rebuilds the grid from claim settings, stock postings and
 * coupon purchases. Each setting's date range is clipped to the picked dates, and activations and
 * coupon claims are counted inside it. The grid gets one row per setting, a bold subtotal row
 * after each provider, and the grand total in lblTotal. isLoading stops the picker and combo
 * change events from rebuilding the grid while Load is still setting up.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmClaimRegister : Form
    {
        #region Variable declaration

        /// <summary>
        /// True while Load sets picker limits, picker values and the combo source, each of which
        /// can raise a change event.
        /// </summary>
        bool isLoading = false;

        #endregion Variable declaration

        #region constructor

        public frmClaimRegister()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        /// <summary>
        /// The provider filter with "All" (id 0) first.
        /// </summary>
        public void FillServiceProvider()
        {
            DataTable dtbl = new ServiceProviderMasterSP().ServiceProviderMasterViewAll();
            DataRow dr = dtbl.NewRow();
            // Id "0" is the value FillGrid treats as no provider filter. The column names must
            // match those of the provider table.
            dr["Service Provider Master Id"] = "0";
            dr["Service Provider Name"] = "All";
            dtbl.Rows.InsertAt(dr, 0);
            cmbServiceProvider.DataSource = dtbl;
            cmbServiceProvider.DisplayMember = "Service Provider Name";
            cmbServiceProvider.ValueMember = "Service Provider Master Id";
        }

        /// <summary>
        /// SIMs activated (outward "Sim Activation" stock postings) of the product between the
        /// dates.
        /// </summary>
        public int Activations(DataTable dtblStock, string strProductId, DateTime dtFrom, DateTime dtTo)
        {
            int inCount = 0;
            foreach (DataRow dr in dtblStock.Rows)
            {
                // Stock posting columns used: 1 product id, 3 date, 4 posting kind, 6 quantity.
                // Dates are compared by day, and both ends are included.
                DateTime dtDate = DateTime.Parse(dr.ItemArray[3].ToString()).Date;
                if (dr.ItemArray[4].ToString() == "Sim Activation" && dr.ItemArray[1].ToString() == strProductId && dtDate >= dtFrom && dtDate <= dtTo)
                {
                    // Quantities are summed rather than rows counted, so two postings of 3 and 2
                    // give 5.
                    inCount += int.Parse(dr.ItemArray[6].ToString());
                }
            }
            return inCount;
        }

        /// <summary>
        /// Coupon claim quantities of the product bought between the dates: the coupon purchase
        /// lines (1 purchase id, 2 product, 6 claim) of the purchases (0 id, 3 date) in range.
        /// </summary>
        public int CouponClaims(DataTable dtblCouponMaster, DataTable dtblCouponDetails, string strProductId, DateTime dtFrom, DateTime dtTo)
        {
            int inCount = 0;
            foreach (DataRow drMaster in dtblCouponMaster.Rows)
            {
                DateTime dtDate = DateTime.Parse(drMaster.ItemArray[3].ToString()).Date;
                // Purchases dated outside the inclusive range are skipped before their detail
                // lines are scanned.
                if (dtDate < dtFrom || dtDate > dtTo)
                {
                    continue;
                }
                // Every detail line is scanned for each purchase in range, matching on purchase id
                // and product.
                foreach (DataRow dr in dtblCouponDetails.Rows)
                {
                    if (dr.ItemArray[1].ToString() == drMaster.ItemArray[0].ToString() && dr.ItemArray[2].ToString() == strProductId)
                    {
                        inCount += int.Parse(dr.ItemArray[6].ToString());
                    }
                }
            }
            return inCount;
        }

        /// <summary>
        /// For every active claim setting of the provider, over the part of its range inside the
        /// dates: activations x (activation rate + first recharge) + coupon claim quantity x claim
        /// amount; each provider's claims followed by their total.
        /// </summary>
        public void FillGrid()
        {
            // Columns and rows are recreated on every refresh, so each run starts from an empty
            // grid.
            dgvClaimRegister.Rows.Clear();
            dgvClaimRegister.Columns.Clear();
            foreach (string strColumn in new string[] { "Service Provider", "Product", "From", "To", "Activations", "Activation Rate", "First Recharge", "Coupon Claims", "Claim Amount", "Amount" })
            {
                dgvClaimRegister.Columns.Add(strColumn, strColumn);
            }
            // A null SelectedValue, as with an empty combo, is treated as "All".
            string strSpId = cmbServiceProvider.SelectedValue == null ? "0" : cmbServiceProvider.SelectedValue.ToString();
            DataTable dtblStock = new StockPostingSP().StockPostingViewAll();
            DataTable dtblCouponMaster = new CouponPurchaseMasterSP().CouponPurchaseMasterViewAll();
            DataTable dtblCouponDetails = new CouponPurchaseDetailsSP().CouponPurchaseDetailsViewAll();
            DataView dvSettings = new ClaimSettingsSP().ClaimSettingsViewAll().DefaultView;
            // Sorting by provider first keeps each provider's settings together. The subtotal
            // logic depends on this; unsorted, one provider could get several subtotal rows.
            dvSettings.Sort = "[Service Provider], [Product], [From Date]";
            decimal dcTotal = 0;
            decimal dcProviderTotal = 0;
            string strProvider = null;
            foreach (DataRowView drv in dvSettings)
            {
                DateTime dtFrom = DateTime.Parse(drv["From Date"].ToString()).Date;
                DateTime dtTo = DateTime.Parse(drv["To Date"].ToString()).Date;
                // The setting's range is clipped to the picked dates. A setting for days 1 to 30
                // with the pickers on days 10 to 20 is counted only for days 10 to 20.
                if (dtFrom < dtpFrom.Value.Date)
                {
                    dtFrom = dtpFrom.Value.Date;
                }
                if (dtTo > dtpTo.Value.Date)
                {
                    dtTo = dtpTo.Value.Date;
                }
                // Skipped rows are inactive settings, settings whose clipped range is empty (from
                // after to), and settings of another provider when one is selected. "Active" must
                // parse as a boolean.
                if (!bool.Parse(drv["Active"].ToString()) || dtFrom > dtTo || (strSpId != "0" && drv["Service Provider Id"].ToString() != strSpId))
                {
                    continue;
                }
                // When the provider changes, the previous provider's subtotal row is written
                // before the first row of the next provider.
                if (strProvider != null && strProvider != drv["Service Provider"].ToString())
                {
                    AddTotalRow("Total " + strProvider, dcProviderTotal);
                    dcProviderTotal = 0;
                }
                strProvider = drv["Service Provider"].ToString();
                int inActivations = Activations(dtblStock, drv["Product Id"].ToString(), dtFrom, dtTo);
                int inCouponClaims = CouponClaims(dtblCouponMaster, dtblCouponDetails, drv["Product Id"].ToString(), dtFrom, dtTo);
                decimal dcActivationRate = decimal.Parse(drv["Activation Rate"].ToString());
                decimal dcFirstRecharge = decimal.Parse(drv["First Recharge"].ToString());
                decimal dcClaimAmount = decimal.Parse(drv["Claim Amount"].ToString());
                // Example: 10 activations at rate 5.00 with first recharge 20.00, plus 4 coupon
                // claims at 2.50, gives 10 × 25.00 + 4 × 2.50 = 260.00.
                decimal dcAmount = inActivations * (dcActivationRate + dcFirstRecharge) + inCouponClaims * dcClaimAmount;
                dgvClaimRegister.Rows.Add(strProvider, drv["Product"].ToString(), dtFrom.ToString("dd-MMM-yyyy"), dtTo.ToString("dd-MMM-yyyy"),
                    inActivations, dcActivationRate.ToString("0.00"), dcFirstRecharge.ToString("0.00"), inCouponClaims,
                    dcClaimAmount.ToString("0.00"), dcAmount.ToString("0.00"));
                dcProviderTotal += dcAmount;
                dcTotal += dcAmount;
            }
            // The last provider's subtotal is written after the loop. A null provider means no row
            // passed the filters, so no subtotal is written.
            if (strProvider != null)
            {
                AddTotalRow("Total " + strProvider, dcProviderTotal);
            }
            // Only setting amounts are added to dcTotal, so subtotals are not counted twice in the
            // grand total.
            lblTotal.Text = dcTotal.ToString("0.00");
        }

        public void AddTotalRow(string strText, decimal dcAmount)
        {
            // The label goes in the first column and the amount in the last of the ten columns;
            // the columns between are blank.
            int inRow = dgvClaimRegister.Rows.Add(strText, "", "", "", "", "", "", "", "", dcAmount.ToString("0.00"));
            dgvClaimRegister.Rows[inRow].DefaultCellStyle.Font = new Font(dgvClaimRegister.Font, FontStyle.Bold);
        }

        #endregion Functions

        #region Events

        private void frmClaimRegister_Load(object sender, EventArgs e)
        {
            try
            {
                isLoading = true;
                // The limits are set before the values because a Value outside MinDate to MaxDate
                // throws.
                dtpFrom.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpFrom.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpTo.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpTo.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpFrom.Value = FinancialYearInfo._financialYearStartingDate;
                dtpTo.Value = FinancialYearInfo._financialYearEndingDate;
                FillServiceProvider();
                isLoading = false;
                // The grid is built once, after isLoading is cleared, so later changes refresh it
                // through the handlers.
                FillGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dtpFrom_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (isLoading == false)
                {
                    // Outside Load, each date change rebuilds the whole report.
                    FillGrid();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dtpTo_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (isLoading == false)
                {
                    FillGrid();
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
                    // Choosing another provider rebuilds the report with that filter.
                    FillGrid();
                }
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
