/*
 * Carries one stock movement entry as plain fields: serial number, product id, voucher number and
 * type, date, inward and outward quantities, and a rate. Each property passes straight through to
 * its backing field with no validation or derived values, so an instance made by the empty
 * constructor has null strings, zero quantities and rate, and DateTime.MinValue as its date.
 */
using System;
namespace RenriTec
{ 
    internal  class StockPostingInfo    
    {
        #region Private

        private string _serialNo;
        private string _productId;
        private string _voucherNo;
        private DateTime _date;
        private string _voucherType;
        /// <summary>
        /// Quantities are int, so fractional amounts cannot be stored, and nothing stops both being
        /// set at once or either being negative.
        /// </summary>
        private int _inwardQuantity;
        private int _outwardQuantity;
        /// <summary>
        /// Rate is decimal, which avoids binary rounding on money-like values; any total such as
        /// quantity times rate must be worked out by callers.
        /// </summary>
        private decimal _rate;

        #endregion
        #region Constructor

        /// <summary>
        /// The empty constructor leaves every field at its default, so callers set the properties
        /// one by one, for example with an object initializer.
        /// </summary>
        public StockPostingInfo() { }
        #endregion

        #region Public

        public string SerialNo
        {
            get
            {
                return _serialNo;
            }
            set
            {
                _serialNo = value;
            }
        }

        public string ProductId
        {
            get
            {
                return _productId;
            }
            set
            {
                _productId = value;
            }
        }

        public string VoucherNo
        {
            get
            {
                return _voucherNo;
            }
            set
            {
                _voucherNo = value;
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
        public string VoucherType
        {
            get
            {
                return _voucherType;
            }
            set
            {
                _voucherType = value;
            }
        }

        public int InwardQuantity
        {
            get
            {
                return _inwardQuantity;
            }
            set
            {
                _inwardQuantity = value;
            }
        }

        public int OutwardQuantity
        {
            get
            {
                return _outwardQuantity;
            }
            set
            {
                _outwardQuantity = value;
            }
        }
       
        public decimal Rate
        {
            get
            {
                return _rate;
            }
            set
            {
                _rate = value;
            }
        }     
        #endregion
    }
}
