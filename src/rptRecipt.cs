using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptRecipt : Form
    {
        public rptRecipt()
        {
            InitializeComponent();
        }
    }
}
