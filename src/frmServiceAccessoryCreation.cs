using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmServiceAccessoryCreation : Form
    {
        public frmServiceAccessoryCreation()
        {
            InitializeComponent();
        }

        public void ShowFunction(frmServiceVoucher frmService)
        {
            this.Show();
        }
    }
}
