// Stand-in for Infragistics.Win.UltraWinGrid (Infragistics WinForms 7.1), screen side: UltraGrid shows
// band 0 of its list in a WinForms DataGridView bound to the same list (columns, captions, widths, hidden,
// editability, alignment and sorting from the layout) and turns the user's clicks, selections and edits
// into the grid's active row/cell, selected rows and events. UltraCombo shows its rows in a drop-down list.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public abstract partial class UltraGridBase
    {
        private GridView view;
        private bool syncing;
        private string editStartText;

        /// <summary>Whether the text typed in the cell being edited differs from its value.</summary>
        private bool typed;

        internal virtual void CreateView()
        {
            view = new GridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = SystemColors.Window,
                EnableHeadersVisualStyles = false,
            };
            view.DataBindingComplete += delegate { ApplyColumns(); };
            view.CellClick += View_CellClick;
            view.CellContentClick += View_CellContentClick;
            view.EditingControlShowing += View_EditingControlShowing;
            view.CellDoubleClick += View_CellDoubleClick;
            view.CurrentCellChanged += View_CurrentCellChanged;
            view.SelectionChanged += View_SelectionChanged;
            view.CellBeginEdit += View_CellBeginEdit;
            view.CurrentCellDirtyStateChanged += View_CurrentCellDirtyStateChanged;
            view.CellValueChanged += View_CellValueChanged;
            view.CellFormatting += View_CellFormatting;
            view.RowPostPaint += View_RowPostPaint;
            view.DataError += delegate (object s, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            // The pointer and the keys reach the DataGridView; the grid raises them as its own.
            view.MouseDown += delegate (object s, MouseEventArgs e) { OnMouseDown(ToGrid(e)); };
            view.MouseUp += delegate (object s, MouseEventArgs e) { OnMouseUp(ToGrid(e)); };
            view.MouseMove += delegate (object s, MouseEventArgs e) { OnMouseMove(ToGrid(e)); };
            view.MouseClick += delegate (object s, MouseEventArgs e) { OnMouseClick(ToGrid(e)); };
            view.MouseDoubleClick += delegate (object s, MouseEventArgs e) { OnMouseDoubleClick(ToGrid(e)); };
            view.Click += delegate (object s, EventArgs e) { OnClick(e); };
            view.DoubleClick += delegate (object s, EventArgs e) { OnDoubleClick(e); };
            view.KeyDown += delegate (object s, KeyEventArgs e) { OnKeyDown(e); };
            view.KeyUp += delegate (object s, KeyEventArgs e) { OnKeyUp(e); };
            view.KeyPress += delegate (object s, KeyPressEventArgs e) { OnKeyPress(e); };
            HookViewEvents();
            Controls.Add(view);
        }

        private MouseEventArgs ToGrid(MouseEventArgs e)
        {
            return new MouseEventArgs(e.Button, e.Clicks, e.X + view.Left, e.Y + view.Top, e.Delta);
        }

        internal virtual void BindView()
        {
            syncing = true;
            try { view.DataSource = List; }
            finally { syncing = false; }
            ApplyColumns();
            BindChildView();
        }

        internal virtual void RefreshView()
        {
            ApplyColumns();
            ApplyChildColumns();
            ShowSelection();
            view.Invalidate();
        }

        private UltraGridBand Band0 { get { return DisplayLayout.Bands.Count > 0 ? DisplayLayout.Bands[0] : null; } }

        private UltraGridColumn ColumnOf(int viewColumn)
        {
            UltraGridBand band = Band0;
            if (band == null || viewColumn < 0 || viewColumn >= view.Columns.Count) return null;
            int i = band.Columns.IndexOf(view.Columns[viewColumn].DataPropertyName);
            return i < 0 ? null : band.Columns[i];
        }

        private UltraGridCell CellAt(int viewRow, int viewColumn)
        {
            UltraGridColumn col = ColumnOf(viewColumn);
            if (col == null || viewRow < 0 || viewRow >= Rows.Count) return null;
            return Rows[viewRow].Cells[col];
        }

        private static HAlign HAlignOf(Infragistics.Win.Appearance specific, Infragistics.Win.Appearance general)
        {
            if (specific != null && specific.TextHAlign != HAlign.Default) return specific.TextHAlign;
            return general != null ? general.TextHAlign : HAlign.Default;
        }

        private static VAlign VAlignOf(Infragistics.Win.Appearance specific, Infragistics.Win.Appearance general)
        {
            if (specific != null && specific.TextVAlign != VAlign.Default) return specific.TextVAlign;
            return general != null ? general.TextVAlign : VAlign.Default;
        }

        /// <summary>Puts the layout's settings onto the DataGridView's columns.</summary>
        private void ApplyColumns()
        {
            UltraGridBand band = Band0;
            if (band == null || IsUpdating) return;
            UltraGridLayout layout = DisplayLayout;
            UltraGridOverride ov = layout.Override;
            view.RowHeadersVisible = ov.RowSelectors == DefaultableBoolean.True;
            view.MultiSelect = ov.SelectTypeRow != SelectType.Single;
            switch (layout.Scrollbars)
            {
                case Scrollbars.None: view.ScrollBars = ScrollBars.None; break;
                case Scrollbars.Horizontal: view.ScrollBars = ScrollBars.Horizontal; break;
                case Scrollbars.Vertical: view.ScrollBars = ScrollBars.Vertical; break;
                default: view.ScrollBars = ScrollBars.Both; break;
            }
            if (ov.HasRowAppearance && !ov.RowAppearance.BackColor.IsEmpty)
                view.RowsDefaultCellStyle.BackColor = ov.RowAppearance.BackColor;
            if (ov.HasActiveRowAppearance)
            {
                if (!ov.ActiveRowAppearance.BackColor.IsEmpty) view.DefaultCellStyle.SelectionBackColor = ov.ActiveRowAppearance.BackColor;
                if (!ov.ActiveRowAppearance.ForeColor.IsEmpty) view.DefaultCellStyle.SelectionForeColor = ov.ActiveRowAppearance.ForeColor;
            }
            bool sortable = ov.HeaderClickAction == HeaderClickAction.SortSingle || ov.HeaderClickAction == HeaderClickAction.SortMulti
                || ov.HeaderClickAction == HeaderClickAction.SortMultiSelectExtended;
            // Mono generates a picture column for a Bitmap field only; an Image field's text column becomes one
            // (marked generated, so that rebinding drops it as it drops the others).
            for (int c = 0; c < view.Columns.Count; c++)
                if (view.Columns[c] is DataGridViewTextBoxColumn && typeof(Image).IsAssignableFrom(view.Columns[c].ValueType))
                {
                    DataGridViewColumn pic = new DataGridViewImageColumn { Name = view.Columns[c].Name, DataPropertyName = view.Columns[c].DataPropertyName, ValueType = view.Columns[c].ValueType };
                    typeof(DataGridViewColumn).GetProperty("AutoGenerated", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(pic, true, null);
                    view.Columns.RemoveAt(c);
                    view.Columns.Insert(c, pic);
                }
            DataGridViewColumn lastVisible = null;
            foreach (DataGridViewColumn dc in view.Columns)
            {
                int i = band.Columns.IndexOf(dc.DataPropertyName);
                if (i < 0) { dc.Visible = false; continue; }
                UltraGridColumn col = band.Columns[i];
                dc.Visible = !col.Hidden;
                dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                if (col.Width >= dc.MinimumWidth) dc.Width = col.Width;
                dc.HeaderText = col.Header.Caption;
                // A cell's own activation wins over its column's: such a column's cells are read-only one by one.
                dc.ReadOnly = col.CellActivation != Activation.AllowEdit && !col.SomeCellAllowsEdit;
                if (col.SomeCellAllowsEdit)
                    for (int r = 0; r < view.Rows.Count && r < Rows.Count; r++)
                        view.Rows[r].Cells[dc.Index].ReadOnly = Rows[r].Cells[col].Activation != Activation.AllowEdit;
                dc.SortMode = sortable ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                Infragistics.Win.Appearance cellApp = col.HasCellAppearance ? col.CellAppearance : null;
                Infragistics.Win.Appearance allCells = ov.HasCellAppearance ? ov.CellAppearance : null;
                dc.DefaultCellStyle.Alignment = AppearanceHelper.ToGridAlignment(HAlignOf(cellApp, allCells), VAlignOf(cellApp, allCells));
                Infragistics.Win.Appearance headApp = col.Header.HasAppearance ? col.Header.Appearance : null;
                Infragistics.Win.Appearance allHeads = ov.HasHeaderAppearance ? ov.HeaderAppearance : null;
                dc.HeaderCell.Style.Alignment = AppearanceHelper.ToGridAlignment(HAlignOf(headApp, allHeads), VAlignOf(headApp, allHeads));
                if (headApp != null)
                {
                    if (!headApp.ForeColor.IsEmpty) dc.HeaderCell.Style.ForeColor = headApp.ForeColor;
                    if (headApp.FontData.Bold == DefaultableBoolean.True) dc.HeaderCell.Style.Font = new Font(view.Font, FontStyle.Bold);
                }
                if (dc.Visible) lastVisible = dc;
            }
            ApplyColumnExtras(band);
            view.Extend(layout.AutoFitStyle == AutoFitStyle.ExtendLastColumn || layout.AutoFitStyle == AutoFitStyle.ResizeAllColumns ? lastVisible : null);
        }

        internal virtual void ShowActiveRow()
        {
            ShowChildRows();
            if (syncing || view.DataSource == null) return;
            syncing = true;
            try
            {
                UltraGridRow row = ActiveRow;
                if (row == null || row.Index < 0 || row.Index >= view.Rows.Count)
                {
                    view.CurrentCell = null;
                }
                else
                {
                    int c = ActiveCell != null ? FindViewColumn(ActiveCell.Column) : -1;
                    if (c < 0 || !view.Columns[c].Visible)
                        foreach (DataGridViewColumn dc in view.Columns)
                            if (dc.Visible) { c = dc.Index; break; }
                    if (c >= 0) view.CurrentCell = view.Rows[row.Index].Cells[c];
                }
            }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
            ShowSelection();
        }

        private int FindViewColumn(UltraGridColumn column)
        {
            foreach (DataGridViewColumn dc in view.Columns)
                if (string.Equals(dc.DataPropertyName, column.Key, StringComparison.OrdinalIgnoreCase)) return dc.Index;
            return -1;
        }

        internal virtual void ShowSelection()
        {
            if (syncing || view.DataSource == null) return;
            syncing = true;
            try
            {
                view.ClearSelection();
                foreach (UltraGridRow row in Selected.Rows)
                    if (row.Index >= 0 && row.Index < view.Rows.Count) view.Rows[row.Index].Selected = true;
            }
            finally { syncing = false; }
        }

        private void View_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            syncing = true;
            try { ActiveCell = cell; }
            finally { syncing = false; }
            OnClickCell(cell);
        }

        private void View_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.RowIndex < Rows.Count) OnDoubleClickRow(Rows[e.RowIndex]);
        }

        private void View_CurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || view.CurrentCell == null) return;
            UltraGridCell cell = CellAt(view.CurrentCell.RowIndex, view.CurrentCell.ColumnIndex);
            if (cell == null) return;
            syncing = true;
            try { ActiveCell = cell; }
            finally { syncing = false; }
        }

        private void View_SelectionChanged(object sender, EventArgs e)
        {
            if (syncing) return;
            List<UltraGridRow> picked = new List<UltraGridRow>();
            foreach (DataGridViewRow r in view.SelectedRows)
                if (r.Index >= 0 && r.Index < Rows.Count) picked.Add(Rows[r.Index]);
            picked.Sort((a, b) => a.Index.CompareTo(b.Index));
            Selected.Rows.Reset(picked);
            syncing = true;
            try { OnAfterSelectChange(); }
            finally { syncing = false; }
        }

        private void View_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell != null && cell.Activation != Activation.AllowEdit) e.Cancel = true;
            typed = false;
        }

        /// <summary>
        /// A click on a check box changes the cell. Mono's DataGridView never marks the cell dirty, so the
        /// click itself commits the value and raises CellChange, as a dirty check box does below.
        /// </summary>
        private void View_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!(view.CurrentCell is DataGridViewCheckBoxCell) || !view.IsCurrentCellInEditMode || view.IsCurrentCellDirty) return;
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            view.CommitEdit(DataGridViewDataErrorContexts.Commit);
            OnCellChange(cell);
        }

        /// <summary>Typing in a cell changes it at each key: the text box the cell edits in raises CellChange.</summary>
        private void View_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox box = e.Control as TextBox;
            if (box == null) return;
            box.TextChanged -= EditingBox_TextChanged;
            box.TextChanged += EditingBox_TextChanged;
            editStartText = Convert.ToString(view.CurrentCell.FormattedValue);
        }

        private void EditingBox_TextChanged(object sender, EventArgs e)
        {
            // The text the cell starts its edit with is no change.
            if (view.EditingControl != sender || view.CurrentCell == null || ((TextBox)sender).Text == editStartText) return;
            editStartText = null;
            typed = true;
            UltraGridCell cell = CellAt(view.CurrentCell.RowIndex, view.CurrentCell.ColumnIndex);
            if (cell != null) OnCellChange(cell);
        }

        private void View_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (!view.IsCurrentCellDirty || view.CurrentCell == null) return;
            UltraGridCell cell = CellAt(view.CurrentCell.RowIndex, view.CurrentCell.ColumnIndex);
            if (cell == null) return;
            // A check box has no typing phase: its new value is committed at once, as a click does.
            if (view.CurrentCell is DataGridViewCheckBoxCell) view.CommitEdit(DataGridViewDataErrorContexts.Commit);
            OnCellChange(cell);
        }

        private void View_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (syncing) return;
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            cell.Row.DataChanged = true;
            OnAfterCellUpdate(cell);
        }

        private static readonly Image NoPicture = new Bitmap(1, 1);

        private void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // An empty picture cell shows no picture (Mono's image cell would cast DBNull to Image, and draws a cross for null).
            if (e.RowIndex >= 0 && (e.Value == null || e.Value is DBNull) && view.Columns[e.ColumnIndex] is DataGridViewImageColumn)
            {
                e.Value = NoPicture;
                e.FormattingApplied = true;
                return;
            }
            UltraGridColumn col = ColumnOf(e.ColumnIndex);
            if (col == null || e.RowIndex < 0 || !(col.EditorControl is TextBox)) return;
            e.Value = col.FormatValue(e.Value);
            e.FormattingApplied = true;
        }

        private void View_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            UltraGridOverride ov = DisplayLayout.Override;
            if (!view.RowHeadersVisible || ov.RowSelectorNumberStyle == RowSelectorNumberStyle.Default
                || ov.RowSelectorNumberStyle == RowSelectorNumberStyle.None)
                return;
            Rectangle r = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, view.RowHeadersWidth, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), view.Font, r, view.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        /// <summary>
        /// The DataGridView the grid shows its rows in. Its extended column takes the room the other visible columns
        /// leave, never less than its own width, and its horizontal scroll reaches the last visible column.
        /// </summary>
        private sealed class GridView : DataGridView
        {
            // Mono's DataGridView counts hidden columns when it turns the scroll bar's value into the first column
            // shown (its internal first_col_index), so with hidden columns it stops short of the last ones. Nothing
            // public sets that column, so it is set here by reflection, from the visible columns' widths.
            private static readonly FieldInfo FirstColumn = typeof(DataGridView).GetField("first_col_index", BindingFlags.Instance | BindingFlags.NonPublic);
            private DataGridViewColumn extended;
            private int extendedWidth, shownWidth;

            public GridView()
            {
                HorizontalScrollBar.Scroll += delegate { ShowScrolledColumn(); };
                VerticalScrollBar.VisibleChanged += delegate { Extend(); };
            }

            private int ColumnsRoom
            {
                get { return ClientSize.Width - 2 - (RowHeadersVisible ? RowHeadersWidth : 0) - (VerticalScrollBar.Visible ? VerticalScrollBar.Width : 0); }
            }

            /// <summary>Makes the column (or none) the one extended; the one before gets its own width back.</summary>
            internal void Extend(DataGridViewColumn column)
            {
                if (column == extended) { Extend(); return; }
                DataGridViewColumn old = extended;
                extended = null;
                if (old != null && old.DataGridView == this && old.Width == shownWidth) old.Width = extendedWidth;
                extended = column;
                if (column != null) { extendedWidth = column.Width; Extend(); }
            }

            private void Extend()
            {
                if (extended == null || extended.DataGridView != this || !extended.Visible) return;
                int others = 0;
                foreach (DataGridViewColumn c in Columns)
                    if (c.Visible && c != extended) others += c.Width;
                shownWidth = Math.Max(extendedWidth, ColumnsRoom - others);
                if (extended.Width != shownWidth) extended.Width = shownWidth;
            }

            protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
            {
                // A width the extended column is given from outside is its own width from then on.
                if (e.Column == extended && e.Column.Width != shownWidth) extendedWidth = e.Column.Width;
                Extend();
                base.OnColumnWidthChanged(e);
            }

            protected override void OnColumnStateChanged(DataGridViewColumnStateChangedEventArgs e)
            {
                base.OnColumnStateChanged(e);
                Extend();
            }

            protected override void OnResize(EventArgs e)
            {
                base.OnResize(e);
                Extend();
                ShowScrolledColumn();
            }

            protected override void OnScroll(ScrollEventArgs e)
            {
                ShowScrolledColumn();
                base.OnScroll(e);
            }

            /// <summary>
            /// Shows first the visible column at the scroll bar's value, or at its end the first one from which
            /// all the rest fit.
            /// </summary>
            private void ShowScrolledColumn()
            {
                if (FirstColumn == null) return;
                List<DataGridViewColumn> shown = new List<DataGridViewColumn>();
                int rest = 0, left = 0, v = HorizontalScrollBar.Value;
                foreach (DataGridViewColumn c in Columns)
                    if (c.Visible) { shown.Add(c); rest += c.Width; }
                shown.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
                bool atEnd = v > HorizontalScrollBar.Maximum - HorizontalScrollBar.LargeChange;
                foreach (DataGridViewColumn c in shown)
                {
                    if (rest <= ColumnsRoom || (!atEnd && v < left + c.Width))
                    {
                        if ((int)FirstColumn.GetValue(this) != c.DisplayIndex) { FirstColumn.SetValue(this, c.DisplayIndex); Invalidate(); }
                        return;
                    }
                    left += c.Width;
                    rest -= c.Width;
                }
            }
        }

        /// <summary>The element tree the layout's UIElement hands out for hit tests.</summary>
        internal virtual UIElement CreateRootElement()
        {
            return new UltraGridUIElement(this);
        }

        /// <summary>Finds the header, row and cell under a point of the grid.</summary>
        private sealed class UltraGridUIElement : UIElement
        {
            private readonly UltraGridBase grid;

            public UltraGridUIElement(UltraGridBase grid) : base(null, grid.ClientRectangle, grid.DisplayLayout)
            {
                this.grid = grid;
            }

            public override UIElement ElementFromPoint(Point point)
            {
                if (!Rect.Contains(point)) return null;
                DataGridView v = grid.view;
                DataGridView.HitTestInfo hit = v.HitTest(point.X - v.Left, point.Y - v.Top);
                switch (hit.Type)
                {
                    case DataGridViewHitTestType.ColumnHeader:
                        {
                            UltraGridColumn col = grid.ColumnOf(hit.ColumnIndex);
                            if (col == null) return this;
                            return new HeaderUIElement(this, v.GetCellDisplayRectangle(hit.ColumnIndex, -1, false), col.Header);
                        }
                    case DataGridViewHitTestType.Cell:
                    case DataGridViewHitTestType.RowHeader:
                        {
                            if (hit.RowIndex < 0 || hit.RowIndex >= grid.Rows.Count) return this;
                            RowUIElement rowEl = new RowUIElement(this, v.GetRowDisplayRectangle(hit.RowIndex, false), grid.Rows[hit.RowIndex]);
                            UltraGridCell cell = hit.Type == DataGridViewHitTestType.Cell ? grid.CellAt(hit.RowIndex, hit.ColumnIndex) : null;
                            if (cell == null) return rowEl;
                            return new CellUIElement(rowEl, v.GetCellDisplayRectangle(hit.ColumnIndex, hit.RowIndex, false), cell);
                        }
                    default:
                        return this;
                }
            }
        }
    }

    /// <summary>
    /// A drop-down whose list is the grid's rows: it shows the DisplayMember column and its Value is
    /// the ValueMember column of the chosen row.
    /// </summary>
    public partial class UltraCombo : UltraGridBase
    {
        private ComboBox box;
        private object value;
        private string valueMember = string.Empty, displayMember = string.Empty;
        private bool filling;

        public event EventHandler ValueChanged;

        public string ValueMember { get { return valueMember; } set { valueMember = value ?? string.Empty; RefreshView(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? string.Empty; RefreshView(); } }

        public object Value
        {
            get { return value; }
            set
            {
                bool changed = !Equals(this.value, value);
                this.value = value;
                SelectByValue();
                if (changed) ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The row whose value is the combo's Value, or null.</summary>
        public UltraGridRow SelectedRow
        {
            get
            {
                // A value given as text ("1") names the row whose value is 1, as callers set it.
                foreach (UltraGridRow row in Rows)
                    if (Equals(ValueOf(row), value) || (value is string && Convert.ToString(ValueOf(row)) == (string)value)) return row;
                return null;
            }
            set { Value = value != null ? ValueOf(value) : null; }
        }

        private object ValueOf(UltraGridRow row)
        {
            int i = row.Band.Columns.IndexOf(valueMember);
            return i >= 0 ? row.Cells[i].Value : row.ListObject;
        }

        private string TextOf(UltraGridRow row)
        {
            int i = row.Band.Columns.IndexOf(displayMember);
            if (i < 0) i = row.Band.Columns.IndexOf(valueMember);
            if (i < 0 && row.Band.Columns.Count > 0) i = 0;
            return i >= 0 ? row.Cells[i].Text : Convert.ToString(row.ListObject);
        }

        internal override void CreateView()
        {
            box = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
            box.SelectedIndexChanged += delegate
            {
                if (filling) return;
                value = box.SelectedIndex >= 0 && box.SelectedIndex < Rows.Count ? ValueOf(Rows[box.SelectedIndex]) : null;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            };
            Controls.Add(box);
            Height = box.PreferredHeight;
        }

        internal override void BindView() { RefreshView(); }

        internal override void RefreshView()
        {
            if (box == null || IsUpdating) return;
            int was = box.SelectedIndex;
            filling = true;
            try
            {
                box.BeginUpdate();
                box.Items.Clear();
                foreach (UltraGridRow row in Rows) box.Items.Add(TextOf(row));
                box.EndUpdate();
            }
            finally { filling = false; }
            SelectByValue();
            // Rows bound anew may hold the value's row at another place: that is a row selected.
            if (box.SelectedIndex != was) RowSelected?.Invoke(this, new RowSelectedEventArgs(SelectedRow));
        }

        private void SelectByValue()
        {
            UltraGridRow row = SelectedRow;
            filling = true;
            try { box.SelectedIndex = row != null && row.Index < box.Items.Count ? row.Index : -1; }
            finally { filling = false; }
        }

        internal override void ShowActiveRow() { }
        internal override void ShowSelection() { }
        internal override UIElement CreateRootElement() { return new UIElement(null, ClientRectangle, DisplayLayout); }
    }
}
