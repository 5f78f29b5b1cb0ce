/*
 * Holds the header values of one agency bill: its own id, the agency id it refers to, a remark,
 * and four money amounts as decimals. It performs no calculation, so any relation between the
 * charges, discount and paid amount has to be worked out by the code that uses it.
 */
namespace RenriTec
{
    class AgencyBillMasterInfo
    {
        private string _agencyBillMasterId;
        private string _agencyMasterId;
        private string _remark;
        /// <summary>
        /// The decimal fields default to 0 until they are set, so a bill built without them carries
        /// zero amounts rather than missing values.
        /// </summary>
        private decimal _serviceCharge;
        private decimal _discount;
        private decimal _otherCharges;
        private decimal _paidAmount;
        public string AgencyBillMasterId
        {
            get { return _agencyBillMasterId; }
            set { _agencyBillMasterId = value; }
        }
        public string AgencyMasterId
        {
            get { return _agencyMasterId; }
            set { _agencyMasterId = value; }
        }
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        public decimal ServiceCharge
        {
            get { return _serviceCharge; }
            set { _serviceCharge = value; }
        }
        public decimal Discount
        {
            get { return _discount; }
            set { _discount = value; }
        }
        public decimal OtherCharges
        {
            get { return _otherCharges; }
            set { _otherCharges = value; }
        }
        public decimal PaidAmount
        {
            get { return _paidAmount; }
            set { _paidAmount = value; }
        }
    }
}
