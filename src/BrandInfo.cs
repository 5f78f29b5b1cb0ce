/*
 * Holds a brand's id, name and description as three plain string properties over private fields,
 * with no validation, so whatever is assigned, null included, is returned as is.
 */
namespace RenriTec
{
    class BrandInfo
    {
        private string _brandId;

        public string BrandId
        {
            get { return _brandId; }
            set { _brandId = value; }
        }

        private string _brandName;

        public string BrandName
        {
            get { return _brandName; }
            set { _brandName = value; }
        }

        private string _description;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
