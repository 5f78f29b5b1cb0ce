using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmAccountGroup : Form
    {
        public frmAccountGroup()
        {
            InitializeComponent();
        }
    }
}
