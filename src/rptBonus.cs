using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptBonus : Form
    {
        public rptBonus()
        {
            InitializeComponent();
        }
    }
}
