using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmCouponSale : Form
    {
        public frmCouponSale()
        {
            InitializeComponent();
        }
    }
}
