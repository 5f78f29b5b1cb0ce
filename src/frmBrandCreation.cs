using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmBrandCreation : Form
    {
        public frmBrandCreation()
        {
            InitializeComponent();
        }
    }
}
