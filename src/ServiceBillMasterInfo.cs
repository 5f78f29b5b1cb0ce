/*
 * Holds the header of a service bill as plain get/set values over private fields: the service job
 * it bills (ServiceMasterId), the employee, three dates, a description, the money figures (bill
 * amount, other amount, discount and paid amount) and a delivered flag. Nothing here ties the
 * figures together. The class computes no balance, checks no discount against the amount and keeps
 * no order among the dates, so any such rule has to be applied by whoever fills or reads the
 * object.
 */
using System;

namespace RenriTec
{
    class ServiceBillMasterInfo
    {
        private string _serviceBillMasterId;

        public string ServiceBillMasterId
        {
            get { return _serviceBillMasterId; }
            set { _serviceBillMasterId = value; }
        }

        private string _serviceMasterId;

        public string ServiceMasterId
        {
            get { return _serviceMasterId; }
            set { _serviceMasterId = value; }
        }

        private string _employeeId;

        public string EmployeeId
        {
            get { return _employeeId; }
            set { _employeeId = value; }
        }

        /// <summary>
        /// An unset DateTime stays DateTime.MinValue. Date, DueDate and OverDueDate are each set on
        /// their own, with no check that one comes before another.
        /// </summary>
        private DateTime _date;

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        private DateTime _dueDate;

        public DateTime DueDate
        {
            get { return _dueDate; }
            set { _dueDate = value; }
        }

        private DateTime _overDueDate;

        public DateTime OverDueDate
        {
            get { return _overDueDate; }
            set { _overDueDate = value; }
        }

        private string _description;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        private decimal _serviceBillAmount;

        public decimal ServiceBillAmount
        {
            get { return _serviceBillAmount; }
            set { _serviceBillAmount = value; }
        }

        private decimal _otherAmount;

        public decimal OtherAmount
        {
            get { return _otherAmount; }
            set { _otherAmount = value; }
        }

        private decimal _discount;

        public decimal Discount
        {
            get { return _discount; }
            set { _discount = value; }
        }

        /// <summary>
        /// The property is spelled Paidamount, with a lowercase a, and callers must use that exact
        /// name.
        /// </summary>
        private decimal _paidamount;

        public decimal Paidamount
        {
            get { return _paidamount; }
            set { _paidamount = value; }
        }

        private bool _deliveredOrNot;

        public bool DeliveredOrNot
        {
            get { return _deliveredOrNot; }
            set { _deliveredOrNot = value; }
        }
    }
}
