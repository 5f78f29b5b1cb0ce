/*
 * Checks the integer and phone validators on fixed inputs, with the phone validator's result read
 * as "invalid".
 */
using System.Windows.Forms;
using Xunit;

namespace RenriTec.Tests
{
    public class ValidationTests
    {
        /// <summary>
        /// An empty box counts as a valid integer; any non-digit makes it invalid.
        /// </summary>
        [Theory]
        [InlineData("12345", true)]
        [InlineData("", true)]
        [InlineData("12a", false)]
        public void IntegerValidationAcceptsOnlyDigits(string text, bool expected)
        {
            Assert.Equal(expected, new IntegerValidation().checkString(new TextBox { Text = text }));
        }

        // PhoneValidation1 answers true for an invalid number.
        [Theory]
        [InlineData("", false)]
        [InlineData("0484-2345678", false)]
        [InlineData("+919876543210", false)]
        [InlineData("98765", true)]
        [InlineData("98765abc43", true)]
        public void PhoneValidationFlagsInvalidNumbers(string number, bool invalid)
        {
            // The test expects false for empty, dashed and plus-prefixed numbers, and true for a
            // short number or one containing letters.
            Assert.Equal(invalid, new PhoneValidation().PhoneValidation1(number));
        }
    }
}
