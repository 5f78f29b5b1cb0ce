using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmSelectFinancialYear : Form
    {
        /// <summary>
        /// The table is kept so the list's selected index can be mapped back to its row.
        /// </summary>
        DataTable dtblFinancialYear = new DataTable();

        public frmSelectFinancialYear()
        {
            InitializeComponent();
        }

        #region Functions

        public void FillFinancialYearList()
        {
            dtblFinancialYear = new FinancialYearSP().FinancialYearViewAll();
            lstFinancialYear.Items.Clear();
            foreach (DataRow dr in dtblFinancialYear.Rows)
            {
                // Items are added in table row order, one per row. SelectFunction relies on item N
                // being row N, so the list must not be sorted or filtered.
                lstFinancialYear.Items.Add(DateTime.Parse(dr.ItemArray[2].ToString()).ToString("dd-MMM-yyyy") + "  to  " +
                                           DateTime.Parse(dr.ItemArray[3].ToString()).ToString("dd-MMM-yyyy"));
            }
        }

        /// <summary>
        /// Columns by position: 2 starting date, 3 ending date, 4 acting. Screens opened later
        /// take the new limits; an open flexi window is reopened for the chosen year.
        /// </summary>
        public void SelectFunction()
        {
            if (lstFinancialYear.SelectedIndex >= 0)
            {
                // This lookup by index is valid only because the list was filled from this same
                // table in row order.
                DataRow dr = dtblFinancialYear.Rows[lstFinancialYear.SelectedIndex];
                FinancialYearInfo._financialYearStartingDate = DateTime.Parse(dr.ItemArray[2].ToString());
                FinancialYearInfo._financialYearEndingDate = DateTime.Parse(dr.ItemArray[3].ToString());
                // bool.Parse accepts only "True" or "False" in any case. Any other stored text
                // throws, and the message appears through the click handler.
                FinancialYearInfo._actingFinancialYear = bool.Parse(dr.ItemArray[4].ToString());
                // A non-null flexi object means the flexi window is open, so it is reopened for
                // the chosen year. Otherwise nothing is reopened.
                if (frmMDIFlexi.MDIFlexiObj != null)
                {
                    MDIRenriTec.MDIObj.MDIFlexiSale();
                }
                this.Close();
            }
            else
            {
                MessageBox.Show("Select a financial year", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion Functions

        #region Events

        private void frmSelectFinancialYear_Load(object sender, EventArgs e)
        {
            try
            {
                FillFinancialYearList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                SelectFunction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void lstFinancialYear_DoubleClick(object sender, EventArgs e)
        {
            btnSelect_Click(sender, e);
        }

        #endregion Events
    }
}
