/*
 * Carries one payment as plain properties; the setters store values unchanged and check nothing.
 */
using System;

namespace RenriTec
{
    class PaymentInfo
    {
        private string _paymentId;

        public string PaymentId
        {
            get { return _paymentId; }
            set { _paymentId = value; }
        }

        private string _accountLedgerId;

        public string AccountLedgerId
        {
            get { return _accountLedgerId; }
            set { _accountLedgerId = value; }
        }

        /// <summary>
        /// Decimal keeps the amount exact in base ten, so sums of money do not pick up binary
        /// rounding.
        /// </summary>
        private decimal _amount;

        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        /// <summary>
        /// Starts as default(DateTime), the minimum date, when it is never assigned, so callers
        /// should set it before the record is saved.
        /// </summary>
        private DateTime _date;

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        private string _description;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
