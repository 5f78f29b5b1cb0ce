using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Spare supply report: the spares issued between the dates, to every service man or to the
    /// one chosen. Its Name is "rptsparesupply", the key the main menu looks it up by.
    /// </summary>
    public partial class rptSpareSupply : Form
    {
        #region Variable declaration

        /// <summary>
        /// True while Load sets up the filters, so their change events do not refill the grid.
        /// </summary>
        bool isLoading = false;

        #endregion Variable declaration

        #region constructor

        public rptSpareSupply()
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
            dgvSpareSupply.Rows.Clear();
            dgvSpareSupply.Columns.Clear();
            for (int i = 0; i < strColumns.Length; i++)
            {
                dgvSpareSupply.Columns.Add(i.ToString(), strColumns[i]);
            }
            dgvSpareSupply.Rows.Add(strColumns);
            dgvSpareSupply.Rows[0].DefaultCellStyle.ForeColor = Color.White;
            dgvSpareSupply.Rows[0].DefaultCellStyle.BackColor = Color.DeepSkyBlue;
            dgvSpareSupply.Rows[0].DefaultCellStyle.Font = new Font(dgvSpareSupply.Font, FontStyle.Bold);
            dgvSpareSupply.Rows[0].Frozen = true;
        }

        public void ExportFunction()
        {
            if (cmbExport.Text == "")
            {
                MessageBox.Show("Select export type", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbExport.Focus();
            }
            else
            {
                new ExportToExcel().ExportExcel(dgvSpareSupply, this.Text, 0, 0, cmbExport.Text, "");
            }
        }

        /// <summary>
        /// The service men (designation 1) with "All" (id 0) first.
        /// </summary>
        public void FillServiceMan()
        {
            DataTable dtbl = new EmployeeSP().EmployeeViewByDesigantion("1");
            DataRow dr = dtbl.NewRow();
            dr[0] = "0";
            dr[1] = "All";
            dtbl.Rows.InsertAt(dr, 0);
            cmbServiceMan.DataSource = dtbl;
            cmbServiceMan.DisplayMember = "Employee Name";
            cmbServiceMan.ValueMember = "Employee Id";
        }

        /// <summary>
        /// The spares issued between the dates (to the chosen service man), then their total.
        /// Rows: 0 supply no, 1 date, 2 service man, 3 service type, 4 job no, 5 product, 6 rate,
        /// 7 quantity, 8 total.
        /// </summary>
        public void FillGrid()
        {
            FillGridHeader("Supply No", "Date", "Service Man", "Service Type", "Job No", "Product", "Rate", "Quantity", "Total");
            string strEmployeeId = cmbServiceMan.SelectedValue == null ? "0" : cmbServiceMan.SelectedValue.ToString();
            SpareSupplyMasterSP spSpareSupply = new SpareSupplyMasterSP();
            DataTable dtbl = strEmployeeId == "0" ? spSpareSupply.SpareSupplyDetailsAllbetweendate(dtpFrom.Value.Date, dtpTo.Value.Date)
                : spSpareSupply.SpareSupplyDetailsbetweendate(dtpFrom.Value.Date, dtpTo.Value.Date, strEmployeeId);
            decimal dcTotal = 0;
            foreach (DataRow dr in dtbl.Rows)
            {
                decimal dcAmount = decimal.Parse(dr.ItemArray[8].ToString());
                dgvSpareSupply.Rows.Add(dr.ItemArray[0].ToString(), DateTime.Parse(dr.ItemArray[1].ToString()).ToString("dd-MMM-yyyy"),
                    dr.ItemArray[2].ToString(), dr.ItemArray[3].ToString(), dr.ItemArray[4].ToString(), dr.ItemArray[5].ToString(),
                    decimal.Parse(dr.ItemArray[6].ToString()).ToString("0.00"), dr.ItemArray[7].ToString(), dcAmount.ToString("0.00"));
                dcTotal += dcAmount;
            }
            if (dgvSpareSupply.Rows.Count > 1)
            {
                dgvSpareSupply.Rows.Add("", "", "", "", "", "", "", "", "______________");
                int inRow = dgvSpareSupply.Rows.Add("Total", "", "", "", "", "", "", "", dcTotal.ToString("0.00"));
                dgvSpareSupply.Rows[inRow].DefaultCellStyle.Font = new Font(dgvSpareSupply.Font, FontStyle.Bold);
            }
        }

        #endregion Functions

        #region Events

        private void rptSpareSupply_Load(object sender, EventArgs e)
        {
            try
            {
                isLoading = true;
                dtpFrom.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpFrom.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpTo.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpTo.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpFrom.Value = FinancialYearInfo._financialYearStartingDate;
                dtpTo.Value = FinancialYearInfo._financialYearEndingDate;
                FillCompanyDetails();
                FillServiceMan();
                isLoading = false;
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

        private void cmbServiceMan_SelectedIndexChanged(object sender, EventArgs e)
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
