/*
 * Holds the header values of one purchase return: an identifier, an account ledger identifier, a
 * date, a description and a purchase serial number. Each is a pass-through property over a private
 * field, and the class is internal to its assembly.
 */
using System;

namespace RenriTec
{
    class PurchaseReturnMasterInfo
    {
        #region Fields

        private string _purchaseReturnMasterId;

        private string _accountLedgerId;

        private DateTime _date;

        private string _description;

        /// <summary>
        /// Stored as given, since nothing here checks it against any purchase. An unset value reads
        /// as null.
        /// </summary>
        private string _purchaseSerialNo;

        #endregion Fields

        #region Properties

        public string PurchaseReturnMasterId
        {
            get { return _purchaseReturnMasterId; }
            set { _purchaseReturnMasterId = value; }
        }

        public string AccountLedgerId
        {
            get { return _accountLedgerId; }
            set { _accountLedgerId = value; }
        }

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string PurchaseSerialNo
        {
            get { return _purchaseSerialNo; }
            set { _purchaseSerialNo = value; }
        }

        #endregion Properties
    }
}
