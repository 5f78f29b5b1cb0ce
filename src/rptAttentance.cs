/*
 * Shows a monthly attendance report for every employee. Load limits the month picker to the
 * financial year, fills the company header and builds the grid. Each later change of month
 * rebuilds the grid. FillGrid always calls FillGridHeader first, so the grid is emptied and row 0
 * becomes the header before data rows are added. Export passes the whole grid, header row
 * included, to ExportToExcel in the format chosen in the combo box. Each event handler catches
 * exceptions and shows only their message.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptAttentance : Form
    {
        #region Variable declaration

        /// <summary>
        /// True while Load sets up the filters, so their change events do not refill the grid.
        /// </summary>
        bool isLoading = false;

        #endregion Variable declaration

        #region constructor

        public rptAttentance()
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
                // Only the first line of a multi-line address is kept. If the text has no CRLF,
                // Split returns the whole string as its only element.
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
            dgvAttendance.Rows.Clear();
            dgvAttendance.Columns.Clear();
            for (int i = 0; i < strColumns.Length; i++)
            {
                // Columns are keyed by their index as text ("0", "1", ...). The captions go into
                // the header row below, because column headers are hidden.
                dgvAttendance.Columns.Add(i.ToString(), strColumns[i]);
            }
            // The rows were cleared above, so this row always lands at index 0, which the styling
            // lines below rely on.
            dgvAttendance.Rows.Add(strColumns);
            dgvAttendance.Rows[0].DefaultCellStyle.ForeColor = Color.White;
            dgvAttendance.Rows[0].DefaultCellStyle.BackColor = Color.DeepSkyBlue;
            dgvAttendance.Rows[0].DefaultCellStyle.Font = new Font(dgvAttendance.Font, FontStyle.Bold);
            dgvAttendance.Rows[0].Frozen = true;
        }

        public void ExportFunction()
        {
            // The combo box is a drop-down list, so its text is empty only while no export type
            // has been chosen.
            if (cmbExport.Text == "")
            {
                MessageBox.Show("Select export type", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbExport.Focus();
            }
            else
            {
                new ExportToExcel().ExportExcel(dgvAttendance, this.Text, 0, 0, cmbExport.Text, "");
            }
        }

        /// <summary>
        /// Each employee's working days, days present and absent in the chosen month.
        /// </summary>
        public void FillGrid()
        {
            FillGridHeader("Employee", "Designation", "Working Days", "Present", "Absent");
            // The month is sent as the abbreviated month name and four-digit year in the current
            // culture, so any day picked within a month gives the same query. Columns 0 to 2 are
            // shown as text. Columns 3 and 4 are parsed as decimals and trimmed with "0.##", so
            // 12.50 shows as 12.5 and 20.00 as 20. An empty value throws, and the calling handler
            // shows the message.
            foreach (DataRow dr in new AttendanceBonusMasterSP().Attendancedetailsforrptbymonth(dtpMonth.Value.ToString("MMM yyyy")).Rows)
            {
                dgvAttendance.Rows.Add(dr.ItemArray[0].ToString(), dr.ItemArray[1].ToString(), dr.ItemArray[2].ToString(),
                    decimal.Parse(dr.ItemArray[3].ToString()).ToString("0.##"), decimal.Parse(dr.ItemArray[4].ToString()).ToString("0.##"));
            }
        }

        #endregion Functions

        #region Events

        private void rptAttentance_Load(object sender, EventArgs e)
        {
            try
            {
                isLoading = true;
                dtpMonth.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpMonth.MaxDate = FinancialYearInfo._financialYearEndingDate;
                FillCompanyDetails();
                // The flag is cleared before FillGrid, so the grid is built once here at load and
                // not by a ValueChanged raised while the picker bounds were being set.
                isLoading = false;
                FillGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dtpMonth_ValueChanged(object sender, EventArgs e)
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
