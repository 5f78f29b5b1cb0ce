/*
 * Carries one designation-detail record as four string properties with no checks of their own;
 * each value starts null until set, and ids are kept as text rather than numbers.
 */
namespace RenriTec
{
    class DesignationDetailsInfo
    {
        private string _designationDetailsId;

        public string DesignationDetailsId
        {
            get { return _designationDetailsId; }
            set { _designationDetailsId = value; }
        }

        private string _designationMasterId;

        public string DesignationMasterId
        {
            get { return _designationMasterId; }
            set { _designationMasterId = value; }
        }

        private string _payheadId;

        public string PayheadId
        {
            get { return _payheadId; }
            set { _payheadId = value; }
        }

        /// <summary>
        /// Read and written as is; no trimming or length limit is applied here.
        /// </summary>
        private string _exDescription;

        public string ExDescription
        {
            get { return _exDescription; }
            set { _exDescription = value; }
        }
    }
}
