using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmPurchaseRegister : Form
    {
        public frmPurchaseRegister()
        {
            InitializeComponent();
        }

        public void FillPurchaseGrid()
        {
        }
    }
}
