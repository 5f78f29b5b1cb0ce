using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmSalesReturnRegister : Form
    {
        public frmSalesReturnRegister()
        {
            InitializeComponent();
        }
    }
}
