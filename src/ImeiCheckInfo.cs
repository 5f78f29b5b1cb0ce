/*
 * Holds one IMEI record as four plain properties, a serial number, product id, IMEI number and
 * sold flag, each a get and set over its own private field with no checks.
 */
namespace RenriTec
{
    class ImeiCheckInfo
    {
        private string _serialNo;

        public string SerialNo
        {
            get { return _serialNo; }
            set { _serialNo = value; }
        }

        private string _productId;

        public string ProductId
        {
            get { return _productId; }
            set { _productId = value; }
        }

        private string _imeiNumber;

        public string ImeiNumber
        {
            get { return _imeiNumber; }
            set { _imeiNumber = value; }
        }

        private bool _sold;

        public bool Sold
        {
            get { return _sold; }
            set { _sold = value; }
        }
    }
}
