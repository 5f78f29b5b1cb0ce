/*
 * Carries one detail row of a damage stock entry between callers as a plain data holder. Each
 * public property reads and writes only its own private field with no checks, so any value set,
 * including null or a negative number, comes back unchanged.
 */
namespace RenriTec
{
    /// <summary>
    /// With no access modifier the class is internal, so only code in the same assembly can use it.
    /// </summary>
    class DamageStockDetailsOneInfo
    {
        private string _damageStockDetailsOneId;
        private string _damageStockMasterId;
        private string _productId;
        private string _category;
        /// <summary>
        /// A new instance starts with Quantity, Rate and Amount at zero and every string property
        /// at null.
        /// </summary>
        private int _quantity;        
        private decimal _rate;      
        /// <summary>
        /// Amount is kept as set; nothing here derives it from Quantity and Rate, so changing
        /// either leaves Amount as it was.
        /// </summary>
        private decimal _amount;
        private string _exDescription;

        //Public properties of DamageStockDetailsOneInfo
        public string DamageStockDetailsOneId
        {
            get
            {
                return _damageStockDetailsOneId;
            }
            set
            {
                _damageStockDetailsOneId = value;
            }
        }
        public string DamageStockMasterId
        {
            get
            {
                return _damageStockMasterId;
            }
            set
            {
                _damageStockMasterId = value;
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
        public string Category
        {
            get
            {
                return _category;
            }
            set
            {
                _category = value;
            }
        }
        public int Quantity
        {
            get
            {
                return _quantity;
            }
            set
            {
                _quantity = value;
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
        public decimal Amount
        {
            get
            {
                return _amount;
            }
            set
            {
                _amount = value;
            }
        }
        public string ExDescription
        {
            get
            {
                return _exDescription;
            }
            set
            {
                _exDescription = value;
            }
        }
    }
}
