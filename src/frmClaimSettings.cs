using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmClaimSettings : Form
    {
        public frmClaimSettings()
        {
            InitializeComponent();
        }
    }
}
