/*
 * Holds one per-handset record for a damaged-stock entry, pairing a handset IMEI with the id of
 * its parent details-one row and a free-text description. It is a plain holder with no checks.
 */
namespace RenriTec
{
    class DamageStockMobileDetailsTwoInfo
    {
        private string _damageStockMobileDetailstwoId;
        private string _damageStockDetailsOneId;
        /// <summary>
        /// IMEI is kept as a string, so leading zeros are preserved and no length or digit check is
        /// applied here.
        /// </summary>
        private string _imeiNumber;
        private string _exDescription;

        public string DamageStockMobileDetailstwoId
        {
            get { return _damageStockMobileDetailstwoId;}
            set { _damageStockMobileDetailstwoId = value;}
        }
        public string DamageStockDetailsOneId
        {
            get { return _damageStockDetailsOneId;}
            set { _damageStockDetailsOneId = value;}
        }
        public string ImeiNumber
        {
            get { return _imeiNumber;}
            set { _imeiNumber = value;}
        }
        public string ExDescription
        {
            get { return _exDescription;}
            set { _exDescription = value;}
        }

    }
}
