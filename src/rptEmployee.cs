/*
 * Shows an employee list report. On load it writes the company header, binds the designation
 * filter with an "All" entry, then fills the grid. Picking another designation rebuilds the grid,
 * and Export hands the grid to ExportToExcel in the chosen format. The grid hides its column
 * headers, so FillGridHeader writes the captions into a frozen row 0, and that row goes into
 * exports with the data. The isLoading flag is the only shared state: Load raises it around the
 * filter binding so the combo's change event skips FillGrid until Load calls it once itself.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptEmployee : Form
    {
        #region Variable declaration

        /// <summary>
        /// True while Load sets up the filters, so their change events do not refill the grid.
        /// </summary>
        bool isLoading = false;

        #endregion Variable declaration

        #region constructor

        public rptEmployee()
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
            // Only row 0 of CompanyViewAll is read; with no rows the labels keep their designer
            // text.
            if (dtbl.Rows.Count > 0)
            {
                lblCompany.Text = dtbl.Rows[0].ItemArray[1].ToString();
                // Only the text before the first CRLF is shown, since the header has a single
                // address label; an address with no line break shows whole.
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
            // Rows and columns are both cleared, so each refill starts from an empty grid with
            // columns named "0", "1" and so on.
            dgvEmployee.Rows.Clear();
            dgvEmployee.Columns.Clear();
            for (int i = 0; i < strColumns.Length; i++)
            {
                dgvEmployee.Columns.Add(i.ToString(), strColumns[i]);
            }
            // The string array passes as the params object array, so each caption fills its own
            // cell rather than one cell holding the array.
            dgvEmployee.Rows.Add(strColumns);
            dgvEmployee.Rows[0].DefaultCellStyle.ForeColor = Color.White;
            dgvEmployee.Rows[0].DefaultCellStyle.BackColor = Color.DeepSkyBlue;
            dgvEmployee.Rows[0].DefaultCellStyle.Font = new Font(dgvEmployee.Font, FontStyle.Bold);
            // Frozen keeps the caption row at the top while data rows scroll under it.
            dgvEmployee.Rows[0].Frozen = true;
        }

        public void ExportFunction()
        {
            // A DropDownList with nothing chosen has empty text, so the user is asked for a format
            // instead of getting an export.
            if (cmbExport.Text == "")
            {
                MessageBox.Show("Select export type", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbExport.Focus();
            }
            else
            {
                // The grid goes as it stands, caption row 0 included, titled with the form's
                // caption.
                new ExportToExcel().ExportExcel(dgvEmployee, this.Text, 0, 0, cmbExport.Text, "");
            }
        }

        /// <summary>
        /// The designation filter with "All" (id 0) first.
        /// </summary>
        public void FillDesignation()
        {
            DataTable dtbl = new DesignationMasterSP().DesignationMasterViewAll();
            DataRow dr = dtbl.NewRow();
            dr[0] = "0";
            dr[1] = "All";
            dr[2] = 0;
            // The "All" row goes in at index 0, so it is the first item and the default choice;
            // its id "0" is the value FillGrid reads as no filter.
            dtbl.Rows.InsertAt(dr, 0);
            cmbDesignation.DataSource = dtbl;
            cmbDesignation.DisplayMember = "Designation Name";
            // ValueMember makes SelectedValue return the designation id that FillGrid compares
            // with each employee's "Designation Id".
            cmbDesignation.ValueMember = "Designation Id";
        }

        public void FillGrid()
        {
            FillGridHeader("Sl No", "Employee", "Designation", "Address", "Phone", "Active");
            // A null selection, as before the combo is bound, is treated like "All".
            string strDesignationId = cmbDesignation.SelectedValue == null ? "0" : cmbDesignation.SelectedValue.ToString();
            int inSlNo = 0;
            foreach (DataRow dr in new EmployeeSP().EmployeeViewAll().Rows)
            {
                // Ids are compared as text: "3" matches only a row whose Designation Id prints as
                // "3", and every row passes when "0" is chosen.
                if (strDesignationId == "0" || dr["Designation Id"].ToString() == strDesignationId)
                {
                    // The serial number counts only the rows shown: with employees in designations
                    // 3, 5 and 3 and designation 3 chosen, the rows get 1 and 2.
                    inSlNo++;
                    // bool.Parse accepts only "True" or "False" text, in any case, and throws on
                    // anything else; the calling handler shows that in a message box.
                    dgvEmployee.Rows.Add(inSlNo.ToString(), dr["Employee Name"].ToString(), dr["Designation"].ToString(),
                        dr["Address"].ToString(), dr["Phone"].ToString(), bool.Parse(dr["Active"].ToString()) ? "Yes" : "No");
                }
            }
        }

        #endregion Functions

        #region Events

        private void rptEmployee_Load(object sender, EventArgs e)
        {
            try
            {
                // Raised before FillDesignation because binding its DataSource can raise
                // SelectedIndexChanged; it is cleared before the single FillGrid call below.
                isLoading = true;
                FillCompanyDetails();
                FillDesignation();
                isLoading = false;
                FillGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbDesignation_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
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
