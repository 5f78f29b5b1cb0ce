namespace RenriTec
{
    class ServiceAccessoryInfo
    {
        private string _serviceAccessoryName;

        public string ServiceAccessoryName
        {
            get { return _serviceAccessoryName; }
            set { _serviceAccessoryName = value; }
        }
    }
}
