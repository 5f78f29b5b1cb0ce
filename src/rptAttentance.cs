using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptAttentance : Form
    {
        public rptAttentance()
        {
            InitializeComponent();
        }
    }
}
