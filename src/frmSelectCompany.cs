using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmSelectCompany : Form
    {
        public frmSelectCompany()
        {
            InitializeComponent();
        }

        #region Functions

        /// <summary>
        /// The names live in each company's own database, so the company id is pointed at each
        /// listed company in turn to read it, and cleared again before login.
        /// </summary>
        public void FillCompanyList()
        {
            DataTable dtbl = new CompanyPathSP().CompanyPathViewAll();
            // The added column stays null for a company whose own table has no rows, so that entry
            // lists with a blank name.
            dtbl.Columns.Add("companyName");
            foreach (DataRow dr in dtbl.Rows)
            {
                // This points the shared company id at each listed company in turn. If a read
                // throws, the reset below is skipped and the id is left at the last company tried.
                CompanyInfo._companyId = dr["companyId"].ToString();
                DataTable dtblCompany = new CompanySP().CompanyViewAll();
                if (dtblCompany.Rows.Count > 0)
                {
                    // The name is taken from column 1 of the first row only.
                    dr["companyName"] = dtblCompany.Rows[0].ItemArray[1].ToString();
                }
            }
            CompanyInfo._companyId = null;
            lstCompany.DataSource = dtbl;
            lstCompany.DisplayMember = "companyName";
            lstCompany.ValueMember = "companyId";
        }

        public void SelectFunction()
        {
            if (lstCompany.SelectedIndex >= 0)
            {
                CompanyInfo._companyId = lstCompany.SelectedValue.ToString();
                // The list's Text is its display member, so this is the name read in
                // FillCompanyList, or blank if none was found.
                CompanyInfo._companyName = lstCompany.Text;
                MDIRenriTec.MDIObj.MDIcompanyName();
                MDIRenriTec.MDIObj.LoadLoginForm();
                this.Close();
            }
            else
            {
                MessageBox.Show("Select a company", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion Functions

        #region Events

        private void frmSelectCompany_Load(object sender, EventArgs e)
        {
            try
            {
                FillCompanyList();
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

        private void lstCompany_DoubleClick(object sender, EventArgs e)
        {
            btnSelect_Click(sender, e);
        }

        #endregion Events
    }
}
