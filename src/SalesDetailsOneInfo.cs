/*
 * Holds one product line of a sales invoice: ids for the line, the invoice and the product, the
 * category, the tax rate and whether tax is included or excluded, unit price, quantity, discount,
 * tax amount, total and a description. Every property just stores what it is given. None computes
 * TaxAmount or Total from the others, so callers must keep them consistent.
 */
namespace RenriTec
{
    class SalesDetailsOneInfo
    {
        private string _salesDetailsOneId;

        public string SalesDetailsOneId
        {
            get { return _salesDetailsOneId; }
            set { _salesDetailsOneId = value; }
        }

        private string _salesInvoiceId;

        public string SalesInvoiceId
        {
            get { return _salesInvoiceId; }
            set { _salesInvoiceId = value; }
        }

        private string _productId;

        public string ProductId
        {
            get { return _productId; }
            set { _productId = value; }
        }

        private string _category;

        public string Category
        {
            get { return _category; }
            set { _category = value; }
        }

        private decimal _rateOfTax;

        public decimal RateOfTax
        {
            get { return _rateOfTax; }
            set { _rateOfTax = value; }
        }

        /// <summary>
        /// A string, not a bool, so the accepted spellings are whatever callers and the database
        /// agree on; nothing here checks them.
        /// </summary>
        private string _includedOrExcluded;

        public string IncludedOrExcluded
        {
            get { return _includedOrExcluded; }
            set { _includedOrExcluded = value; }
        }

        private decimal _unitPrice;

        public decimal UnitPrice
        {
            get { return _unitPrice; }
            set { _unitPrice = value; }
        }

        /// <summary>
        /// An int, unlike the decimal amounts, so it holds whole quantities only; multiplying it by
        /// UnitPrice converts it to decimal implicitly.
        /// </summary>
        private int _quantity;

        public int Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }

        private decimal _discount;

        public decimal Discount
        {
            get { return _discount; }
            set { _discount = value; }
        }

        private decimal _taxAmount;

        public decimal TaxAmount
        {
            get { return _taxAmount; }
            set { _taxAmount = value; }
        }

        private decimal _total;

        public decimal Total
        {
            get { return _total; }
            set { _total = value; }
        }

        private string _exDescription;

        public string ExDescription
        {
            get { return _exDescription; }
            set { _exDescription = value; }
        }
    }
}
