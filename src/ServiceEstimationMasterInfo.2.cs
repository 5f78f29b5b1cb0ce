/*
 * Holds one service estimation header as a mutable record whose properties each read and write a
 * single private field with no checks. Its two id fields are plain strings, and nothing here looks
 * them up or verifies them.
 */
using System;

namespace RenriTec
{
    class ServiceEstimationMasterInfo
    {
        #region Private_Fields_Declaration
        private string _serviceEstimationMasterId;
        private string _serviceMasterId;
        private string _employeeId;
        private DateTime _date;
        /// <summary>
        /// Date, DueDate and OverDueDate are independent: none is derived from or compared with
        /// another, so any order among them is up to the caller, and each starts as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _dueDate;
        private DateTime _overDueDate;
        /// <summary>
        /// A decimal, so a charge such as 12.50 keeps its exact two decimal places without binary
        /// rounding; it starts at 0 until set.
        /// </summary>
        private decimal _serviceCharge;
        private bool _status;
        private string _description;
        #endregion

        public string ServiceEstimationMasterId
        {
            get { return _serviceEstimationMasterId; }
            set { _serviceEstimationMasterId = value; }
        }

        public string ServiceMasterId
        {
            get { return _serviceMasterId; }
            set { _serviceMasterId = value; }
        }

        public string EmployeeId
        {
            get { return _employeeId; }
            set { _employeeId = value; }
        }

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        public DateTime DueDate
        {
            get { return _dueDate; }
            set { _dueDate = value; }
        }

        public DateTime OverDueDate
        {
            get { return _overDueDate; }
            set { _overDueDate = value; }
        }

        public decimal ServiceCharge
        {
            get { return _serviceCharge; }
            set { _serviceCharge = value; }
        }

        public bool Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
