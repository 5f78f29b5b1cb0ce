/*
 * Holds an accessory's id and name; both are plain strings with no checks, and each stays null
 * until it is set.
 */
namespace RenriTec
{
    class ServiceAccessoryInfo
    {
        private string _serviceAccessoryId;
        private string _serviceAccessoryName;

        public string ServiceAccessoryId
        {
            get { return _serviceAccessoryId; }
            set { _serviceAccessoryId = value; }
        }

        public string ServiceAccessoryName
        {
            get { return _serviceAccessoryName; }
            set { _serviceAccessoryName = value; }
        }
    }
}
