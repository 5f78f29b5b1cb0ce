/*
 * Stores the imeiSerialNo string for one sales return detail row, linked through
 * SalesreturnDetailsId, along with the line's own id.
 */
namespace RenriTec
{
    class salesReturnDetailsTwoInfo
    {
        string _salesreturndetailstwoId, _salesreturndetailsid, _imeiserialno;
        public string SalesreturnDetailsTwoId
        {
            get { return _salesreturndetailstwoId; }
            set { _salesreturndetailstwoId = value; }
        }
        public string SalesreturnDetailsId
        {
            get { return _salesreturndetailsid; }
            set { _salesreturndetailsid = value; }
        }
        public string imeiSerialNo
        {
            get { return _imeiserialno; }
            set { _imeiserialno = value; }
        }
    }
}
