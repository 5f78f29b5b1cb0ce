using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptAddressBook : Form
    {
        public rptAddressBook()
        {
            InitializeComponent();
        }
    }
}
