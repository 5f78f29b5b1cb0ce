using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmPurchaseReturnRegister : Form
    {
        public frmPurchaseReturnRegister()
        {
            InitializeComponent();
        }
    }
}
