using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmSimPurchase : Form
    {
        public frmSimPurchase()
        {
            InitializeComponent();
        }
    }
}
