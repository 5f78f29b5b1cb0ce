using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptPaymentReport : Form
    {
        public rptPaymentReport()
        {
            InitializeComponent();
        }
    }
}
