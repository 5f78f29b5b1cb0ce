/*
 * Holds one plan header, the record that PlanDetailsSP lines point to by PlanMasterId, as plain
 * properties with no validation.
 */
using System;

namespace RenriTec
{
    class PlanMasterInfo
    {
        private string _planMasterId;

        public string PlanMasterId
        {
            get { return _planMasterId; }
            set { _planMasterId = value; }
        }

        private string _serviceProviderMasterId;

        public string ServiceProviderMasterId
        {
            get { return _serviceProviderMasterId; }
            set { _serviceProviderMasterId = value; }
        }

        private string _planName;

        public string PlanName
        {
            get { return _planName; }
            set { _planName = value; }
        }

        /// <summary>
        /// Decimal amount; it stays 0 when it is never set.
        /// </summary>
        private decimal _amount;

        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        /// <summary>
        /// Named ActveOrNot as it stands; it defaults to false, so a plan built without setting it
        /// reads as inactive.
        /// </summary>
        private bool _actveOrNot;

        public bool ActveOrNot
        {
            get { return _actveOrNot; }
            set { _actveOrNot = value; }
        }

        /// <summary>
        /// Defaults to default(DateTime) when it is not assigned.
        /// </summary>
        private DateTime _date;

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        /// <summary>
        /// Free text; it is null unless set.
        /// </summary>
        private string _description;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
