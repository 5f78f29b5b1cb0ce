using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmProductCreation : Form
    {
        public frmProductCreation()
        {
            InitializeComponent();
        }
    }
}
