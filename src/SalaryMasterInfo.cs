/*
 * Holds the header of one salary run: its id, the run date, the month it covers as a DateTime, and
 * a description.
 */
using System;

namespace RenriTec
{
    class SalaryMasterInfo
    {
        private string _salaryMasterId;
        private DateTime _salaryDate;
        /// <summary>
        /// This field and _exDescription are public, so they can be read or written directly as
        /// well as through their properties.
        /// </summary>
        public DateTime _salaryMonth;
        public string _exDescription;

        public string SalaryMasterId
        {
            get { return _salaryMasterId; }
            set { _salaryMasterId = value; }
        }
        public DateTime SalaryDate
        {
            get { return _salaryDate; }
            set { _salaryDate = value; }
        }
        public DateTime SalaryMonth
        {
            get { return _salaryMonth; }
            set { _salaryMonth = value; }
        }
        public string ExDescription
        {
            get { return _exDescription; }
            set { _exDescription = value; }
        }
    }
}
