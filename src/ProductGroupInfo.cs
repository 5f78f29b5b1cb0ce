/*
 * Plain holder for a product group's id, name and BrandOrSp value; each property reads and writes
 * its own backing field with no checks, so null or empty strings pass straight through.
 */
namespace RenriTec
{
    class ProductGroupInfo
    {
        private string _productGroupId;

        public string ProductGroupId
        {
            get { return _productGroupId; }
            set { _productGroupId = value; }
        }

        private string _productGroupName;

        public string ProductGroupName
        {
            get { return _productGroupName; }
            set { _productGroupName = value; }
        }

        private string _brandOrSp;

        public string BrandOrSp
        {
            get { return _brandOrSp; }
            set { _brandOrSp = value; }
        }
    }
}
