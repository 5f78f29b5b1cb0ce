/*
 * Carries one extra-service line of an agency bill, tied to its bill header through
 * AgencyBillMasterId, as plain properties with no checks.
 */
namespace RenriTec
{
    class AgencyBillOtherServicesInfo
    {
        private string _agencyBillOtherServiceId;

        public string AgencyBillOtherServiceId
        {
            get { return _agencyBillOtherServiceId; }
            set { _agencyBillOtherServiceId = value; }
        }

        private string _agencyBillMasterId;

        public string AgencyBillMasterId
        {
            get { return _agencyBillMasterId; }
            set { _agencyBillMasterId = value; }
        }

        private string _serviceTypeId;

        public string ServiceTypeId
        {
            get { return _serviceTypeId; }
            set { _serviceTypeId = value; }
        }

        /// <summary>
        /// A decimal, so it starts at 0 rather than null when a line is built without an amount.
        /// </summary>
        private decimal _amount;

        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        /// <summary>
        /// Kept as text, so leading zeros and any length pass through unchanged.
        /// </summary>
        private string _imei;

        public string Imei
        {
            get { return _imei; }
            set { _imei = value; }
        }
    }
}
