using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmSalePopup : Form
    {
        public frmSalePopup()
        {
            InitializeComponent();
        }

        public void ShowFunction(frmSaleInvoice frmSale, string strProductId, DataTable dtblSelectedImei, int inCount, bool isAddOrModify, string strInvoiceNo)
        {
            this.Show();
        }
    }
}
