/*
 * Stores one attendance bonus master record through plain get/set properties, with no checks or
 * derived values.
 */
using System;

namespace RenriTec
{
    class AttendanceBonusMasterInfo
    {
        private string _attendanceMasterId;

        public string AttendanceMasterId
        {
            get { return _attendanceMasterId; }
            set { _attendanceMasterId = value; }
        }

        /// <summary>
        /// This is kept as free text, apart from Date, and nothing here keeps the two consistent or
        /// enforces a format.
        /// </summary>
        private string _monthAndYear;

        public string MonthAndYear
        {
            get { return _monthAndYear; }
            set { _monthAndYear = value; }
        }

        private DateTime _date;

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        /// <summary>
        /// Any int is accepted, including zero or a negative value, and the default is zero.
        /// </summary>
        private int _totalWorkingDays;

        public int TotalWorkingDays
        {
            get { return _totalWorkingDays; }
            set { _totalWorkingDays = value; }
        }

        private string _exDescription;

        public string ExDescription
        {
            get { return _exDescription; }
            set { _exDescription = value; }
        }
    }
}
