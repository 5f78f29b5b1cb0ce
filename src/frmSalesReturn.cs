using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmSalesReturn : Form
    {
        public frmSalesReturn()
        {
            InitializeComponent();
        }
    }
}
