using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptMonthlySalaryReport : Form
    {
        public rptMonthlySalaryReport()
        {
            InitializeComponent();
        }
    }
}
