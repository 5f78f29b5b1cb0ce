using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptCouponSale : Form
    {
        public rptCouponSale()
        {
            InitializeComponent();
        }
    }
}
