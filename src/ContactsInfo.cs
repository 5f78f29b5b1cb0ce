/*
 * Holds one contact record, mostly text plus one active flag, as plain get/set properties over
 * private fields. Nothing is validated or converted, so null and empty strings pass through as
 * given, and every string of a new instance is null.
 */
namespace RenriTec
{
    class ContactsInfo
    {
        private string _contactId;

        public string ContactId
        {
            get { return _contactId; }
            set { _contactId = value; }
        }

        /// <summary>
        /// Held as text like ContactId; no check here ties it to any other record.
        /// </summary>
        private string _accountLedgerId;

        public string AccountLedgerId
        {
            get { return _accountLedgerId; }
            set { _accountLedgerId = value; }
        }

        private string _name;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _address;

        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        private string _city;

        public string City
        {
            get { return _city; }
            set { _city = value; }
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

        /// <summary>
        /// Phone, mobile and fax are strings, so digits, spaces and signs are kept as typed.
        /// </summary>
        private string _phone;

        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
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

        private string _emailId;

        public string EmailId
        {
            get { return _emailId; }
            set { _emailId = value; }
        }

        private string _webAddress;

        public string WebAddress
        {
            get { return _webAddress; }
            set { _webAddress = value; }
        }

        /// <summary>
        /// Free text; no list of allowed types is enforced here.
        /// </summary>
        private string _type;

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// The only non-string field, so a new instance starts inactive (false) rather than null.
        /// </summary>
        private bool _activeOrNot;

        public bool ActiveOrNot
        {
            get { return _activeOrNot; }
            set { _activeOrNot = value; }
        }

        private string _description;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
