/*
 * Carries one detail row of a spare supply entry as a plain data holder, where each public
 * property reads and writes its own private field without checks, so values come back exactly as
 * set.
 */
namespace RenriTec
{
    class SpareSupplyDetailsInfo
    {
        private string _spareSupplyDetailsId;
        private string _spareSupplyMasterId;
        private string _productId;
        /// <summary>
        /// Rate and Total are decimal while Quantity is an int, so a row holds whole units only.
        /// </summary>
        private decimal _rate;      
        private int _quantity;
        /// <summary>
        /// Total is stored as given and not computed from Rate and Quantity; for Rate 2.50 and
        /// Quantity 4 it stays zero until a caller sets 10.00.
        /// </summary>
        private decimal _total;
        /// <summary>
        /// The IMEI number is kept as a string with no length or format check, and is null until
        /// set.
        /// </summary>
        private string _imeiNumber;  

        //Public properties of SpareSupplyDetailsInfo
        public string SpareSupplyDetailsId
        {
            get
            {
                return _spareSupplyDetailsId;
            }
            set
            {
                _spareSupplyDetailsId = value;
            }
        }
        public string SpareSupplyMasterId
        {
            get
            {
                return _spareSupplyMasterId;
            }
            set
            {
                _spareSupplyMasterId = value;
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
        public decimal Total
        {
            get
            {
                return _total;
            }
            set
            {
                _total = value;
            }
        }
        public string ImeiNumber
        {
            get
            {
                return _imeiNumber;
            }
            set
            {
                _imeiNumber = value;
            }
        }        
    }
}
