/*
 * Holds one posting record as mutable private fields, each exposed through a plain get/set
 * property with no validation, defaults or logic of its own. Callers fill it and read it back.
 * With no access modifier, the class is internal to its assembly.
 */
using System;

namespace RenriTec
{
    class FlexiPostingInfo
    {
        #region Fields

        private string _serialNo;

        private string _serviceProviderMasterId;

        private string _voucherNo;

        private DateTime _date;

        private string _voucherType;

        /// <summary>
        /// The two top-up amounts are independent decimals, and nothing ties them together. An
        /// unset one reads as 0, the same as an explicit zero.
        /// </summary>
        private decimal _inwardTopup;

        private decimal _outwardTopup;

        #endregion Fields

        #region Properties

        public string SerialNo
        {
            get { return _serialNo; }
            set { _serialNo = value; }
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

        public string VoucherType
        {
            get { return _voucherType; }
            set { _voucherType = value; }
        }

        public decimal InwardTopup
        {
            get { return _inwardTopup; }
            set { _inwardTopup = value; }
        }

        public decimal OutwardTopup
        {
            get { return _outwardTopup; }
            set { _outwardTopup = value; }
        }

        #endregion Properties
    }
}
