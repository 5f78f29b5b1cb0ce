using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmPayHeadCreation : Form
    {
        public frmPayHeadCreation()
        {
            InitializeComponent();
        }
    }
}
