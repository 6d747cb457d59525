// Stand-in for Infragistics.Win.UltraWinGrid (Infragistics WinForms 7.1), the part the Enterprise screens
// add: child rows of a band's relation, sorted columns, value lists and editors of columns, new rows,
// row/cell state kept per object (hidden, activation, tag, appearance), scroll regions and the events
// those screens handle. What the screen shows for them is in Win.UltraWinGrid.View.Enterprise.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    #region Enums

    public enum UltraComboStyle { Default = 0, DropDown, DropDownList }
    public enum UpdateMode { Default = 0, OnCellChange, OnCellChangeOrLostFocus, OnRowChange, OnRowChangeOrLostFocus, OnUpdate }
    public enum RowSizing { Default = 0, Fixed, Free, AutoFixed, AutoFree, Sychronized }
    public enum AllowGroupMoving { Default = 0, NotAllowed, WithinBand }
    public enum SortIndicator { None = 0, Ascending, Descending, Disabled }
    public enum UltraGridAction { None = 0, ToggleCheckbox, NextRow, PrevRow, EnterEditMode, ExitEditMode, ActivateCell }

    #endregion

    #region Events

    public class BandEventArgs : EventArgs
    {
        public BandEventArgs(UltraGridBand band) { Band = band; }
        public UltraGridBand Band { get; }
    }

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }

    public class RowSelectedEventArgs : EventArgs
    {
        public RowSelectedEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }

    public class BeforeCellUpdateEventArgs : CancelEventArgs
    {
        public BeforeCellUpdateEventArgs(UltraGridCell cell, object newValue) { Cell = cell; NewValue = newValue; }
        public UltraGridCell Cell { get; }
        public object NewValue { get; }
    }

    public class AfterUltraGridPerformActionEventArgs : EventArgs
    {
        public AfterUltraGridPerformActionEventArgs(UltraGridAction action) { UltraGridAction = action; }
        public UltraGridAction UltraGridAction { get; }
    }

    public delegate void BandEventHandler(object sender, BandEventArgs e);
    public delegate void RowEventHandler(object sender, RowEventArgs e);
    public delegate void RowSelectedEventHandler(object sender, RowSelectedEventArgs e);
    public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);
    public delegate void AfterUltraGridPerformActionEventHandler(object sender, AfterUltraGridPerformActionEventArgs e);

    #endregion

    public abstract partial class UltraGridBase
    {
        public event RowEventHandler AfterRowInsert;
        public event BandEventHandler AfterSortChange;
        public event BeforeCellUpdateEventHandler BeforeCellUpdate;
        public event CellEventHandler CellListSelect;
        public event EventHandler AfterExitEditMode;
        public event AfterUltraGridPerformActionEventHandler AfterPerformAction;
        public event UIElementEventHandler MouseEnterElement;
        public event UIElementEventHandler MouseLeaveElement;

        public UpdateMode UpdateMode { get; set; }

        /// <summary>The scroll region rows are brought into view in.</summary>
        public RowScrollRegion ActiveRowScrollRegion
        {
            get
            {
                RowScrollRegion region = DisplayLayout.RowScrollRegions.Count > 0 ? DisplayLayout.RowScrollRegions[0] : DisplayLayout.RowScrollRegions.Add(new RowScrollRegion(0));
                region.Grid = this;
                return region;
            }
        }

        /// <summary>Commits the edit in progress to the bound row.</summary>
        public void UpdateData()
        {
            CommitView();
            IEditableObject editable = ActiveRow != null ? ActiveRow.ListObject as IEditableObject : null;
            if (editable != null && !ActiveRow.IsDeleted) editable.EndEdit();
        }

        internal void OnAfterRowInsert(UltraGridRow row) { AfterRowInsert?.Invoke(this, new RowEventArgs(row)); }
        internal void OnAfterSortChange(UltraGridBand band) { AfterSortChange?.Invoke(this, new BandEventArgs(band)); }
        internal void OnCellListSelect(UltraGridCell cell) { CellListSelect?.Invoke(this, new CellEventArgs(cell)); }
        internal void OnAfterExitEditMode() { AfterExitEditMode?.Invoke(this, EventArgs.Empty); }
        internal void OnAfterPerformAction(UltraGridAction action) { AfterPerformAction?.Invoke(this, new AfterUltraGridPerformActionEventArgs(action)); }
        internal void OnMouseEnterElement(UIElement element) { MouseEnterElement?.Invoke(this, new UIElementEventArgs(element)); }
        internal void OnMouseLeaveElement(UIElement element) { MouseLeaveElement?.Invoke(this, new UIElementEventArgs(element)); }

        /// <summary>False when a BeforeCellUpdate handler cancels the new value.</summary>
        internal bool OnBeforeCellUpdate(UltraGridCell cell, object newValue)
        {
            if (BeforeCellUpdate == null) return true;
            BeforeCellUpdateEventArgs e = new BeforeCellUpdateEventArgs(cell, newValue);
            BeforeCellUpdate(this, e);
            return !e.Cancel;
        }

        /// <summary>The row of a list object of band 0, or null.</summary>
        internal UltraGridRow RowOf(object listObject)
        {
            UltraGridRow row;
            return listObject != null && rowByItem.TryGetValue(listObject, out row) ? row : null;
        }

        /// <summary>Sorts the bound list by the band's sorted columns (band 0 of a sortable list).</summary>
        internal void ApplySort(UltraGridBand band)
        {
            if (band.Index != 0) return;
            System.Data.DataView dv = list as System.Data.DataView;
            List<string> parts = new List<string>();
            foreach (UltraGridColumn col in band.SortedColumns)
                parts.Add("[" + col.Key + "]" + (col.SortIndicator == SortIndicator.Descending ? " DESC" : ""));
            if (dv != null) dv.Sort = string.Join(", ", parts.ToArray());
        }
    }

    public partial class UltraCombo
    {
        private readonly AppearanceHolder appearance;
        private UltraComboStyle dropDownStyle;

        public event RowSelectedEventHandler RowSelected;

        public UltraCombo()
        {
            appearance = new AppearanceHolder(() => UltraWinEditors.EditorLook.Apply(this, appearance.Value));
            ValueChanged += delegate { RowSelected?.Invoke(this, new RowSelectedEventArgs(SelectedRow)); };
        }

        public Infragistics.Win.Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public CharacterCasing CharacterCasing { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public bool ReadOnly { get { return !box.Enabled; } set { box.Enabled = !value; } }

        public UltraComboStyle DropDownStyle
        {
            get { return dropDownStyle; }
            set
            {
                dropDownStyle = value;
                box.DropDownStyle = value == UltraComboStyle.DropDown ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            }
        }

        public override string Text
        {
            get { return box != null ? box.Text : base.Text; }
            set { if (box != null) box.Text = value; else base.Text = value; }
        }
    }

    #region Layout and override additions

    public partial class UltraGridLayout
    {
        private RowScrollRegionsCollection rowScrollRegions;
        private ValueListsCollection valueLists;
        private BandsSerializer bandsSerializer;

        public RowScrollRegionsCollection RowScrollRegions { get { return rowScrollRegions ?? (rowScrollRegions = new RowScrollRegionsCollection()); } }
        public ValueListsCollection ValueLists { get { return valueLists ?? (valueLists = new ValueListsCollection()); } }
        public BandsSerializer BandsSerializer { get { return bandsSerializer ?? (bandsSerializer = new BandsSerializer()); } }

        /// <summary>Whether columns whose header is Fixed stay at the left while the rest scroll.</summary>
        public bool UseFixedHeaders { get { return useFixedHeaders; } set { useFixedHeaders = value; Changed(); } }
        private bool useFixedHeaders;
        public bool ForceSerialization { get; set; }
    }

    /// <summary>Bands the designer describes before the data is bound (their settings are not used).</summary>
    public partial class BandsSerializer : IEnumerable
    {
        private readonly List<UltraGridBand> bands = new List<UltraGridBand>();
        public void Add(UltraGridBand band) { bands.Add(band); }
        public IEnumerator GetEnumerator() { return bands.GetEnumerator(); }
    }

    public partial class UltraGridOverride
    {
        private Infragistics.Win.Appearance rowSelectorAppearance, selectedRowAppearance;

        public int MaxSelectedRows { get; set; }
        public HeaderStyle RowSelectorStyle { get; set; }
        public RowSizing RowSizing { get; set; }
        public AllowGroupMoving AllowGroupMoving { get; set; }
        public Infragistics.Win.Appearance RowSelectorAppearance { get { return Get(ref rowSelectorAppearance); } set { rowSelectorAppearance = value; } }

        public Infragistics.Win.Appearance SelectedRowAppearance
        {
            get { return Get(ref selectedRowAppearance); }
            set { selectedRowAppearance = value; layout.Changed(); }
        }

        internal bool HasSelectedRowAppearance { get { return selectedRowAppearance != null; } }
    }

    /// <summary>A horizontal part of the grid that scrolls on its own; the grid has one.</summary>
    public partial class RowScrollRegion
    {
        public RowScrollRegion(int extent) { Extent = extent; }

        /// <summary>The row shown at the top (kept; the view scrolls by ScrollRowIntoView).</summary>
        public UltraGridRow FirstRow { get; set; }
        public int ScrollPosition { get; set; }

        public int Extent { get; }
        internal UltraGridBase Grid { get; set; }

        public void ScrollRowIntoView(UltraGridRow row)
        {
            if (Grid != null && row != null) Grid.ScrollRowIntoView(row);
        }
    }

    public partial class RowScrollRegionsCollection : IEnumerable
    {
        private readonly List<RowScrollRegion> regions = new List<RowScrollRegion>();

        public int Count { get { return regions.Count; } }
        public RowScrollRegion this[int index] { get { return regions[index]; } }
        public RowScrollRegion Add(RowScrollRegion region) { regions.Add(region); return region; }
        public IEnumerator GetEnumerator() { return regions.GetEnumerator(); }
    }

    #endregion

    #region Bands and columns additions

    public partial class UltraGridBand
    {
        private UltraGridOverride overrideSettings;
        private SortedColumnsCollection sortedColumns;
        private bool hidden, colHeadersVisible = true;

        /// <summary>A band the designer describes before binding (see BandsSerializer).</summary>
        public UltraGridBand(string key, int parentIndex) : this(null, key) { }

        public UltraGridOverride Override { get { return overrideSettings ?? (overrideSettings = new UltraGridOverride(Layout)); } }
        internal bool HasOverride { get { return overrideSettings != null; } }
        public SortedColumnsCollection SortedColumns { get { return sortedColumns ?? (sortedColumns = new SortedColumnsCollection(this)); } }
        public bool Hidden { get { return hidden; } set { hidden = value; Layout?.Changed(); } }
        public bool ColHeadersVisible { get { return colHeadersVisible; } set { colHeadersVisible = value; Layout?.Changed(); } }
        public string ScrollTipField { get; set; }

        /// <summary>Adds a new row to the band's list, activates it and raises AfterRowInsert.</summary>
        public UltraGridRow AddNew()
        {
            UltraGridBase grid = Layout.Grid;
            IBindingList bl = grid.List as IBindingList;
            if (Index != 0 || bl == null || !bl.AllowNew) return null;
            object item = bl.AddNew();
            UltraGridRow row = grid.RowOf(item);
            if (row == null) return null;
            grid.ActiveRow = row;
            grid.OnAfterRowInsert(row);
            return row;
        }
    }

    /// <summary>The columns a band is sorted by, in order.</summary>
    public partial class SortedColumnsCollection : IEnumerable
    {
        private readonly UltraGridBand band;
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();

        internal SortedColumnsCollection(UltraGridBand band) { this.band = band; }

        public int Count { get { return columns.Count; } }
        public UltraGridColumn this[int index] { get { return columns[index]; } }
        public IEnumerator GetEnumerator() { return columns.GetEnumerator(); }

        public int Add(UltraGridColumn column, bool descending) { return Add(column, descending, false); }

        public int Add(UltraGridColumn column, bool descending, bool groupBy)
        {
            column.sortIndicator = descending ? SortIndicator.Descending : SortIndicator.Ascending;
            if (!columns.Contains(column)) columns.Add(column);
            band.Layout.Grid.ApplySort(band);
            return columns.IndexOf(column);
        }

        public void Clear()
        {
            foreach (UltraGridColumn c in columns) c.sortIndicator = SortIndicator.None;
            columns.Clear();
            band.Layout.Grid.ApplySort(band);
        }

        /// <summary>After the user sorted by one column: it alone is the sort.</summary>
        internal void SetSingle(UltraGridColumn column, SortIndicator indicator)
        {
            foreach (UltraGridColumn c in columns) c.sortIndicator = SortIndicator.None;
            columns.Clear();
            column.sortIndicator = indicator;
            if (indicator == SortIndicator.Ascending || indicator == SortIndicator.Descending) columns.Add(column);
        }

        internal void Remove(UltraGridColumn column) { columns.Remove(column); }

        public void RemoveAt(int index)
        {
            columns[index].sortIndicator = SortIndicator.None;
            columns.RemoveAt(index);
            band.Layout.Grid.ApplySort(band);
        }
    }

    public partial class ColumnsCollection
    {
        public bool Exists(string key) { return IndexOf(key) >= 0; }
    }

    public partial class UltraGridColumn
    {
        internal SortIndicator sortIndicator;
        private ValueList valueList;
        private EmbeddableEditorBase editor;
        private string format;
        private DefaultableBoolean cellMultiLine;
        private int maxLength;

        public object Tag { get; set; }
        public bool LockedWidth { get; set; }
        public char PromptChar { get; set; }

        /// <summary>The grid layout the column belongs to.</summary>
        public UltraGridLayout Layout { get { return Band.Layout; } }

        /// <summary>A column reads as its key.</summary>
        public override string ToString() { return Key; }

        /// <summary>The choices the column's cells show their values as.</summary>
        public ValueList ValueList { get { return valueList; } set { valueList = value; Changed(); } }
        public EmbeddableEditorBase Editor { get { return editor; } set { editor = value; Changed(); } }
        public string Format { get { return format; } set { format = value; Changed(); } }
        public DefaultableBoolean CellMultiLine { get { return cellMultiLine; } set { cellMultiLine = value; Changed(); } }
        public int MaxLength { get { return maxLength; } set { maxLength = value; Changed(); } }

        public SortIndicator SortIndicator
        {
            get { return sortIndicator; }
            set
            {
                if (value == SortIndicator.Ascending || value == SortIndicator.Descending)
                    Band.SortedColumns.Add(this, value == SortIndicator.Descending);
                else
                {
                    sortIndicator = value;
                    Band.SortedColumns.Remove(this);
                    Band.Layout.Grid.ApplySort(Band);
                }
            }
        }

        /// <summary>The text a value shows as through the column's value list or editor mask.</summary>
        internal string DisplayText(object value)
        {
            if (valueList != null) return valueList.TextOf(value);
            string mask = editor != null ? editor.MaskInput : null;
            string text = FormatValue(value);
            if (!string.IsNullOrEmpty(mask) && text.Length > 0) return ApplyMask(text, mask);
            if (!string.IsNullOrEmpty(format) && value is IFormattable) return ((IFormattable)value).ToString(format, null);
            return text;
        }

        /// <summary>Puts the value's characters into the mask's places ('9', '#', 'n', 'a'), keeping its literals.</summary>
        internal static string ApplyMask(string text, string mask)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            int t = 0;
            foreach (char m in mask)
            {
                bool place = m == '9' || m == '#' || m == 'n' || m == 'a' || m == '0';
                if (!place) { sb.Append(m); if (t < text.Length && text[t] == m) t++; continue; }
                if (t >= text.Length) break;
                sb.Append(text[t++]);
            }
            return sb.ToString();
        }
    }

    public partial class ColumnHeader
    {
        private bool isFixed;

        public string ToolTipText { get; set; }
        public bool Fixed { get { return isFixed; } set { isFixed = value; Column.Band.Layout.Changed(); } }
    }

    #endregion

    #region Rows and cells additions

    public partial class RowsCollection
    {
        /// <summary>Expands every row that has child rows (the child bands' rows are shown below it).</summary>
        public void ExpandAll(bool recursive)
        {
            foreach (UltraGridRow row in rows) row.Expanded = true;
        }
    }

    public partial class UltraGridRow
    {
        private Infragistics.Win.Appearance appearance;
        private bool hidden;

        public object Tag { get; set; }
        public bool Expanded { get; set; }

        /// <summary>The row of the parent band this row is a child of; null in band 0.</summary>
        public UltraGridRow ParentRow { get; internal set; }

        public Infragistics.Win.Appearance Appearance
        {
            get { return appearance ?? (appearance = new Infragistics.Win.Appearance()); }
            set { appearance = value; Grid.OnLayoutChanged(); }
        }

        internal bool HasAppearance { get { return appearance != null; } }

        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; Grid.OnLayoutChanged(); }
        }

        /// <summary>Whether this is the grid's active row.</summary>
        public bool Activated
        {
            get { return Grid.ActiveRow == this; }
            set
            {
                if (value) Grid.ActiveRow = this;
                else if (Grid.ActiveRow == this) Grid.ActiveRow = null;
            }
        }

        /// <summary>The child rows of each child band, read from the row's relations.</summary>
        public ChildBandsCollection ChildBands
        {
            get
            {
                List<UltraGridChildBand> result = new List<UltraGridChildBand>();
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(ListObject);
                foreach (UltraGridBand band in Band.Layout.Bands)
                {
                    if (band.ParentBand != Band) continue;
                    PropertyDescriptor rel = props.Find(band.Key, true);
                    IList children = rel != null ? rel.GetValue(ListObject) as IList : null;
                    List<UltraGridRow> rows = new List<UltraGridRow>();
                    if (children != null)
                        foreach (object item in children)
                        {
                            UltraGridRow child = new UltraGridRow(band, item) { ParentRow = this, index = rows.Count };
                            rows.Add(child);
                        }
                    RowsCollection rc = new RowsCollection();
                    rc.Reset(rows);
                    result.Add(new UltraGridChildBand(band, this, rc));
                }
                return new ChildBandsCollection(result);
            }
        }

        /// <summary>Deletes the row's list object (after asking, unless displayPrompt is false).</summary>
        public bool Delete(bool displayPrompt)
        {
            if (displayPrompt && MessageBox.Show("Delete the selected row?", "Delete", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return false;
            return Delete();
        }

        public bool Delete()
        {
            if (Activated) Grid.LeaveCurrentCell();
            System.Data.DataRowView drv = ListObject as System.Data.DataRowView;
            if (drv != null) { drv.Delete(); return true; }
            IList list = Band.Index == 0 ? Grid.List : null;
            if (list == null || list.IsReadOnly || list.IsFixedSize) return false;
            list.Remove(ListObject);
            return true;
        }

        /// <summary>Commits the row's pending changes to its list object.</summary>
        public bool Update()
        {
            if (Activated) Grid.CommitView();
            IEditableObject editable = ListObject as IEditableObject;
            if (editable != null && !isDeleted) editable.EndEdit();
            return true;
        }
    }

    /// <summary>One child band of a row with the row's child rows in it.</summary>
    public partial class UltraGridChildBand
    {
        internal UltraGridChildBand(UltraGridBand band, UltraGridRow parentRow, RowsCollection rows)
        {
            Band = band;
            ParentRow = parentRow;
            Rows = rows;
        }

        public UltraGridBand Band { get; }
        public UltraGridRow ParentRow { get; }
        public RowsCollection Rows { get; }
    }

    public partial class ChildBandsCollection : IEnumerable
    {
        private readonly List<UltraGridChildBand> bands;

        internal ChildBandsCollection(List<UltraGridChildBand> bands) { this.bands = bands; }

        public int Count { get { return bands.Count; } }
        public UltraGridChildBand this[int index] { get { return bands[index]; } }

        public UltraGridChildBand this[string key]
        {
            get { return bands.Find(b => string.Equals(b.Band.Key, key, StringComparison.OrdinalIgnoreCase)); }
        }

        public IEnumerator GetEnumerator() { return bands.GetEnumerator(); }
    }

    public partial class CellsCollection
    {
        public bool Exists(string key) { return row.Band.Columns.Exists(key); }
    }

    public partial class UltraGridCell
    {
        private bool hidden;
        private ColumnStyle? style;

        public object Tag { get; set; }
        public bool Hidden { get { return hidden; } set { hidden = value; Row.Grid.OnLayoutChanged(); } }

        public ColumnStyle Style
        {
            get { return style ?? Column.Style; }
            set { style = value; Row.Grid.OnLayoutChanged(); }
        }

        /// <summary>Whether this is the grid's active cell.</summary>
        public bool Activated
        {
            get { return Row.Grid.ActiveCell == this; }
            set
            {
                if (value) Row.Grid.ActiveCell = this;
                else if (Row.Grid.ActiveCell == this) Row.Grid.ActiveCell = null;
            }
        }

        /// <summary>Whether the user is editing this cell now.</summary>
        public bool IsInEditMode { get { return Row.Grid.IsEditing(this); } }

        /// <summary>The editor of the cell; its Value is the value being edited (or the cell's value).</summary>
        public EmbeddableEditorBase EditorResolved { get { return new CellEditor(this); } }

        private sealed class CellEditor : EmbeddableEditorBase
        {
            private readonly UltraGridCell cell;
            public CellEditor(UltraGridCell cell) { this.cell = cell; }
            public override object Value { get { return cell.Row.Grid.EditingValue(cell); } }
        }
    }

    #endregion
}

namespace Infragistics.Win
{
    public abstract partial class EmbeddableEditorBase
    {
        /// <summary>The value the editor holds now.</summary>
        public virtual object Value { get { return null; } }
    }
}
