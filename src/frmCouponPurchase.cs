using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmCouponPurchase : Form
    {
        public frmCouponPurchase()
        {
            InitializeComponent();
        }
    }
}
