/*
 * Shows coupon purchase lines in a read-only grid, filtered by a date range, a provider and an
 * executive, and adds quantity and amount totals beneath them. Load limits both date pickers to
 * the financial year, fills the company header and then binds the provider combo. Binding that
 * combo raises its SelectedIndexChanged, which rebuilds the executive list and then the grid.
 * After that, every change of a date, provider or executive calls FillGrid, which rebuilds columns
 * and rows from scratch. Export passes the grid as it stands, caption row included, to
 * ExportToExcel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Reports › Purchase › Coupon Purchase Report: coupon purchase lines between two dates, by provider and executive, with their totals.
    /// </summary>
    public partial class rptcouponPurchase : Form
    {
        #region constructor

        public rptcouponPurchase()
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
            // Only the first row is read. With no rows the labels keep their designer text,
            // "Company" and blanks.
            DataTable dtbl = new CompanySP().CompanyViewAll();
            if (dtbl.Rows.Count > 0)
            {
                string[] words = Regex.Split(dtbl.Rows[0].ItemArray[2].ToString(), "\r\n");
                lblCompany.Text = dtbl.Rows[0].ItemArray[1].ToString();
                lblAddress1.Text = words[0];
                lblAddress2.Text = words.Length > 1 ? words[1] : "";
                // Name, address and phone are read by column position, so any reordering of
                // CompanyViewAll's columns changes what appears here.
                lblPhone.Text = dtbl.Rows[0].ItemArray[7].ToString();
            }
        }

        /// <summary>
        /// Columns headers are hidden: row 0 is a frozen row holding the captions, as in the other
        /// reports.
        /// </summary>
        private void FillGridHeader(params string[] captions)
        {
            Font boldFont = new Font(dgvReport.Font, FontStyle.Bold);
            // Removing every column also empties the rows, so each call starts from a blank grid.
            // Columns are named "0", "1" and so on, by position.
            dgvReport.Columns.Clear();
            for (int i = 0; i < captions.Length; i++)
            {
                dgvReport.Columns.Add(i.ToString(), captions[i]);
            }
            dgvReport.ColumnHeadersVisible = false;
            // Because this caption row is ordinary data, it is the first row an export receives.
            // Freezing it keeps it in view while scrolling.
            dgvReport.Rows.Add(captions);
            dgvReport.Rows[0].DefaultCellStyle.ForeColor = Color.White;
            dgvReport.Rows[0].DefaultCellStyle.BackColor = Color.DeepSkyBlue;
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
            // Cells left null stay blank, so the underline appears only above columns that have a
            // total. With FillGrid's array these are Qty (index 6) and Amount (index 9).
            object[] line = new object[dgvReport.Columns.Count];
            for (int i = 0; i < totals.Length; i++)
            {
                if (totals[i] != null)
                {
                    line[i] = "______________";
                }
            }
            dgvReport.Rows.Add(line);
            // Rows.Add returns the new row's index, so only the totals row is set in bold.
            int k = dgvReport.Rows.Add(totals);
            dgvReport.Rows[k].DefaultCellStyle.Font = new Font(dgvReport.Font, FontStyle.Bold);
        }

        /// <summary>
        /// Providers with "All" first.
        /// </summary>
        public void FillServiceProviderCombo()
        {
            // The provider procedure's column names must match these strings exactly, or the row
            // indexer throws. The "0" id is what FillExecutiveCombo and FillGrid treat as every
            // provider.
            DataTable dtbl = new ServiceProviderMasterSP().ServiceProviderMasterViewAll();
            DataRow dr = dtbl.NewRow();
            dr["Service Provider Master Id"] = "0";
            dr["Service Provider Name"] = "All";
            dtbl.Rows.InsertAt(dr, 0);
            // Setting DataSource selects "All" and raises SelectedIndexChanged. That event is what
            // first loads the executives and the grid.
            cmbServiceProvider.DataSource = dtbl;
            cmbServiceProvider.DisplayMember = "Service Provider Name";
            cmbServiceProvider.ValueMember = "Service Provider Master Id";
        }

        /// <summary>
        /// The chosen provider's executives (supplier ledgers), with "All" first.
        /// </summary>
        public void FillExecutiveCombo()
        {
            DataTable dtbl = new DataTable();
            // Executives load only for a real provider. For "All", or when nothing is selected,
            // dtbl stays a table with no columns.
            if (cmbServiceProvider.SelectedIndex > -1 && cmbServiceProvider.SelectedValue != null && cmbServiceProvider.SelectedValue.ToString() != "0")
            {
                dtbl = new ContactsSP().ContactsViewByExicutiveForSP(cmbServiceProvider.SelectedValue.ToString());
            }
            // The empty table gets the two columns here so the "All" row can still be added. When
            // the procedure returned them, nothing is added.
            if (!dtbl.Columns.Contains("Account Ledger Id"))
            {
                dtbl.Columns.Add("Account Ledger Id");
                dtbl.Columns.Add("Name");
            }
            DataRow dr = dtbl.NewRow();
            dr["Account Ledger Id"] = "0";
            dr["Name"] = "All";
            dtbl.Rows.InsertAt(dr, 0);
            // Binding raises cmbExecutive_SelectedIndexChanged, so FillGrid runs here and again
            // from the provider handler. Each run rebuilds the grid in full, so the result is the
            // same.
            cmbExecutive.DataSource = dtbl;
            cmbExecutive.DisplayMember = "Name";
            cmbExecutive.ValueMember = "Account Ledger Id";
        }


        /// <summary>
        /// The coupon purchase lines between the two dates, of every provider or of the one
        /// chosen and of every executive or of the one chosen, with their totals.
        /// </summary>
        public void FillGrid()
        {
            // The captions are rebuilt before the guard. When a combo has no selection, the grid
            // shows only the caption row.
            FillGridHeader("Date", "Invoice No", "Service Provider", "Supplier", "Coupon", "Rate", "Qty", "Free", "Claim", "Amount");
            if (cmbServiceProvider.SelectedIndex > -1 && cmbServiceProvider.SelectedValue != null && cmbExecutive.SelectedIndex > -1 && cmbExecutive.SelectedValue != null)
            {
                CouponPurchaseMasterSP cpmSP = new CouponPurchaseMasterSP();
                string strSpId = cmbServiceProvider.SelectedValue.ToString();
                string strExecutive = cmbExecutive.SelectedValue.ToString();
                DataTable dt;
                // There are three cases. Provider "0" uses the date-only query, whatever the
                // executive. A provider with executive "0" gets all of that provider's executives.
                // A provider with a chosen executive narrows the result to that executive.
                if (strSpId == "0")
                {
                    // .Date drops the time part, so only the calendar days are passed to the
                    // procedure.
                    dt = cpmSP.CouponPurchaseViewBydateForrpt(dtpFrom.Value.Date, dtpTo.Value.Date);
                }
                else if (strExecutive == "0")
                {
                    dt = cpmSP.CouponPurchaseViewBySPAllForrpt(dtpFrom.Value.Date, dtpTo.Value.Date, strSpId);
                }
                else
                {
                    dt = cpmSP.CouponPurchaseViewByDateandSPandexecutiveForrpt(dtpFrom.Value.Date, dtpTo.Value.Date, strSpId, strExecutive);
                }
                decimal total = 0;
                int qty = 0;
                foreach (DataRow drow in dt.Rows)
                {
                    // The result is read by column name, and "Product" appears under the Coupon
                    // caption. Rate and Amount are reparsed and shown with two decimals. A DBNull
                    // Date or an unparsable number throws, and the calling handler shows the
                    // message.
                    dgvReport.Rows.Add(((DateTime)drow["Date"]).ToString("dd-MMM-yyyy"), drow["Invoice No"].ToString(), drow["Service Provider"].ToString(), drow["Supplier"].ToString(), drow["Product"].ToString(),
                        decimal.Parse(drow["Rate"].ToString()).ToString("0.00"), drow["Quantity"].ToString(), drow["Free"].ToString(), drow["Claim"].ToString(), decimal.Parse(drow["Amount"].ToString()).ToString("0.00"));
                    // Only Quantity is summed into qty; Free and Claim are not. For rows with
                    // Amount 10.5 and 4.25 and Quantity 2 and 3, the totals row shows 5 and
                    // "14.75".
                    total += decimal.Parse(drow["Amount"].ToString());
                    qty += int.Parse(drow["Quantity"].ToString());
                }
                // An empty result gets no totals rows, leaving just the captions.
                if (dt.Rows.Count > 0)
                {
                    AddTotalRows(new string[] { null, null, null, null, null, null, qty.ToString(), null, null, total.ToString("0.00") });
                }
            }
        }

        #endregion Functions

        #region Events

        private void rptcouponPurchase_Load(object sender, EventArgs e)
        {
            try
            {
                // Changing MinDate or MaxDate may shift a picker's Value and raise ValueChanged
                // before the combos are bound. FillGrid's guard then leaves only the caption row.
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
                // This is called last, so the grid first fills, through the combo's event, after
                // the header and the export list are in place.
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
                // The executive list must be rebuilt first, because FillGrid reads cmbExecutive's
                // value. With the old list, it would use an executive id from the previous
                // provider.
                FillExecutiveCombo();
                FillGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbExecutive_SelectedIndexChanged(object sender, EventArgs e)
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
                // cmbExport.Text ("Excel" or "Html") selects the format. The last argument is a
                // subtitle built from the provider, executive and both date texts.
                if (cmbExport.SelectedIndex == -1)
                {
                    MessageBox.Show("Select export format", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbExport.Focus();
                }
                else
                {
                    new ExportToExcel().ExportExcel(dgvReport, "Coupon Purchase Report", 1, 0, cmbExport.Text, cmbServiceProvider.Text + " " + cmbExecutive.Text + " : " + dtpFrom.Text + " - " + dtpTo.Text);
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
                // Today is clamped into the picker's range. If today is past the year's last day,
                // To becomes that last day; if it is before the first day, To becomes the first
                // day.
                dtpTo.Value = DateTime.Today < dtpTo.MaxDate ? (DateTime.Today > dtpTo.MinDate ? DateTime.Today : dtpTo.MinDate) : dtpTo.MaxDate;
                cmbExport.SelectedIndex = -1;
                // Rebinding resets the provider to "All", and through its event rebuilds the
                // executives and the grid. Each date change above has already run FillGrid once.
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
        private void rptcouponPurchase_KeyDown(object sender, KeyEventArgs e)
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
