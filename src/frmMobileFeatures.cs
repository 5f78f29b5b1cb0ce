using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmMobileFeatures : Form
    {
        public frmMobileFeatures()
        {
            InitializeComponent();
        }
    }
}
