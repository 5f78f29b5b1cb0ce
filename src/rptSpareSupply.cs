using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptSpareSupply : Form
    {
        public rptSpareSupply()
        {
            InitializeComponent();
        }
    }
}
