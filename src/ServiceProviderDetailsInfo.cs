/*
 * Holds one service provider detail row as plain get/set properties with no checks: its own id,
 * the master id it belongs to, an int CafPeriod, an effective-from date and an extra description.
 */
using System;

namespace RenriTec
{
    class ServiceProviderDetailsInfo
    {
        private String _serviceProviderDetailsId;

        public String ServiceProviderDetailsId
        {
            get { return _serviceProviderDetailsId; }
            set { _serviceProviderDetailsId = value; }
        }
        private String _serviceProviderMasterId;

        public String ServiceProviderMasterId
        {
            get { return _serviceProviderMasterId; }
            set { _serviceProviderMasterId = value; }
        }
        private int _cafPeriod;

        public int CafPeriod
        {
            get { return _cafPeriod; }
            set { _cafPeriod = value; }
        }
        /// <summary>
        /// A non-nullable DateTime, so a value that is never set reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime _effectiveFrom;

        public DateTime EffectiveFrom
        {
            get { return _effectiveFrom; }
            set { _effectiveFrom = value; }
        }
        private String _exDescription;

        public String ExDescription
        {
            get { return _exDescription; }
            set { _exDescription = value; }
        }
    }
}
