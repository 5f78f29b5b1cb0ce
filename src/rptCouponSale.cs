/*
 * Builds a report of coupon sales within a date range, for one provider or for all of them. Load
 * limits both pickers to the financial year and fills the export formats, the company header and
 * the provider list. The grid itself is built by FillGrid, which the date and provider change
 * handlers call. FillGrid matches each "Coupon Sale" stock posting against the chosen provider's
 * coupon products, finds the customer from that voucher's ledger postings, and adds a row per
 * sale, then a separator and a totals row through AddTotalRows. Clear resets the filters and
 * rebinds the providers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Reports › Sales › Coupon Sales Report: coupons sold between two dates, by provider, with their totals.
    /// </summary>
    public partial class rptCouponSale : Form
    {
        #region constructor

        public rptCouponSale()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        /// <summary>
        /// Header from the first company row: 1 name, 2 address (its first two lines), 7 phone.
        /// </summary>
        public void FillCompanyDetails()
        {
            DataTable dtbl = new CompanySP().CompanyViewAll();
            if (dtbl.Rows.Count > 0)
            {
                // Address lines are split on CRLF, so "A\r\nB\r\nC" shows A and B and drops C.
                // With no line break the second label is emptied.
                string[] words = Regex.Split(dtbl.Rows[0].ItemArray[2].ToString(), "\r\n");
                lblCompany.Text = dtbl.Rows[0].ItemArray[1].ToString();
                lblAddress1.Text = words[0];
                lblAddress2.Text = words.Length > 1 ? words[1] : "";
                lblPhone.Text = dtbl.Rows[0].ItemArray[7].ToString();
            }
        }

        /// <summary>
        /// Columns headers are hidden: row 0 is a frozen row holding the captions, as in the other
        /// reports.
        /// </summary>
        private void FillGridHeader(params string[] captions)
        {
            // Columns are rebuilt on every call, so the captions always land in row 0 above fresh
            // data.
            Font boldFont = new Font(dgvReport.Font, FontStyle.Bold);
            dgvReport.Columns.Clear();
            for (int i = 0; i < captions.Length; i++)
            {
                dgvReport.Columns.Add(i.ToString(), captions[i]);
            }
            dgvReport.ColumnHeadersVisible = false;
            dgvReport.Rows.Add(captions);
            dgvReport.Rows[0].DefaultCellStyle.ForeColor = Color.White;
            dgvReport.Rows[0].DefaultCellStyle.BackColor = Color.DeepSkyBlue;
            // The selection colours match the normal ones, so the caption row keeps its look when
            // the full-row selection lands on it.
            dgvReport.Rows[0].DefaultCellStyle.SelectionForeColor = Color.White;
            dgvReport.Rows[0].DefaultCellStyle.SelectionBackColor = Color.DeepSkyBlue;
            dgvReport.Rows[0].DefaultCellStyle.Font = boldFont;
            dgvReport.Rows[0].Frozen = true;
        }

        /// <summary>
        /// A separator under the given columns, then their totals in bold.
        /// </summary>
        private void AddTotalRows(string[] totals)
        {
            // The separator row is as wide as the grid, and columns whose total is null get no
            // value. totals must not be longer than the column count, or line[i] goes out of
            // range.
            object[] line = new object[dgvReport.Columns.Count];
            for (int i = 0; i < totals.Length; i++)
            {
                if (totals[i] != null)
                {
                    line[i] = "______________";
                }
            }
            dgvReport.Rows.Add(line);
            // Rows.Add returns the new row's index, which lets only the totals row be made bold.
            int k = dgvReport.Rows.Add(totals);
            dgvReport.Rows[k].DefaultCellStyle.Font = new Font(dgvReport.Font, FontStyle.Bold);
        }

        /// <summary>
        /// Providers with "All" first.
        /// </summary>
        public void FillServiceProviderCombo()
        {
            DataTable dtbl = new ServiceProviderMasterSP().ServiceProviderMasterViewAll();
            DataRow dr = dtbl.NewRow();
            dr["Service Provider Master Id"] = "0";
            dr["Service Provider Name"] = "All";
            dtbl.Rows.InsertAt(dr, 0);
            cmbServiceProvider.DataSource = dtbl;
            cmbServiceProvider.DisplayMember = "Service Provider Name";
            cmbServiceProvider.ValueMember = "Service Provider Master Id";
        }


        /// <summary>
        /// The coupons sold between the two dates (outward "Coupon Sale" stock postings), of every
        /// provider's coupons or of the chosen provider's, with the customer and their totals.
        /// </summary>
        public void FillGrid()
        {
            FillGridHeader("Date", "Voucher No", "Customer", "Coupon", "Rate", "Qty", "Amount");
            // Until the provider list is bound, for example while Load sets the dates, only the
            // caption row is shown.
            if (cmbServiceProvider.SelectedIndex > -1 && cmbServiceProvider.SelectedValue != null)
            {
                string strSpId = cmbServiceProvider.SelectedValue.ToString();
                // Id "0" is the "All" entry and is passed on as an empty id. The coupon list is
                // read as of the To date.
                DataTable dtblCoupons = new ProductCreationSP().ProductCreationViewByGroupIDAndSpOrBrandID_Rpt(strSpId == "0" ? "" : strSpId, "5", true, dtpTo.Value.Date);
                DataTable dtblLedgers = new AccountLedgerSP().AccountLedgerViewAll();
                LedgerPostingSP lpSP = new LedgerPostingSP();
                decimal total = 0;
                int qty = 0;
                foreach (DataRow drow in new StockPostingSP().StockPostingViewAll().Rows)
                {
                    DateTime date = DateTime.Parse(drow.ItemArray[3].ToString());
                    // Product ids are quoted for DataTable.Select, so a quote inside an id is
                    // doubled. No match means the product is not one of the chosen coupons, and
                    // the posting is skipped.
                    DataRow[] coupon = dtblCoupons.Select("productId = '" + drow.ItemArray[1].ToString().Replace("'", "''") + "'");
                    // A posting is listed only when its type is "Coupon Sale", its date lies
                    // between both pickers inclusive (.Date drops the time of day), and its
                    // product is among the coupons.
                    if (drow.ItemArray[4].ToString() == "Coupon Sale" && date.Date >= dtpFrom.Value.Date && date.Date <= dtpTo.Value.Date && coupon.Length > 0)
                    {
                        string strCustomer = "";
                        // The customer comes from the voucher's ledger postings whose column 5 is
                        // positive. If several match, the last name found wins; with none, the
                        // cell stays empty.
                        foreach (DataRow drLedger in lpSP.LedgerPostingViewbyVoucherAndType(drow.ItemArray[2].ToString(), "Coupon Sale").Rows)
                        {
                            if (decimal.Parse(drLedger.ItemArray[5].ToString()) > 0)
                            {
                                foreach (DataRow drName in dtblLedgers.Select("[Account Ledger Id] = '" + drLedger.ItemArray[1].ToString() + "'"))
                                {
                                    strCustomer = drName["Account Ledger Name"].ToString();
                                }
                            }
                        }
                        int quantity = int.Parse(drow.ItemArray[6].ToString());
                        decimal rate = decimal.Parse(drow.ItemArray[7].ToString());
                        // Amount is rate times quantity: a rate of 10.50 and a quantity of 3 give
                        // "31.50", which is also added to the running total.
                        dgvReport.Rows.Add(date.ToString("dd-MMM-yyyy"), drow.ItemArray[2].ToString(), strCustomer, coupon[0]["productName"].ToString(), rate.ToString("0.00"), quantity.ToString(), (rate * quantity).ToString("0.00"));
                        total += rate * quantity;
                        qty += quantity;
                    }
                }
                // Totals are added only when the summed quantity is positive. The nulls leave Date
                // through Rate blank, so the two totals fall under Qty and Amount.
                if (qty > 0)
                {
                    AddTotalRows(new string[] { null, null, null, null, null, qty.ToString(), total.ToString("0.00") });
                }
            }
        }

        #endregion Functions

        #region Events

        private void rptCouponSale_Load(object sender, EventArgs e)
        {
            try
            {
                // MinDate is set before MaxDate on each picker. Moving From to the year start can
                // raise ValueChanged, which calls FillGrid.
                dtpFrom.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpFrom.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpTo.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpTo.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpFrom.Value = FinancialYearInfo._financialYearStartingDate;
                // Load runs twice under Mono (the menu sets MdiParent after Show); the formats are
                // added while the list is empty.
                if (cmbExport.Items.Count == 0)
                {
                    cmbExport.Items.AddRange(new object[] { "Excel", "Html" });
                }
                FillCompanyDetails();
                // Load makes no direct FillGrid call. Binding the provider list can raise the
                // combo's change event, whose handler builds the grid.
                FillServiceProviderCombo();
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
                FillGrid();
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
                FillGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 until a format is picked, and Clear sets it back to -1.
                if (cmbExport.SelectedIndex == -1)
                {
                    MessageBox.Show("Select export format", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbExport.Focus();
                }
                else
                {
                    // The caption passed with the grid joins the provider's displayed name and
                    // both dates as the pickers show them.
                    new ExportToExcel().ExportExcel(dgvReport, "Coupon Sales Report", 1, 0, cmbExport.Text, cmbServiceProvider.Text + " : " + dtpFrom.Text + " - " + dtpTo.Text);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                dtpFrom.Value = FinancialYearInfo._financialYearStartingDate;
                // Today is clamped into the picker's range. If the financial year ended before
                // today, To becomes the year's last date; if the year starts after today, To
                // becomes its first date.
                dtpTo.Value = DateTime.Today < dtpTo.MaxDate ? (DateTime.Today > dtpTo.MinDate ? DateTime.Today : dtpTo.MinDate) : dtpTo.MaxDate;
                cmbExport.SelectedIndex = -1;
                // Rebinding the providers brings "All" back as the first entry, and its change
                // event can refill the grid.
                FillServiceProviderCombo();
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

        /// <summary>
        /// KeyPreview is on, so Escape closes the report from any control.
        /// </summary>
        private void rptCouponSale_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion Events
    }
}
