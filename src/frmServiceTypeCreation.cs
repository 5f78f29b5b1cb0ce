using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmServiceTypeCreation : Form
    {
        public frmServiceTypeCreation()
        {
            InitializeComponent();
        }

        public void ShowFunction(frmServiceVoucher frmService)
        {
            this.Show();
        }

        public void ShowFunctionAgency(frmAgencyDealer frmAgency)
        {
            this.Show();
        }
    }
}
