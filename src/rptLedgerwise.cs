using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptLedgerwise : Form
    {
        public rptLedgerwise()
        {
            InitializeComponent();
        }
    }
}
