using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptSimSale : Form
    {
        public rptSimSale()
        {
            InitializeComponent();
        }
    }
}
