/*
 * Carries one agency service master record as plain get/set properties that store values unchanged
 * and check nothing.
 */
using System;

namespace RenriTec
{
    class AgencyServiceMasterInfo
    {
        private string _agencyServiceMasterId;

        public string AgencyServiceMasterId
        {
            get { return _agencyServiceMasterId; }
            set { _agencyServiceMasterId = value; }
        }

        /// <summary>
        /// Until assigned, Date holds DateTime.MinValue, the struct's default.
        /// </summary>
        private DateTime _date;

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        /// <summary>
        /// ContactId and EmployeeId are plain strings, and nothing here checks them against any
        /// other record.
        /// </summary>
        private string _contactId;

        public string ContactId
        {
            get { return _contactId; }
            set { _contactId = value; }
        }

        private string _remark;

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// Total is stored as given, and nothing here derives it from other values or rejects
        /// negatives.
        /// </summary>
        private decimal _total;

        public decimal Total
        {
            get { return _total; }
            set { _total = value; }
        }

        private string _employeeId;

        public string EmployeeId
        {
            get { return _employeeId; }
            set { _employeeId = value; }
        }
    }
}
