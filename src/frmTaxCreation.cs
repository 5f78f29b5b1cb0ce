using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmTaxCreation : Form
    {
        public frmTaxCreation()
        {
            InitializeComponent();
        }
    }
}
