/*
 * Holds one privilege record that pairs a user name with a form name and a tab name, as plain
 * string properties that are null until set and are never validated.
 */
namespace RenriTec
{
    class PrivilegeInfo
    {
        private string _privilegeId;

        public string PrivilegeId
        {
            get { return _privilegeId; }
            set { _privilegeId = value; }
        }

        private string _userName;

        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        private string _formName;

        public string FormName
        {
            get { return _formName; }
            set { _formName = value; }
        }

        private string _tabName;

        public string TabName
        {
            get { return _tabName; }
            set { _tabName = value; }
        }
    }
}
