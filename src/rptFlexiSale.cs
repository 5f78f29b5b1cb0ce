using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptFlexiSale : Form
    {
        public rptFlexiSale()
        {
            InitializeComponent();
        }
    }
}
