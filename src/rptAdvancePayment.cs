using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptAdvancePayment : Form
    {
        public rptAdvancePayment()
        {
            InitializeComponent();
        }
    }
}
