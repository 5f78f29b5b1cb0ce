using System.Windows.Forms;

namespace RenriTec
{
    class DecimalValidation
    {
        /// <summary>
        /// Returns true when the text is a decimal number, and also for an empty box.
        /// </summary>
        public bool checkString(TextBox text)
        {
            decimal decValue;
            return text.Text == "" || decimal.TryParse(text.Text, out decValue);
        }
    }
}
