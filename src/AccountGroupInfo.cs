/*
 * Holds one account group record as plain get/set properties over private fields, with no
 * validation, so any value, null included, is stored as given.
 */
namespace RenriTec
{
    class AccountGroupInfo
    {
        private string _accountGroupId;

        public string AccountGroupId
        {
            get { return _accountGroupId; }
            set { _accountGroupId = value; }
        }

        private string _groupName;

        public string GroupName
        {
            get { return _groupName; }
            set { _groupName = value; }
        }

        private string _alias;

        public string Alias
        {
            get { return _alias; }
            set { _alias = value; }
        }

        /// <summary>
        /// Kept as a string like the group's own id; nothing here checks that it names an existing
        /// group.
        /// </summary>
        private string _groupUnderId;

        public string GroupUnderId
        {
            get { return _groupUnderId; }
            set { _groupUnderId = value; }
        }

        /// <summary>
        /// A plain bool, so a new instance reads false until it is set.
        /// </summary>
        private bool _builtInGroup;

        public bool BuiltInGroup
        {
            get { return _builtInGroup; }
            set { _builtInGroup = value; }
        }

        private string _description;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
