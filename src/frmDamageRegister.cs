using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmDamageRegister : Form
    {
        public frmDamageRegister()
        {
            InitializeComponent();
        }
    }
}
