using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptClaimSettings : Form
    {
        public rptClaimSettings()
        {
            InitializeComponent();
        }
    }
}
