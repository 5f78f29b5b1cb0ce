/*
 * Holds one line of a service bill as settable values that link it to its bill through
 * ServiceBillMasterId and carry a product, rate, quantity and extra description. The setters store
 * any value, null strings included, without checks.
 */
namespace RenriTec
{
    class ServiceBillDetailsInfo
    {
        private string _serviceBillDetailsId;

        public string ServiceBillDetailsId
        {
            get { return _serviceBillDetailsId; }
            set { _serviceBillDetailsId = value; }
        }

        private string _serviceBillMasterId;

        public string ServiceBillMasterId
        {
            get { return _serviceBillMasterId; }
            set { _serviceBillMasterId = value; }
        }

        private string _productId;

        public string ProductId
        {
            get { return _productId; }
            set { _productId = value; }
        }

        private decimal _rate;

        public decimal Rate
        {
            get { return _rate; }
            set { _rate = value; }
        }

        /// <summary>
        /// Whole units only. Quantity defaults to 0, as Rate defaults to 0m, when never set.
        /// </summary>
        private int _quantity;

        public int Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }

        private string _exDescription;

        public string ExDescription
        {
            get { return _exDescription; }
            set { _exDescription = value; }
        }
    }
}
