using System.Windows.Forms;

namespace DGVEnter
{
    /// <summary>
    /// Grid whose Enter key moves to the next cell, as Tab does, both while a cell is being
    /// edited and while it is not.
    /// </summary>
    public class DataGridViewEnter : DataGridView
    {
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                return ProcessTabKey(keyData);
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                return ProcessTabKey(e.KeyData);
            }
            return base.ProcessDataGridViewKey(e);
        }
    }

    public class DataGridViewEnter3 : DataGridViewEnter
    {
    }
}
