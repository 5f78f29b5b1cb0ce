/*
 * Holds one tax row as TaxSP sends and reads it; Rate is a decimal, so a rate such as 12.5 keeps
 * its fraction exactly.
 */
namespace RenriTec
{
    /// <summary>
    /// A tax rate in percent that products carry.
    /// </summary>
    class TaxInfo
    {
        private string _taxId;

        public string TaxId
        {
            get { return _taxId; }
            set { _taxId = value; }
        }

        private string _taxName;

        public string TaxName
        {
            get { return _taxName; }
            set { _taxName = value; }
        }

        private decimal _rate;

        public decimal Rate
        {
            get { return _rate; }
            set { _rate = value; }
        }
    }
}
