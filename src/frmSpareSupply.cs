using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmSpareSupply : Form
    {
        public frmSpareSupply()
        {
            InitializeComponent();
        }
    }
}
