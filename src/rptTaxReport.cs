using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptTaxReport : Form
    {
        public rptTaxReport()
        {
            InitializeComponent();
        }
    }
}
