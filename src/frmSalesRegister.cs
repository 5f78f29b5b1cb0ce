using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmSalesRegister : Form
    {
        public frmSalesRegister()
        {
            InitializeComponent();
        }

        public void FillRegister()
        {
        }
    }
}
