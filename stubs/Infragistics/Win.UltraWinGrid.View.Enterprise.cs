// Stand-in for Infragistics.Win.UltraWinGrid (Infragistics WinForms 7.1), screen side of the Enterprise
// additions: value list texts, masks, formats, fixed columns, hidden rows, row colours and sorting shown
// in the DataGridView, and the user's sorting, editing and pointing turned into the grid's events.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public abstract partial class UltraGridBase
    {
        private UIElement hoverElement;

        private void HookViewEvents()
        {
            view.CellFormatting += View_CellFormattingExtras;
            view.RowPrePaint += View_RowPrePaint;
            view.Sorted += View_Sorted;
            view.CellValidating += View_CellValidating;
            view.CellEndEdit += delegate { OnAfterExitEditMode(); };
            view.CellMouseEnter += View_CellMouseEnter;
            view.CellMouseLeave += View_CellMouseLeave;
            view.CurrentCellDirtyStateChanged += View_ListCellChanged;
            view.CellPainting += View_CellPaintingButtons;
            view.CellMouseClick += View_CellMouseClickButtons;
        }

        /// <summary>The buttons of a column's text editor, right-aligned in the cell rectangle.</summary>
        private static List<KeyValuePair<Rectangle, UltraWinEditors.EditorButton>> EditorButtons(UltraGridColumn col, Rectangle cell)
        {
            List<KeyValuePair<Rectangle, UltraWinEditors.EditorButton>> result = new List<KeyValuePair<Rectangle, UltraWinEditors.EditorButton>>();
            EditorWithText editor = col != null ? col.Editor as EditorWithText : null;
            if (editor == null) return result;
            int right = cell.Right - 1;
            for (int i = editor.ButtonsRight.Count - 1; i >= 0; i--)
            {
                UltraWinEditors.EditorButton b = editor.ButtonsRight[i];
                right -= b.Width;
                result.Insert(0, new KeyValuePair<Rectangle, UltraWinEditors.EditorButton>(new Rectangle(right, cell.Top + 1, b.Width, cell.Height - 3), b));
            }
            return result;
        }

        private void View_CellPaintingButtons(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            List<KeyValuePair<Rectangle, UltraWinEditors.EditorButton>> buttons = EditorButtons(ColumnOf(e.ColumnIndex), e.CellBounds);
            if (buttons.Count == 0) return;
            e.Paint(e.CellBounds, DataGridViewPaintParts.All);
            foreach (KeyValuePair<Rectangle, UltraWinEditors.EditorButton> b in buttons)
            {
                ButtonRenderer.DrawButton(e.Graphics, b.Key, System.Windows.Forms.VisualStyles.PushButtonState.Normal);
                Image img = b.Value.Appearance.Image as Image;
                if (img != null)
                    e.Graphics.DrawImage(img, b.Key.X + (b.Key.Width - Math.Min(img.Width, b.Key.Width)) / 2, b.Key.Y + (b.Key.Height - Math.Min(img.Height, b.Key.Height)) / 2,
                        Math.Min(img.Width, b.Key.Width), Math.Min(img.Height, b.Key.Height));
                else
                    TextRenderer.DrawText(e.Graphics, b.Value.Text ?? "...", view.Font, b.Key, SystemColors.ControlText);
            }
            e.Handled = true;
        }

        private void View_CellMouseClickButtons(object sender, DataGridViewCellMouseEventArgs e)
        {
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            Rectangle bounds = view.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            Point p = new Point(bounds.X + e.X, bounds.Y + e.Y);
            foreach (KeyValuePair<Rectangle, UltraWinEditors.EditorButton> b in EditorButtons(cell.Column, bounds))
                if (b.Key.Contains(p)) { ((EditorWithText)cell.Column.Editor).OnEditorButtonClick(b.Value, cell); break; }
        }

        /// <summary>Puts the Enterprise column settings onto the DataGridView's columns and rows.</summary>
        private void ApplyColumnExtras(UltraGridBand band)
        {
            view.ColumnHeadersVisible = band.ColHeadersVisible;
            UltraGridOverride ov = DisplayLayout.Override;
            if (ov.HasSelectedRowAppearance && !ov.SelectedRowAppearance.BackColor.IsEmpty)
                view.DefaultCellStyle.SelectionBackColor = ov.SelectedRowAppearance.BackColor;
            // The band's own header click setting wins over the layout's.
            HeaderClickAction bandClick = band.HasOverride ? band.Override.HeaderClickAction : HeaderClickAction.Default;
            foreach (DataGridViewColumn dc in view.Columns)
            {
                int i = band.Columns.IndexOf(dc.DataPropertyName);
                if (i < 0) continue;
                if (bandClick != HeaderClickAction.Default)
                    dc.SortMode = bandClick == HeaderClickAction.Select ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
                UltraGridColumn col = band.Columns[i];
                dc.Frozen = DisplayLayout.UseFixedHeaders && col.Header.Fixed && dc.Visible;
                dc.ToolTipText = col.Header.ToolTipText ?? string.Empty;
                if (col.CellMultiLine == DefaultableBoolean.True) dc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                DataGridViewTextBoxColumn tc = dc as DataGridViewTextBoxColumn;
                if (tc != null && col.MaxLength > 0) tc.MaxInputLength = col.MaxLength;
                if (col.LockedWidth) dc.Resizable = DataGridViewTriState.False;
                EditorWithText textEditor = col.Editor as EditorWithText;
                if (textEditor != null && textEditor.TextBox.ReadOnly) dc.ReadOnly = true;
                if (col.sortIndicator == SortIndicator.Ascending) dc.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                else if (col.sortIndicator == SortIndicator.Descending) dc.HeaderCell.SortGlyphDirection = SortOrder.Descending;
            }
            // Rows hidden in code. A DataGridView cannot hide the row at its binding position: the position
            // moves to a row that stays shown first; with none left, the row stays shown.
            for (int r = 0; r < Rows.Count && r < view.Rows.Count; r++)
            {
                if (view.Rows[r].Visible == !Rows[r].Hidden) continue;
                try { view.Rows[r].Visible = !Rows[r].Hidden; }
                catch (InvalidOperationException)
                {
                    CurrencyManager position = view.DataSource == null ? null : view.BindingContext[view.DataSource, view.DataMember] as CurrencyManager;
                    for (int other = 0; position != null && other < Rows.Count && other < view.Rows.Count; other++)
                    {
                        if (other == r || Rows[other].Hidden) continue;
                        position.Position = other;
                        try { view.Rows[r].Visible = false; }
                        catch (InvalidOperationException) { }
                        break;
                    }
                }
            }
        }

        private void View_CellFormattingExtras(object sender, DataGridViewCellFormattingEventArgs e)
        {
            UltraGridColumn col = ColumnOf(e.ColumnIndex);
            if (col == null || e.RowIndex < 0 || e.RowIndex >= Rows.Count) return;
            UltraGridCell cell = Rows[e.RowIndex].Cells[col];
            if (cell.HasAppearance)
            {
                if (!cell.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = cell.Appearance.BackColor;
                if (!cell.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = cell.Appearance.ForeColor;
            }
            if (cell.Hidden) { e.Value = string.Empty; e.FormattingApplied = true; return; }
            if (col.ValueList != null || (col.Editor != null && !string.IsNullOrEmpty(col.Editor.MaskInput)) || !string.IsNullOrEmpty(col.Format))
            {
                if (e.Value is bool || e.Value is Image) return;
                e.Value = col.DisplayText(e.Value);
                e.FormattingApplied = true;
            }
        }

        private void View_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= Rows.Count || !Rows[e.RowIndex].HasAppearance) return;
            Infragistics.Win.Appearance app = Rows[e.RowIndex].Appearance;
            DataGridViewCellStyle style = view.Rows[e.RowIndex].DefaultCellStyle;
            style.BackColor = app.BackColor;   // an empty colour returns the row to the grid's default
            if (!app.ForeColor.IsEmpty) style.ForeColor = app.ForeColor;
        }

        /// <summary>The user sorted by a header: the column becomes the band's only sorted column.</summary>
        private void View_Sorted(object sender, EventArgs e)
        {
            UltraGridBand band = Band0;
            UltraGridColumn col = view.SortedColumn != null ? ColumnOf(view.SortedColumn.Index) : null;
            if (band == null || col == null) return;
            band.SortedColumns.SetSingle(col, view.SortOrder == SortOrder.Descending ? SortIndicator.Descending : SortIndicator.Ascending);
            OnAfterSortChange(band);
        }

        private void View_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (syncing || !view.IsCurrentCellDirty) return;
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            if (!OnBeforeCellUpdate(cell, e.FormattedValue)) { view.CancelEdit(); e.Cancel = false; }
        }

        private void View_ListCellChanged(object sender, EventArgs e)
        {
            if (!view.IsCurrentCellDirty || !(view.CurrentCell is DataGridViewComboBoxCell)) return;
            view.CommitEdit(DataGridViewDataErrorContexts.Commit);
            UltraGridCell cell = CellAt(view.CurrentCell.RowIndex, view.CurrentCell.ColumnIndex);
            if (cell != null) OnCellListSelect(cell);
        }

        private void View_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            UIElement root = CreateRootElement();
            RowUIElement rowEl = new RowUIElement(root, view.GetRowDisplayRectangle(e.RowIndex, false), cell.Row);
            hoverElement = new CellUIElement(rowEl, view.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false), cell);
            OnMouseEnterElement(hoverElement);
        }

        private void View_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (hoverElement == null) return;
            UIElement left = hoverElement;
            hoverElement = null;
            OnMouseLeaveElement(left);
        }

        /// <summary>Ends the edit in progress, writing its value to the list.</summary>
        internal void CommitView()
        {
            if (view != null && view.IsCurrentCellInEditMode) view.EndEdit();
        }

        /// <summary>Ends the edit in progress and leaves the current cell, whose row is about to go.</summary>
        internal void LeaveCurrentCell()
        {
            if (view != null) view.CurrentCell = null;
        }

        internal bool IsEditing(UltraGridCell cell)
        {
            return view != null && view.IsCurrentCellInEditMode && view.CurrentCell != null
                && CellAt(view.CurrentCell.RowIndex, view.CurrentCell.ColumnIndex) == cell;
        }

        /// <summary>The value being typed or picked in the cell, else its value.</summary>
        internal object EditingValue(UltraGridCell cell)
        {
            if (IsEditing(cell) && (view.IsCurrentCellDirty || typed)) return view.CurrentCell.EditedFormattedValue;
            return cell.Value;
        }

        internal void ScrollRowIntoView(UltraGridRow row)
        {
            if (view == null || row.Index < 0 || row.Index >= view.Rows.Count || !view.Rows[row.Index].Visible) return;
            int first = view.FirstDisplayedScrollingRowIndex, shown = view.DisplayedRowCount(false);
            if (first < 0 || row.Index < first || row.Index >= first + shown)
                view.FirstDisplayedScrollingRowIndex = row.Index;
        }
    }
}
