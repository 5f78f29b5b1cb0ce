/*
 * Holds one line of a purchase return: its link to the master record, the product, category,
 * quantity, rate, amount and an extra description. Values are stored exactly as set; Amount is not
 * derived from Quantity and Rate, so a caller setting 3 at 10.50 must set 31.50 itself. Numbers
 * start at 0 and strings at null.
 */
namespace RenriTec
{
    class PurchaseReturnDetailsInfo
    {

        private string _purchaseReturnDetailsId;

        public string PurchaseReturnDetailsId
        {
            get { return _purchaseReturnDetailsId; }
            set { _purchaseReturnDetailsId = value; }
        }
        private string _purchaseReturnMasterId;

        public string PurchaseReturnMasterId
        {
            get { return _purchaseReturnMasterId; }
            set { _purchaseReturnMasterId = value; }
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
        /// Quantity is an int, so unlike the decimal Rate and Amount it cannot hold a fractional
        /// quantity.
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
