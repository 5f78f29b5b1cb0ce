using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptSimPurchase : Form
    {
        public rptSimPurchase()
        {
            InitializeComponent();
        }
    }
}
