/*
 * Checks whether the text in a TextBox holds only numeric characters.
 */
using System.Windows.Forms;

namespace RenriTec
{
    class IntegerValidation
    {
        public bool checkString(TextBox text)
        {
            bool bln = true;
            char ch;
            string strText = text.Text;
            for (int index = 0; index < strText.Length; index++)
            {
                ch = strText[index];
                // char.IsNumber also accepts non-ASCII numerals such as '½'. A sign or point, as
                // in "-5" or "2.5", fails, and empty text returns true.
                if (!char.IsNumber(ch))
                {
                    bln = false;
                    break;
                }
            }
            return bln;

        
        }
    }
}
