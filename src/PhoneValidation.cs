/*
 * Tests a phone number against a fixed pattern and returns true only when the text is non-empty
 * and the pattern rejects it, so true marks an unacceptable number.
 */
using System.Text.RegularExpressions;

namespace RenriTec
{
    class PhoneValidation
    {
        public bool PhoneValidation1(string strPhoneNumber)
        {
            bool blnResult = false;
            if (strPhoneNumber != "")
            {
                int decVal = 0;
                // Accepts a four-digit prefix and a dash or space before seven digits, as in
                // "1234-5678901", or an optional + or 00 and a two-digit code before 9 to 12
                // digits, as in "+91 9876543210". "12ab" fails, so the method returns true for it.
                string strRegex = "^((([0-9]{4}([-| ]{1}))?[0-9]{7})|((([+]?([0-9]{2})?)|([0][0]?([0-9]{2})?))?([-| ]{1})?[0-9]{9,12})|)$";
                Regex regex = new Regex(strRegex);
                if (!regex.IsMatch(strPhoneNumber))
                {
                    decVal = 1;
                    blnResult = true;
                }

                if (decVal == 0)
                {
                    blnResult = false;
                }
            }
            return blnResult;

        }   
    }
}
