/*
 * Holds one sales return master record as plain get/set properties that store and return values
 * unchanged.
 */
using System;

namespace RenriTec
{
    class SalesReturnMasterInfo
    {
        private string _salesReturnMasterId;

        public string SalesReturnMasterId
        {
            get { return _salesReturnMasterId; }
            set { _salesReturnMasterId = value; }
        }

        /// <summary>
        /// This is a plain string, and nothing here checks it against any AccountLedgerInfo.
        /// </summary>
        private string _accountLedgerId;

        public string AccountLedgerId
        {
            get { return _accountLedgerId; }
            set { _accountLedgerId = value; }
        }

        /// <summary>
        /// Until set, Date defaults to DateTime.MinValue.
        /// </summary>
        private DateTime _date;

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        private string _salesInvoiceno;

        public string SalesInvoiceNo
        {
            get { return _salesInvoiceno; }
            set { _salesInvoiceno = value; }
        }

        /// <summary>
        /// Description stays null until assigned, since no member gives it a default.
        /// </summary>
        private string _description;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
