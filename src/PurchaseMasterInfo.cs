/*
 * Holds the header of one purchase: its id, the account ledger id, the purchase and invoice dates,
 * the invoice number, a paid flag and a description. The properties only store and return values,
 * and nothing checks that the two dates agree or that the ids are set.
 */
using System;

namespace RenriTec
{
    class PurchaseMasterInfo
    {
        private string _purchaseMasterId;

        public string PurchaseMasterId
        {
            get { return _purchaseMasterId; }
            set { _purchaseMasterId = value; }
        }

        private string _accountLedgerId;

        public string AccountLedgerId
        {
            get { return _accountLedgerId; }
            set { _accountLedgerId = value; }
        }

        private DateTime _purchaseDate;

        public DateTime PurchaseDate
        {
            get { return _purchaseDate; }
            set { _purchaseDate = value; }
        }

        private string _invoiceNo;

        public string InvoiceNo
        {
            get { return _invoiceNo; }
            set { _invoiceNo = value; }
        }

        private DateTime _invoiceDate;

        public DateTime InvoiceDate
        {
            get { return _invoiceDate; }
            set { _invoiceDate = value; }
        }

        /// <summary>
        /// Defaults to false when the object is created, so a purchase whose flag is never set
        /// reads as unpaid.
        /// </summary>
        private bool _paidOrNot;

        public bool PaidOrNot
        {
            get { return _paidOrNot; }
            set { _paidOrNot = value; }
        }

        private string _description;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
