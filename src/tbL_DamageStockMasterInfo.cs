/*
 * Holds a damage stock master record as three pass-through properties: an identifier, a date and a
 * description. There is no validation, and the class is internal to its assembly.
 */
using System;

namespace RenriTec
{
    class tbL_DamageStockMasterInfo
    {
        #region Fields


        private string _damageStockMasterId;

        /// <summary>
        /// Unset, this reads as DateTime.MinValue.
        /// </summary>
        private DateTime _date;

        private string _exDescription;

        #endregion Fields

        #region Properties

        public string DamageStockMasterId
        {
            get { return _damageStockMasterId; }
            set { _damageStockMasterId = value; }
        }

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        public string ExDescription
        {
            get { return _exDescription; }
            set { _exDescription = value; }
        }

        #endregion Properties
    }
}
