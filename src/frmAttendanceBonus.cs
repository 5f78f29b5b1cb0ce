/*
 * Records how many days each active employee was present in one month of the acting financial
 * year, and lets a saved month be reopened, changed or deleted. The month picker is limited to the
 * financial year. The left grid lists employees with a days-present cell, and the right grid lists
 * saved months. Clicking a saved month loads its master and details and puts the form in update
 * mode through isAddOrModify and strMasterId, which Save and Delete read and ClearFunction resets.
 * Saving checks every input, writes the master record and then one detail record per grid row.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmAttendanceBonus : Form
    {
        #region Variable declaration

        /// <summary>
        /// True while a month picked from the register is shown: Save updates it and Delete acts.
        /// </summary>
        bool isAddOrModify = false;
        /// <summary>
        /// Id of the month picked from the register, or "" for a new entry; set by the register
        /// click and read by FillControls, SaveFunction and DeleteFunction.
        /// </summary>
        string strMasterId = "";

        #endregion Variable declaration

        #region constructor

        public frmAttendanceBonus()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        /// <summary>
        /// The text a month is stored and looked up by, e.g. "Dec 2026".
        /// </summary>
        public string MonthText()
        {
            // The day is dropped, so the 3rd and the 28th of a month give the same text, and
            // SaveFunction's duplicate check treats them as one month.
            return dtpMonth.Value.ToString("MMM yyyy");
        }

        /// <summary>
        /// One line per active employee: 0 details id, 1 employee id, 2 name, 3 days present.
        /// </summary>
        public void FillEmployees()
        {
            // The grid is emptied first, so repeated calls do not stack employees.
            dgvAttendance.Rows.Clear();
            foreach (DataRow dr in new EmployeeSP().EmployeeViewAllbyactive().Rows)
            {
                // A blank details id marks a row with no saved detail yet; SaveFunction adds such
                // rows instead of editing them.
                dgvAttendance.Rows.Add("", dr["Employee Id"].ToString(), dr["Employee Name"].ToString(), "");
            }
        }

        public void FillRegister()
        {
            // Binding raises DataBindingComplete, which hides the id columns.
            dgvRegister.DataSource = new AttendanceBonusMasterSP().AttendanceBonusMasterViewAll();
        }

        public void FillControls()
        {
            AttendanceBonusMasterInfo attendancebonusmasterinfo = new AttendanceBonusMasterSP().AttendanceBonusMasterView(strMasterId);
            // A DateTimePicker throws when given a date outside its MinDate and MaxDate, so a
            // month outside the acting financial year fails here and the click handler shows the
            // error.
            dtpMonth.Value = attendancebonusmasterinfo.Date;
            txtWorkingDays.Text = attendancebonusmasterinfo.TotalWorkingDays.ToString();
            txtDescription.Text = attendancebonusmasterinfo.ExDescription;
            // Resets every employee to a blank days-present cell, so anyone without a saved detail
            // stays blank.
            FillEmployees();
            // Details are fetched by the month text, not the master id. Columns are read by
            // position: 5 details id, 6 employee id, 7 name, 8 days present.
            foreach (DataRow dr in new AttendanceBonusMasterSP().AttendanceBonusMasteranddetailsbydate(attendancebonusmasterinfo.MonthAndYear).Rows)
            {
                DataGridViewRow dgvRow = null;
                // No break, so if an employee appears twice, the last matching row wins.
                foreach (DataGridViewRow row in dgvAttendance.Rows)
                {
                    if (row.Cells[1].Value.ToString() == dr.ItemArray[6].ToString())
                    {
                        dgvRow = row;
                    }
                }
                // An employee with saved details who is no longer active is appended, so the saved
                // value still shows and is saved again.
                if (dgvRow == null)
                {
                    dgvRow = dgvAttendance.Rows[dgvAttendance.Rows.Add("", dr.ItemArray[6].ToString(), dr.ItemArray[7].ToString(), "")];
                }
                dgvRow.Cells[0].Value = dr.ItemArray[5].ToString();
                // "0.##" trims trailing zeros: 12.50 shows as 12.5 and 20.00 as 20.
                dgvRow.Cells[3].Value = decimal.Parse(dr.ItemArray[8].ToString()).ToString("0.##");
            }
        }

        /// <summary>
        /// One entry per month: a new entry for a month already entered is refused (pick the
        /// month from the register to change it). Days present lie between 0 and the working days.
        /// </summary>
        public void SaveFunction()
        {
            AttendanceBonusMasterSP attendancebonusmastersp = new AttendanceBonusMasterSP();
            AttendanceDetailsSP attendancedetailssp = new AttendanceDetailsSP();
            int inWorkingDays = 0;
            bool isValid = true;
            // Commits the cell being edited, so the value just typed is checked and saved.
            dgvAttendance.EndEdit();
            foreach (DataGridViewRow row in dgvAttendance.Rows)
            {
                decimal dcPresent = 0;
                string strPresent = Convert.ToString(row.Cells[3].Value).Trim();
                // A blank cell is allowed and is saved as 0. Otherwise the value must parse and
                // lie between 0 and the working days: with 26 working days, 13.5 passes and 26.5
                // fails. Unparsable working days make the limit 0, but the working-days check
                // below reports that first.
                if (strPresent != "" && (decimal.TryParse(strPresent, out dcPresent) == false || dcPresent < 0 ||
                    dcPresent > (int.TryParse(txtWorkingDays.Text.Trim(), out inWorkingDays) ? inWorkingDays : 0)))
                {
                    isValid = false;
                }
            }
            // Checks run in order, and only the first failure is shown: closed year, working days
            // outside 1 to 31, no employees, bad days present, then an already-entered month.
            if (FinancialYearInfo._actingFinancialYear == false)
            {
                MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (int.TryParse(txtWorkingDays.Text.Trim(), out inWorkingDays) == false || inWorkingDays <= 0 || inWorkingDays > 31)
            {
                MessageBox.Show("Enter total working days", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtWorkingDays.Focus();
            }
            else if (dgvAttendance.Rows.Count == 0)
            {
                MessageBox.Show("No active employees", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (isValid == false)
            {
                MessageBox.Show("Check days present", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (isAddOrModify == false && attendancebonusmastersp.AttendanceBonusMasterIdbymonthandyear(MonthText()).Rows.Count > 0)
            {
                MessageBox.Show("Attendance of this month already entered", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                AttendanceBonusMasterInfo attendancebonusmasterinfo = new AttendanceBonusMasterInfo();
                attendancebonusmasterinfo.MonthAndYear = MonthText();
                attendancebonusmasterinfo.Date = dtpMonth.Value.Date;
                attendancebonusmasterinfo.TotalWorkingDays = inWorkingDays;
                attendancebonusmasterinfo.ExDescription = txtDescription.Text.Trim();
                if (isAddOrModify == false)
                {
                    // A new master takes its id from AttendanceBonusMasterCount.
                    attendancebonusmasterinfo.AttendanceMasterId = attendancebonusmastersp.AttendanceBonusMasterCount();
                    attendancebonusmastersp.AttendanceBonusMasterAdd(attendancebonusmasterinfo);
                }
                else
                {
                    attendancebonusmasterinfo.AttendanceMasterId = strMasterId;
                    attendancebonusmastersp.AttendanceBonusMasterEdit(attendancebonusmasterinfo);
                }
                // Details are written after the master, so each one carries the master's id.
                foreach (DataGridViewRow row in dgvAttendance.Rows)
                {
                    AttendanceDetailsInfo attendancedetailsinfo = new AttendanceDetailsInfo();
                    string strPresent = Convert.ToString(row.Cells[3].Value).Trim();
                    attendancedetailsinfo.AttendanceMasterId = attendancebonusmasterinfo.AttendanceMasterId;
                    attendancedetailsinfo.EmployeeId = row.Cells[1].Value.ToString();
                    attendancedetailsinfo.Present = strPresent == "" ? 0 : decimal.Parse(strPresent);
                    attendancedetailsinfo.Description = "";
                    // Rows without a details id are added with an id from AttendanceDetailsCount;
                    // the others are edited in place.
                    if (Convert.ToString(row.Cells[0].Value) == "")
                    {
                        attendancedetailsinfo.AttendanceDetailsId = attendancedetailssp.AttendanceDetailsCount();
                        attendancedetailssp.AttendanceDetailsAdd(attendancedetailsinfo);
                    }
                    else
                    {
                        attendancedetailsinfo.AttendanceDetailsId = row.Cells[0].Value.ToString();
                        attendancedetailssp.AttendanceDetailsEdit(attendancedetailsinfo);
                    }
                }
                // The message is chosen before ClearFunction resets isAddOrModify, so an update
                // still reports "Updated".
                MessageBox.Show(isAddOrModify ? "Updated successfully" : "Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ClearFunction();
            }
        }

        public void DeleteFunction()
        {
            // Does nothing unless a month from the register is loaded.
            if (isAddOrModify == true)
            {
                if (FinancialYearInfo._actingFinancialYear == false)
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    new AttendanceBonusMasterSP().AttendanceBonusMasterDelete(strMasterId);
                    ClearFunction();
                }
            }
        }

        /// <summary>
        /// Returns the form to new-entry mode and reloads both grids; the picked month is left as
        /// it is.
        /// </summary>
        public void ClearFunction()
        {
            txtWorkingDays.Clear();
            txtDescription.Clear();
            FillEmployees();
            isAddOrModify = false;
            strMasterId = "";
            btnSave.Text = "Save";
            FillRegister();
            txtWorkingDays.Focus();
        }

        #endregion Functions

        #region Events

        private void frmAttendanceBonus_Load(object sender, EventArgs e)
        {
            try
            {
                // The picker is limited to the financial year before anything is filled, so only
                // months inside it can be chosen.
                dtpMonth.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpMonth.MaxDate = FinancialYearInfo._financialYearEndingDate;
                ClearFunction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvRegister_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex -1 is the header row, so header clicks are ignored.
                if (dgvRegister.RowCount > 0 && e.RowIndex > -1)
                {
                    strMasterId = dgvRegister.Rows[e.RowIndex].Cells[0].Value.ToString();
                    FillControls();
                    // The form switches to update mode only after FillControls succeeds; if that
                    // call throws, the mode is left unchanged.
                    btnSave.Text = "Update";
                    isAddOrModify = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Hides the id columns each time the grid is bound (Mono binds again when the screen
        /// is first shown).
        /// </summary>
        private void dgvRegister_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Hides columns 0, 2 and 4, so the view must return at least five columns.
            if (dgvRegister.Columns.Count > 0)
            {
                dgvRegister.Columns[0].Visible = false;
                dgvRegister.Columns[2].Visible = false;
                dgvRegister.Columns[4].Visible = false;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFunction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteFunction();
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
                ClearFunction();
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
