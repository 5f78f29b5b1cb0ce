/*
 * Holds one product's SIM validity setting: the product it belongs to, a paid-or-free flag, a
 * validity period and a description. Every property simply passes values through its private
 * field.
 */
namespace RenriTec
{
    class ProductSimValidityInfo
    {
        private string _productSimValidityId;
        private string _productId;
        private bool _paidOrFreeSim;
        /// <summary>
        /// The validity period is free text rather than a date or a count of days, so nothing in
        /// this class can compare or add periods.
        /// </summary>
        private string _validityPeriod;
        private string _exDescription;
        public string ProductSimValidityId
        {
            get { return _productSimValidityId; }
            set { _productSimValidityId = value; }
        }
        public string ProductId
        {
            get { return _productId; }
            set { _productId = value; }
        }
        
        public bool PaidOrFreeSim
        {
            get { return _paidOrFreeSim; }
            set { _paidOrFreeSim = value; }
        }
        public string ValidityPeriod
        {
            get { return _validityPeriod; }
            set { _validityPeriod = value; }
        }
        public string ExDescription
        {
            get { return _exDescription;}
            set { _exDescription = value;}
        }
    }
}
