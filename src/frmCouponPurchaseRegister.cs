using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmCouponPurchaseRegister : Form
    {
        public frmCouponPurchaseRegister()
        {
            InitializeComponent();
        }
    }
}
