using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptMinusStock : Form
    {
        public rptMinusStock()
        {
            InitializeComponent();
        }
    }
}
