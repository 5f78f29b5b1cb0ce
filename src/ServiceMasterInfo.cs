using System;

namespace RenriTec
{
    /// <summary>
    /// One service record as sent to and read from the ServiceMaster procedures. ServiceMasterView
    /// fills it by column position 0 to 15 in the same order as these fields, so reordering needs
    /// the procedure to match.
    /// </summary>
    class ServiceMasterInfo
    {
        private string _serviceMasterId;

        public string ServiceMasterId
        {
            get { return _serviceMasterId; }
            set { _serviceMasterId = value; }
        }

        private string _employeeId;

        public string EmployeeId
        {
            get { return _employeeId; }
            set { _employeeId = value; }
        }

        private DateTime _date;

        /// <summary>
        /// Defaults to DateTime.MinValue until set. That lies below the SQL datetime range, which
        /// starts in 1753, so it must be set before Add or Edit sends it.
        /// </summary>
        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        private string _customerName;

        public string CustomerName
        {
            get { return _customerName; }
            set { _customerName = value; }
        }

        private string _address;

        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        private string _phoneNumber;

        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set { _phoneNumber = value; }
        }

        private string _mobileNumber;

        public string MobileNumber
        {
            get { return _mobileNumber; }
            set { _mobileNumber = value; }
        }

        private string _companyName;

        public string CompanyName
        {
            get { return _companyName; }
            set { _companyName = value; }
        }

        private string _modelNumber;

        public string ModelNumber
        {
            get { return _modelNumber; }
            set { _modelNumber = value; }
        }

        private string _complaint;

        public string Complaint
        {
            get { return _complaint; }
            set { _complaint = value; }
        }

        private bool _condition;

        /// <summary>
        /// Sent as a SQL bit and read back through bool.Parse of the column text.
        /// </summary>
        public bool Condition
        {
            get { return _condition; }
            set { _condition = value; }
        }

        private string _imeiBody;

        public string ImeiBody
        {
            get { return _imeiBody; }
            set { _imeiBody = value; }
        }

        private string _imeiBrand;

        public string ImeiBrand
        {
            get { return _imeiBrand; }
            set { _imeiBrand = value; }
        }

        private string _missing;

        public string Missing
        {
            get { return _missing; }
            set { _missing = value; }
        }

        private string _description;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        private decimal _estimatedAmount;

        /// <summary>
        /// Sent as SqlDbType.Decimal and read back through decimal.Parse of the column text, so it
        /// follows the current culture.
        /// </summary>
        public decimal EstimatedAmount
        {
            get { return _estimatedAmount; }
            set { _estimatedAmount = value; }
        }
    }
}
