/*
 * Adds the next financial year for the current company. On load, both disabled pickers get a year
 * that continues straight on from the last stored one, and Save stores that year as the acting
 * year and closes the form. Errors from either step are shown in a message box, and the form stays
 * open.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmChangeFianancialYear : Form
    {
        public frmChangeFianancialYear()
        {
            InitializeComponent();
        }

        #region Functions

        /// <summary>
        /// The next year starts the day after the latest stored year ends and runs for one year.
        /// </summary>
        public void FillNextYear()
        {
            DataTable dtbl = new FinancialYearSP().FinancialYearViewAll();
            DateTime dtStart = DateTime.Parse(dtbl.Rows[dtbl.Rows.Count - 1].ItemArray[3].ToString()).Date.AddDays(1);
            dtpFromDate.Value = dtStart;
            dtpToDate.Value = dtStart.AddYears(1).AddDays(-1);
        }

        /// <summary>
        /// The FinancialYearInfo setters write the session's statics, so the added year becomes
        /// the working, acting one.
        /// </summary>
        public void SaveFunction()
        {
            FinancialYearSP financialyearsp = new FinancialYearSP();
            FinancialYearInfo financialyearinfo = new FinancialYearInfo();
            // The serial number is the value returned by FinancialYearCount(), turned into text.
            financialyearinfo.SerialNo = financialyearsp.FinancialYearCount().ToString();
            financialyearinfo.CompanyId = CompanyInfo._companyId;
            financialyearinfo.FinancialYearStartingDate = dtpFromDate.Value.Date;
            financialyearinfo.FinancialYearEndingDate = dtpToDate.Value.Date;
            financialyearinfo.ActingFinancialYear = true;
            financialyearsp.FinancialYearAdd(financialyearinfo);
            if (frmMDIFlexi.MDIFlexiObj != null)
            {
                MDIRenriTec.MDIObj.MDIFlexiSale();
            }
            MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The form closes only when the add succeeded. If it throws, btnSave_Click shows the
            // message and the form stays open.
            this.Close();
        }

        #endregion Functions

        #region Events

        private void frmChangeFianancialYear_Load(object sender, EventArgs e)
        {
            try
            {
                FillNextYear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFunction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion Events
    }
}
