using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmAccountsLedger : Form
    {
        public frmAccountsLedger()
        {
            InitializeComponent();
        }
    }
}
