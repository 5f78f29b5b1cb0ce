using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmClaimRegister : Form
    {
        public frmClaimRegister()
        {
            InitializeComponent();
        }
    }
}
