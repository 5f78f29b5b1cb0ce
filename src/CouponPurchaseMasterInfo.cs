/*
 * Holds one coupon purchase record as plain fields: an id, an account ledger id, a service
 * provider id, a date, a description and an invoice number. Each property reads and writes its
 * backing field directly with no checks, so callers fill in and validate values themselves.
 */
using System;

namespace RenriTec
{
    /// <summary>
    /// With no access modifier the class is internal, so it is visible only inside its own
    /// assembly.
    /// </summary>
    class CouponPurchaseMasterInfo
    {
        #region  Private Variables
        
        /// <summary>
        /// Ids are kept as strings, so they stay null until set, and nothing here checks their
        /// format or uniqueness.
        /// </summary>
        private string _couponPurchaseMasterId;
        private string  _accountLedgerId;
        private string  _serviceProviderMasterId;
        /// <summary>
        /// DateTime is a value type, so Date reads as DateTime.MinValue rather than null until it
        /// is assigned.
        /// </summary>
        private DateTime _date;
        private string _description;
        private string _invoiceno;
        
        #endregion


        #region  public property
        
        public string CouponPurchaseMasterId
        {
            get
            {
                return _couponPurchaseMasterId;
            }
            set
            {
                _couponPurchaseMasterId = value;
            }
        }



        public string AccountLedgerId
        {
            get
            {
                return _accountLedgerId;
            }
            set
            {
                _accountLedgerId = value;
            }
        }



        public string ServiceProviderMasterId
        {
            get
            {
                return _serviceProviderMasterId;
            }
            set
            {
                _serviceProviderMasterId = value;
            }
        }



        public DateTime Date
        {
            get
            {
                return _date;
            }
            set
            {
                _date = value;
            }
        }



        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }


        /// <summary>
        /// The property is spelled InVoiceNo while its field is _invoiceno, so callers must use
        /// that exact casing.
        /// </summary>
        public string InVoiceNo
        {
            get
            {
                return _invoiceno;
            }
            set
            {
                _invoiceno = value;
            }
        }
        
        #endregion
    }
}
