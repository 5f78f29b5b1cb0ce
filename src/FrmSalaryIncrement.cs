using System.Windows.Forms;

namespace RenriTec
{
    public partial class FrmSalaryIncrement : Form
    {
        public FrmSalaryIncrement()
        {
            InitializeComponent();
        }
    }
}
