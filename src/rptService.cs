using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptService : Form
    {
        public rptService()
        {
            InitializeComponent();
        }
    }
}
