using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmServiceProviderCreation : Form
    {
        public frmServiceProviderCreation()
        {
            InitializeComponent();
        }
    }
}
