/*
 * Carries one plan detail row as five settable string properties, linking a feature and its
 * Particular text to a plan master through PlanMasterId.
 */
namespace RenriTec
{
    class PlanDetailsInfo
    {
        /// <summary>
        /// No constructor sets these, so each string stays null until assigned, and no value is
        /// checked or trimmed.
        /// </summary>
        private string _planDetailsId;
        private string _planMasterId;
        private string _featureId;
        private string _particular;
        private string _exDescription;

        #region Feilds

        public string PlanDetailsId
        {
            get { return _planDetailsId; }
            set { _planDetailsId = value; }
        }

        public string PlanMasterId
        {
            get { return _planMasterId; }
            set { _planMasterId = value; }
        }

        public string FeatureId
        {
            get { return _featureId; }
            set { _featureId = value; }
        }

        public string Particular
        {
            get { return _particular; }
            set { _particular = value; }
        }

        public string ExDescription
        {
            get { return _exDescription; }
            set { _exDescription = value; }
        }

        #endregion

    }
}
