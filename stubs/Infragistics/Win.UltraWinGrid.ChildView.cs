// Stand-in for Infragistics.Win.UltraWinGrid (Infragistics WinForms 7.1), child bands on screen: the rows of
// band 1 that belong to the active row of band 0 are shown in a second table under the first one, with the
// band's captions and hidden columns, and its value-list columns as drop-down lists.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public abstract partial class UltraGridBase
    {
        private DataGridView childView;

        private UltraGridBand Band1 { get { return DisplayLayout.Bands.Count > 1 && DisplayLayout.Bands[1].ParentBand == Band0 ? DisplayLayout.Bands[1] : null; } }

        /// <summary>Makes the child table when band 0 has a child band, and shows the active row's child rows in it.</summary>
        private void BindChildView()
        {
            UltraGridBand band = Band1;
            if (band == null || List == null)
            {
                if (childView != null) childView.Visible = false;
                return;
            }
            if (childView == null)
            {
                childView = new DataGridView
                {
                    Dock = DockStyle.Bottom,
                    AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false,
                    RowHeadersVisible = false,
                    BackgroundColor = System.Drawing.SystemColors.Window,
                };
                childView.DataError += delegate (object s, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
                // A choice made in a drop-down list is put into the row at once.
                childView.EditingControlShowing += delegate (object s, DataGridViewEditingControlShowingEventArgs e)
                {
                    ComboBox list = e.Control as ComboBox;
                    if (list == null) return;
                    // The list opens on the cell's own item.
                    list.SelectedIndex = -1;
                    for (int k = 0; k < list.Items.Count; k++)
                        if (Equals(((ValueListItem)list.Items[k]).DataValue, childView.CurrentCell.Value)) list.SelectedIndex = k;
                    list.SelectionChangeCommitted -= ChildList_Picked;
                    list.SelectionChangeCommitted += ChildList_Picked;
                };
                // A click in the child table gives it the keys (under Mono it did not take the focus, so typing never edited a cell).
                childView.MouseDown += delegate { childView.Focus(); };
                childView.CellFormatting += ChildView_CellFormatting;
                // The table makes its columns anew when it is bound again (as when it is first shown): they take the band's settings again.
                childView.DataBindingComplete += delegate { ApplyChildColumns(); };
                Controls.Add(childView);
            }
            childView.Height = Math.Max(Height / 2, 100);
            childView.Visible = true;
            ShowChildRows();
        }

        /// <summary>Binds the child table to the active row's child rows of band 1 (none while no row of band 0 is active).</summary>
        private void ShowChildRows()
        {
            UltraGridBand band = Band1;
            if (band == null || childView == null) return;
            UltraGridRow parent = ActiveRow != null && ActiveRow.Band == Band0 ? ActiveRow : null;
            PropertyDescriptor rel = parent != null ? TypeDescriptor.GetProperties(parent.ListObject).Find(band.Key, true) : null;
            childView.Columns.Clear();
            childView.DataSource = rel != null ? rel.GetValue(parent.ListObject) : null;
            ApplyChildColumns();
        }

        /// <summary>Puts band 1's captions, hidden columns and value lists onto the child table.</summary>
        private void ApplyChildColumns()
        {
            UltraGridBand band = Band1;
            if (band == null || childView == null || IsUpdating) return;
            foreach (DataGridViewColumn shown in new List<DataGridViewColumn>(GetColumns(childView)))
            {
                DataGridViewColumn dc = shown;
                int i = band.Columns.IndexOf(dc.DataPropertyName);
                if (i < 0) { dc.Visible = false; continue; }
                UltraGridColumn col = band.Columns[i];
                if (col.ValueList != null && !(dc is DataGridViewComboBoxColumn))
                {
                    DataGridViewComboBoxColumn combo = new DataGridViewComboBoxColumn
                    {
                        DataPropertyName = dc.DataPropertyName,
                        Name = dc.Name,
                        ValueMember = "DataValue",
                        DisplayMember = "DisplayText",
                        CellTemplate = new ValueListCell(),
                    };
                    List<ValueListItem> items = new List<ValueListItem>();
                    foreach (ValueListItem item in col.ValueList.ValueListItems)
                        items.Add(new ValueListItem(Convert.ChangeType(item.DataValue, dc.ValueType), item.DisplayText));
                    combo.DataSource = items;
                    int at = dc.Index;
                    childView.Columns.RemoveAt(at);
                    childView.Columns.Insert(at, combo);
                    dc = combo;
                }
                dc.Visible = !col.Hidden;
                dc.HeaderText = col.Header.Caption;
                dc.ReadOnly = col.CellActivation == Activation.NoEdit || col.CellActivation == Activation.Disabled;
            }
        }

        /// <summary>An item picked in a child row's list is the cell's value: the row's edit ends, so the rows of band 1
        /// read it, and CellChange is raised with the item selected in the column's value list.</summary>
        private void ChildList_Picked(object sender, EventArgs e)
        {
            ValueListItem picked = ((ComboBox)sender).SelectedItem as ValueListItem;
            DataGridViewCell shown = childView.CurrentCell;
            UltraGridBand band = Band1;
            int i = shown != null && band != null ? band.Columns.IndexOf(shown.OwningColumn.DataPropertyName) : -1;
            if (picked == null || i < 0 || childView.EditingControl != sender) return;
            shown.Value = picked.DataValue;
            object item = shown.OwningRow.DataBoundItem;
            IEditableObject editable = item as IEditableObject;
            if (editable != null) editable.EndEdit();
            UltraGridColumn col = band.Columns[i];
            col.ValueList.SelectedItemIndex = ((ComboBox)sender).SelectedIndex;
            OnCellChange(new UltraGridRow(band, item) { ParentRow = ActiveRow }.Cells[i]);
        }

        /// <summary>A value-list cell shows its item's text, a cell of a column with a Format its formatted value.</summary>
        private void ChildView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            UltraGridBand band = Band1;
            if (band == null || e.RowIndex < 0) return;
            int i = band.Columns.IndexOf(childView.Columns[e.ColumnIndex].DataPropertyName);
            if (i < 0 || (band.Columns[i].ValueList == null && string.IsNullOrEmpty(band.Columns[i].Format))) return;
            e.Value = band.Columns[i].DisplayText(e.Value);
            e.FormattingApplied = true;
        }

        /// <summary>A child table's value-list cell: the text of the item picked in it is stored as the item's value.</summary>
        private class ValueListCell : DataGridViewComboBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                foreach (ValueListItem item in (IEnumerable<ValueListItem>)((DataGridViewComboBoxColumn)OwningColumn).DataSource)
                    if (item.DisplayText == Convert.ToString(formattedValue)) return item.DataValue;
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }

        private static IEnumerable<DataGridViewColumn> GetColumns(DataGridView v)
        {
            foreach (DataGridViewColumn dc in v.Columns) yield return dc;
        }
    }
}
