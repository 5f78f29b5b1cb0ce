using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptSalesInvoice : Form
    {
        public rptSalesInvoice()
        {
            InitializeComponent();
        }
    }
}
