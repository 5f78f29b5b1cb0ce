/*
 * Holds the serial details of a sold item: its own id, the SalesDetailsOneId of the sales line it
 * belongs to, the IMEI, battery and charger numbers, and a description. All are strings stored as
 * given, so leading zeros survive and no format is checked.
 */
namespace RenriTec
{
    class SalesDetailsTwoInfo
    {
        private string _salesDetailsTwoId;

        public string SalesDetailsTwoId
        {
            get { return _salesDetailsTwoId; }
            set { _salesDetailsTwoId = value; }
        }

        private string _salesDetailsOneId;

        public string SalesDetailsOneId
        {
            get { return _salesDetailsOneId; }
            set { _salesDetailsOneId = value; }
        }

        private string _imeiNumber;

        public string ImeiNumber
        {
            get { return _imeiNumber; }
            set { _imeiNumber = value; }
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
