/*
 * Builds a report of SIM activations between two dates, optionally limited to one service
 * provider, in a grid whose first row doubles as the column header and whose last rows hold the
 * totals. Load bounds the date pickers to the financial year, fills the company labels and the
 * provider filter while isLoading holds back the change events, then fills the grid once. After
 * that, each change of a date or of the provider rebuilds the whole grid from freshly read tables.
 * The export button hands the finished grid, header and total rows included, to ExportToExcel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptSimSale : Form
    {
        #region Variable declaration

        /// <summary>
        /// True while Load sets up the filters, so their change events do not refill the grid.
        /// </summary>
        bool isLoading = false;

        #endregion Variable declaration

        #region constructor

        public rptSimSale()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        /// <summary>
        /// Fills the header from the first company row: column 1 the name, 2 the address and 7
        /// the phone.
        /// </summary>
        public void FillCompanyDetails()
        {
            DataTable dtbl = new CompanySP().CompanyViewAll();
            if (dtbl.Rows.Count > 0)
            {
                lblCompany.Text = dtbl.Rows[0].ItemArray[1].ToString();
                // Only the text before the first line break of the address is shown.
                lblAddress.Text = Regex.Split(dtbl.Rows[0].ItemArray[2].ToString(), "\r\n")[0];
                lblPhone.Text = dtbl.Rows[0].ItemArray[7].ToString();
            }
        }

        /// <summary>
        /// Clears the grid and gives it the columns, row 0 being the frozen bold header row (the
        /// column headers are hidden so that an export carries the header).
        /// </summary>
        public void FillGridHeader(params string[] strColumns)
        {
            dgvSimSale.Rows.Clear();
            dgvSimSale.Columns.Clear();
            for (int i = 0; i < strColumns.Length; i++)
            {
                // Columns are named by their index ("0", "1", …), and the given strings are used
                // only as header text.
                dgvSimSale.Columns.Add(i.ToString(), strColumns[i]);
            }
            dgvSimSale.Rows.Add(strColumns);
            dgvSimSale.Rows[0].DefaultCellStyle.ForeColor = Color.White;
            dgvSimSale.Rows[0].DefaultCellStyle.BackColor = Color.DeepSkyBlue;
            dgvSimSale.Rows[0].DefaultCellStyle.Font = new Font(dgvSimSale.Font, FontStyle.Bold);
            // Freezing row 0 keeps this header row in view while the data rows scroll.
            dgvSimSale.Rows[0].Frozen = true;
        }

        public void ExportFunction()
        {
            // The export list is a drop-down, so its text stays empty until an entry is picked.
            if (cmbExport.Text == "")
            {
                MessageBox.Show("Select export type", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbExport.Focus();
            }
            else
            {
                new ExportToExcel().ExportExcel(dgvSimSale, this.Text, 0, 0, cmbExport.Text, "");
            }
        }

        /// <summary>
        /// The provider filter with "All" (id 0) first.
        /// </summary>
        public void FillServiceProvider()
        {
            DataTable dtbl = new ServiceProviderMasterSP().ServiceProviderMasterViewAll();
            DataRow dr = dtbl.NewRow();
            dr["Service Provider Master Id"] = "0";
            dr["Service Provider Name"] = "All";
            // Inserted at index 0, "All" becomes the default selection, and FillGrid reads its id
            // "0" as no filter.
            dtbl.Rows.InsertAt(dr, 0);
            cmbServiceProvider.DataSource = dtbl;
            cmbServiceProvider.DisplayMember = "Service Provider Name";
            cmbServiceProvider.ValueMember = "Service Provider Master Id";
        }

        /// <summary>
        /// The value in column inResult of the first row whose column inKey holds strKey ("" when
        /// none does).
        /// </summary>
        public string Lookup(DataTable dtbl, int inKey, string strKey, int inResult)
        {
            // A linear scan, so FillGrid's calls cost one pass over the table per lookup.
            foreach (DataRow dr in dtbl.Rows)
            {
                if (dr.ItemArray[inKey].ToString() == strKey)
                {
                    return dr.ItemArray[inResult].ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// The activations between the dates (of the chosen provider): the "Sim Activation"
        /// stock postings (0 serial, 1 product, 2 voucher, 3 date, 4 type, 6 outward, 7 rate) with
        /// the customer debited on the same voucher and the amount, then their totals.
        /// </summary>
        public void FillGrid()
        {
            FillGridHeader("Date", "Service Provider", "Sim", "Customer", "Sim Rate", "Amount");
            // With no selected value, for example before the provider list is bound, the report
            // falls back to "0", meaning every provider.
            string strSpId = cmbServiceProvider.SelectedValue == null ? "0" : cmbServiceProvider.SelectedValue.ToString();
            DataTable dtblLedgerPosting = new LedgerPostingSP().LedgerPostingViewAll();
            DataTable dtblLedger = new AccountLedgerSP().AccountLedgerViewAll();
            DataTable dtblProduct = new ProductCreationSP().ProductCreationViewAll();
            DataTable dtblProductSp = new ProductBrandOrSpSP().ProductBrandOrSpViewAll();
            DataTable dtblSp = new ServiceProviderMasterSP().ServiceProviderMasterViewAll();
            int inCount = 0;
            decimal dcTotal = 0;
            foreach (DataRow dr in new StockPostingSP().StockPostingViewAll().Rows)
            {
                DateTime dtDate = DateTime.Parse(dr.ItemArray[3].ToString()).Date;
                // Only the date parts are compared, so both ends of the range are inclusive.
                if (dr.ItemArray[4].ToString() != "Sim Activation" || dtDate < dtpFrom.Value.Date || dtDate > dtpTo.Value.Date)
                {
                    continue;
                }
                string strProductId = dr.ItemArray[1].ToString();
                // The product's provider is found through the brand-or-provider table, column 1
                // matched to the product id and column 2 returned; a product with no row there
                // gives "" and is therefore shown only under "All".
                string strProductSpId = Lookup(dtblProductSp, 1, strProductId, 2);
                if (strSpId != "0" && strProductSpId != strSpId)
                {
                    continue;
                }
                string strCustomer = "";
                decimal dcAmount = 0;
                // The loop does not stop at a match, so when several postings on the voucher
                // qualify, the last one supplies the customer and the amount; with none, the
                // customer stays "" and the amount 0.
                foreach (DataRow drLedger in dtblLedgerPosting.Rows)
                {
                    if (drLedger.ItemArray[2].ToString() == dr.ItemArray[2].ToString() && drLedger.ItemArray[4].ToString() == "Sim Activation" &&
                        decimal.Parse(drLedger.ItemArray[5].ToString()) > 0)
                    {
                        // Ledger column 0 is matched to the posting's column 1, and the ledger's
                        // column 2 is shown as the customer.
                        strCustomer = Lookup(dtblLedger, 0, drLedger.ItemArray[1].ToString(), 2);
                        dcAmount = decimal.Parse(drLedger.ItemArray[5].ToString());
                    }
                }
                dgvSimSale.Rows.Add(dtDate.ToString("dd-MMM-yyyy"), Lookup(dtblSp, 0, strProductSpId, 1), Lookup(dtblProduct, 0, strProductId, 1),
                    strCustomer, decimal.Parse(dr.ItemArray[7].ToString()).ToString("0.00"), dcAmount.ToString("0.00"));
                // The count adds the outward quantity of each posting rather than 1 per row, so a
                // posting with quantity 2 counts as 2 SIMs.
                inCount += int.Parse(dr.ItemArray[6].ToString());
                dcTotal += dcAmount;
            }
            // Row 0 is the header, so totals are added only when at least one data row exists; for
            // example, amounts 150 and 200 give a total of 350.00.
            if (dgvSimSale.Rows.Count > 1)
            {
                // The underline row sits under the Sim and Amount columns, the two columns
                // totalled below it.
                dgvSimSale.Rows.Add("", "", "______________", "", "", "______________");
                int inRow = dgvSimSale.Rows.Add("Total", "", inCount.ToString(), "", "", dcTotal.ToString("0.00"));
                dgvSimSale.Rows[inRow].DefaultCellStyle.Font = new Font(dgvSimSale.Font, FontStyle.Bold);
            }
        }

        #endregion Functions

        #region Events

        private void rptSimSale_Load(object sender, EventArgs e)
        {
            try
            {
                // Setting the picker values and binding the provider list raise the change events,
                // which this flag turns into no-ops.
                isLoading = true;
                // The bounds are set before the values so that each value falls inside its allowed
                // range.
                dtpFrom.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpFrom.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpTo.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpTo.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpFrom.Value = FinancialYearInfo._financialYearStartingDate;
                dtpTo.Value = FinancialYearInfo._financialYearEndingDate;
                FillCompanyDetails();
                FillServiceProvider();
                // The flag is cleared before the single explicit fill so that later user changes
                // refill the grid.
                isLoading = false;
                FillGrid();
            }
            catch (Exception ex)
            {
                // A parse failure in FillGrid ends up here, leaving whatever rows had been added
                // before it.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Each filter handler rebuilds the whole report, re-reading every table for the new dates
        /// or provider.
        /// </summary>
        private void dtpFrom_ValueChanged(object sender, EventArgs e)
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
                    FillGrid();
                }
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
                ExportFunction();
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
