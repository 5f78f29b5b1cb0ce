using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace DGVEnter
{
    /// <summary>
    /// Grid whose Enter key moves to the next cell, as Tab does, both while a cell is being
    /// edited and while it is not. Under Mono it also does what .NET's grid does and Mono's does
    /// not: a combo cell bound to a list stores the chosen item's ValueMember and shows its
    /// DisplayMember, rows made before the column got its list offer that list, a cell set not
    /// read-only in a read-only column can be edited, a row header click makes its row the
    /// current row, Delete raises UserDeletingRow and UserDeletedRow, and a row edited in the new
    /// row is a row by the time its edit ends.
    /// </summary>
    public class DataGridViewEnter : DataGridView
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        static readonly FieldInfo monoEditingRow = typeof(DataGridView).GetField("editing_row", Private);
        object editValue;
        bool committing;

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
            if (e.KeyData == Keys.Delete && AllowUserToDeleteRows && SelectedRows.Count > 0 && DataSource == null)
            {
                foreach (DataGridViewRow row in new ArrayList(SelectedRows))
                {
                    if (row.IsNewRow)
                    {
                        continue;
                    }
                    DataGridViewRowCancelEventArgs deleting = new DataGridViewRowCancelEventArgs(row);
                    OnUserDeletingRow(deleting);
                    if (!deleting.Cancel)
                    {
                        Rows.Remove(row);
                        OnUserDeletedRow(new DataGridViewRowEventArgs(row));
                    }
                }
                return true;
            }
            return base.ProcessDataGridViewKey(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            HitTestInfo hit = HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.RowHeader && CurrentCell != null)
            {
                CurrentCell = Rows[hit.RowIndex].Cells[CurrentCell.ColumnIndex];
            }
            base.OnMouseDown(e);
        }

        public override bool BeginEdit(bool selectAll)
        {
            object value = CurrentCell == null ? null : CurrentCell.Value;
            bool began = base.BeginEdit(selectAll);
            ComboBox combo = EditingControl as ComboBox;
            if (began && combo != null)
            {
                // The list starts at the cell's own item, not where the last edit left it.
                editValue = value;
                string text = Convert.ToString(CurrentCell.FormattedValue);
                int index = -1;
                for (int i = 0; i < combo.Items.Count && index < 0; i++)
                {
                    if (combo.GetItemText(combo.Items[i]) == text)
                    {
                        index = i;
                    }
                }
                combo.SelectedIndex = index;
            }
            return began;
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            DataGridViewComboBoxCell cell = this[e.ColumnIndex, e.RowIndex] as DataGridViewComboBoxCell;
            DataGridViewComboBoxColumn column = Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
            if (cell != null && column != null && column.DataSource != null && cell.DataSource != column.DataSource)
            {
                // .NET hands a column's list on to the cells it already has; Mono only to new ones.
                cell.DataSource = column.DataSource;
                cell.ValueMember = column.ValueMember;
                cell.DisplayMember = column.DisplayMember;
            }
            base.OnCellBeginEdit(e);
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            // Mono commits the shown text on every edit: the chosen item's ValueMember is stored
            // instead, and the value the cell had when its text did not change.
            DataGridViewComboBoxCell cell = IsCurrentCellInEditMode && CurrentCellAddress.X == e.ColumnIndex && CurrentCellAddress.Y == e.RowIndex ? CurrentCell as DataGridViewComboBoxCell : null;
            if (cell != null && !committing)
            {
                // Read from the editor: the cell of the grid's new row reads as empty until the row is added.
                string text = Convert.ToString(cell.EditedFormattedValue);
                object chosen = Find(cell, text, true);
                bool unchanged = text == Convert.ToString(Find(cell, editValue, false) ?? editValue);
                if (chosen != null || unchanged)
                {
                    committing = true;
                    cell.Value = unchanged ? editValue : chosen;
                    committing = false;
                    return;
                }
            }
            base.OnCellValueChanged(e);
        }

        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            // Mono adds the next new row only after CellEndEdit, so until then the row just edited
            // in the new row reads as empty; .NET has added it before. It is added here first.
            if (monoEditingRow != null && AllowUserToAddRows && e.RowIndex == NewRowIndex)
            {
                monoEditingRow.SetValue(this, null);
                typeof(DataGridView).GetField("new_row_editing", Private).SetValue(this, false);
                typeof(DataGridView).GetMethod("PrepareEditingRow", Private).Invoke(this, new object[] { true, false });
            }
            base.OnCellEndEdit(e);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewComboBoxCell cell = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? this[e.ColumnIndex, e.RowIndex] as DataGridViewComboBoxCell : null;
            object text = cell == null ? null : Find(cell, e.Value, false);
            if (text != null)
            {
                e.Value = text.ToString();
                e.FormattingApplied = true;
            }
            base.OnCellFormatting(e);
        }

        protected override void OnCellStateChanged(DataGridViewCellStateChangedEventArgs e)
        {
            // As .NET does, a cell set not read-only in a read-only column leaves the column
            // editable and each other cell of it read-only.
            DataGridViewColumn column = e.Cell.OwningColumn;
            if (column != null && column.ReadOnly && e.Cell.RowIndex >= 0 && !e.Cell.ReadOnly)
            {
                foreach (DataGridViewRow row in Rows)
                {
                    if (row.Index != e.Cell.RowIndex)
                    {
                        row.Cells[column.Index].ReadOnly = true;
                    }
                }
                column.ReadOnly = false;
            }
            base.OnCellStateChanged(e);
        }

        /// <summary>
        /// The item of a combo cell's list (its column's, or its own) whose DisplayMember (or
        /// ValueMember) reads as the value, given as its ValueMember (or DisplayMember); null when
        /// there is no such list or item.
        /// </summary>
        static object Find(DataGridViewComboBoxCell cell, object value, bool byDisplay)
        {
            DataGridViewComboBoxColumn column = cell.OwningColumn as DataGridViewComboBoxColumn;
            bool byColumn = column != null && column.DataSource != null;
            object source = byColumn ? column.DataSource : cell.DataSource;
            string valueMember = byColumn ? column.ValueMember : cell.ValueMember;
            string displayMember = byColumn ? column.DisplayMember : cell.DisplayMember;
            IList list = source is IListSource ? ((IListSource)source).GetList() : source as IList;
            if (list == null || value == null || string.IsNullOrEmpty(valueMember) || string.IsNullOrEmpty(displayMember))
            {
                return null;
            }
            foreach (object item in list)
            {
                PropertyDescriptorCollection members = TypeDescriptor.GetProperties(item);
                if (Convert.ToString(members[byDisplay ? displayMember : valueMember].GetValue(item)) == value.ToString())
                {
                    return members[byDisplay ? valueMember : displayMember].GetValue(item);
                }
            }
            return null;
        }
    }

    public class DataGridViewEnter3 : DataGridViewEnter
    {
    }
}
