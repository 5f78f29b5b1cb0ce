using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptPlan : Form
    {
        public rptPlan()
        {
            InitializeComponent();
        }
    }
}
