using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmAdvancePayment : Form
    {
        public frmAdvancePayment()
        {
            InitializeComponent();
        }
    }
}
