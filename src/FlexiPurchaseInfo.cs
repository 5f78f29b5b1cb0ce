/*
 * Holds one flexi purchase as seven private fields behind plain get/set properties, which
 * FlexiPurchaseSP binds to stored-procedure parameters and fills back from columns 0 to 6 in the
 * order declared.
 */
using System;

namespace RenriTec
{
    /// <summary>
    /// A flexi (top-up) purchase: the supplier ledger, the provider, the FlexiPosting voucher number,
    /// the date and the amount bought.
    /// </summary>
    class FlexiPurchaseInfo
    {
        #region Fields
        private string _flexiPurchaseId;
        private string _accountLedgerId;
        private string _serviceProviderMasterId;
        private string _voucherNo;
        /// <summary>
        /// Defaults to DateTime.MinValue, which lies below the range of SqlDbType.DateTime, so
        /// FlexiPurchaseSave fails with a message box unless a date is set first.
        /// </summary>
        private DateTime _date;
        /// <summary>
        /// Starts at 0; sent as SqlDbType.Decimal and read back with decimal.Parse.
        /// </summary>
        private decimal _inwardTopup;
        private string _description;
        #endregion Fields

        #region Properties
        public string FlexiPurchaseId
        {
            get { return _flexiPurchaseId; }
            set { _flexiPurchaseId = value; }
        }
        public string AccountLedgerId
        {
            get { return _accountLedgerId; }
            set { _accountLedgerId = value; }
        }
        public string ServiceProviderMasterId
        {
            get { return _serviceProviderMasterId; }
            set { _serviceProviderMasterId = value; }
        }
        public string VoucherNo
        {
            get { return _voucherNo; }
            set { _voucherNo = value; }
        }
        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }
        public decimal InwardTopup
        {
            get { return _inwardTopup; }
            set { _inwardTopup = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        #endregion Properties
    }
}
