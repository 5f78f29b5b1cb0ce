using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptSalesManWiseService : Form
    {
        public rptSalesManWiseService()
        {
            InitializeComponent();
        }
    }
}
