using System;

namespace RenriTec
{
    class DamageStockMasterInfo
    {
        private string _damageStockMasterId;

        public string DamageStockMasterId
        {
            get { return _damageStockMasterId; }
            set { _damageStockMasterId = value; }
        }

        private DateTime _date;

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        private string _exDescription;

        public string ExDescription
        {
            get { return _exDescription; }
            set { _exDescription = value; }
        }
    }
}
