using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmSalarySlip : Form
    {
        public frmSalarySlip()
        {
            InitializeComponent();
        }
    }
}
