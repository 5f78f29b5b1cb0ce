/*
 * About dialog: on load the version label shows Application.ProductVersion from the assembly, and
 * the Close button shuts the form.
 */
using System;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            lblVersion.Text = "Version " + Application.ProductVersion;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
