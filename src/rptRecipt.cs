/*
 * Shows the posted receipts between two dates, for all customers or one, with a bold total row. On
 * load the date pickers are limited to the financial year, then the company header and the
 * customer list are filled. Any change of customer or date calls FillGrid, which rebuilds the grid
 * each time: FillGridHeader empties it and writes the caption row, matching postings are appended,
 * and AddTotalRows closes the list. Export hands the grid, as shown, to ExportToExcel with a
 * subtitle built from the current filters. Each handler shows any exception's message in a message
 * box instead of letting it escape.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Reports › Receipt Report: receipt vouchers between two dates, by customer, with their total.
    /// </summary>
    public partial class rptRecipt : Form
    {
        #region constructor

        public rptRecipt()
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
            // With no company row the labels keep their designer texts.
            if (dtbl.Rows.Count > 0)
            {
                string[] words = Regex.Split(dtbl.Rows[0].ItemArray[2].ToString(), "\r\n");
                lblCompany.Text = dtbl.Rows[0].ItemArray[1].ToString();
                lblAddress1.Text = words[0];
                // An address with no line break splits into one word, so the second label is
                // blanked rather than indexing past the array.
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
            // Clearing the columns also drops every row of this unbound grid, so each refresh
            // starts empty.
            dgvReport.Columns.Clear();
            for (int i = 0; i < captions.Length; i++)
            {
                dgvReport.Columns.Add(i.ToString(), captions[i]);
            }
            // The captions go in again as an ordinary row, because the real column headers are
            // hidden.
            dgvReport.Rows.Add(captions);
            dgvReport.Rows[0].DefaultCellStyle.ForeColor = Color.White;
            dgvReport.Rows[0].DefaultCellStyle.BackColor = Color.DeepSkyBlue;
            dgvReport.Rows[0].DefaultCellStyle.SelectionForeColor = Color.White;
            dgvReport.Rows[0].DefaultCellStyle.SelectionBackColor = Color.DeepSkyBlue;
            dgvReport.Rows[0].DefaultCellStyle.Font = boldFont;
            // Freezing keeps this caption row in view while the rows below scroll.
            dgvReport.Rows[0].Frozen = true;
        }

        /// <summary>
        /// A separator under the given columns, then their totals in bold.
        /// </summary>
        private void AddTotalRows(string[] totals)
        {
            // Entries left null become empty cells, so the dashes appear only under columns that
            // have a total; for example {null, null, null, "1500.00"} puts them under Amount
            // alone.
            object[] line = new object[dgvReport.Columns.Count];
            for (int i = 0; i < totals.Length; i++)
            {
                if (totals[i] != null)
                {
                    line[i] = "______________";
                }
            }
            dgvReport.Rows.Add(line);
            // Rows.Add returns the new row's index, used here to make only the totals bold.
            int k = dgvReport.Rows.Add(totals);
            dgvReport.Rows[k].DefaultCellStyle.Font = new Font(dgvReport.Font, FontStyle.Bold);
        }

        /// <summary>
        /// Customers (sundry debtors) with "All" first; binding selects it and draws the grid.
        /// </summary>
        public void FillLedgerCombo()
        {
            DataTable dtbl = new AccountLedgerSP().AccountLedgerViewAllBySundryDebtor();
            // NewRow gives the "All" row the same columns as the query result, and InsertAt(0)
            // makes it the first entry.
            DataRow dr = dtbl.NewRow();
            dr["Account Ledger Id"] = "0";
            dr["Account Ledger Name"] = "All";
            dtbl.Rows.InsertAt(dr, 0);
            // Setting DataSource selects the first item, "All", which raises SelectedIndexChanged
            // and so draws the grid.
            cmbLedger.DataSource = dtbl;
            cmbLedger.DisplayMember = "Account Ledger Name";
            cmbLedger.ValueMember = "Account Ledger Id";
        }

        /// <summary>
        /// The receipts between the two dates: the party postings of voucher type "Receipt
        /// Voucher" (the cash side, ledger "4", is left out), with their total.
        /// </summary>
        public void FillGrid()
        {
            FillGridHeader("Date", "Voucher No", "Party", "Amount");
            DataTable dt = new DataTable();
            LedgerPostingSP lpSP = new LedgerPostingSP();
            // With no customer selected, dt stays empty and the grid shows only the caption row.
            if (cmbLedger.SelectedIndex > -1 && cmbLedger.SelectedValue != null)
            {
                // "All" is recognised by its display text and asks for every ledger by passing an
                // empty ledger filter.
                if (cmbLedger.Text == "All")
                {
                    dt = lpSP.LedgerpostingByLedger("", dtpFrom.Value.Date, dtpTo.Value.Date);
                }
                else
                {
                    // With one customer every row has the same party, so that column is hidden;
                    // the next FillGridHeader recreates it visible.
                    dgvReport.Columns[2].Visible = false;
                    dt = lpSP.LedgerPostingByLedgerId(cmbLedger.SelectedValue.ToString(), dtpFrom.Value.Date, dtpTo.Value.Date);
                }
            }
            decimal total = 0;
            int inCount = 0;
            foreach (DataRow drow in dt.Rows)
            {
                if (drow["Voucher Type"].ToString() == "Receipt Voucher" && drow["Account Ledger Id"].ToString() != "4")
                {
                    dgvReport.Rows.Add(((DateTime)drow["Date"]).ToString("dd-MMM-yyyy"), drow["Voucher No"].ToString(), drow["Account Ledger Name"].ToString(), drow["Credit"].ToString());
                    // The total is summed from the Credit text, e.g. 1000 and 500 give 1500 and
                    // the cell "1500.00".
                    total += decimal.Parse(drow["Credit"].ToString());
                    inCount++;
                }
            }
            // When no posting matched, no separator or total row is added.
            if (inCount > 0)
            {
                AddTotalRows(new string[] { null, null, null, total.ToString("0.00") });
            }
        }

        #endregion Functions

        #region Events

        private void rptRecipt_Load(object sender, EventArgs e)
        {
            try
            {
                // The limits are set before Value, since a value outside MinDate–MaxDate throws.
                dtpFrom.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpFrom.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpTo.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpTo.MaxDate = FinancialYearInfo._financialYearEndingDate;
                // This raises ValueChanged, and FillGrid then runs before the combo is filled,
                // showing only the caption row.
                dtpFrom.Value = FinancialYearInfo._financialYearStartingDate;
                FillCompanyDetails();
                FillLedgerCombo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Date and customer handlers all redraw the whole grid on every change.
        /// </summary>
        private void cmbLedger_SelectedIndexChanged(object sender, EventArgs e)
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
                // Without a chosen format the export is refused and focus returns to the format
                // list.
                if (cmbExport.SelectedIndex == -1)
                {
                    MessageBox.Show("Select export format", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbExport.Focus();
                }
                else
                {
                    // The subtitle combines the shown party name and both date texts, so the file
                    // matches what is on screen.
                    new ExportToExcel().ExportExcel(dgvReport, "Receipt Report", 1, 0, cmbExport.Text, cmbLedger.Text + " : " + dtpFrom.Text + " - " + dtpTo.Text);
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
                // Today is clamped into the picker's range: after the year end MaxDate is used,
                // before its start MinDate.
                dtpTo.Value = DateTime.Today < dtpTo.MaxDate ? (DateTime.Today > dtpTo.MinDate ? DateTime.Today : dtpTo.MinDate) : dtpTo.MaxDate;
                cmbExport.SelectedIndex = -1;
                // Refilling the combo resets it to "All", which also redraws the grid for the
                // reset dates.
                FillLedgerCombo();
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
        private void rptRecipt_KeyDown(object sender, KeyEventArgs e)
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
