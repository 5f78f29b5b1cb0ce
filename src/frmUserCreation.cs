using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmUserCreation : Form
    {
        public frmUserCreation()
        {
            InitializeComponent();
        }
    }
}
