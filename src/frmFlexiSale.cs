using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmFlexiSale : Form
    {
        public frmFlexiSale()
        {
            InitializeComponent();
        }
    }
}
