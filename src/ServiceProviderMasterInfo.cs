/*
 * Carries one service provider row as four string values, each in a private field behind a plain
 * read/write property with no checks.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    // Service provider dts
    // Used to access the service provide table fileds
    class ServiceProviderMasterInfo
    {
        /// <summary>
        /// Starts null until assigned.
        /// </summary>
        private string _serviceProviderMasterId;
        private string _serviceProviderName;
        /// <summary>
        /// Kept as a string, so leading zeros or symbols in the number are stored unchanged.
        /// </summary>
        private string _customerCareNo;
        private string _description;

        public string ServiceProviderMasterId
        {
            get { return _serviceProviderMasterId; }
            set { _serviceProviderMasterId = value; }
        }

        public string ServiceProviderName
        {
            get { return _serviceProviderName; }
            set { _serviceProviderName = value; }
        }

        public string CustomerCareNo
        {
            get { return _customerCareNo; }
            set { _customerCareNo = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
