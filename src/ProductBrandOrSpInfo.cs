/*
 * Holds data linking a product id to a brand-or-Sp id under its own record id. All three are
 * strings, stored and returned as given with no checks.
 */
namespace RenriTec
{
    class ProductBrandOrSpInfo
    {

        private string _productBrandOrSpId;

        public string ProductBrandOrSpId
        {
            get { return _productBrandOrSpId; }
            set { _productBrandOrSpId = value; }
        }
        private string _productId;

        public string ProductId
        {
            get { return _productId; }
            set { _productId = value; }
        }
        private string _brandOrSpId;

        public string BrandOrSpId
        {
            get { return _brandOrSpId; }
            set { _brandOrSpId = value; }
        }

      

    }
}
