/*
 * Carries one line of a purchase: ids for the line, its purchase and its product, a decimal rate
 * and amount, whole-number quantity and free counts, and extra description text. Every property is
 * a plain get and set.
 */
namespace RenriTec
{
    class SimPurchaseDetailsInfo
    {
        string _simPurchaseDetailsId;
        public string SimPurchaseDetailsId
        {
            get { return _simPurchaseDetailsId; }
            set { _simPurchaseDetailsId = value; }
        }

        string _simPurchaseId;
        public string SimPurchaseId
        {
            get { return _simPurchaseId; }
            set { _simPurchaseId = value; }
        }

        string _productId;
        public string ProductId
        {
            get { return _productId; }
            set { _productId = value; }
        }

        decimal _rate;
        public decimal Rate
        {
            get { return _rate; }
            set { _rate = value; }
        }

        int _quantity;
        public int Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }

        /// <summary>
        /// Free is stored apart from Quantity and is never added to it here.
        /// </summary>
        int _free;
        public int Free
        {
            get { return _free; }
            set { _free = value; }
        }

        /// <summary>
        /// Amount is stored as given, and nothing here derives it from Rate and Quantity, so any
        /// link between them is left to the code that fills the object.
        /// </summary>
        decimal _amount;
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        string _exDescription;
        public string ExDescription
        {
            get { return _exDescription; }
            set { _exDescription = value; }
        }

    }
}
