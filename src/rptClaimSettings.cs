/*
 * Shows the claim settings report: Load fills the company header and the provider filter, then
 * builds the grid, and each later provider change rebuilds it. FillGrid rebuilds the columns
 * through FillGridHeader, whose row 0 holds the captions, then adds one formatted row for each
 * claim setting of the chosen provider, or for every setting when "All" (id 0) is chosen.
 * isLoading is set while the filter is bound so that the combo's change event does not build the
 * grid early. Export passes the grid as shown to ExportToExcel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptClaimSettings : Form
    {
        #region Variable declaration

        /// <summary>
        /// True while Load sets up the filters, so their change events do not refill the grid.
        /// </summary>
        bool isLoading = false;

        #endregion Variable declaration

        #region constructor

        public rptClaimSettings()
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
                // Only the first line of a multi-line address is shown, so "A\r\nB" gives "A".
                // Regex.Split returns at least one item, so [0] exists even when there is no line
                // break.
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
            // Rows are cleared before columns, so each call starts from an empty grid. The
            // captions then become row 0, and every data row follows it.
            dgvClaimSettings.Rows.Clear();
            dgvClaimSettings.Columns.Clear();
            for (int i = 0; i < strColumns.Length; i++)
            {
                dgvClaimSettings.Columns.Add(i.ToString(), strColumns[i]);
            }
            dgvClaimSettings.Rows.Add(strColumns);
            dgvClaimSettings.Rows[0].DefaultCellStyle.ForeColor = Color.White;
            dgvClaimSettings.Rows[0].DefaultCellStyle.BackColor = Color.DeepSkyBlue;
            dgvClaimSettings.Rows[0].DefaultCellStyle.Font = new Font(dgvClaimSettings.Font, FontStyle.Bold);
            dgvClaimSettings.Rows[0].Frozen = true;
        }

        public void ExportFunction()
        {
            // Nothing is exported until a format is picked. The chosen text is passed to the
            // exporter as the format.
            if (cmbExport.Text == "")
            {
                MessageBox.Show("Select export type", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbExport.Focus();
            }
            else
            {
                new ExportToExcel().ExportExcel(dgvClaimSettings, this.Text, 0, 0, cmbExport.Text, "");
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
            // InsertAt puts "All" at index 0, so it is the first entry. Its id "0" means no
            // provider filter in FillGrid.
            dtbl.Rows.InsertAt(dr, 0);
            cmbServiceProvider.DataSource = dtbl;
            cmbServiceProvider.DisplayMember = "Service Provider Name";
            cmbServiceProvider.ValueMember = "Service Provider Master Id";
        }

        /// <summary>
        /// The claim settings (of the chosen provider). ClaimSettingsViewAll: 2 product,
        /// 3 provider id, 4 provider, 5 from, 6 to, 7 claim amount, 8 first recharge,
        /// 9 activation rate, 10 active.
        /// </summary>
        public void FillGrid()
        {
            FillGridHeader("Product", "Service Provider", "From", "To", "Claim Amount", "First Recharge", "Activation Rate", "Active");
            // With no selection the value defaults to "0", so every setting is listed.
            string strSpId = cmbServiceProvider.SelectedValue == null ? "0" : cmbServiceProvider.SelectedValue.ToString();
            foreach (DataRow dr in new ClaimSettingsSP().ClaimSettingsViewAll().Rows)
            {
                if (strSpId == "0" || dr.ItemArray[3].ToString() == strSpId)
                {
                    // Values are reformatted for display: a claim amount of 12.5 shows as "12.50",
                    // and an active flag of "True" shows as "Yes". A value that cannot be parsed
                    // throws, and the calling handler shows the message.
                    dgvClaimSettings.Rows.Add(dr.ItemArray[2].ToString(), dr.ItemArray[4].ToString(),
                        DateTime.Parse(dr.ItemArray[5].ToString()).ToString("dd-MMM-yyyy"), DateTime.Parse(dr.ItemArray[6].ToString()).ToString("dd-MMM-yyyy"),
                        decimal.Parse(dr.ItemArray[7].ToString()).ToString("0.00"), decimal.Parse(dr.ItemArray[8].ToString()).ToString("0.00"),
                        decimal.Parse(dr.ItemArray[9].ToString()).ToString("0.00"), bool.Parse(dr.ItemArray[10].ToString()) ? "Yes" : "No");
                }
            }
        }

        #endregion Functions

        #region Events

        private void rptClaimSettings_Load(object sender, EventArgs e)
        {
            try
            {
                // While isLoading is true, binding the provider list can raise
                // SelectedIndexChanged without filling the grid. The flag is cleared before the
                // single explicit FillGrid. If a step before that throws, the flag stays true and
                // later provider changes do not refill the grid.
                isLoading = true;
                FillCompanyDetails();
                FillServiceProvider();
                isLoading = false;
                FillGrid();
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
                // Skipped during Load. After that, each provider choice rebuilds the whole grid
                // from a fresh query.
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
