using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmFlexiPurchase : Form
    {
        public frmFlexiPurchase()
        {
            InitializeComponent();
        }
    }
}
