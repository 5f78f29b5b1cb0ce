using System;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmServiceRegister : Form
    {
        public static frmServiceRegister OBJServiceRegister;

        public frmServiceRegister()
        {
            InitializeComponent();
        }

        private void frmServiceRegister_Load(object sender, EventArgs e)
        {
            OBJServiceRegister = this;
        }

        private void frmServiceRegister_FormClosed(object sender, FormClosedEventArgs e)
        {
            OBJServiceRegister = null;
        }

        public void FilterByName()
        {
        }
    }
}
