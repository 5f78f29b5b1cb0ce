/*
 * Shows the company header and a grid of contacts filtered by category and status, with export of
 * that grid. Each change of either combo, and Clear, rebuilds the whole grid through
 * FillGridHeader. FillGridHeader asks ContactsByFilter for the rows matching the two combo texts.
 * Export hands the built grid, including its header row, to ExportToExcel in the chosen format.
 * Escape closes without confirmation; KeyPreview is set on the form, so the form sees the key
 * before the focused control.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptAddressBook : Form
    {
        #region constructor

        public rptAddressBook()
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
            // With no company row, the labels keep their designer text.
            if (dtbl.Rows.Count > 0)
            {
                // For example, "12 Main St\r\nNorth Block\r\nFloor 2" gives "12 Main St" and
                // "North Block"; any third line is not shown. An empty address gives one empty
                // word.
                string[] words = Regex.Split(dtbl.Rows[0].ItemArray[2].ToString(), "\r\n");
                lblAddress1.Text = words[0];
                lblAddress2.Text = words.Length > 1 ? words[1] : "";
                lblCompany.Text = dtbl.Rows[0].ItemArray[1].ToString();
                lblPhone.Text = dtbl.Rows[0].ItemArray[7].ToString();
            }
        }

        /// <summary>
        /// The contacts of the chosen category and state ("All", "Active" or "Inactive"); every
        /// view returns the register columns (2 name, 3 address, 4 city, 7 phone, 8 mobile,
        /// 10 email, 12 type).
        /// </summary>
        public DataTable ContactsByFilter()
        {
            ContactsSP cntSP = new ContactsSP();
            string strActive = cmbStatus.Text;
            // The default branch handles "All" as well as any other text, including an empty one.
            switch (cmbType.Text)
            {
                case "Customer":
                    return cntSP.ContactsViewAllbyconsumerActiveornot(strActive);
                case "Wholesale":
                    return cntSP.ContactsViewbywholesale(strActive);
                case "Retail":
                    return cntSP.ContactsViewbyretailer(strActive);
                case "Consumer":
                    return cntSP.ContactsViewbyconsumer(strActive);
                case "Vendor":
                    return cntSP.ContactsViewActiveornotvendor(strActive);
                case "Executive":
                    return cntSP.ContactsViewActiveornotexecutive(strActive);
                case "Other":
                    return cntSP.ContactsViewByActiveOther(strActive);
                default:
                    return cntSP.ContactsViewAllbyActive(strActive);
            }
        }

        /// <summary>
        /// Rebuilds the grid on every filter change; row 0 is a frozen data row that acts as the
        /// header, as in the other reports.
        /// </summary>
        public void FillGridHeader()
        {
            // Grid column i is filled from source column columns[i]; for example, grid column 3
            // (Phone) takes ItemArray[7].
            int[] columns = { 2, 3, 4, 7, 8, 10, 12 };
            string[] headers = { "Name", "Address", "City", "Phone", "Mobile", "Email Id", "Type" };
            Font boldFont = new Font(dgvAddressBook.Font, FontStyle.Bold);
            dgvAddressBook.Columns.Clear();
            for (int i = 0; i < headers.Length; i++)
            {
                dgvAddressBook.Columns.Add(i.ToString(), headers[i]);
            }
            // k is the index of the last grid row. Since AllowUserToAddRows is false, each
            // Rows.Add puts the new row at index k after the increment.
            int k = 0;
            dgvAddressBook.Rows.Add();
            for (int i = 0; i < headers.Length; i++)
            {
                dgvAddressBook[i, k].Value = headers[i];
            }
            dgvAddressBook.Rows[k].DefaultCellStyle.ForeColor = Color.White;
            dgvAddressBook.Rows[k].DefaultCellStyle.BackColor = Color.DeepSkyBlue;
            dgvAddressBook.Rows[k].DefaultCellStyle.Font = boldFont;
            dgvAddressBook.Rows[k].Frozen = true;
            // While loading, the first combo change fires before the status combo has a value, so
            // only the header row is built then.
            if (cmbType.Text != "" && cmbStatus.Text != "")
            {
                // A single category makes the type column redundant.
                dgvAddressBook.Columns[6].Visible = (cmbType.Text == "All");
                // The table is fetched once per rebuild and copied row by row as strings.
                foreach (DataRow drow in ContactsByFilter().Rows)
                {
                    dgvAddressBook.Rows.Add();
                    k = k + 1;
                    for (int i = 0; i < columns.Length; i++)
                    {
                        dgvAddressBook[i, k].Value = drow.ItemArray[columns[i]].ToString();
                    }
                }
            }
        }

        #endregion Functions

        #region Events

        private void rptAddressBook_Load(object sender, EventArgs e)
        {
            try
            {
                FillCompanyDetails();
                // Each of these assignments fires its SelectedIndexChanged handler: the first
                // builds only the header, and the second builds the full grid. The call below then
                // builds the full grid a third time.
                cmbType.SelectedIndex = 0;
                cmbStatus.SelectedIndex = 0;
                FillGridHeader();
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
                FillGridHeader();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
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
                // SelectedIndex is -1 until a format is chosen, and Clear sets it back to -1.
                if (cmbExport.SelectedIndex == -1)
                {
                    MessageBox.Show("Select export format", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbExport.Focus();
                }
                else
                {
                    ExportToExcel objExport = new ExportToExcel();
                    // The subtitle is built from the filters, for example "Vendor - Active".
                    objExport.ExportExcel(dgvAddressBook, "Address Book", 1, 0, cmbExport.Text, cmbType.Text + " - " + cmbStatus.Text);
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
                // Resetting a combo fires its handler only when the index actually changes. The
                // explicit call below ensures the grid is rebuilt even when both combos were
                // already at 0.
                cmbExport.SelectedIndex = -1;
                cmbStatus.SelectedIndex = 0;
                cmbType.SelectedIndex = 0;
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

        private void rptAddressBook_KeyDown(object sender, KeyEventArgs e)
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

        #endregion Events
    }
}
