using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmReciptVoucher : Form
    {
        public frmReciptVoucher()
        {
            InitializeComponent();
        }
    }
}
