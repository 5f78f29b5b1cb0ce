using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptBrand : Form
    {
        public rptBrand()
        {
            InitializeComponent();
        }
    }
}
