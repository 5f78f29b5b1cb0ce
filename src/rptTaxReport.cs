/*
 * Builds a tax register for the chosen dates in an unbound grid: a frozen caption row, each taxed
 * sales invoice, each taxed purchase invoice, then output tax, input tax and their difference.
 * FillGrid writes the header and sales lines, then calls FillPurchaseTax, which appends purchase
 * lines to the same grid and returns their tax, so it must run after the header exists. Each date
 * change or Clear rebuilds the whole grid from the two report queries.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Reports › Tax Report: the tax on the sales (output) and on the purchases (input) between two
    /// dates, and the tax payable.
    /// </summary>
    public partial class rptTaxReport : Form
    {
        #region constructor

        public rptTaxReport()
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
                // "A\r\nB\r\nC" puts A and B on the two labels and drops C; an address with no
                // line break goes wholly on the first label.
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
            Font boldFont = new Font(dgvReport.Font, FontStyle.Bold);
            // Clearing the columns also removes earlier rows, so each rebuild starts empty;
            // columns are named by position "0", "1" and so on.
            dgvReport.Columns.Clear();
            for (int i = 0; i < captions.Length; i++)
            {
                dgvReport.Columns.Add(i.ToString(), captions[i]);
            }
            dgvReport.Rows.Add(captions);
            dgvReport.Rows[0].DefaultCellStyle.ForeColor = Color.White;
            dgvReport.Rows[0].DefaultCellStyle.BackColor = Color.DeepSkyBlue;
            // Selection colours equal the normal ones so full-row selection does not recolour the
            // caption row.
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
            // Sized to the grid's columns; only columns with a non-null total get the underline,
            // other cells stay blank.
            object[] line = new object[dgvReport.Columns.Count];
            for (int i = 0; i < totals.Length; i++)
            {
                if (totals[i] != null)
                {
                    line[i] = "______________";
                }
            }
            dgvReport.Rows.Add(line);
            // Rows.Add returns the new row's index, used to bold just the totals row.
            int k = dgvReport.Rows.Add(totals);
            dgvReport.Rows[k].DefaultCellStyle.Font = new Font(dgvReport.Font, FontStyle.Bold);
        }

        /// <summary>
        /// Sales lines give the output tax, purchases the input tax; the difference is payable.
        /// </summary>
        public void FillGrid()
        {
            FillGridHeader("Date", "Voucher No", "Party", "Voucher Type", "Taxable Value", "Tax Amount", "Total");
            decimal decOutputTax = 0, decInputTax = 0;
            foreach (DataRow drow in new SalesMasterSP().SaleMasterAll_Rpt(dtpFrom.Value.Date, dtpTo.Value.Date).Rows)
            {
                // Values are parsed from text, so a null cell becomes an empty string and throws,
                // ending in the caller's message box; zero-tax invoices are left out.
                decimal decTax = decimal.Parse(drow["Tax Amount"].ToString());
                decimal decTotal = decimal.Parse(drow["Total"].ToString());
                if (decTax != 0)
                {
                    // Taxable value is total minus tax: a total of 118.00 with 18.00 tax shows
                    // 100.00, 18.00 and 118.00.
                    dgvReport.Rows.Add(((DateTime)drow["Date"]).ToString("dd-MMM-yyyy"), drow["Invoice No"].ToString(), drow["Customer"].ToString(), "Sales Invoice", (decTotal - decTax).ToString("0.00"), decTax.ToString("0.00"), decTotal.ToString("0.00"));
                    decOutputTax += decTax;
                }
            }
            decInputTax = FillPurchaseTax();
            // Only Voucher Type and Tax Amount are filled, so the underline sits under those two
            // columns.
            AddTotalRows(new string[] { null, null, null, "Output Tax", null, decOutputTax.ToString("0.00"), null });
            int k = dgvReport.Rows.Add(null, null, null, "Input Tax", null, decInputTax.ToString("0.00"), null);
            dgvReport.Rows[k].DefaultCellStyle.Font = new Font(dgvReport.Font, FontStyle.Bold);
            // Output 180.00 against input 120.00 gives 60.00; a larger input tax gives a negative
            // figure.
            k = dgvReport.Rows.Add(null, null, null, "Tax Payable", null, (decOutputTax - decInputTax).ToString("0.00"), null);
            dgvReport.Rows[k].DefaultCellStyle.Font = new Font(dgvReport.Font, FontStyle.Bold);
        }

        /// <summary>
        /// The purchases between the two dates that carry tax; returns their tax.
        /// </summary>
        public decimal FillPurchaseTax()
        {
            decimal decInputTax = 0;
            foreach (DataRow drow in new PurchaseMasterSP().PurchaseMasterAll_Rpt(dtpFrom.Value.Date, dtpTo.Value.Date).Rows)
            {
                // Purchase rows read Tax and Vendor where sales read Tax Amount and Customer, and
                // the date is shown in its value's own ToString text.
                decimal decTax = decimal.Parse(drow["Tax"].ToString());
                decimal decTotal = decimal.Parse(drow["Total"].ToString());
                if (decTax != 0)
                {
                    dgvReport.Rows.Add(drow["Date"].ToString(), drow["Invoice No"].ToString(), drow["Vendor"].ToString(), "Purchase Invoice", (decTotal - decTax).ToString("0.00"), decTax.ToString("0.00"), decTotal.ToString("0.00"));
                    decInputTax += decTax;
                }
            }
            return decInputTax;
        }

        #endregion Functions

        #region Events

        private void rptTaxReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Setting these picker values can raise the ValueChanged handlers, each rebuilding
                // the grid; the FillGrid below still draws it when no value changed.
                dtpFrom.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpFrom.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpTo.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpTo.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpFrom.Value = FinancialYearInfo._financialYearStartingDate;
                FillCompanyDetails();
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
                if (cmbExport.SelectedIndex == -1)
                {
                    MessageBox.Show("Select export format", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbExport.Focus();
                }
                else
                {
                    // The grid, caption row included, goes to the exporter with the pickers'
                    // displayed dates as the range line.
                    new ExportToExcel().ExportExcel(dgvReport, "Tax Report", 1, 0, cmbExport.Text, dtpFrom.Text + " - " + dtpTo.Text);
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
                // Today clamped into the financial year; each picker change may rebuild the grid,
                // and the FillGrid below makes sure it runs at least once.
                dtpTo.Value = DateTime.Today < dtpTo.MaxDate ? (DateTime.Today > dtpTo.MinDate ? DateTime.Today : dtpTo.MinDate) : dtpTo.MaxDate;
                // -1 clears the format choice, so Export asks for one again.
                cmbExport.SelectedIndex = -1;
                FillGrid();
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
        private void rptTaxReport_KeyDown(object sender, KeyEventArgs e)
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
