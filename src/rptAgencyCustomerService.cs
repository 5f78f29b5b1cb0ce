using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptAgencyCustomerService : Form
    {
        public rptAgencyCustomerService()
        {
            InitializeComponent();
        }
    }
}
