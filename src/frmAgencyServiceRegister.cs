using System;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmAgencyServiceRegister : Form
    {
        public static frmAgencyServiceRegister OBJAgencyBook;

        public frmAgencyServiceRegister()
        {
            InitializeComponent();
        }

        private void frmAgencyServiceRegister_Load(object sender, EventArgs e)
        {
            OBJAgencyBook = this;
        }

        private void frmAgencyServiceRegister_FormClosed(object sender, FormClosedEventArgs e)
        {
            OBJAgencyBook = null;
        }

        public void FilterByName()
        {
        }
    }
}
