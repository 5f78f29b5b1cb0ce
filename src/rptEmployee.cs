using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptEmployee : Form
    {
        public rptEmployee()
        {
            InitializeComponent();
        }
    }
}
