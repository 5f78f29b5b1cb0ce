/*
 * Lists service jobs within a date range, with their estimate, billing and delivery state. On load
 * it fills the company header and then calls FillGrid. FillGrid reads the whole service,
 * estimation and bill tables on every call and filters services by date in memory. It joins each
 * service to its estimate and bill by matching the serial number, then filters by the state it
 * derives and adds a totals row. The two date pickers and the status combo each run FillGrid
 * again, which clears and rebuilds the grid every time.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptService : Form
    {
        public rptService()
        {
            InitializeComponent();
        }

        #region Functions

        /// <summary>
        /// Header from the company row: 1 name, 2 address, 7 phone.
        /// </summary>
        public void FillCompanyDetails()
        {
            CompanySP objSP = new CompanySP();
            DataTable dtbl = objSP.CompanyViewAll();
            if (dtbl.Rows.Count > 0)
            {
                lblCompany.Text = dtbl.Rows[0].ItemArray[1].ToString();
                lblAddress.Text = dtbl.Rows[0].ItemArray[2].ToString().Replace("\r\n", ", ");
                lblPhone.Text = dtbl.Rows[0].ItemArray[7].ToString();
            }
        }

        /// <summary>
        /// The service jobs dated between the two pickers whose state matches cmbStatus, each with
        /// its estimate, bill, paid amount and balance; row 0 is a frozen header row and the last
        /// row the totals of the bill, paid and balance columns.
        /// </summary>
        public void FillGrid()
        {
            decimal decBillTotal = 0, decPaidTotal = 0, decBalanceTotal = 0;
            // k first indexes the header row (0) and then counts the data rows added. That count
            // decides whether a totals row is written.
            int k = 0;
            Font boldFont = new Font(dgvService.Font, FontStyle.Bold);
            dgvService.Rows.Clear();
            // The designer hides the grid's column headers, so this styled, frozen row serves as
            // the header and stays visible while scrolling.
            dgvService.Rows.Add("Serial No", "Date", "Customer", "Handset", "Estimate", "Bill Amount", "Paid", "Balance", "State");
            dgvService.Rows[k].DefaultCellStyle.ForeColor = Color.White;
            dgvService.Rows[k].DefaultCellStyle.BackColor = Color.DeepSkyBlue;
            dgvService.Rows[k].DefaultCellStyle.Font = boldFont;
            dgvService.Rows[k].Frozen = true;

            ServiceMasterSP spServiceMaster = new ServiceMasterSP();
            ServiceEstimationMasterSP spServiceEstimationMaster = new ServiceEstimationMasterSP();
            ServiceBillMasterSP spServiceBillMaster = new ServiceBillMasterSP();
            DataTable dtblService = spServiceMaster.ServiceMasterViewForSearch();
            DataTable dtblEstimation = spServiceEstimationMaster.ServiceEstimationMasterViewAll();
            DataTable dtblBill = spServiceBillMaster.ServiceBillMasterViewAll();
            // Only the date parts are compared, and both ends are inclusive. If From is after To,
            // no service passes and the grid keeps only its header.
            DateTime dtFrom = dtpFrom.Value.Date;
            DateTime dtTo = dtpTo.Value.Date;
            foreach (DataRow drService in dtblService.Rows)
            {
                // Column 0 of a service row holds the serial number and column 1 the parsed date.
                // DateTime.Parse throws on an unreadable date, and the calling handler catches it.
                DateTime dtDate = DateTime.Parse(drService.ItemArray[1].ToString());
                if (dtDate.Date < dtFrom || dtDate.Date > dtTo)
                {
                    continue;
                }
                string strSerialNo = drService.ItemArray[0].ToString();
                // Empty strings mark missing data: with no estimate or no bill, those cells stay
                // blank. The state stays "Not billed" unless a bill row matches.
                string strEstimation = "";
                string strBill = "", strPaid = "", strBalance = "";
                string strState = "Not billed";
                // ViewAll by position: 1 service master id, 9 estimate total.
                foreach (DataRow drEstimation in dtblEstimation.Rows)
                {
                    // Every estimation row is scanned; if several match, the last one's total is
                    // shown.
                    if (drEstimation.ItemArray[1].ToString() == strSerialNo)
                    {
                        strEstimation = decimal.Parse(drEstimation.ItemArray[9].ToString()).ToString("0.00");
                    }
                }
                // ViewAll by position: 1 service master id, 10 paid, 11 delivered, 12 grand total.
                foreach (DataRow drBill in dtblBill.Rows)
                {
                    // The last matching bill also wins. Balance is the grand total minus the paid
                    // amount, so 1200.00 billed and 800.00 paid gives 400.00.
                    if (drBill.ItemArray[1].ToString() == strSerialNo)
                    {
                        decimal decBill = decimal.Parse(drBill.ItemArray[12].ToString());
                        decimal decPaid = decimal.Parse(drBill.ItemArray[10].ToString());
                        strBill = decBill.ToString("0.00");
                        strPaid = decPaid.ToString("0.00");
                        strBalance = (decBill - decPaid).ToString("0.00");
                        // The delivered flag chooses "Delivered" over "Billed". bool.Parse accepts
                        // only true/false text, so an empty or null flag throws.
                        strState = bool.Parse(drBill.ItemArray[11].ToString()) ? "Delivered" : "Billed";
                    }
                }
                // The status filter runs after the joins because the state comes from the bill.
                // Both "All" and an empty selection keep every state.
                if (cmbStatus.Text != "All" && cmbStatus.Text != "" && cmbStatus.Text != strState)
                {
                    continue;
                }
                // Only billed rows add to the totals, so unbilled jobs count as zero and their
                // blank cells are never parsed.
                if (strBill != "")
                {
                    decBillTotal += decimal.Parse(strBill);
                    decPaidTotal += decimal.Parse(strPaid);
                    decBalanceTotal += decimal.Parse(strBalance);
                }
                // Handset joins columns 4 and 5 with a space and trims the result, so a missing
                // part leaves no stray space.
                dgvService.Rows.Add(strSerialNo, dtDate.ToString("dd-MMM-yyyy"), drService.ItemArray[2].ToString(),
                    (drService.ItemArray[4].ToString() + " " + drService.ItemArray[5].ToString()).Trim(), strEstimation,
                    strBill, strPaid, strBalance, strState);
                k++;
            }
            // Added only when at least one job passed both filters. The label "Total" sits in the
            // Estimate column, next to the three summed amounts.
            if (k > 0)
            {
                dgvService.Rows.Add("", "", "", "", "Total", decBillTotal.ToString("0.00"), decPaidTotal.ToString("0.00"), decBalanceTotal.ToString("0.00"), "");
                dgvService.Rows[dgvService.Rows.Count - 1].DefaultCellStyle.Font = boldFont;
            }
            dgvService.ClearSelection();
        }

        #endregion Functions

        #region Events

        private void rptService_Load(object sender, EventArgs e)
        {
            try
            {
                // The ranges are set before the values so both values lie inside the financial
                // year. The pickers then start at its first and last day, covering the whole year.
                dtpFrom.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpFrom.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpTo.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpTo.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpFrom.Value = FinancialYearInfo._financialYearStartingDate;
                dtpTo.Value = FinancialYearInfo._financialYearEndingDate;
                FillCompanyDetails();
                // Setting the values above can fire the date handlers, and this selection can fire
                // cmbStatus_SelectedIndexChanged, so FillGrid may run more than once during load.
                // Before this line cmbStatus.Text is empty, which FillGrid treats like "All". The
                // explicit call that follows makes sure the grid is filled at least once.
                cmbStatus.SelectedIndex = 0;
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

        private void cmbStatus_SelectedIndexChanged(object sender, EventArgs e)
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
            MessageBox.Show(" Thank you for using Mobile Shop demo." + "\n" + " To gain access please buy full version.", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void rptService_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set in the designer, so Escape reaches this handler and closes the
                // form even when a child control has focus.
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
