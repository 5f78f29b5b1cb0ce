using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmEmployeeCreation : Form
    {
        public frmEmployeeCreation()
        {
            InitializeComponent();
        }
    }
}
