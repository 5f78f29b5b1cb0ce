/*
 * Holds one product line of a sales return: its id, the return master id, product id, category,
 * quantity, rate, amount and a description. Values are stored as set, and Amount is not derived
 * from Quantity and Rate here, so a caller that changes either must update Amount itself.
 */
namespace RenriTec
{
    class SalesReturnDetailsInfo
    {
        private string _salesReturnDetailsId;

        public string SalesReturnDetailsId
        {
            get { return _salesReturnDetailsId; }
            set { _salesReturnDetailsId = value; }
        }

        private string _salesReturnMasterId;

        public string SalesReturnMasterId
        {
            get { return _salesReturnMasterId; }
            set { _salesReturnMasterId = value; }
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

        /// <summary>
        /// Holds whole units only, as an int; a new object starts at 0, like the decimal fields.
        /// </summary>
        private int _quantity;

        public int Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }

        private decimal _rate;

        public decimal Rate
        {
            get { return _rate; }
            set { _rate = value; }
        }

        private decimal _amount;

        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        private string _exDescription;

        public string ExDescription
        {
            get { return _exDescription; }
            set { _exDescription = value; }
        }
    }
}
