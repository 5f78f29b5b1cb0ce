/*
 * Carries one product rate row: two string identifiers, a date and five decimal rates. Each value
 * sits in a backing field and passes through its property unchanged. The class is internal to its
 * assembly and never checks sign, the ordering between rates or identifier format.
 */
using System;

namespace RenriTec
{
    class ProductRateInfo
    {
        #region Fields

        private string _productRateId;

        private string _productId;

        /// <summary>
        /// Left unset, the date reads as DateTime.MinValue, and any DateTimeKind the caller
        /// supplies is kept as given.
        /// </summary>
        private DateTime _date;

        private decimal _purchaseRate;

        private decimal _wholeSaleRate;

        private decimal _retailRate;

        private decimal _consumerRate;

        /// <summary>
        /// Like the other rates, an unassigned value reads as 0.
        /// </summary>
        private decimal _mrp;

        #endregion Fields

        #region Properties

        public string ProductRateId
        {
            get { return _productRateId; }
            set { _productRateId = value; }
        }

        public string ProductId
        {
            get { return _productId; }
            set { _productId = value; }
        }

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        public decimal PurchaseRate
        {
            get { return _purchaseRate; }
            set { _purchaseRate = value; }
        }

        public decimal WholeSaleRate
        {
            get { return _wholeSaleRate; }
            set { _wholeSaleRate = value; }
        }

        public decimal RetailRate
        {
            get { return _retailRate; }
            set { _retailRate = value; }
        }

        public decimal ConsumerRate
        {
            get { return _consumerRate; }
            set { _consumerRate = value; }
        }

        public decimal Mrp
        {
            get { return _mrp; }
            set { _mrp = value; }
        }

        #endregion Properties
    }
}
