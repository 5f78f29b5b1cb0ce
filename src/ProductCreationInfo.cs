namespace RenriTec
{
    class ProductCreationInfo
    {
        private string _productGroupId;

        public string ProductGroupId
        {
            get { return _productGroupId; }
            set { _productGroupId = value; }
        }
    }
}
