using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmUserLogin : Form
    {
        public frmUserLogin()
        {
            InitializeComponent();
        }

        #region Functions

        /// <summary>
        /// UserLoginView writes the user name and type statics as soon as it finds the row, so the
        /// previous values are kept and put back when the password does not match. The working
        /// year is loaded before EnableMenus, which opens the flexi window by its dates.
        /// </summary>
        public void LoginFunction()
        {
            string strUserName = UserLoginInfo._userName;
            string strUserType = UserLoginInfo._userType;
            UserLoginInfo userlogininfo = new UserLoginSP().UserLoginView(txtUserName.Text.Trim());
            if (userlogininfo.UserPassword != null && userlogininfo.UserPassword == txtPassword.Text)
            {
                FinancialYearSP financialyearsp = new FinancialYearSP();
                DataTable dtbl = financialyearsp.FinancialYearViewByActing();
                FinancialYearInfo._actingFinancialYear = dtbl.Rows.Count > 0;
                if (dtbl.Rows.Count == 0)
                {
                    // Every year is closed: the latest one is opened read-only.
                    dtbl = financialyearsp.FinancialYearViewAll();
                }
                if (dtbl.Rows.Count > 0)
                {
                    DataRow dr = dtbl.Rows[dtbl.Rows.Count - 1];
                    FinancialYearInfo._financialYearStartingDate = DateTime.Parse(dr.ItemArray[2].ToString());
                    FinancialYearInfo._financialYearEndingDate = DateTime.Parse(dr.ItemArray[3].ToString());
                }
                MDIRenriTec.MDIObj.EnableMenus();
                this.Close();
            }
            else
            {
                UserLoginInfo._userName = strUserName;
                UserLoginInfo._userType = strUserType;
                MessageBox.Show("Invalid user name or password", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPassword.Clear();
                txtPassword.Focus();
            }
        }

        #endregion Functions

        #region Events

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                LoginFunction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion Events
    }
}
