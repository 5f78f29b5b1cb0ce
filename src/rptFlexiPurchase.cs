using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptFlexiPurchase : Form
    {
        public rptFlexiPurchase()
        {
            InitializeComponent();
        }
    }
}
