/*
 * Builds a read-only plans report in a grid and lets the user filter it by service provider and
 * plan, then export it. Loading fills the company header, binds the provider combo and draws the
 * grid. Changing the provider shows or hides the plan filter and rebinds it, and each filter
 * change rebuilds the whole grid through FillGridHeader. Each combo gets an "All" entry with id
 * "0", and the grid picks its data query and its columns from whether "All" is chosen in each
 * combo.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptPlan : Form
    {
        #region constructor

        public rptPlan()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        /// <summary>
        /// Fills the header from the first company row: column 1 is the name, 2 the address and 7
        /// the phone.
        /// </summary>
        public void FillCompanyDetails()
        {
            CompanySP objSP = new CompanySP();
            DataTable dtbl = objSP.CompanyViewAll();
            if (dtbl.Rows.Count > 0)
            {
                // The address is stored as lines joined by CRLF, so only the first two lines reach
                // the header labels.
                string[] words = Regex.Split(dtbl.Rows[0].ItemArray[2].ToString(), "\r\n");
                lblAddress1.Text = words[0];
                // A one-line address has no second part, so the second label is blanked rather
                // than indexing past the array.
                lblAddress2.Text = words.Length > 1 ? words[1] : "";
                lblCompany.Text = dtbl.Rows[0].ItemArray[1].ToString();
                lblPhone.Text = dtbl.Rows[0].ItemArray[7].ToString();
            }
        }

        /// <summary>
        /// "All" comes first when providers exist, so the report opens unfiltered.
        /// </summary>
        public void FillServiceProviderCombo()
        {
            ServiceProviderMasterSP serviceprovidermastersp = new ServiceProviderMasterSP();
            DataTable dtbl = serviceprovidermastersp.ServiceProviderMasterViewAll();
            if (dtbl.Rows.Count > 0)
            {
                // The "All" row is added only when providers exist, so an empty table leaves the
                // combo with no selection (index -1).
                DataRow dr = dtbl.NewRow();
                dr[0] = "0";
                dr[1] = "All";
                dtbl.Rows.InsertAt(dr, 0);
            }
            // Display and value members are set before DataSource, so the selection change raised
            // by binding already reads the right text and value.
            cmbServiceProvider.DisplayMember = "Service Provider Name";
            cmbServiceProvider.ValueMember = "Service Provider Master Id";
            cmbServiceProvider.DataSource = dtbl;
        }

        /// <summary>
        /// The plans of the chosen provider, "All" first.
        /// </summary>
        public void FillPlanCombo()
        {
            PlanMasterSP planmastersp = new PlanMasterSP();
            // This needs a provider to be selected, because SelectedValue is dereferenced; the
            // provider handler calls it only for an index above -1 that is not "All".
            DataTable dtbl = planmastersp.PlanMasterViewBySpIdOnly(cmbServiceProvider.SelectedValue.ToString());
            if (dtbl.Rows.Count > 0)
            {
                DataRow dr = dtbl.NewRow();
                dr[0] = "0";
                dr[1] = "All";
                dtbl.Rows.InsertAt(dr, 0);
            }
            cmbPlan.DisplayMember = "Plan Name";
            cmbPlan.ValueMember = "Plan Master Id";
            cmbPlan.DataSource = dtbl;
        }

        /// <summary>
        /// Rebuilds the grid on every filter change. Column headers are hidden, so row 0 is a
        /// frozen data row that acts as the header. All providers, or one provider with all its
        /// plans, give one row per plan; one plan gives its feature lines.
        /// </summary>
        public void FillGridHeader()
        {
            // k is the grid row being filled: row 0 is the header row, and each data row
            // increments it first.
            int k = 0;
            Font boldFont = new Font(dgvPlan.Font, FontStyle.Bold);
            DataTable dt = new DataTable();
            PlanMasterSP planmastersp = new PlanMasterSP();
            bool isFeatureLines = false;
            // With no provider selected, dt stays an empty table, so the grid shows only the
            // header row.
            if (cmbServiceProvider.SelectedIndex > -1)
            {
                if (cmbServiceProvider.Text == "All")
                {
                    dt = planmastersp.PlanMasterViewAllForrpt();
                }
                else if (cmbPlan.SelectedIndex > -1 && cmbPlan.Text != "All")
                {
                    isFeatureLines = true;
                    dt = planmastersp.PlanMasterrptbyplanIdandServiceproviderId(cmbServiceProvider.SelectedValue.ToString(), cmbPlan.SelectedValue.ToString());
                }
                else
                {
                    dt = planmastersp.PlanMasterViewbyServiceProvideIdforrpt(cmbServiceProvider.SelectedValue.ToString());
                }
            }
            // The query result is read by position, so its first columns must follow this header
            // order.
            string[] strHeaders = isFeatureLines
                ? new string[] { "Plan Name", "Amount", "Feature", "Particular", "Description" }
                : new string[] { "Service Provider", "Plan Name", "Amount", "Date", "Active", "Description" };
            // Columns and rows are cleared on every call, because the column set changes between
            // feature lines and plan lists.
            dgvPlan.Columns.Clear();
            dgvPlan.Rows.Clear();
            foreach (string strHeader in strHeaders)
            {
                dgvPlan.Columns.Add(strHeader, strHeader);
            }
            dgvPlan.Rows.Add();
            for (int i = 0; i < strHeaders.Length; i++)
            {
                dgvPlan[i, k].Value = strHeaders[i];
            }
            dgvPlan.Rows[k].DefaultCellStyle.ForeColor = Color.White;
            dgvPlan.Rows[k].DefaultCellStyle.BackColor = Color.DeepSkyBlue;
            dgvPlan.Rows[k].DefaultCellStyle.Font = boldFont;
            // The frozen header row stays visible while the data rows scroll under it.
            dgvPlan.Rows[k].Frozen = true;
            // One provider's list needs no provider column.
            if (isFeatureLines == false && cmbServiceProvider.Text != "All")
            {
                // Example: one provider with plan "All" uses the six plan-list headers, and column
                // 0 is hidden, so five columns show.
                dgvPlan.Columns[0].Visible = false;
            }
            foreach (DataRow drow in dt.Rows)
            {
                dgvPlan.Rows.Add();
                k = k + 1;
                for (int i = 0; i < strHeaders.Length; i++)
                {
                    // Dates print as day, abbreviated month and year; every other value uses
                    // ToString. Three result rows leave k at 3 and the grid with four rows.
                    dgvPlan[i, k].Value = drow[i] is DateTime ? ((DateTime)drow[i]).ToString("dd-MMM-yyyy") : drow[i].ToString();
                }
            }
        }

        #endregion Functions

        #region Events

        private void rptPlan_Load(object sender, EventArgs e)
        {
            try
            {
                // Company details come first; binding the providers then raises their selection
                // change, and the closing FillGridHeader covers an empty provider list, which
                // raises none.
                FillCompanyDetails();
                FillServiceProviderCombo();
                FillGridHeader();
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
                if (cmbServiceProvider.SelectedIndex > -1)
                {
                    // "All" providers hides the plan filter, because the all-provider list ignores
                    // the plan.
                    if (cmbServiceProvider.Text == "All")
                    {
                        // The plan combo keeps its previous items while hidden; FillGridHeader
                        // ignores it when the provider is "All".
                        cmbPlan.Visible = false;
                        lblPlan.Visible = false;
                    }
                    else
                    {
                        cmbPlan.Visible = true;
                        lblPlan.Visible = true;
                        FillPlanCombo();
                    }
                    FillGridHeader();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbPlan_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // This also fires while FillPlanCombo rebinds the plan list, so the grid can be
                // rebuilt more than once for a single provider change.
                FillGridHeader();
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
                // With no export type chosen, the user is prompted and focus moves to the export
                // combo instead of exporting.
                if (cmbExport.SelectedIndex == -1)
                {
                    MessageBox.Show("Select export type", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbExport.Focus();
                }
                else
                {
                    ExportToExcel exporttoexcel = new ExportToExcel();
                    // The visible grid, header row included, is handed over together with the
                    // chosen type text, "Excel" or "Html".
                    exporttoexcel.ExportExcel(dgvPlan, "Plans Report", 1, 0, cmbExport.Text, "");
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
                cmbExport.SelectedIndex = -1;
                // Rebinding the providers resets the selection to the first entry, "All" when
                // providers exist, which in turn resets the plan filter and the grid.
                FillServiceProviderCombo();
                FillGridHeader();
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

        private void rptPlan_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is on, so Escape closes the form even when a child control has focus.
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
