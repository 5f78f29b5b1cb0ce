using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmDesignationCreation : Form
    {
        public frmDesignationCreation()
        {
            InitializeComponent();
        }
    }
}
