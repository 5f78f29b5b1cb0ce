using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptDeduction : Form
    {
        public rptDeduction()
        {
            InitializeComponent();
        }
    }
}
