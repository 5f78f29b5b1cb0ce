/*
 * Holds one pricing level record as three strings: its own id, a contact id and the levels text.
 * Each is kept behind plain get and set properties with no checks.
 */
namespace RenriTec
{
  internal  class PricingLevelInfo
    {

        private string _pricingLevelId;
        public string PricingLevelId
        {
            get { return _pricingLevelId; }
            set { _pricingLevelId = value; }
        }
        private string _contactId;
        public string ContactId
        {
            get { return _contactId; }
            set { _contactId = value; }
        }
        private string _pricingLevels;
        public string PricingLevels
        {
            get { return _pricingLevels; }
            set { _pricingLevels = value; }
        }
    }
}
