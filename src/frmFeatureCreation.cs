using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmFeatureCreation : Form
    {
        public frmFeatureCreation()
        {
            InitializeComponent();
        }
    }
}
