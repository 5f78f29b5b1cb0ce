using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptAgencyCustomerService : Form
    {
        #region Variable creation
        private bool isCombo = false;
        #endregion

        #region constructor
        public rptAgencyCustomerService()
        {
            InitializeComponent();
        }
        #endregion

        #region FillCompanyDetails
        public void FillCompanyDetails()
        {
            CompanySP objSP = new CompanySP();
            DataTable dtbl = new DataTable();
            dtbl = objSP.CompanyViewAll();
            if (dtbl.Rows.Count > 0)
            {
                string[] words = Regex.Split(dtbl.Rows[0].ItemArray[2].ToString(), "\r\n");
                lblAddress1.Text = words[0];
                lblAddress2.Text = words.Length > 1 ? words[1] : "";
                lblCompany.Text = dtbl.Rows[0].ItemArray[1].ToString();
                lblPhone.Text = dtbl.Rows[0].ItemArray[7].ToString();
            }
        }
        #endregion

        #region FillCombo Region
        public void FillAgencyCombo()
        {
            ContactsSP spContacts = new ContactsSP();
            DataTable dtbl = spContacts.ContactsViewByAgency();
            DataTable dtblAgency = new DataTable();
            dtblAgency.Columns.Add("Contact Id");
            dtblAgency.Columns.Add("Name");
            dtblAgency.Rows.Add("0", "All");
            foreach (DataRow dr in dtbl.Rows)
            {
                dtblAgency.Rows.Add(dr["Contact Id"].ToString(), dr["Name"].ToString());
            }
            cmbAgency.DataSource = dtblAgency;
            cmbAgency.ValueMember = "Contact Id";
            cmbAgency.DisplayMember = "Name";
        }
        #endregion

        #region FillReport
        /// <summary>
        /// One row per handset taken in from an agency between the two dates (days inclusive),
        /// of the chosen agency or of all, with its estimated and billed amounts and whether it
        /// was delivered; the last row holds the totals.
        /// </summary>
        public void FillReport()
        {
            AgencyServiceDetailsSP spAgencyServiceDetails = new AgencyServiceDetailsSP();
            DataTable dtbl = spAgencyServiceDetails.AgencyServiceDetailsViewAll();
            DataTable dtblReport = new DataTable();
            dtblReport.Columns.Add("Voucher No");
            dtblReport.Columns.Add("Date");
            dtblReport.Columns.Add("Agency");
            dtblReport.Columns.Add("Brand");
            dtblReport.Columns.Add("Model");
            dtblReport.Columns.Add("IMEI");
            dtblReport.Columns.Add("Complaint");
            dtblReport.Columns.Add("Estimated Amount");
            dtblReport.Columns.Add("Bill Amount");
            dtblReport.Columns.Add("Delivered");
            decimal decEstimated = 0;
            decimal decBilled = 0;
            foreach (DataRow dr in dtbl.Rows)
            {
                DateTime dtDate = DateTime.Parse(dr.ItemArray[2].ToString());
                if (dtDate.Date < dtpFrom.Value.Date || dtDate.Date > dtpTo.Value.Date)
                {
                    continue;
                }
                if (cmbAgency.SelectedIndex > 0 && dr.ItemArray[3].ToString() != cmbAgency.SelectedValue.ToString())
                {
                    continue;
                }
                decEstimated += decimal.Parse(dr.ItemArray[9].ToString());
                decBilled += decimal.Parse(dr.ItemArray[10].ToString());
                dtblReport.Rows.Add(dr.ItemArray[1].ToString(), dtDate.ToString("dd-MMM-yyyy"), dr.ItemArray[4].ToString(),
                    dr.ItemArray[5].ToString(), dr.ItemArray[6].ToString(), dr.ItemArray[7].ToString(), dr.ItemArray[8].ToString(),
                    dr.ItemArray[9].ToString(), dr.ItemArray[10].ToString(), dr.ItemArray[11].ToString() == "True" ? "Yes" : "No");
            }
            if (dtblReport.Rows.Count > 0)
            {
                DataRow drTotal = dtblReport.NewRow();
                drTotal[6] = "Total";
                drTotal[7] = decEstimated.ToString();
                drTotal[8] = decBilled.ToString();
                dtblReport.Rows.Add(drTotal);
            }
            dgvReport.DataSource = dtblReport;
        }
        #endregion

        #region Events
        private void rptAgencyCustomerService_Load(object sender, EventArgs e)
        {
            try
            {
                dtpFrom.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpFrom.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpTo.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpTo.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpFrom.Value = FinancialYearInfo._financialYearStartingDate;
                dtpTo.Value = FinancialYearInfo._financialYearEndingDate;
                FillCompanyDetails();
                FillAgencyCombo();
                isCombo = true;
                FillReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbAgency_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (isCombo)
                {
                    FillReport();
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
                if (isCombo)
                {
                    FillReport();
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
                if (isCombo)
                {
                    FillReport();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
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

        private void rptAgencyCustomerService_KeyDown(object sender, KeyEventArgs e)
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
        #endregion
    }
}
