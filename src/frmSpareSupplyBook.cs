/*
 * Lists the spares issued to one service man within the dates, for every part or for one part, and
 * the sum of their totals. Load sets the date limits to the financial year and fills both combo
 * boxes while isLoading is set, then builds the grid once. After that, every change to the service
 * man, the part or either date rebuilds the grid and the total through FillGrid. A double click on
 * a row hands that row's supply number to a new spare supply screen.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// Spare supply book: the spares issued to one service man between the dates, all his parts
    /// or one part. A double click opens the supply in the spare supply screen.
    /// </summary>
    public partial class frmSpareSupplyBook : Form
    {
        #region Variable declaration

        /// <summary>
        /// True while Load sets up the filters, so their change events do not refill the grid.
        /// </summary>
        bool isLoading = false;

        #endregion Variable declaration

        #region constructor

        public frmSpareSupplyBook()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        /// <summary>
        /// The service men (designation 1).
        /// </summary>
        public void FillServiceMan()
        {
            // Setting DataSource selects the first service man and raises SelectedIndexChanged,
            // which is why Load fills this box while isLoading is true.
            cmbServiceMan.DataSource = new EmployeeSP().EmployeeViewByDesigantion("1");
            cmbServiceMan.DisplayMember = "Employee Name";
            cmbServiceMan.ValueMember = "Employee Id";
        }

        /// <summary>
        /// The parts with "All" (id 0) first.
        /// </summary>
        public void FillPart()
        {
            // Column 0 must be the id and column 1 the name, since the "All" row is written to
            // those positions by index.
            DataTable dtbl = new ProductCreationSP().ProductCreationViewByPartsAndAccessory();
            DataRow dr = dtbl.NewRow();
            dr[0] = "0";
            dr[1] = "All";
            // Inserting at index 0 makes "All" the selection once the box is bound, so the book
            // starts with every part.
            dtbl.Rows.InsertAt(dr, 0);
            cmbPart.DataSource = dtbl;
            cmbPart.DisplayMember = "Product Name";
            cmbPart.ValueMember = "Product Id";
        }

        /// <summary>
        /// The spares of the service man between the dates (of the chosen part), and their total.
        /// Rows: 0 supply no, 1 date, 2 product, 3 rate, 4 quantity, 5 total, 6 IMEI, 7 service
        /// type, 8 job no.
        /// </summary>
        public void FillGrid()
        {
            // Stays empty when no service man is selected, so the grid clears and the total shows
            // 0.00.
            DataTable dtbl = new DataTable();
            if (cmbServiceMan.SelectedValue != null)
            {
                SpareSupplyMasterSP spSpareSupply = new SpareSupplyMasterSP();
                // A missing part selection is treated like "All", so the same branch covers an
                // unbound part list.
                string strProductId = cmbPart.SelectedValue == null ? "0" : cmbPart.SelectedValue.ToString();
                if (strProductId == "0")
                {
                    // Only the date part of each picker is passed, so the time of day on the
                    // pickers does not narrow the range.
                    dtbl = spSpareSupply.SpareSupplyEmployeeAllpartsForRegister(dtpFrom.Value.Date, dtpTo.Value.Date, cmbServiceMan.SelectedValue.ToString());
                }
                else
                {
                    dtbl = spSpareSupply.SpareSupplyEmployeePartsForRegister(dtpFrom.Value.Date, dtpTo.Value.Date, cmbServiceMan.SelectedValue.ToString(), strProductId);
                }
            }
            dgvBook.DataSource = dtbl;
            decimal dcTotal = 0;
            foreach (DataRow dr in dtbl.Rows)
            {
                // Column 5 is the row total; for example, totals of 150.5 and 49.5 give 200.00. A
                // null cell makes Parse throw, and the calling handler shows the message.
                dcTotal += decimal.Parse(dr.ItemArray[5].ToString());
            }
            lblTotalAmount.Text = dcTotal.ToString("0.00");
        }

        #endregion Functions

        #region Events

        private void frmSpareSupplyBook_Load(object sender, EventArgs e)
        {
            try
            {
                // Changing the limits or values below raises ValueChanged, and filling the combos
                // raises SelectedIndexChanged; the flag stops each of these from rebuilding the
                // grid.
                isLoading = true;
                // The limits are set before the values because a value outside MinDate and MaxDate
                // throws.
                dtpFrom.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpFrom.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpTo.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpTo.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpFrom.Value = FinancialYearInfo._financialYearStartingDate;
                dtpTo.Value = FinancialYearInfo._financialYearEndingDate;
                FillServiceMan();
                FillPart();
                // The flag is cleared before the single FillGrid call, so from here on each filter
                // change refreshes the book.
                isLoading = false;
                FillGrid();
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

        private void cmbPart_SelectedIndexChanged(object sender, EventArgs e)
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

        private void dgvBook_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A RowIndex of -1 is the header row, which carries no supply.
                if (e.RowIndex >= 0)
                {
                    frmSpareSupply frmSpareSupply = new frmSpareSupply();
                    // Sharing this form's MDI parent opens the supply screen inside the same main
                    // window.
                    frmSpareSupply.MdiParent = this.MdiParent;
                    // Cell 0 holds the supply number, which is passed on with this form.
                    frmSpareSupply.ShowFromBook(this, dgvBook.Rows[e.RowIndex].Cells[0].Value.ToString());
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
