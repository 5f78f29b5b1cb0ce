using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmPaymentVoucher : Form
    {
        public frmPaymentVoucher()
        {
            InitializeComponent();
        }
    }
}
