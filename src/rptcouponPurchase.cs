using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptcouponPurchase : Form
    {
        public rptcouponPurchase()
        {
            InitializeComponent();
        }
    }
}
