/*
 * Holds one service estimation detail line as plain get/set properties with no checks: its own id,
 * the estimation master id it belongs to, a service type id and an amount.
 */
using System;

namespace RenriTec
{
    class serviceEstimationDetailsTwoInfo
    {
        private String _serviceestimationdetailstwoId;

        public String ServiceEstimationDetailsTwoId
        {
            get { return _serviceestimationdetailstwoId; }
            set { _serviceestimationdetailstwoId = value; }
        }

        private String _serviceestimationmasterId;

        public String ServiceEstimationMasterId
        {
            get { return _serviceestimationmasterId; }
            set { _serviceestimationmasterId = value; }
        }

        private String _serviceTypeId;

        public String ServiceTypeId
        {
            get { return _serviceTypeId; }
            set { _serviceTypeId = value; }
        }
        /// <summary>
        /// Stored as a decimal, which keeps base-10 values exact. An unset amount reads as 0, while
        /// the unset id strings read as null.
        /// </summary>
        private decimal _amount;

        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
    }
}
