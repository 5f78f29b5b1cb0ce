using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmPurchasePopup : Form
    {
        public frmPurchasePopup()
        {
            InitializeComponent();
        }

        public void ShowFromPurchase(frmPurchaseInvoice frmPurchase, string strProductId, DataTable dtblIMEI)
        {
            this.Show();
        }
    }
}
