using System;
using System.Windows.Forms;

namespace RenriTec
{
    /// <summary>
    /// One button per public menu item of the main window. Each button takes the item's caption
    /// and enabled state, as EnableMenus left them, and presses the item.
    /// </summary>
    public partial class frmQuickLaunch : Form
    {
        public frmQuickLaunch()
        {
            InitializeComponent();
        }

        private void frmQuickLaunch_Load(object sender, EventArgs e)
        {
            MDIRenriTec mdi = MDIRenriTec.MDIObj;
            ToolStripMenuItem[] items = { mdi.purchaseInvoiceToolStripMenuItem, mdi.salesInvoiceToolStripMenuItem,
                mdi.flexiPurchaseToolStripMenuItem, mdi.flexiSaleToolStripMenuItem1, mdi.simPurchaseToolStripMenuItem,
                mdi.simAToolStripMenuItem, mdi.couponPurchaseToolStripMenuItem1, mdi.couponSaleToolStripMenuItem,
                mdi.spareSupplyToolStripMenuItem, mdi.serviceVoucherToolStripMenuItem, mdi.agencyServiceToolStripMenuItem,
                mdi.spareSupplyBookToolStripMenuItem, mdi.customerServiceBookToolStripMenuItem, mdi.agencyServiceBookToolStripMenuItem };
            foreach (ToolStripMenuItem item in items)
            {
                ToolStripMenuItem menuItem = item;
                Button btn = new Button();
                btn.Text = menuItem.Text;
                btn.Size = new System.Drawing.Size(140, 26);
                btn.Enabled = menuItem.Enabled;
                btn.Click += delegate { menuItem.PerformClick(); };
                flpButtons.Controls.Add(btn);
            }
        }
    }
}
