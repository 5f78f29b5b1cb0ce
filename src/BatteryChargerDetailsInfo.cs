/*
 * Carries one battery and charger detail record as five string properties, each a plain get/set
 * over its own private field. Nothing is checked or converted, so null and empty strings pass
 * through unchanged.
 */
namespace RenriTec
{
    class BatteryChargerDetailsInfo
    {
        private string _batteryChargerDetailsId;

        public string BatteryChargerDetailsId
        {
            get { return _batteryChargerDetailsId; }
            set { _batteryChargerDetailsId = value; }
        }

        /// <summary>
        /// Held as text, as are the other ids here; no numeric form is kept.
        /// </summary>
        private string _serviceMasterId;

        public string ServiceMasterId
        {
            get { return _serviceMasterId; }
            set { _serviceMasterId = value; }
        }

        private string _batteryNumber;

        public string BatteryNumber
        {
            get { return _batteryNumber; }
            set { _batteryNumber = value; }
        }

        private string _chargerNumber;

        public string ChargerNumber
        {
            get { return _chargerNumber; }
            set { _chargerNumber = value; }
        }

        private string _exDescription;

        public string ExDescription
        {
            get { return _exDescription; }
            set { _exDescription = value; }
        }
    }
}
