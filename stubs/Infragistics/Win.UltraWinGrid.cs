// Stand-in for Infragistics.Win.UltraWinGrid (Infragistics WinForms 7.1), data side: the grid binds its
// DataSource (DataTable, DataView, DataSet with relations as child bands, or any bindable list) and keeps
// its layout, bands, columns, rows, cells, active row/cell and selected rows in step with the list, and
// raises its events. What is shown on screen is in Win.UltraWinGrid.View.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinGrid
{
    #region Enums

    public enum ColumnStyle { Default = 0, Edit, CheckBox, Color, Date, DateTime, DropDownList, Image }
    public enum Activation { AllowEdit = 0, ActivateOnly, NoEdit, Disabled }
    public enum CellClickAction { Default = 0, Edit, EditAndSelectText, RowSelect, CellSelect }
    public enum HeaderClickAction { Default = 0, Select, SortSingle, SortMulti, SortMultiSelectExtended }
    public enum AllowColMoving { Default = 0, NotAllowed, WithinBand, WithinGroup }
    public enum SelectType { Default = 0, None, Single, Extended, ExtendedAutoDrag }
    public enum RowSelectorNumberStyle { Default = 0, None, RowIndex, VisibleIndex, ListIndex }
    public enum ScrollStyle { Default = 0, Deferred, Immediate }
    public enum ScrollBounds { Default = 0, ScrollToLastItem, ScrollToFill, None }
    public enum ViewStyleBand { Default = 0, Vertical, Horizontal, OutlookGroupBy }
    public enum AutoFitStyle { Default = 0, None, ResizeAllColumns, ExtendLastColumn }
    public enum Scrollbars { Default = 0, None, Horizontal, Vertical, Both, Automatic }
    public enum PerformAutoSizeType { None = 0, VisibleRows, AllRowsInBand }

    #endregion

    #region Events

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; }
    }

    public class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row, bool reInitialize) { Row = row; ReInitialize = reInitialize; }
        public UltraGridRow Row { get; }
        public bool ReInitialize { get; }
    }

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }

    public class ClickCellEventArgs : CellEventArgs
    {
        public ClickCellEventArgs(UltraGridCell cell) : base(cell) { }
    }

    public class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }

    public class AfterSelectChangeEventArgs : EventArgs
    {
        public AfterSelectChangeEventArgs(Type type) { Type = type; }
        /// <summary>The kind of object whose selection changed (UltraGridRow).</summary>
        public Type Type { get; }
    }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);

    #endregion

    /// <summary>Compares list objects by reference, so each list object maps to one grid row.</summary>
    internal sealed class ReferenceComparer : IEqualityComparer<object>
    {
        public static readonly ReferenceComparer Instance = new ReferenceComparer();
        public new bool Equals(object x, object y) { return ReferenceEquals(x, y); }
        public int GetHashCode(object obj) { return RuntimeHelpers.GetHashCode(obj); }
    }

    /// <summary>Common part of UltraGrid and UltraCombo: data binding, layout, rows, activation, selection.</summary>
    public abstract partial class UltraGridBase : Control, ISupportInitialize
    {
        private readonly UltraGridLayout layout;
        private readonly RowsCollection rows;
        private readonly Selected selected;
        private Dictionary<object, UltraGridRow> rowByItem = new Dictionary<object, UltraGridRow>(ReferenceComparer.Instance);
        private object dataSource;
        private string dataMember = string.Empty;
        private IList list;
        private UltraGridRow activeRow;
        private UltraGridCell activeCell;
        private int updateLevel;

        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        public event EventHandler AfterRowActivate;
        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event CellEventHandler CellChange;
        public event CellEventHandler AfterCellUpdate;
        public event ClickCellEventHandler ClickCell;
        public event DoubleClickRowEventHandler DoubleClickRow;

        protected UltraGridBase()
        {
            layout = new UltraGridLayout(this);
            rows = new RowsCollection();
            selected = new Selected(this);
            CreateView();
        }

        public UltraGridLayout DisplayLayout { get { return layout; } }
        public RowsCollection Rows { get { return rows; } }
        public Selected Selected { get { return selected; } }

        /// <summary>The bound list the rows come from (a DataView for tables).</summary>
        internal IList List { get { return list; } }

        public object DataSource
        {
            get { return dataSource; }
            set { SetDataBinding(value, dataMember); }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { SetDataBinding(dataSource, value); }
        }

        public void SetDataBinding(object dataSource, string dataMember)
        {
            this.dataSource = dataSource;
            this.dataMember = dataMember ?? string.Empty;
            Rebind();
        }

        public UltraGridRow ActiveRow
        {
            get { return activeRow; }
            set
            {
                if (activeRow == value) return;
                activeRow = value;
                if (activeCell != null && activeCell.Row != value) activeCell = null;
                ShowActiveRow();
                AfterRowActivate?.Invoke(this, EventArgs.Empty);
            }
        }

        public UltraGridCell ActiveCell
        {
            get { return activeCell; }
            set
            {
                activeCell = value;
                if (value != null) ActiveRow = value.Row;
            }
        }

        public void BeginUpdate() { updateLevel++; }

        public void EndUpdate()
        {
            if (updateLevel > 0) updateLevel--;
            if (updateLevel == 0) RefreshView();
        }

        internal bool IsUpdating { get { return updateLevel > 0; } }

        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }

        private IList ResolveList()
        {
            if (dataSource == null) return null;
            DataSet ds = dataSource as DataSet;
            if (ds != null && dataMember.Length == 0)
                return ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : null;
            return ListBindingHelper.GetList(dataSource, dataMember) as IList;
        }

        private void Rebind()
        {
            IBindingList old = list as IBindingList;
            if (old != null) old.ListChanged -= List_ListChanged;
            list = ResolveList();
            IBindingList bl = list as IBindingList;
            if (bl != null) bl.ListChanged += List_ListChanged;

            layout.Bands.Build(list);
            activeRow = null;
            activeCell = null;
            selected.Rows.Clear();
            rowByItem.Clear();
            InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(layout));
            SyncRows(true);
            BindView();
        }

        private void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            switch (e.ListChangedType)
            {
                case ListChangedType.PropertyDescriptorAdded:
                case ListChangedType.PropertyDescriptorDeleted:
                case ListChangedType.PropertyDescriptorChanged:
                    layout.Bands.Build(list);
                    RefreshView();
                    break;
                case ListChangedType.ItemChanged:
                    if (e.NewIndex >= 0 && e.NewIndex < rows.Count && ReferenceEquals(rows[e.NewIndex].ListObject, list[e.NewIndex]))
                        OnInitializeRow(rows[e.NewIndex], true);
                    else
                        SyncRows(false);
                    break;
                default:
                    SyncRows(false);
                    OnLayoutChanged();
                    break;
            }
        }

        /// <summary>
        /// Brings the rows in line with the list: rows of list objects still present are kept (with
        /// their new index), new ones are made and initialized, gone ones leave the selection and
        /// activation.
        /// </summary>
        private void SyncRows(bool initializeAll)
        {
            List<UltraGridRow> newRows = new List<UltraGridRow>();
            List<UltraGridRow> created = new List<UltraGridRow>();
            Dictionary<object, UltraGridRow> newMap = new Dictionary<object, UltraGridRow>(ReferenceComparer.Instance);
            UltraGridBand band = layout.Bands.Count > 0 ? layout.Bands[0] : null;
            if (list != null && band != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    object item = list[i];
                    UltraGridRow row;
                    if (item == null || newMap.ContainsKey(item)) continue;
                    if (!rowByItem.TryGetValue(item, out row))
                    {
                        row = new UltraGridRow(band, item);
                        created.Add(row);
                    }
                    row.index = newRows.Count;
                    newRows.Add(row);
                    newMap[item] = row;
                }
            }
            foreach (KeyValuePair<object, UltraGridRow> old in rowByItem)
            {
                if (newMap.ContainsKey(old.Key)) continue;
                old.Value.isDeleted = true;
                old.Value.index = -1;
                selected.Rows.Remove(old.Value);
                if (activeRow == old.Value) { activeRow = null; activeCell = null; }
            }
            rowByItem = newMap;
            rows.Reset(newRows);
            foreach (UltraGridRow row in initializeAll ? newRows : created)
                OnInitializeRow(row, false);
        }

        internal void OnInitializeRow(UltraGridRow row, bool reInitialize)
        {
            InitializeRow?.Invoke(this, new InitializeRowEventArgs(row, reInitialize));
        }

        internal void OnCellChange(UltraGridCell cell) { CellChange?.Invoke(this, new CellEventArgs(cell)); }
        internal void OnAfterCellUpdate(UltraGridCell cell) { AfterCellUpdate?.Invoke(this, new CellEventArgs(cell)); }
        internal void OnClickCell(UltraGridCell cell) { ClickCell?.Invoke(this, new ClickCellEventArgs(cell)); }
        internal void OnDoubleClickRow(UltraGridRow row) { DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(row)); }

        internal void OnAfterSelectChange()
        {
            ShowSelection();
            AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs(typeof(UltraGridRow)));
        }

        /// <summary>Called when a layout, band or column setting changes.</summary>
        internal void OnLayoutChanged()
        {
            if (!IsUpdating) RefreshView();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                IBindingList bl = list as IBindingList;
                if (bl != null) bl.ListChanged -= List_ListChanged;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>The data grid.</summary>
    public partial class UltraGrid : UltraGridBase
    {
    }

    #region Layout

    /// <summary>Grid-wide display settings, the bands and the element tree for hit tests.</summary>
    public partial class UltraGridLayout
    {
        private readonly UltraGridOverride overrideSettings;
        private Infragistics.Win.Appearance appearance;
        private DefaultableBoolean captionVisible;
        private Scrollbars scrollbars;
        private AutoFitStyle autoFitStyle;

        internal UltraGridLayout(UltraGridBase grid)
        {
            Grid = grid;
            Bands = new BandsCollection(this);
            overrideSettings = new UltraGridOverride(this);
            GroupByBox = new GroupByBox();
        }

        internal UltraGridBase Grid { get; }
        public BandsCollection Bands { get; }
        public UltraGridOverride Override { get { return overrideSettings; } }
        public GroupByBox GroupByBox { get; }

        public Infragistics.Win.Appearance Appearance
        {
            get { return appearance ?? (appearance = new Infragistics.Win.Appearance()); }
            set { appearance = value; Changed(); }
        }

        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get { return captionVisible; } set { captionVisible = value; Changed(); } }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public AutoFitStyle AutoFitStyle { get { return autoFitStyle; } set { autoFitStyle = value; Changed(); } }
        public Scrollbars Scrollbars { get { return scrollbars; } set { scrollbars = value; Changed(); } }

        /// <summary>The grid's root element; its ElementFromPoint finds headers, rows and cells.</summary>
        public UIElement UIElement
        {
            get { return Grid.CreateRootElement(); }
        }

        internal void Changed() { Grid.OnLayoutChanged(); }
    }

    /// <summary>Settings that apply to every band unless a band overrides them.</summary>
    public partial class UltraGridOverride
    {
        private readonly UltraGridLayout layout;
        private HeaderClickAction headerClickAction;
        private SelectType selectTypeRow;
        private DefaultableBoolean rowSelectors;
        private RowSelectorNumberStyle rowSelectorNumberStyle;
        private CellClickAction cellClickAction;
        private Infragistics.Win.Appearance activeCellAppearance, activeRowAppearance, cardAreaAppearance, cellAppearance,
            groupByRowAppearance, headerAppearance, rowAppearance, templateAddRowAppearance;

        internal UltraGridOverride(UltraGridLayout layout) { this.layout = layout; }

        private static Infragistics.Win.Appearance Get(ref Infragistics.Win.Appearance field)
        {
            return field ?? (field = new Infragistics.Win.Appearance());
        }

        public HeaderClickAction HeaderClickAction { get { return headerClickAction; } set { headerClickAction = value; layout.Changed(); } }
        public AllowColMoving AllowColMoving { get; set; }
        public SelectType SelectTypeRow { get { return selectTypeRow; } set { selectTypeRow = value; layout.Changed(); } }
        public DefaultableBoolean RowSelectors { get { return rowSelectors; } set { rowSelectors = value; layout.Changed(); } }
        public RowSelectorNumberStyle RowSelectorNumberStyle { get { return rowSelectorNumberStyle; } set { rowSelectorNumberStyle = value; layout.Changed(); } }
        public CellClickAction CellClickAction { get { return cellClickAction; } set { cellClickAction = value; layout.Changed(); } }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public int CellPadding { get; set; }
        public HeaderStyle HeaderStyle { get; set; }

        public Infragistics.Win.Appearance ActiveCellAppearance { get { return Get(ref activeCellAppearance); } set { activeCellAppearance = value; layout.Changed(); } }
        public Infragistics.Win.Appearance ActiveRowAppearance { get { return Get(ref activeRowAppearance); } set { activeRowAppearance = value; layout.Changed(); } }
        public Infragistics.Win.Appearance CardAreaAppearance { get { return Get(ref cardAreaAppearance); } set { cardAreaAppearance = value; } }
        public Infragistics.Win.Appearance CellAppearance { get { return Get(ref cellAppearance); } set { cellAppearance = value; layout.Changed(); } }
        public Infragistics.Win.Appearance GroupByRowAppearance { get { return Get(ref groupByRowAppearance); } set { groupByRowAppearance = value; } }
        public Infragistics.Win.Appearance HeaderAppearance { get { return Get(ref headerAppearance); } set { headerAppearance = value; layout.Changed(); } }
        public Infragistics.Win.Appearance RowAppearance { get { return Get(ref rowAppearance); } set { rowAppearance = value; layout.Changed(); } }
        public Infragistics.Win.Appearance TemplateAddRowAppearance { get { return Get(ref templateAddRowAppearance); } set { templateAddRowAppearance = value; } }

        internal bool HasCellAppearance { get { return cellAppearance != null; } }
        internal bool HasHeaderAppearance { get { return headerAppearance != null; } }
        internal bool HasRowAppearance { get { return rowAppearance != null; } }
        internal bool HasActiveRowAppearance { get { return activeRowAppearance != null; } }
    }

    /// <summary>The group-by box above the grid (kept; this grid does not group).</summary>
    public partial class GroupByBox
    {
        private Infragistics.Win.Appearance appearance, bandLabelAppearance, promptAppearance;

        public bool Hidden { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public Infragistics.Win.Appearance Appearance { get { return appearance ?? (appearance = new Infragistics.Win.Appearance()); } set { appearance = value; } }
        public Infragistics.Win.Appearance BandLabelAppearance { get { return bandLabelAppearance ?? (bandLabelAppearance = new Infragistics.Win.Appearance()); } set { bandLabelAppearance = value; } }
        public Infragistics.Win.Appearance PromptAppearance { get { return promptAppearance ?? (promptAppearance = new Infragistics.Win.Appearance()); } set { promptAppearance = value; } }
    }

    #endregion

    #region Bands and columns

    public partial class BandsCollection : IEnumerable
    {
        private readonly UltraGridLayout layout;
        private readonly List<UltraGridBand> bands = new List<UltraGridBand>();
        private const int MaxDepth = 10;

        // A grid has its band 0 before it is bound (code sets its Tag and columns first); binding keeps it.
        internal BandsCollection(UltraGridLayout layout) { this.layout = layout; bands.Add(new UltraGridBand(layout, "")); }

        public int Count { get { return bands.Count; } }
        public UltraGridBand this[int index] { get { return bands[index]; } }
        public IEnumerator GetEnumerator() { return bands.GetEnumerator(); }

        /// <summary>
        /// Makes band 0 from the list's item properties and a child band for each relation (a
        /// property that is itself a list), depth first. Bands and columns whose keys stay keep
        /// their settings.
        /// </summary>
        internal void Build(IList list)
        {
            List<UltraGridBand> old = new List<UltraGridBand>(bands);
            bands.Clear();
            if (list == null) return;
            Add(old, ListBindingHelper.GetListItemProperties(list), null, "", list, new List<PropertyDescriptor>());
        }

        private void Add(List<UltraGridBand> old, PropertyDescriptorCollection props, UltraGridBand parent, string key, IList list, List<PropertyDescriptor> accessors)
        {
            UltraGridBand band = bands.Count < old.Count && string.Equals(old[bands.Count].Key, key, StringComparison.OrdinalIgnoreCase)
                ? old[bands.Count] : new UltraGridBand(layout, key);
            band.index = bands.Count;
            band.ParentBand = parent;
            bands.Add(band);
            List<PropertyDescriptor> fields = new List<PropertyDescriptor>();
            List<PropertyDescriptor> relations = new List<PropertyDescriptor>();
            foreach (PropertyDescriptor pd in props)
            {
                // A list-valued property is a child band; an array (a byte[] picture column) is a value.
                if (typeof(IList).IsAssignableFrom(pd.PropertyType) && !pd.PropertyType.IsArray) relations.Add(pd);
                else fields.Add(pd);
            }
            band.Columns.Build(fields);
            if (accessors.Count >= MaxDepth) return;
            foreach (PropertyDescriptor rel in relations)
            {
                List<PropertyDescriptor> path = new List<PropertyDescriptor>(accessors) { rel };
                Add(old, ListBindingHelper.GetListItemProperties(list, path.ToArray()), band, rel.Name, list, path);
            }
        }
    }

    public partial class UltraGridBand : Infragistics.Shared.SubObjectBase
    {
        internal int index;

        internal UltraGridBand(UltraGridLayout layout, string key)
        {
            Layout = layout;
            Key = key;
            Columns = new ColumnsCollection(this);
        }

        public UltraGridLayout Layout { get; }
        public string Key { get; }
        public int Index { get { return index; } }
        public UltraGridBand ParentBand { get; internal set; }
        public ColumnsCollection Columns { get; }
    }

    public partial class ColumnsCollection : IEnumerable
    {
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();

        internal ColumnsCollection(UltraGridBand band) { Band = band; }

        public UltraGridBand Band { get; }
        public int Count { get { return columns.Count; } }
        public UltraGridColumn this[int index] { get { return columns[index]; } }

        /// <summary>The column with the key (case-insensitive); an unknown key throws.</summary>
        public UltraGridColumn this[string key]
        {
            get
            {
                int i = IndexOf(key);
                if (i < 0) throw new ArgumentException("Key not found: " + key, "key");
                return columns[i];
            }
        }

        public int IndexOf(string key)
        {
            for (int i = 0; i < columns.Count; i++)
                if (string.Equals(columns[i].Key, key, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        public int IndexOf(UltraGridColumn column) { return columns.IndexOf(column); }

        public IEnumerator GetEnumerator() { return columns.GetEnumerator(); }

        internal void Build(List<PropertyDescriptor> fields)
        {
            List<UltraGridColumn> old = new List<UltraGridColumn>(columns);
            columns.Clear();
            foreach (PropertyDescriptor pd in fields)
            {
                UltraGridColumn col = old.Find(c => string.Equals(c.Key, pd.Name, StringComparison.OrdinalIgnoreCase));
                if (col == null) col = new UltraGridColumn(Band, pd.Name);
                col.PropertyDescriptor = pd;
                col.index = columns.Count;
                columns.Add(col);
            }
        }
    }

    public partial class UltraGridColumn
    {
        internal int index;
        private bool hidden;
        private int width;
        private ColumnStyle style;
        private Activation cellActivation;
        private CellClickAction cellClickAction;
        private Infragistics.Win.Appearance cellAppearance;
        private Control editorControl;

        internal UltraGridColumn(UltraGridBand band, string key)
        {
            Band = band;
            Key = key;
            Header = new ColumnHeader(this);
        }

        internal PropertyDescriptor PropertyDescriptor { get; set; }
        private void Changed() { Band.Layout.Changed(); }

        public UltraGridBand Band { get; }
        public string Key { get; }
        public int Index { get { return index; } }
        public ColumnHeader Header { get; }
        public Type DataType { get { return PropertyDescriptor != null ? PropertyDescriptor.PropertyType : typeof(object); } }

        public bool Hidden { get { return hidden; } set { hidden = value; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public ColumnStyle Style { get { return style; } set { style = value; Changed(); } }
        public Activation CellActivation { get { return cellActivation; } set { cellActivation = value; Changed(); } }

        /// <summary>A cell of the column was given edit rights of its own (a cell's activation wins over its column's).</summary>
        internal bool SomeCellAllowsEdit { get; set; }
        public CellClickAction CellClickAction { get { return cellClickAction; } set { cellClickAction = value; Changed(); } }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public string MaskInput { get; set; }
        public MaskMode MaskDataMode { get; set; }
        public MaskMode MaskDisplayMode { get; set; }

        /// <summary>The editor whose settings (e.g. a password character) the column's cells use.</summary>
        public Control EditorControl { get { return editorControl; } set { editorControl = value; Changed(); } }

        public Infragistics.Win.Appearance CellAppearance
        {
            get { return cellAppearance ?? (cellAppearance = new Infragistics.Win.Appearance()); }
            set { cellAppearance = value; Changed(); }
        }

        internal bool HasCellAppearance { get { return cellAppearance != null; } }

        /// <summary>Sets the width to fit the header and the cell texts of the band's rows.</summary>
        public void PerformAutoResize(PerformAutoSizeType type, bool includeHeader)
        {
            UltraGridBase grid = Band.Layout.Grid;
            Font font = grid.Font;
            int w = TextRenderer.MeasureText(Header.Caption ?? string.Empty, font).Width;
            if (Band.Index == 0)
            {
                foreach (UltraGridRow row in grid.Rows)
                    w = Math.Max(w, TextRenderer.MeasureText(row.Cells[this].Text, font).Width);
            }
            Width = w + 8;
        }

        internal object GetValue(object listObject)
        {
            return PropertyDescriptor != null && listObject != null ? PropertyDescriptor.GetValue(listObject) : null;
        }

        /// <summary>The text shown for a value: password characters when the editor hides its text.</summary>
        internal string FormatValue(object value)
        {
            string text = value == null || value is DBNull ? string.Empty : Convert.ToString(value);
            TextBox tb = editorControl as TextBox;
            if (tb != null && tb.PasswordChar != '\0') return new string(tb.PasswordChar, text.Length);
            return text;
        }
    }

    public partial class ColumnHeader
    {
        private string caption;
        private Infragistics.Win.Appearance appearance;

        internal ColumnHeader(UltraGridColumn column) { Column = column; }

        public UltraGridColumn Column { get; }

        public string Caption
        {
            get { return caption ?? Column.Key; }
            set { caption = value; Column.Band.Layout.Changed(); }
        }

        public Infragistics.Win.Appearance Appearance
        {
            get { return appearance ?? (appearance = new Infragistics.Win.Appearance()); }
            set { appearance = value; Column.Band.Layout.Changed(); }
        }

        internal bool HasAppearance { get { return appearance != null; } }
    }

    #endregion

    #region Rows and cells

    public partial class RowsCollection : IEnumerable
    {
        private readonly List<UltraGridRow> rows = new List<UltraGridRow>();

        public int Count { get { return rows.Count; } }
        public UltraGridRow this[int index] { get { return rows[index]; } }
        public IEnumerator GetEnumerator() { return rows.GetEnumerator(); }

        internal void Reset(List<UltraGridRow> newRows)
        {
            rows.Clear();
            rows.AddRange(newRows);
        }
    }

    public partial class UltraGridRow
    {
        internal int index;
        internal bool isDeleted;
        private CellsCollection cells;

        internal UltraGridRow(UltraGridBand band, object listObject)
        {
            Band = band;
            ListObject = listObject;
        }

        internal UltraGridBase Grid { get { return Band.Layout.Grid; } }

        public UltraGridBand Band { get; }
        public object ListObject { get; }
        public int Index { get { return index; } }
        public CellsCollection Cells { get { return cells ?? (cells = new CellsCollection(this)); } }

        /// <summary>True once a cell of the row was changed through the grid.</summary>
        public bool DataChanged { get; internal set; }
        public bool IsAddRow { get { return false; } }
        public bool IsDeleted { get { return isDeleted; } }

        /// <summary>Whether the row is selected; a combo's selected row is its SelectedRow (and Value).</summary>
        public bool Selected
        {
            get
            {
                UltraCombo combo = Grid as UltraCombo;
                return combo != null ? combo.SelectedRow == this : Grid.Selected.Rows.Contains(this);
            }
            set
            {
                if (value == Selected) return;
                UltraCombo combo = Grid as UltraCombo;
                if (combo != null) { combo.SelectedRow = value ? this : null; return; }
                if (value)
                {
                    if (Grid.DisplayLayout.Override.SelectTypeRow == SelectType.Single) Grid.Selected.Rows.Clear();
                    Grid.Selected.Rows.Add(this);
                }
                else
                {
                    Grid.Selected.Rows.Remove(this);
                }
                Grid.OnAfterSelectChange();
            }
        }

        public void Activate() { Grid.ActiveRow = this; }
    }

    public partial class CellsCollection : IEnumerable
    {
        private readonly UltraGridRow row;
        private readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();

        internal CellsCollection(UltraGridRow row) { this.row = row; }

        public int Count { get { return row.Band.Columns.Count; } }
        public UltraGridCell this[int index] { get { return this[row.Band.Columns[index]]; } }
        public UltraGridCell this[string key] { get { return this[row.Band.Columns[key]]; } }

        public UltraGridCell this[UltraGridColumn column]
        {
            get
            {
                UltraGridCell cell;
                if (!cells.TryGetValue(column, out cell))
                    cells[column] = cell = new UltraGridCell(row, column);
                return cell;
            }
        }

        public IEnumerator GetEnumerator()
        {
            for (int i = 0; i < Count; i++) yield return this[i];
        }
    }

    public partial class UltraGridCell
    {
        private Activation? activation;
        private Infragistics.Win.Appearance appearance;

        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            Row = row;
            Column = column;
        }

        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        public UltraGridBand Band { get { return Row.Band; } }

        /// <summary>The list object's value; setting it writes it to the list object and commits it.</summary>
        public object Value
        {
            get { return Column.GetValue(Row.ListObject); }
            set
            {
                if (Column.PropertyDescriptor == null) return;
                Column.PropertyDescriptor.SetValue(Row.ListObject, value ?? DBNull.Value);
                IEditableObject editable = Row.ListObject as IEditableObject;
                if (editable != null) editable.EndEdit();
                Row.DataChanged = true;
                Row.Grid.OnAfterCellUpdate(this);
            }
        }

        public string Text { get { return Column.FormatValue(Value); } }

        public Activation Activation
        {
            get { return activation ?? Column.CellActivation; }
            set { activation = value; if (value == Activation.AllowEdit) Column.SomeCellAllowsEdit = true; Row.Grid.OnLayoutChanged(); }
        }

        public Infragistics.Win.Appearance Appearance
        {
            get { return appearance ?? (appearance = new Infragistics.Win.Appearance()); }
            set { appearance = value; }
        }

        internal bool HasAppearance { get { return appearance != null; } }

        public void Activate() { Row.Grid.ActiveCell = this; }
    }

    /// <summary>What is selected in the grid.</summary>
    public partial class Selected
    {
        internal Selected(UltraGridBase grid) { Rows = new SelectedRowsCollection(grid); }

        public SelectedRowsCollection Rows { get; }
    }

    public partial class SelectedRowsCollection : IEnumerable
    {
        private readonly List<UltraGridRow> rows = new List<UltraGridRow>();
        private readonly UltraGridBase grid;

        internal SelectedRowsCollection(UltraGridBase grid) { this.grid = grid; }

        public int Count { get { return rows.Count; } }
        public UltraGridRow this[int index] { get { return rows[index]; } }
        public bool Contains(UltraGridRow row) { return rows.Contains(row); }
        public IEnumerator GetEnumerator() { return rows.ToArray().GetEnumerator(); }

        public void Add(UltraGridRow row) { if (!rows.Contains(row)) rows.Add(row); grid.ShowSelection(); }
        internal bool Remove(UltraGridRow row) { return rows.Remove(row); }
        public void Clear() { rows.Clear(); grid.ShowSelection(); }
        public int IndexOf(UltraGridRow row) { return rows.IndexOf(row); }
        internal void Reset(IEnumerable<UltraGridRow> newRows) { rows.Clear(); rows.AddRange(newRows); }
    }

    #endregion

    #region UI elements

    public partial class HeaderUIElement : UIElement
    {
        public HeaderUIElement(UIElement parent, Rectangle rect, ColumnHeader header) : base(parent, rect, header) { }
    }

    public partial class RowUIElement : UIElement
    {
        public RowUIElement(UIElement parent, Rectangle rect, UltraGridRow row) : base(parent, rect, row) { }
    }

    public partial class CellUIElement : UIElement
    {
        public CellUIElement(UIElement parent, Rectangle rect, UltraGridCell cell) : base(parent, rect, cell) { }
    }

    #endregion
}
