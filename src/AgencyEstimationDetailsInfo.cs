/*
 * Describes one item line of an agency estimation: brand, model and IMEI, remarks, amount,
 * employee and a Status flag. It is linked to its estimation header through
 * agencyEstimationmasterId.
 */
namespace RenriTec
{
    class AgencyEstimationDetailsInfo
    {
        private string _agencyEstimationDetailsId;

        public string AgencyEstimationDetailsId
        {
            get { return _agencyEstimationDetailsId; }
            set { _agencyEstimationDetailsId = value; }
        }

        private string _agencyEstimationmasterId;

        /// <summary>
        /// AgencyEstimationDetailsSp reads this property and brand by these exact lower-case names,
        /// so a rename must be made there too.
        /// </summary>
        public string agencyEstimationmasterId
        {
            get { return _agencyEstimationmasterId; }
            set { _agencyEstimationmasterId = value; }
        }

        private string _brand;

        public string brand
        {
            get { return _brand; }
            set { _brand = value; }
        }

        private string _model;

        public string Model
        {
            get { return _model; }
            set { _model = value; }
        }

        private string _imeiNumber;

        public string ImeiNumber
        {
            get { return _imeiNumber; }
            set { _imeiNumber = value; }
        }

        private string _remarks;

        public string Remarks
        {
            get { return _remarks; }
            set { _remarks = value; }
        }

        private decimal _amount;

        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        private string _employeeId;

        public string EmployeeId
        {
            get { return _employeeId; }
            set { _employeeId = value; }
        }

        /// <summary>
        /// Sent to the database as a SQL bit. A new instance starts false until it is set.
        /// </summary>
        private bool _status;

        public bool Status
        {
            get { return _status; }
            set { _status = value; }
        }
    }
}
