/*
 * Holds one pay head record as plain get/set properties with no checks, so any value, null strings
 * included, is stored unchanged.
 */
namespace RenriTec
{
    class PayheadInfo
    {
        private string _payheadId;

        public string PayheadId
        {
            get { return _payheadId; }
            set { _payheadId = value; }
        }

        private string _payheadName;

        public string PayheadName
        {
            get { return _payheadName; }
            set { _payheadName = value; }
        }

        private string _payheadType;

        public string PayheadType
        {
            get { return _payheadType; }
            set { _payheadType = value; }
        }

        /// <summary>
        /// Commission flag; a new instance starts as false until it is set.
        /// </summary>
        private bool _commissionbaseOrNot;

        public bool CommissionbaseOrNot
        {
            get { return _commissionbaseOrNot; }
            set { _commissionbaseOrNot = value; }
        }

        private string _description;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Like the other flag, it defaults to false, so a pay head built without setting it reads
        /// as not built in.
        /// </summary>
        private bool _isBuiltPayHead;

        public bool IsBuiltPayHead
        {
            get { return _isBuiltPayHead; }
            set { _isBuiltPayHead = value; }
        }
    }
}
