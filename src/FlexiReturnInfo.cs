/*
 * Carries one flexi return row: three strings and a date behind plain read/write properties, with
 * no validation or conversion between them.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenriTec
{
    // Flexi Return dts
    // Used to access flexi return fileds
    class FlexiReturnInfo
    {
        private string _flexiReturnId;
        private string _flexiSaleId;
        /// <summary>
        /// Defaults to DateTime.MinValue until set, so an unset Date reads as that value rather
        /// than failing.
        /// </summary>
        private DateTime _date;
        private string _exDescription;

        public string FlexiReturnId
        {
            get { return _flexiReturnId; }
            set { _flexiReturnId = value; }
        }

        public string FlexiSaleId
        {
            get { return _flexiSaleId; }
            set { _flexiSaleId = value; }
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
    }
}
