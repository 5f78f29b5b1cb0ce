/*
 * Holds one claim setting as a mutable record in which each public property passes straight
 * through to one private field, with no validation, defaults or conversion between the stored
 * values. Code that builds one must set every property it relies on, since nothing here fills them
 * in.
 */
using System;

namespace RenriTec
{
    class ClaimSettingsInfo
    {

        #region Private_Fields_Declaration

        private string _claimSettingsId;
        private string _productId;
        /// <summary>
        /// No check ties the two dates together, so a ToDate earlier than FromDate is stored as
        /// given; both are DateTime.MinValue when unset.
        /// </summary>
        private DateTime _fromDate;
        private DateTime _toDate;
        private decimal _claimAmount;
        private decimal _firstRecharge;
        private decimal _activationRate;
        /// <summary>
        /// Defaults to false, so a newly created setting reads as not active until a caller sets
        /// it.
        /// </summary>
        private bool _activeOrNot;
        private string _description;

        #endregion

        public string ClaimSettingsId
        {
            get { return _claimSettingsId; }
            set { _claimSettingsId = value; }
        }

        public string ProductId
        {
            get { return _productId; }
            set { _productId = value; }
        }

        public DateTime FromDate
        {
            get { return _fromDate; }
            set { _fromDate = value; }
        }

        public DateTime ToDate
        {
            get { return _toDate; }
            set { _toDate = value; }
        }

        public decimal ClaimAmount
        {
            get { return _claimAmount; }
            set { _claimAmount = value; }
        }

        public decimal FirstRecharge
        {
            get { return _firstRecharge; }
            set { _firstRecharge = value; }
        }

        public decimal ActivationRate
        {
            get { return _activationRate; }
            set { _activationRate = value; }
        }

        public bool ActiveOrNot
        {
            get { return _activeOrNot; }
            set { _activeOrNot = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
