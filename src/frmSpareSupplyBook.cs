using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmSpareSupplyBook : Form
    {
        public frmSpareSupplyBook()
        {
            InitializeComponent();
        }
    }
}
