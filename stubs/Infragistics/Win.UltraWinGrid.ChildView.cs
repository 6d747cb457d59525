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
                childView.CurrentCellDirtyStateChanged += delegate
                {
                    if (childView.IsCurrentCellDirty && childView.CurrentCell is DataGridViewComboBoxCell) childView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                };
                childView.CellFormatting += ChildView_CellFormatting;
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

        /// <summary>A value-list cell shows its item's text.</summary>
        private void ChildView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            UltraGridBand band = Band1;
            if (band == null || e.RowIndex < 0) return;
            int i = band.Columns.IndexOf(childView.Columns[e.ColumnIndex].DataPropertyName);
            if (i < 0 || band.Columns[i].ValueList == null) return;
            e.Value = band.Columns[i].DisplayText(e.Value);
            e.FormattingApplied = true;
        }

        private static IEnumerable<DataGridViewColumn> GetColumns(DataGridView v)
        {
            foreach (DataGridViewColumn dc in v.Columns) yield return dc;
        }
    }
}
