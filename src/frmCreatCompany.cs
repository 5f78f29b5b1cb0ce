/*
 * Collects a company profile and, when creating, a first financial-year start and an admin user;
 * the same form also edits the current company. In create mode SaveFunction makes a Data folder
 * named by a new id, registers its database path, sets the static company id, then writes the
 * profile, financial year and admin user through the SP classes. In edit mode the caller must use
 * ShowForEdit, which sets isEdit, shows the form and loads the first company row. Both paths
 * update the static company name and ask the MDI parent to refresh its caption.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmCreatCompany : Form
    {
        #region Variable declaration

        /// <summary>
        /// True when opened through ShowForEdit: the current company's profile is edited, and the
        /// financial year and admin user part is hidden.
        /// </summary>
        bool isEdit = false;

        #endregion Variable declaration

        #region constructor

        public frmCreatCompany()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        /// <summary>
        /// Hides the admin group and moves Save up to that group's top, then shrinks the client
        /// area to end 12 pixels below the button; with the designer layout, Top becomes 446,
        /// Bottom 469 and client height 481.
        /// </summary>
        public void ShowForEdit()
        {
            isEdit = true;
            this.Text = "Company Edit";
            gbxAdmin.Visible = false;
            btnSave.Top = gbxAdmin.Top;
            this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, btnSave.Bottom + 12);
            this.Show();
            FillCompanyDetails();
        }

        /// <summary>
        /// Only the first row is used and fields are read by position, skipping column 0; note
        /// State is column 3 and City column 5, unlike the on-screen order. With no rows every
        /// field keeps its current text.
        /// </summary>
        public void FillCompanyDetails()
        {
            DataTable dtbl = new CompanySP().CompanyViewAll();
            if (dtbl.Rows.Count > 0)
            {
                object[] row = dtbl.Rows[0].ItemArray;
                txtCompanyName.Text = row[1].ToString();
                txtAddress.Text = row[2].ToString();
                txtState.Text = row[3].ToString();
                txtCountry.Text = row[4].ToString();
                txtCity.Text = row[5].ToString();
                txtPin.Text = row[6].ToString();
                txtPhone.Text = row[7].ToString();
                txtEmail.Text = row[8].ToString();
                txtWebsite.Text = row[9].ToString();
                // bool.Parse only accepts text such as True or False, so column 10 must render
                // that way.
                cbxTax.Checked = bool.Parse(row[10].ToString());
                txtMobile.Text = row[11].ToString();
                txtFax.Text = row[12].ToString();
                txtTin.Text = row[13].ToString();
                txtCst.Text = row[14].ToString();
            }
        }

        /// <summary>
        /// Every text field is trimmed. The id comes from the caller: edit passes the current
        /// static id, create passes the newly made one.
        /// </summary>
        private CompanyInfo ReadCompanyInfo(string strCompanyId)
        {
            CompanyInfo companyinfo = new CompanyInfo();
            companyinfo.CompanyId = strCompanyId;
            companyinfo.CompanyName = txtCompanyName.Text.Trim();
            companyinfo.Address = txtAddress.Text.Trim();
            companyinfo.State = txtState.Text.Trim();
            companyinfo.Country = txtCountry.Text.Trim();
            companyinfo.City = txtCity.Text.Trim();
            companyinfo.Pin = txtPin.Text.Trim();
            companyinfo.Phone = txtPhone.Text.Trim();
            companyinfo.Email = txtEmail.Text.Trim();
            companyinfo.Website = txtWebsite.Text.Trim();
            companyinfo.Tax = cbxTax.Checked;
            companyinfo.Mobile = txtMobile.Text.Trim();
            companyinfo.Fax = txtFax.Text.Trim();
            companyinfo.Tin = txtTin.Text.Trim();
            companyinfo.Cst = txtCst.Text.Trim();
            return companyinfo;
        }

        /// <summary>
        /// Create: the next id from the company path count names the folder Data\id of the
        /// company's own database. The id is set only after the path row exists, since it points
        /// every later SP object at that database, which then takes the profile, the first
        /// financial year (one year from the chosen date) and the admin user.
        /// </summary>
        public void SaveFunction()
        {
            // The company name is required in both modes, so it is checked before the edit branch;
            // the user name is checked only for create.
            if (txtCompanyName.Text.Trim() == "")
            {
                MessageBox.Show("Enter company name", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtCompanyName.Focus();
            }
            else if (isEdit)
            {
                // Updates the row for the current company id, then refreshes the static name used
                // by the MDI caption.
                new CompanySP().CompanyEdit(ReadCompanyInfo(CompanyInfo._companyId));
                CompanyInfo._companyName = txtCompanyName.Text.Trim();
                MDIRenriTec.MDIObj.MDIcompanyName();
                MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            else if (txtUserName.Text.Trim() == "")
            {
                MessageBox.Show("Enter user name", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtUserName.Focus();
            }
            else
            {
                CompanyPathSP companypathsp = new CompanyPathSP();
                // The new id is the count of existing path rows; with two rows the id is 2 and the
                // folder is Data\2.
                string strCompanyId = companypathsp.CompanyPathCount().ToString();
                string strFolder = Application.StartupPath + "\\Data\\" + strCompanyId;
                // CreateDirectory does nothing if the folder already exists.
                Directory.CreateDirectory(strFolder);
                CompanyPathInfo companypathinfo = new CompanyPathInfo();
                companypathinfo.CompanyPathId = strCompanyId;
                companypathinfo.CompanyId = strCompanyId;
                companypathinfo.CompanyPath = strFolder + "\\DBMMS.mdf";
                companypathsp.CompanyPathAdd(companypathinfo);

                CompanyInfo._companyId = strCompanyId;
                new CompanySP().CompanyAdd(ReadCompanyInfo(strCompanyId));

                FinancialYearSP financialyearsp = new FinancialYearSP();
                FinancialYearInfo financialyearinfo = new FinancialYearInfo();
                // The serial number is the count of financial-year rows already present.
                financialyearinfo.SerialNo = financialyearsp.FinancialYearCount().ToString();
                financialyearinfo.CompanyId = strCompanyId;
                financialyearinfo.FinancialYearStartingDate = dtpFinancialYearFrom.Value.Date;
                // One day short of a full year, so a 1 April start ends on 31 March of the next
                // year.
                financialyearinfo.FinancialYearEndingDate = dtpFinancialYearFrom.Value.Date.AddYears(1).AddDays(-1);
                financialyearinfo.ActingFinancialYear = true;
                financialyearsp.FinancialYearAdd(financialyearinfo);

                // The user name and type setters write the login statics; login sets them again.
                UserLoginInfo userlogininfo = new UserLoginInfo();
                userlogininfo.UserName = txtUserName.Text.Trim();
                // Unlike the user name, the password is stored untrimmed.
                userlogininfo.UserPassword = txtPassword.Text;
                userlogininfo.UserType = "Admin";
                new UserLoginSP().UserLoginAdd(userlogininfo);
                // Cleared so no user counts as logged in until the login form sets them.
                UserLoginInfo._userName = null;
                UserLoginInfo._userType = null;

                CompanyInfo._companyName = txtCompanyName.Text.Trim();
                MDIRenriTec.MDIObj.MDIcompanyName();
                MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The login form opens before this form closes, so the new admin can sign in to
                // the new company.
                MDIRenriTec.MDIObj.LoadLoginForm();
                this.Close();
            }
        }

        #endregion Functions

        #region Events

        /// <summary>
        /// The first financial year is proposed from 1 April of the year that contains today.
        /// </summary>
        private void frmCreatCompany_Load(object sender, EventArgs e)
        {
            DateTime dtToday = DateTime.Today;
            // From April onward the current year is used; in January to March the previous year,
            // so in February the proposal is 1 April of last year.
            dtpFinancialYearFrom.Value = new DateTime(dtToday.Month >= 4 ? dtToday.Year : dtToday.Year - 1, 4, 1);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors are only shown; steps that already ran, such as the folder and path row,
                // are not undone.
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
