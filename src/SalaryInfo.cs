/*
 * Holds one employee salary entry: the employee id, the payment date, a month label, the amount, a
 * paid-or-pending flag and a description. The System import is needed only for DateTime.
 */
using System;

namespace RenriTec
{
    class SalaryInfo
    {
        private string _salaryId;
        private string _employeeId;
        private DateTime _salaryDate;
        /// <summary>
        /// The month is a separate string, not derived from SalaryDate, so the two can disagree
        /// unless callers keep them in step.
        /// </summary>
        private string _month;
        private decimal _salary;
        /// <summary>
        /// A single bool stands for paid or pending. It defaults to false until it is set.
        /// </summary>
        private bool _paidOrPending;
        private string _exDescription;

        public string SalaryId
        {
            get { return _salaryId; }
            set { _salaryId = value; }
        }
        public string EmployeeId
        {
            get { return _employeeId; }
            set { _employeeId = value; }
        }
        public DateTime SalaryDate
        {
            get { return _salaryDate; }
            set { _salaryDate = value; }
        }
        public string Month
        {
            get { return _month ; }
            set { _month = value; }
        }
        public decimal Salary
        {
            get { return _salary; }
            set { _salary = value; }
        }
        public bool PaidOrPending
        {
            get { return _paidOrPending; }
            set { _paidOrPending = value; }
        }
        public string ExDescription
        {
            get { return _exDescription; }
            set { _exDescription = value; }
        }
    }

}
