using System;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmMDIFlexi : Form
    {
        public static frmMDIFlexi MDIFlexiObj;

        public frmMDIFlexi()
        {
            InitializeComponent();
        }

        private void frmMDIFlexi_Load(object sender, EventArgs e)
        {
            MDIFlexiObj = this;
        }

        private void frmMDIFlexi_FormClosed(object sender, FormClosedEventArgs e)
        {
            MDIFlexiObj = null;
            MDIRenriTec.isMDIflexi = false;
        }

        public void ClearFunction()
        {
        }
    }
}
