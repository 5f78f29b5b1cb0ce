/*
 * Holds an agency estimation header as plain, unchecked properties: its id, the agency service
 * master it belongs to, and a remark.
 */
namespace RenriTec
{
    class AgencyEstimationMasterInfo
    {
        private string _agencyEstimationMasterId;

        public string AgencyEstimationMasterId
        {
            get { return _agencyEstimationMasterId; }
            set { _agencyEstimationMasterId = value; }
        }

        /// <summary>
        /// Links the estimation to its service record by id only.
        /// </summary>
        private string _agencyServiceMasterId;

        public string AgencyServiceMasterId
        {
            get { return _agencyServiceMasterId; }
            set { _agencyServiceMasterId = value; }
        }

        private string _remark;

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }
}
