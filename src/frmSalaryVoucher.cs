using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmSalaryVoucher : Form
    {
        public frmSalaryVoucher()
        {
            InitializeComponent();
        }
    }
}
