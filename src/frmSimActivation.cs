using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmSimActivation : Form
    {
        public frmSimActivation()
        {
            InitializeComponent();
        }
    }
}
