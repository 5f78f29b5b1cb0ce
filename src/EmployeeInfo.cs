/*
 * Carries one employee record between forms and EmployeeSP, which sends each property as a
 * stored-procedure parameter and fills them back from result columns 0 to 6 in the order they are
 * declared here.
 */
namespace RenriTec
{
    class EmployeeInfo
    {
        private string _employeeId;

        public string EmployeeId
        {
            get { return _employeeId; }
            set { _employeeId = value; }
        }

        private string _employeeName;

        public string EmployeeName
        {
            get { return _employeeName; }
            set { _employeeName = value; }
        }

        private string _designationId;

        public string DesignationId
        {
            get { return _designationId; }
            set { _designationId = value; }
        }

        private string _address;

        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        private string _phone;

        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        /// <summary>
        /// Sent as a Bit; EmployeeView sets it with bool.Parse, and it stays false when no row is
        /// found.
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
