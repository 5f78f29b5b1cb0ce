/*
 * Holds a contact's TIN and CST numbers under its own id, linked to the contact through ContactId.
 * Both numbers are strings, so leading zeros and letters are kept, and nothing checks their
 * format.
 */
namespace RenriTec
{
    class TinAndCstInfo
    {

        private string _tinAndCstId;

        public string TinAndCstId
        {
            get { return _tinAndCstId; }
            set { _tinAndCstId = value; }
        }
        private string _contactId;

        public string ContactId
        {
            get { return _contactId; }
            set { _contactId = value; }
        }
        private string _tinNo;

        public string TinNo
        {
            get { return _tinNo; }
            set { _tinNo = value; }
        }
        private string _cstNo;

        public string CstNo
        {
            get { return _cstNo; }
            set { _cstNo = value; }
        }
        private string _exDescription;

        public string ExDescription
        {
            get { return _exDescription; }
            set { _exDescription = value; }
        }

      

    }
}
