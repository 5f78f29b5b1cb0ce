using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptPurchaseReturn : Form
    {
        public rptPurchaseReturn()
        {
            InitializeComponent();
        }
    }
}
