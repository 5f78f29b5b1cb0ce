using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RenriTec.Tests
{
    public class SalesTests : LoggedInTest
    {
        [Fact]
        public void Smoke()
        {
            frmSaleInvoice invoice = Open<frmSaleInvoice>("salesInvoiceToolStripMenuItem");
            Assert.NotNull(invoice);
            Assert.Equal(new string[0], boxes.Texts.ToArray());
        }
    }
}
