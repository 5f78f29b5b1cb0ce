/*
 * A report form that lists SIM purchases between two dates, optionally for one service provider,
 * closes the list with quantity, free and amount totals, and can export the grid. Load limits both
 * date pickers to the financial year, fills the company header and the provider list, then builds
 * the grid once. After that, each change of a date or provider rebuilds the whole grid through
 * FillGrid, which first resets the columns and header row through FillGridHeader. The Export
 * button hands the finished grid, header row included, to ExportToExcel in the format chosen in
 * the export list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptSimPurchase : Form
    {
        #region Variable declaration

        /// <summary>
        /// True while Load sets up the filters, so their change events do not refill the grid.
        /// </summary>
        bool isLoading = false;

        #endregion Variable declaration

        #region constructor

        public rptSimPurchase()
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
            // With no company row, the labels keep their designer text "Company", "Address" and
            // "Phone".
            if (dtbl.Rows.Count > 0)
            {
                lblCompany.Text = dtbl.Rows[0].ItemArray[1].ToString();
                // Only the first line of a multi-line address is shown, e.g. "12 Main St\r\nTown"
                // gives "12 Main St".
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
            dgvSimPurchase.Rows.Clear();
            dgvSimPurchase.Columns.Clear();
            for (int i = 0; i < strColumns.Length; i++)
            {
                // Columns are named by index ("0", "1", ...) and given the caption as header text.
                dgvSimPurchase.Columns.Add(i.ToString(), strColumns[i]);
            }
            // The header is a data row, so it is always row 0; FillGrid's totals check counts on
            // it.
            dgvSimPurchase.Rows.Add(strColumns);
            dgvSimPurchase.Rows[0].DefaultCellStyle.ForeColor = Color.White;
            dgvSimPurchase.Rows[0].DefaultCellStyle.BackColor = Color.DeepSkyBlue;
            dgvSimPurchase.Rows[0].DefaultCellStyle.Font = new Font(dgvSimPurchase.Font, FontStyle.Bold);
            dgvSimPurchase.Rows[0].Frozen = true;
        }

        public void ExportFunction()
        {
            // The list is DropDownList, so its text is empty only while no type is chosen.
            if (cmbExport.Text == "")
            {
                MessageBox.Show("Select export type", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbExport.Focus();
            }
            else
            {
                new ExportToExcel().ExportExcel(dgvSimPurchase, this.Text, 0, 0, cmbExport.Text, "");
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
            dtbl.Rows.InsertAt(dr, 0);
            // Binding can raise SelectedIndexChanged; during Load the isLoading flag keeps that
            // from refilling the grid.
            cmbServiceProvider.DataSource = dtbl;
            cmbServiceProvider.DisplayMember = "Service Provider Name";
            cmbServiceProvider.ValueMember = "Service Provider Master Id";
        }

        /// <summary>
        /// The purchases between the dates (of the chosen provider), then their totals.
        /// SimPurchaseMasterViewBetweenDates: 0 id, 1 date, 2 provider, 3 supplier, 4 quantity,
        /// 5 free, 6 amount, 7 description.
        /// </summary>
        public void FillGrid()
        {
            FillGridHeader("Date", "Service Provider", "Supplier", "Quantity", "Free", "Amount");
            // SelectedValue is null before the list is bound, and that case is treated like "All"
            // (id 0).
            string strSpId = cmbServiceProvider.SelectedValue == null ? "0" : cmbServiceProvider.SelectedValue.ToString();
            int inQuantity = 0;
            int inFree = 0;
            decimal dcTotal = 0;
            foreach (DataRow dr in new SimPurchaseMasterSP().SimPurchaseMasterViewBetweenDates(dtpFrom.Value.Date, dtpTo.Value.Date, strSpId).Rows)
            {
                // A value that does not parse throws here, so the grid stays partly filled and the
                // calling event shows the message.
                decimal dcAmount = decimal.Parse(dr.ItemArray[6].ToString());
                dgvSimPurchase.Rows.Add(DateTime.Parse(dr.ItemArray[1].ToString()).ToString("dd-MMM-yyyy"), dr.ItemArray[2].ToString(),
                    dr.ItemArray[3].ToString(), dr.ItemArray[4].ToString(), dr.ItemArray[5].ToString(), dcAmount.ToString("0.00"));
                inQuantity += int.Parse(dr.ItemArray[4].ToString());
                inFree += int.Parse(dr.ItemArray[5].ToString());
                dcTotal += dcAmount;
            }
            // More than one row means at least one purchase besides the header row; an empty range
            // shows only the header and no totals.
            if (dgvSimPurchase.Rows.Count > 1)
            {
                dgvSimPurchase.Rows.Add("", "", "", "______________", "______________", "______________");
                // Rows.Add returns the new row's index, used to bold just the totals row. E.g.
                // purchases of 10 and 5 with 1 and 0 free give Quantity 15 and Free 1.
                int inRow = dgvSimPurchase.Rows.Add("Total", "", "", inQuantity.ToString(), inFree.ToString(), dcTotal.ToString("0.00"));
                dgvSimPurchase.Rows[inRow].DefaultCellStyle.Font = new Font(dgvSimPurchase.Font, FontStyle.Bold);
            }
        }

        #endregion Functions

        #region Events

        private void rptSimPurchase_Load(object sender, EventArgs e)
        {
            try
            {
                isLoading = true;
                // MinDate and MaxDate are set before Value, because a Value outside the current
                // range would throw.
                dtpFrom.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpFrom.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpTo.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpTo.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpFrom.Value = FinancialYearInfo._financialYearStartingDate;
                dtpTo.Value = FinancialYearInfo._financialYearEndingDate;
                FillCompanyDetails();
                FillServiceProvider();
                // The flag is cleared before FillGrid so later user changes refill the grid, while
                // Load itself fills it only once, with the final filters.
                isLoading = false;
                FillGrid();
            }
            catch (Exception ex)
            {
                // Any failure during setup is shown as a message and the form stays open.
                MessageBox.Show(ex.Message);
            }
        }

        private void dtpFrom_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Only changes made after Load has finished rebuild the grid.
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
