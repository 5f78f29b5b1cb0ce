using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmAttendanceBonus : Form
    {
        public frmAttendanceBonus()
        {
            InitializeComponent();
        }
    }
}
