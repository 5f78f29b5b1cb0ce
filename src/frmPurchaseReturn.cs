using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmPurchaseReturn : Form
    {
        public frmPurchaseReturn()
        {
            InitializeComponent();
        }
    }
}
