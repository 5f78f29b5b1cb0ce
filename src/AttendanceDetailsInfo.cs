/*
 * Holds one attendance detail record as get/set properties over private fields; nothing is
 * validated or converted, so null strings and any decimal value are stored and returned exactly as
 * set.
 */
namespace RenriTec
{
    /// <summary>
    /// With no access modifier the class is internal, usable only within its own assembly.
    /// </summary>
    class AttendanceDetailsInfo
    {
        private string _attendanceDetailsId;

        public string AttendanceDetailsId
        {
          get { return _attendanceDetailsId; }
          set { _attendanceDetailsId = value; }
        }

        private string _attendanceMasterId;

        public string AttendanceMasterId
        {
          get { return _attendanceMasterId; }
          set { _attendanceMasterId = value; }
        }

        private string _employeeId;

        public string EmployeeId
        {
          get { return _employeeId; }
          set { _employeeId = value; }
        }

        private decimal _present;

        /// <summary>
        /// No range is enforced here, and fractional values are kept as given.
        /// </summary>
        public decimal Present
        {
          get { return _present; }
          set { _present = value; }
        }

        private string _description;

        public string Description
        {
          get { return _description; }
          set { _description = value; }
        }
    }
}
