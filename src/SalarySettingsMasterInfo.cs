/*
 * Holds the master row of a salary setting: its id, the employee id, a date and a description. The
 * properties only store values, and Date reads as DateTime.MinValue if it is never set.
 */
using System;

namespace RenriTec
{
    class SalarySettingsMasterInfo
    {
        private string _salarySettingsMasterId;

        public string SalarySettingsMasterId
        {
            get { return _salarySettingsMasterId; }
            set { _salarySettingsMasterId = value; }
        }

        private string _employeeId;

        public string EmployeeId
        {
            get { return _employeeId; }
            set { _employeeId = value; }
        }

        private DateTime _date;

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        private string _exDescription;

        public string ExDescription
        {
            get { return _exDescription; }
            set { _exDescription = value; }
        }
    }
}
