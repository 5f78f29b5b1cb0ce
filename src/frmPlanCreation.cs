using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmPlanCreation : Form
    {
        public frmPlanCreation()
        {
            InitializeComponent();
        }
    }
}
