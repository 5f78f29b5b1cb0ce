/*
 * Carries one purchase detail line as settable properties: product and category, unit price, tax
 * rate, an IncludedOrExcluded string, quantity, discount, tax amount and total, tied to a purchase
 * by PurchaseMasterId.
 */
namespace RenriTec
{
    internal class PurchaseDetailsOneInfo
    {
        private string _purchaseDetailsOneId;
        private string _purchaseMasterId;
        private string _productId;
        private string _category;
        private decimal _unitPrice;
        private decimal _rateOfTax;
        /// <summary>
        /// Kept as a free string; this class accepts any text and does not enforce a fixed set of
        /// values.
        /// </summary>
        private string _includedOrExcluded;
        /// <summary>
        /// Quantity is an int while the money fields are decimal, so fractional quantities cannot
        /// be stored.
        /// </summary>
        private int _quantity;
        private decimal _discount;
        /// <summary>
        /// TaxAmount and Total are stored as assigned; nothing here derives them from UnitPrice,
        /// Quantity, Discount or RateOfTax, so whoever sets them must compute them and keep them
        /// consistent.
        /// </summary>
        private decimal _taxAmount;
        private decimal _total;
        private string _exDescription;

        #region Feilds

        public string PurchaseDetailsOneId
        {
            get { return _purchaseDetailsOneId; }
            set { _purchaseDetailsOneId = value; }           
        }

        public string PurchaseMasterId
        {
            get { return _purchaseMasterId; }
            set { _purchaseMasterId = value; }
        }

        public string ProductId
        {
            get { return _productId; }
            set { _productId = value; }
        }

        public string Category
        {
            get { return _category; }
            set { _category = value; }
        }

        public decimal UnitPrice
        {
            get { return _unitPrice; }
            set { _unitPrice = value; }
        }

        public decimal RateOfTax
        {
            get { return _rateOfTax; }
            set { _rateOfTax = value; }
        }

        public string IncludedOrExcluded
        {
            get { return _includedOrExcluded; }
            set { _includedOrExcluded = value; }
        }

        public int Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }

        public decimal Discount
        {
            get { return _discount; }
            set { _discount = value; }
        }

        public decimal TaxAmount
        {
            get { return _taxAmount; }
            set { _taxAmount = value; }
        }

        public decimal Total
        {
            get { return _total; }
            set { _total = value; }
        }

        public string ExDescription
        {
            get { return _exDescription; }
            set { _exDescription = value; }
        }

        #endregion
    }
}
