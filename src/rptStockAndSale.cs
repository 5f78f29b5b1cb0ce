using System.Windows.Forms;

namespace RenriTec
{
    public partial class rptStockAndSale : Form
    {
        public rptStockAndSale()
        {
            InitializeComponent();
        }
    }
}
