using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmDamageStrock : Form
    {
        public frmDamageStrock()
        {
            InitializeComponent();
        }
    }
}
