/*
 * Carries three string values with plain get and set accessors and no checks: its own id, a
 * purchase return details id and an IMEI or serial number. Each value is stored exactly as given,
 * including null.
 */
namespace RenriTec
{
    class purchaseReturnDetailsTwoInfo
    {
        private string _purchaseReturnDetailsTwoId;

        public string PurchaseReturnDetailsTwoId
        {
            get { return _purchaseReturnDetailsTwoId; }
            set { _purchaseReturnDetailsTwoId = value; }
        }

        private string _purchaseReturnDetailsId;

        public string purchaseReturnDetailsId
        {
            get { return _purchaseReturnDetailsId; }
            set { _purchaseReturnDetailsId = value; }
        }

        private string _imeiSerialNo;

        public string imeiSerialNo
        {
            get { return _imeiSerialNo; }
            set { _imeiSerialNo = value; }
        }
    }
}
