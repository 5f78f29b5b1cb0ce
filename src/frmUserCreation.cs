/*
 * Lists the login users in a grid and lets one be added, edited or deleted. Clicking a row copies
 * it into the text boxes and puts the form in edit mode. Save then updates that user, while in add
 * mode it inserts a new one. isAddOrModify and strUserName are the state shared by FillControls,
 * SaveFunction, DeleteFunction and ClearFunction. ClearFunction returns the form to add mode and
 * reloads the grid on load, after each successful save or delete, and on Clear. Save and delete
 * are refused while FinancialYearInfo._actingFinancialYear is false.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmUserCreation : Form
    {
        #region Variable declaration

        /// <summary>
        /// True while a user picked from the grid is edited. The user name is the key of the row,
        /// so it cannot be changed then; strUserName holds the picked name.
        /// </summary>
        bool isAddOrModify = false;
        /// <summary>
        /// Both fields are set together by FillControls and reset together by ClearFunction, so
        /// strUserName is empty whenever isAddOrModify is false.
        /// </summary>
        string strUserName = "";

        #endregion Variable declaration

        #region constructor

        public frmUserCreation()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        public void FillGridRegister()
        {
            try
            {
                // The column indexes below assume UserLoginViewAll returns name, password and type
                // in that order. Column 1 is hidden because FillControls reads it back as the
                // password.
                dgvRegister.DataSource = new UserLoginSP().UserLoginViewAll();
                dgvRegister.Columns[0].HeaderText = "User Name";
                dgvRegister.Columns[1].Visible = false;
                dgvRegister.Columns[2].HeaderText = "User Type";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The UserName and UserType setters of UserLoginInfo write the logged-in user's statics,
        /// so they are kept before the row is built and put back after it is written.
        /// </summary>
        public void SaveFunction()
        {
            try
            {
                string strName = txtUserName.Text.Trim();
                // The name is trimmed, so a name of only spaces counts as empty; the password is
                // saved as typed.
                if (strName == "")
                {
                    MessageBox.Show("Enter user name", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtUserName.Focus();
                }
                else if (FinancialYearInfo._actingFinancialYear == false)
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    UserLoginSP userloginsp = new UserLoginSP();
                    // The duplicate check runs only in add mode. In edit mode the name is the
                    // picked row's own key, so it would always match itself.
                    if (isAddOrModify == false && userloginsp.CheckDuplicateUserName(strName))
                    {
                        MessageBox.Show("User name existed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtUserName.Focus();
                    }
                    else
                    {
                        string strLoggedUserName = UserLoginInfo._userName;
                        string strLoggedUserType = UserLoginInfo._userType;
                        UserLoginInfo userlogininfo = new UserLoginInfo();
                        // In edit mode the key comes from strUserName rather than the text box, so
                        // the edit targets the row that was picked.
                        userlogininfo.UserName = isAddOrModify ? strUserName : strName;
                        userlogininfo.UserPassword = txtPassword.Text;
                        userlogininfo.UserType = cmbUserType.Text;
                        if (isAddOrModify == false)
                        {
                            userloginsp.UserLoginAdd(userlogininfo);
                        }
                        else
                        {
                            userloginsp.UserLoginEdit(userlogininfo);
                        }
                        UserLoginInfo._userName = strLoggedUserName;
                        UserLoginInfo._userType = strLoggedUserType;
                        if (isAddOrModify == false)
                        {
                            MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        // This runs only after the write succeeds. If the write throws, the catch
                        // shows the message and the typed values and mode stay, so the user can
                        // retry.
                        ClearFunction();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A deleted user takes its privilege rows along.
        /// </summary>
        public void DeleteFunction()
        {
            try
            {
                // In add mode no user is picked, so Delete does nothing and shows no message.
                if (isAddOrModify == true)
                {
                    if (FinancialYearInfo._actingFinancialYear == false)
                    {
                        MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Privileges are removed before the user row. If either call throws, the
                        // catch shows the message and ClearFunction is skipped, so the form stays
                        // in edit mode on that user.
                        new PrivilegeSP().PrivilegeDeleteByUserName(strUserName);
                        new UserLoginSP().UserLoginDelete(strUserName);
                        ClearFunction();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void ClearFunction()
        {
            try
            {
                isAddOrModify = false;
                strUserName = "";
                txtUserName.Clear();
                txtUserName.ReadOnly = false;
                txtPassword.Clear();
                // Index 1 is the default user type for a new user; if the combo had fewer than two
                // items this would throw into the catch below.
                cmbUserType.SelectedIndex = 1;
                btnSave.Text = "Save";
                // Rebinding raises DataBindingComplete, which clears the selection, so no row
                // looks picked after a reset.
                FillGridRegister();
                this.ActiveControl = txtUserName;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Filled from the grid row, not through UserLoginView, whose reader writes the logged-in
        /// user's statics.
        /// </summary>
        public void FillControls()
        {
            DataGridViewRow row = dgvRegister.CurrentRow;
            // A null cell Value makes ToString throw; the exception surfaces in the catch of
            // dgvRegister_CellClick.
            strUserName = row.Cells[0].Value.ToString();
            txtUserName.Text = strUserName;
            // The name is locked because it is the row key; ClearFunction unlocks it.
            txtUserName.ReadOnly = true;
            txtPassword.Text = row.Cells[1].Value.ToString();
            cmbUserType.Text = row.Cells[2].Value.ToString();
            btnSave.Text = "Update";
            isAddOrModify = true;
        }

        #endregion Functions

        #region Events

        private void frmUserCreation_Load(object sender, EventArgs e)
        {
            ClearFunction();
        }

        private void dgvRegister_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex is -1 when the header is clicked, so header clicks never load a row.
                if (dgvRegister.RowCount > 0 && e.RowIndex > -1 && dgvRegister.CurrentRow != null)
                {
                    FillControls();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clearing the selection after each bind keeps a row from looking loaded; a row is only
        /// loaded through CellClick.
        /// </summary>
        private void dgvRegister_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            ((DataGridView)sender).ClearSelection();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveFunction();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteFunction();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearFunction();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Both the Close button and Escape ask for confirmation before closing.
                if (MessageBox.Show("Do you want to close ?", "Mobile Shop",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmUserCreation_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    if (MessageBox.Show("Do you want to close ?", "Mobile Shop",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        this.Close();
                    }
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
