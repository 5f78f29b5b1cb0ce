/*
 * Holds one detail line of an agency service record as settable properties: brand, model, IMEI,
 * Missing and Complaint text, and a decimal EstimationAmount, linked to its master by
 * AgencyServiceMasterId.
 */
namespace RenriTec
{
    class agencyServiceDetailsInfo
    {
        private string _agencyServiceDetailsId;
        private string _agencyServiceMasterId;
        private string _brand;
        private string _model;
        private string _imei;
        private string _missing;
        private string _complaint;
        /// <summary>
        /// Defaults to 0 until set; it is a stored value, not computed from the other fields.
        /// </summary>
        private decimal _estimationAmount;

        /// <summary>
        /// The property is AgencyServiceDetailId, singular, while its field is
        /// _agencyServiceDetailsId; callers and any data binding go by the property name.
        /// </summary>
        public string AgencyServiceDetailId
        {
            get { return _agencyServiceDetailsId; }
            set { _agencyServiceDetailsId = value; }
        }
        public string AgencyServiceMasterId
        {
            get { return _agencyServiceMasterId; }
            set { _agencyServiceMasterId = value; }
        }
        public string Brand
        {
            get { return _brand; }
            set { _brand = value; }
        }
        public string Model
        {
            get { return _model; }
            set { _model = value; }
        }
        public string Imei
        {
            get { return _imei; }
            set { _imei = value; }
        }
        public string Missing
        {
            get { return _missing; }
            set { _missing = value; }
        }
        public string Complaint
        {
            get { return _complaint; }
            set { _complaint = value; }
        }
        public decimal EstimationAmount
        {
            get { return _estimationAmount; }
            set { _estimationAmount = value; }
        }


    }
}
