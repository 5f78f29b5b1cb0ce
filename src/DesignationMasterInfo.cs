/*
 * Carries one designation record: a string id, name and description, plus a whole-number leave-day
 * count, with nothing validated here.
 */
namespace RenriTec
{
    class DesignationMasterInfo
    {
        private string _designationMasterId;

        public string DesignationMasterId
        {
            get { return _designationMasterId; }
            set { _designationMasterId = value; }
        }

        private string _designationName;

        public string DesignationName
        {
            get { return _designationName; }
            set { _designationName = value; }
        }

        /// <summary>
        /// An int, so it starts at 0 when never set and cannot hold part of a day.
        /// </summary>
        private int _leaveDays;

        public int LeaveDays
        {
            get { return _leaveDays; }
            set { _leaveDays = value; }
        }

        private string _description;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
