/*
 * Holds one serialised handset line under a purchase details-one row: the model number, IMEI, the
 * handset's serial number and a description. It has no logic, and all values stay as the caller
 * sets them.
 */
namespace RenriTec
{
    class PurchaseDetailsTwoInfo
    {
        private string _purchaseDetailsTwoId;
        /// <summary>
        /// This id links the handset to its parent purchase details-one row, so several of these
        /// objects can share one parent id, one for each unit.
        /// </summary>
        private string _purchaseDetailsOneId;
        private string _modelNumber;
        /// <summary>
        /// IMEI and serial number are both strings, kept apart and unvalidated, so duplicates are
        /// not detected at this level.
        /// </summary>
        private string _imeiNumber;
        private string _mobileSerialNumber;
        private string _exDescription;

        public string PurchaseDetailsTwoId
        {
            get { return _purchaseDetailsTwoId;}
            set { _purchaseDetailsTwoId = value;}
        }
        public string PurchaseDetailsOneId
        {
            get { return _purchaseDetailsOneId;}
            set { _purchaseDetailsOneId = value;}
        }
        public string ModelNumber
        {
            get { return _modelNumber;}
            set { _modelNumber = value;}
        }
        public string ImeiNumber
        {
            get { return _imeiNumber;}
            set { _imeiNumber = value;}
        }
        public string MobileSerialNumber
        {
            get { return _mobileSerialNumber;}
            set { _mobileSerialNumber = value; }
        }
        public string ExDescription
        {
            get { return _exDescription;}
            set { _exDescription = value;}
        }
    }
}
