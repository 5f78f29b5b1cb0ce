/*
 * Holds one product's guaranty and warranty periods, linked to the product by ProductId.
 */
namespace RenriTec
{
    class ProductGuarantyWarrantyInfo
    {        
        /// <summary>
        /// All four values are strings, so periods are kept exactly as given, with no parsing or
        /// range check here.
        /// </summary>
        string _productGuarantyWarrantyId;
        string _productId;
        string _guarrantyPeriod;
        string _warrantyPeriod;

        public string ProductGuarantyWarrantyId
        {
            get { return _productGuarantyWarrantyId; }
            set { _productGuarantyWarrantyId = value; }
        }
        public string ProductId
        {
            get { return _productId; }
            set { _productId = value; }
        }
        public string GuarrantyPeriod
        {
            get { return _guarrantyPeriod; }
            set { _guarrantyPeriod = value; }
        }
        public string WarrantyPeriod
        {
            get { return _warrantyPeriod; }
            set { _warrantyPeriod = value; }
        }
    }
}
