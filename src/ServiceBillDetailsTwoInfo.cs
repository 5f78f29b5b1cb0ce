/*
 * Carries one amount for a service type within a service bill, linked to its master record by
 * ServiceBillMasterId.
 */
namespace RenriTec
{
    class ServiceBillDetailsTwoInfo
    {
        string _servicebilldetailstwoId;
        string _servicebillmasterId;
        string _serviceTypeId;
        /// <summary>
        /// Amount is a decimal, so money keeps exact base-10 values; it is 0 until set.
        /// </summary>
        decimal _amount;

        public string ServiceBillDetailsTwoId
        {
            get { return _servicebilldetailstwoId; }
            set { _servicebilldetailstwoId = value; }
        }
        public string ServiceBillMasterId
        {
            get { return _servicebillmasterId; }
            set { _servicebillmasterId = value; }
        }
        public string ServiceTypeId
        {
            get { return _serviceTypeId; }
            set { _serviceTypeId = value; }
        }
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
    }
}
