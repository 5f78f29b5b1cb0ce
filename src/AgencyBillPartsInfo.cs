/*
 * Holds one part line of an agency bill as plain settable properties, linking a product, a
 * quantity, a price and an optional IMEI string to a bill master through AgencyBillMasterId.
 */
namespace RenriTec
{
    class AgencyBillPartsInfo
    {
        private string _agencyBillpartsId;
        private string _agencyBillMasterId;
        private string _productId;
        /// <summary>
        /// Quantity is an int, so only whole units can be recorded against a part line.
        /// </summary>
        private int _quantity;
        private decimal _rate;
        private decimal _amount;
        private string _imei;

        public string AgencyBillPartsId
        {
            get { return _agencyBillpartsId; }
            set { _agencyBillpartsId = value; }
        }
        public string AgencyBillMasterId
        {
            get { return _agencyBillMasterId; }
            set { _agencyBillMasterId = value; }
        }
        public string ProductId
        {
            get { return _productId; }
            set { _productId = value; }

        }
        public int Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }
        public decimal Rate
        {
            get { return _rate; }
            set { _rate = value; }
        }
        /// <summary>
        /// Amount is stored as given; nothing here computes it from Quantity and Rate, so callers
        /// must keep the three consistent themselves.
        /// </summary>
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        public string Imei
        {
            get { return _imei; }
            set { _imei = value; }
        }

    }
}
