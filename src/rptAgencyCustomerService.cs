/*
 * Lists handset service work taken in between two dates in a read-only grid, merging agency
 * service details with customer service jobs, and adds a totals row. Load bounds the date pickers
 * to the financial year, fills the company header and the agency combo, and selects the first
 * service type. It then builds the report once. Every later change of a date, the agency or the
 * service type rebuilds the report through FillReport. FillReport recomputes from the stored
 * procedures' tables and replaces the grid's data source. Escape or Close shuts the form.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptAgencyCustomerService : Form
    {
        #region Variable creation
        /// <summary>
        /// Stays false until Load has set every filter, so the change events raised by that set up
        /// do not build the report before all filters are ready.
        /// </summary>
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
                // The address is split on CR LF into its first two lines; a missing second line
                // leaves lblAddress2 empty, and any further lines are not shown.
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
            // The "All" row goes first with id "0", so a SelectedIndex above 0 means one agency is
            // chosen, which is how FillReport tests it.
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
        /// One row per handset taken in between the two dates (days inclusive): the agency
        /// handsets (of the chosen agency or of all) and the customer service jobs, as cmbType
        /// says, with the estimated and billed amounts and whether each was delivered; the last
        /// row holds the totals.
        /// </summary>
        public void FillReport()
        {
            DataTable dtblReport = new DataTable();
            dtblReport.Columns.Add("Service");
            dtblReport.Columns.Add("Voucher No");
            dtblReport.Columns.Add("Date");
            dtblReport.Columns.Add("Agency / Customer");
            dtblReport.Columns.Add("Brand");
            dtblReport.Columns.Add("Model");
            dtblReport.Columns.Add("IMEI");
            dtblReport.Columns.Add("Complaint");
            dtblReport.Columns.Add("Estimated Amount");
            dtblReport.Columns.Add("Bill Amount");
            dtblReport.Columns.Add("Delivered");
            decimal decEstimated = 0;
            decimal decBilled = 0;
            // With cmbType "All" both tests pass; "Agency" skips the customer part below and
            // "Customer" skips this one.
            if (cmbType.Text != "Customer")
            {
                AgencyServiceDetailsSP spAgencyServiceDetails = new AgencyServiceDetailsSP();
                DataTable dtbl = spAgencyServiceDetails.AgencyServiceDetailsViewAll();
                foreach (DataRow dr in dtbl.Rows)
                {
                    DateTime dtDate = DateTime.Parse(dr.ItemArray[2].ToString());
                    if (dtDate.Date < dtpFrom.Value.Date || dtDate.Date > dtpTo.Value.Date)
                    {
                        continue;
                    }
                    // Column 3 holds the agency's contact id, compared as text with the combo's
                    // "Contact Id" value.
                    if (cmbAgency.SelectedIndex > 0 && dr.ItemArray[3].ToString() != cmbAgency.SelectedValue.ToString())
                    {
                        continue;
                    }
                    // Amounts are summed as decimals but copied into the row as their stored text.
                    // Columns 4 to 8 fill Agency / Customer, Brand, Model, IMEI and Complaint, and
                    // column 11 becomes Yes or No.
                    decEstimated += decimal.Parse(dr.ItemArray[9].ToString());
                    decBilled += decimal.Parse(dr.ItemArray[10].ToString());
                    dtblReport.Rows.Add("Agency", dr.ItemArray[1].ToString(), dtDate.ToString("dd-MMM-yyyy"), dr.ItemArray[4].ToString(),
                        dr.ItemArray[5].ToString(), dr.ItemArray[6].ToString(), dr.ItemArray[7].ToString(), dr.ItemArray[8].ToString(),
                        dr.ItemArray[9].ToString(), dr.ItemArray[10].ToString(), dr.ItemArray[11].ToString() == "True" ? "Yes" : "No");
                }
            }
            // Customer jobs have no agency, so they are left out when one agency is chosen.
            if (cmbType.Text != "Agency" && cmbAgency.SelectedIndex <= 0)
            {
                ServiceMasterSP spServiceMaster = new ServiceMasterSP();
                ServiceEstimationMasterSP spServiceEstimationMaster = new ServiceEstimationMasterSP();
                ServiceBillMasterSP spServiceBillMaster = new ServiceBillMasterSP();
                DataTable dtblService = spServiceMaster.ServiceMasterViewForSearch();
                DataTable dtblEstimation = spServiceEstimationMaster.ServiceEstimationMasterViewAll();
                DataTable dtblBill = spServiceBillMaster.ServiceBillMasterViewAll();
                foreach (DataRow dr in dtblService.Rows)
                {
                    // Service master rows: 0 is the job id, also shown as the voucher number; 1 is
                    // the date; 2 the customer; and 4 to 7 are brand, model, IMEI and complaint.
                    DateTime dtDate = DateTime.Parse(dr.ItemArray[1].ToString());
                    if (dtDate.Date < dtpFrom.Value.Date || dtDate.Date > dtpTo.Value.Date)
                    {
                        continue;
                    }
                    string strId = dr.ItemArray[0].ToString();
                    decimal decEstimate = 0;
                    // Linear scan of every estimation row for each job; when several rows match
                    // the job id, the last one's amount (column 9) is kept, and no match leaves 0.
                    foreach (DataRow drEstimation in dtblEstimation.Rows)
                    {
                        if (drEstimation.ItemArray[1].ToString() == strId)
                        {
                            decEstimate = decimal.Parse(drEstimation.ItemArray[9].ToString());
                        }
                    }
                    decimal decBill = 0;
                    string strDelivered = "No";
                    // Same scan over the bills: column 12 is the amount and column 11 the
                    // delivered flag; a job without a bill shows 0 and No.
                    foreach (DataRow drBill in dtblBill.Rows)
                    {
                        if (drBill.ItemArray[1].ToString() == strId)
                        {
                            decBill = decimal.Parse(drBill.ItemArray[12].ToString());
                            strDelivered = drBill.ItemArray[11].ToString() == "True" ? "Yes" : "No";
                        }
                    }
                    decEstimated += decEstimate;
                    decBilled += decBill;
                    dtblReport.Rows.Add("Customer", strId, dtDate.ToString("dd-MMM-yyyy"), dr.ItemArray[2].ToString(),
                        dr.ItemArray[4].ToString(), dr.ItemArray[5].ToString(), dr.ItemArray[6].ToString(), dr.ItemArray[7].ToString(),
                        decEstimate.ToString(), decBill.ToString(), strDelivered);
                }
            }
            // Only a non-empty report gets the totals row, which puts "Total" under Complaint and
            // the sums under the two amount columns. Example: one agency row estimated 500 and
            // billed 450, plus one customer job estimated 300 with no bill, give totals 800 and
            // 450.
            if (dtblReport.Rows.Count > 0)
            {
                DataRow drTotal = dtblReport.NewRow();
                drTotal[7] = "Total";
                drTotal[8] = decEstimated.ToString();
                drTotal[9] = decBilled.ToString();
                dtblReport.Rows.Add(drTotal);
            }
            // A new table each time replaces the previous data source, so the grid shows only the
            // rows for the current filters.
            dgvReport.DataSource = dtblReport;
        }
        #endregion

        #region Events
        private void rptAgencyCustomerService_Load(object sender, EventArgs e)
        {
            try
            {
                // The ranges are set before the values, since a picker rejects a Value outside
                // MinDate..MaxDate.
                dtpFrom.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpFrom.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpTo.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpTo.MaxDate = FinancialYearInfo._financialYearEndingDate;
                dtpFrom.Value = FinancialYearInfo._financialYearStartingDate;
                dtpTo.Value = FinancialYearInfo._financialYearEndingDate;
                FillCompanyDetails();
                FillAgencyCombo();
                // Index 0 is "All", so both agency and customer work show first.
                cmbType.SelectedIndex = 0;
                // Set only now, after the set up above, so the following FillReport is the first
                // build.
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
                // The four filter handlers share this gate and rebuild the whole report on any
                // change.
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

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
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
                // KeyPreview is on, so the form sees Escape even while a child control has focus.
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
