/*
 * Carries one sales invoice header: id strings, an invoice date, paid and balance amounts and a
 * description, each behind a plain read/write property.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    // Sales master dts
    // Used to access fileds
    class SalesMasterInfo
    {
        /// <summary>
        /// The id strings start as null until a caller assigns them.
        /// </summary>
        private string _salesInvoiceId;
        private string _accountLedgerId;
        /// <summary>
        /// Defaults to DateTime.MinValue when never assigned.
        /// </summary>
        private DateTime _invoiceDate;
        /// <summary>
        /// Decimal amounts default to 0 and are stored as given; nothing here keeps Balance
        /// consistent with PaidAmount or rejects negative values.
        /// </summary>
        private decimal _paidAmount;
        private decimal _balance;
        private string _description;

        public string SalesInvoiceId
        {
            get { return _salesInvoiceId; }
            set { _salesInvoiceId = value; }
        }

        public string AccountLedgerId
        {
            get { return _accountLedgerId; }
            set { _accountLedgerId = value; }
        }

        public DateTime InvoiceDate
        {
            get { return _invoiceDate; }
            set { _invoiceDate = value; }
        }

        public decimal PaidAmount
        {
            get { return _paidAmount; }
            set { _paidAmount = value; }
        }

        public decimal Balance
        {
            get { return _balance; }
            set { _balance = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
