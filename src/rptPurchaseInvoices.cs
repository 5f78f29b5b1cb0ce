using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptPurchaseInvoices : Form
    {
        public rptPurchaseInvoices()
        {
            InitializeComponent();
        }
    }
}
