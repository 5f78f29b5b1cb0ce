/*
 * Carries one product's master fields between forms and ProductCreationSP, which fills it in
 * ProductCreationView and sends every field in ProductCreationAdd and ProductCreationEdit.
 */
namespace RenriTec
{
    class ProductCreationInfo
    {
        private string _productId;

        public string ProductId
        {
            get { return _productId; }
            set { _productId = value; }
        }

        private string _productGroupId;

        public string ProductGroupId
        {
            get { return _productGroupId; }
            set { _productGroupId = value; }
        }

        private string _productName;

        public string ProductName
        {
            get { return _productName; }
            set { _productName = value; }
        }

        private string _taxId;

        public string TaxId
        {
            get { return _taxId; }
            set { _taxId = value; }
        }

        /// <summary>
        /// Defaults to false, so a product that is never marked active is saved as inactive by
        /// ProductCreationAdd.
        /// </summary>
        private bool _activeOrNot;

        public bool ActiveOrNot
        {
            get { return _activeOrNot; }
            set { _activeOrNot = value; }
        }
    }
}
