using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptDamageStock : Form
    {
        public rptDamageStock()
        {
            InitializeComponent();
        }
    }
}
