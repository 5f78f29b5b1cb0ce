/*
 * Serves two roles: the two public statics hold the company the program is working in, shared by
 * all code in the process, while each instance carries one company profile row for CompanySP to
 * save or list. The instance properties are plain get/set over private fields with no checks, so
 * filling or editing a profile never changes the working company.
 */
namespace RenriTec
{
    /// <summary>
    /// The working company. Set by company select/create; _companyId names the folder of the
    /// company database (Data\&lt;id&gt;\DBMMS.mdf) that DBConnection opens, null until a company is chosen.
    /// </summary>
    class CompanyInfo
    {
        /// <summary>
        /// Public and writable from anywhere; this class neither checks nor clears it.
        /// </summary>
        public static string _companyId;
        /// <summary>
        /// Set apart from _companyId; nothing here keeps the name and the id in step.
        /// </summary>
        public static string _companyName;

        // The company profile row of CompanySP. Plain instance fields, so filling one never moves
        // the statics above.
        private string _rowCompanyId;
        public string CompanyId
        {
            get { return _rowCompanyId; }
            set { _rowCompanyId = value; }
        }

        private string _rowCompanyName;
        public string CompanyName
        {
            get { return _rowCompanyName; }
            set { _rowCompanyName = value; }
        }

        private string _address;
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        private string _state;
        public string State
        {
            get { return _state; }
            set { _state = value; }
        }

        private string _country;
        public string Country
        {
            get { return _country; }
            set { _country = value; }
        }

        private string _city;
        public string City
        {
            get { return _city; }
            set { _city = value; }
        }

        /// <summary>
        /// Pin, phone, mobile, fax, tin and cst are all kept as text, so leading zeros and
        /// separators survive as typed.
        /// </summary>
        private string _pin;
        public string Pin
        {
            get { return _pin; }
            set { _pin = value; }
        }

        private string _phone;
        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        private string _email;
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }

        private string _website;
        public string Website
        {
            get { return _website; }
            set { _website = value; }
        }

        /// <summary>
        /// The only non-string field; CompanySP sends it as a SQL bit, and a new instance starts as
        /// false.
        /// </summary>
        private bool _tax;
        public bool Tax
        {
            get { return _tax; }
            set { _tax = value; }
        }

        private string _mobile;
        public string Mobile
        {
            get { return _mobile; }
            set { _mobile = value; }
        }

        private string _fax;
        public string Fax
        {
            get { return _fax; }
            set { _fax = value; }
        }

        private string _tin;
        public string Tin
        {
            get { return _tin; }
            set { _tin = value; }
        }

        private string _cst;
        public string Cst
        {
            get { return _cst; }
            set { _cst = value; }
        }
    }
}
