// Stand-in for Infragistics.Win.UltraWinListView (Infragistics WinForms 7.1), the list view the Enterprise
// screens use: keyed items with a value, sub item values per column, check states and tags, kept in
// step with a WinForms ListView that shows them (details, list or icons) and turns the user's clicks,
// checks and selections into the list view's events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public enum UltraListViewStyle { Details = 0, List, Icons, SingleColumn, Thumbnails, Tiles }
    public enum CheckBoxStyle { None = 0, CheckBox, RadioButton }
    public enum SelectionType { Default = 0, None, Single, Extended }

    #region Events

    public class ItemDoubleClickEventArgs : EventArgs
    {
        public ItemDoubleClickEventArgs(UltraListViewItem item) { Item = item; }
        public UltraListViewItem Item { get; }
    }

    public class ItemCheckStateChangedEventArgs : EventArgs
    {
        public ItemCheckStateChangedEventArgs(UltraListViewItem item) { Item = item; }
        public UltraListViewItem Item { get; }
    }

    public class ItemSelectionChangedEventArgs : EventArgs
    {
        public ItemSelectionChangedEventArgs(UltraListViewSelectedItemsCollection selectedItems) { SelectedItems = selectedItems; }
        public UltraListViewSelectedItemsCollection SelectedItems { get; }
    }

    public delegate void ItemDoubleClickEventHandler(object sender, ItemDoubleClickEventArgs e);
    public delegate void ItemCheckStateChangedEventHandler(object sender, ItemCheckStateChangedEventArgs e);
    public delegate void ItemSelectionChangedEventHandler(object sender, ItemSelectionChangedEventArgs e);

    #endregion

    #region Settings and columns

    /// <summary>Settings of one view style; CheckBoxStyle turns the check boxes on.</summary>
    public abstract partial class UltraListViewListSettingsBase
    {
        private CheckBoxStyle checkBoxStyle;
        internal UltraListView Owner { get; set; }

        public CheckBoxStyle CheckBoxStyle { get { return checkBoxStyle; } set { checkBoxStyle = value; Owner?.ApplySettings(); } }
        public Size ImageSize { get; set; }
        public ImageList ImageList { get; set; }
    }

    public partial class UltraListViewDetailsSettings : UltraListViewListSettingsBase
    {
        public bool FullRowSelect { get; set; }
        public Size ColumnHeaderImageSize { get; set; }
    }

    public partial class UltraListViewListSettings : UltraListViewListSettingsBase
    {
        private bool multiColumn = true;
        /// <summary>False: the list shows its items in one column, as the single column view does.</summary>
        public bool MultiColumn { get { return multiColumn; } set { multiColumn = value; if (Owner != null) Owner.View = Owner.View; } }
    }

    public partial class UltraListViewIconsSettings : UltraListViewListSettingsBase
    {
        public int MaxLines { get; set; }
        public Size ItemSize { get; set; }
    }

    public partial class UltraListViewItemSettings
    {
        internal UltraListView Owner { get; set; }
        private bool hideSelection = true;

        public bool HotTracking { get; set; }
        public bool HideSelection { get { return hideSelection; } set { hideSelection = value; if (Owner != null) Owner.HideSelection = value; } }
        public SelectionType SelectionType { get; set; }
        public Infragistics.Win.Appearance ActiveAppearance { get { return activeAppearance ?? (activeAppearance = new Infragistics.Win.Appearance()); } set { activeAppearance = value; } }
        private Infragistics.Win.Appearance activeAppearance;
        public Infragistics.Win.Appearance Appearance { get { return appearance ?? (appearance = new Infragistics.Win.Appearance()); } set { appearance = value; } }
        private Infragistics.Win.Appearance appearance;
    }

    /// <summary>A column of the details view: the main column (item values) or a sub item column.</summary>
    public abstract partial class UltraListViewColumnBase
    {
        private string text;
        private Infragistics.Win.Appearance headerAppearance, itemAppearance;
        internal ColumnHeader Header { get; } = new ColumnHeader { Width = 100 };

        private string key;
        /// <summary>A column without a Text of its own shows its Key as its header.</summary>
        public string Key { get { return key; } set { key = value; if (text == null) Header.Text = value; } }
        public string Text { get { return text ?? Key; } set { text = value; Header.Text = Text; } }
        public int Width { get { return Header.Width; } set { Header.Width = value; } }
        public Infragistics.Win.Appearance HeaderAppearance { get { return headerAppearance ?? (headerAppearance = new Infragistics.Win.Appearance()); } set { headerAppearance = value; } }
        public Infragistics.Win.Appearance ItemAppearance { get { return itemAppearance ?? (itemAppearance = new Infragistics.Win.Appearance()); } set { itemAppearance = value; } }
    }

    public partial class UltraListViewMainColumn : UltraListViewColumnBase
    {
    }

    public partial class UltraListViewSubItemColumn : UltraListViewColumnBase
    {
        public UltraListViewSubItemColumn() { }
        public UltraListViewSubItemColumn(string key) { Key = key; Header.Text = key; }

        public int Index { get; internal set; }
        public object Tag { get; set; }
        internal UltraListView Owner { get; set; }
        private DefaultableBoolean visibleInDetailsView;
        /// <summary>False: the column and its sub items are not shown.</summary>
        public DefaultableBoolean VisibleInDetailsView
        {
            get { return visibleInDetailsView; }
            set { visibleInDetailsView = value; if (Owner != null) { Owner.RebuildColumns(); Owner.RebuildItems(); } }
        }
        public Type DataType { get; set; } = typeof(string);
    }

    public partial class UltraListViewSubItemColumnsCollection : IEnumerable
    {
        private readonly UltraListView owner;
        private readonly List<UltraListViewSubItemColumn> columns = new List<UltraListViewSubItemColumn>();

        internal UltraListViewSubItemColumnsCollection(UltraListView owner) { this.owner = owner; }

        public int Count { get { return columns.Count; } }
        public UltraListViewSubItemColumn this[int index] { get { return columns[index]; } }
        public UltraListViewSubItemColumn this[string key] { get { return columns.Find(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)); } }

        public UltraListViewSubItemColumn Add(string key) { return Add(new UltraListViewSubItemColumn(key)); }

        public UltraListViewSubItemColumn Add(UltraListViewSubItemColumn column)
        {
            column.Index = columns.Count;
            column.Owner = owner;
            columns.Add(column);
            owner.RebuildColumns();
            return column;
        }

        public void AddRange(UltraListViewSubItemColumn[] newColumns) { foreach (UltraListViewSubItemColumn c in newColumns) Add(c); }

        public void Clear()
        {
            columns.Clear();
            owner.RebuildColumns();
        }

        public IEnumerator GetEnumerator() { return columns.GetEnumerator(); }
    }

    #endregion

    #region Items

    public partial class UltraListViewSubItem
    {
        private object value;

        public UltraListViewSubItem() { }
        public UltraListViewSubItem(object value) { this.value = value; }

        internal UltraListViewItem Item { get; set; }
        internal int Index { get; set; }

        public object Value { get { return value; } set { this.value = value; Item?.Refresh(); } }
        public string Text { get { return value == null || value is DBNull ? string.Empty : value.ToString(); } }
        public object Tag { get; set; }
        public Infragistics.Win.Appearance Appearance { get { return appearance ?? (appearance = new Infragistics.Win.Appearance()); } set { appearance = value; } }
        private Infragistics.Win.Appearance appearance;
    }

    public partial class UltraListViewSubItemsCollection : IEnumerable
    {
        private readonly UltraListViewItem item;
        private readonly List<UltraListViewSubItem> subItems = new List<UltraListViewSubItem>();

        internal UltraListViewSubItemsCollection(UltraListViewItem item) { this.item = item; }

        /// <summary>One sub item per column of the list view (or per value given).</summary>
        public int Count { get { Grow(); return subItems.Count; } }

        public UltraListViewSubItem this[int index] { get { Grow(index + 1); return subItems[index]; } }

        public UltraListViewSubItem this[string key]
        {
            get
            {
                UltraListView lv = item.Control;
                UltraListViewSubItemColumn col = lv != null ? lv.SubItemColumns[key] : null;
                return col != null ? this[col.Index] : null;
            }
        }

        internal void Set(object[] values)
        {
            subItems.Clear();
            if (values == null) return;
            foreach (object v in values)
            {
                UltraListViewSubItem s = v as UltraListViewSubItem ?? new UltraListViewSubItem(v);
                s.Item = item;
                s.Index = subItems.Count;
                subItems.Add(s);
            }
        }

        private void Grow(int atLeast = 0)
        {
            UltraListView lv = item.Control;
            int n = Math.Max(atLeast, lv != null ? lv.SubItemColumns.Count : 0);
            while (subItems.Count < n) subItems.Add(new UltraListViewSubItem { Item = item, Index = subItems.Count });
        }

        public IEnumerator GetEnumerator() { Grow(); return subItems.GetEnumerator(); }
    }

    public partial class UltraListViewItem : Infragistics.Shared.KeyedSubObjectBase
    {
        private object value;
        private Infragistics.Win.Appearance appearance;
        private CheckState checkState;
        private bool visible = true;

        public UltraListViewItem() { SubItems = new UltraListViewSubItemsCollection(this); }

        public UltraListViewItem(object value, object[] subItemValues) : this()
        {
            this.value = value;
            SubItems.Set(subItemValues);
        }

        public UltraListViewItem(object value, object[] subItemValues, Infragistics.Win.Appearance appearance) : this(value, subItemValues)
        {
            this.appearance = appearance;
        }

        internal ListViewItem ViewItem { get; private set; }
        public UltraListView Control { get; internal set; }
        public UltraListViewSubItemsCollection SubItems { get; }

        public object Value { get { return value; } set { this.value = value; Refresh(); } }
        public string Text { get { return value == null || value is DBNull ? string.Empty : value.ToString(); } }
        public int Index { get { return Control != null ? Control.Items.IndexOf(this) : -1; } }
        public bool Visible { get { return visible; } set { visible = value; Control?.RebuildItems(); } }

        public Infragistics.Win.Appearance Appearance
        {
            get { return appearance ?? (appearance = new Infragistics.Win.Appearance()); }
            set { appearance = value; Refresh(); }
        }

        public CheckState CheckState
        {
            get { return checkState; }
            set
            {
                if (checkState == value) return;
                checkState = value;
                if (ViewItem != null && ViewItem.Checked != (value == CheckState.Checked)) Control.SetChecked(ViewItem, value == CheckState.Checked);
                Control?.OnItemCheckStateChanged(this);
            }
        }

        public void Activate() { if (Control != null) Control.ActiveItem = this; }

        /// <summary>The ListViewItem that shows this item, made with the current value, sub items and look.</summary>
        internal ListViewItem MakeViewItem()
        {
            ViewItem = new ListViewItem(Text) { Tag = this, Checked = checkState == CheckState.Checked, Name = Key ?? string.Empty };
            ApplyLook();
            foreach (UltraListViewSubItem s in SubItems)
                if (Shown(s)) ViewItem.SubItems.Add(s.Text);
            return ViewItem;
        }

        internal void Refresh()
        {
            if (ViewItem == null) return;
            ViewItem.Text = Text;
            int i = 1;
            foreach (UltraListViewSubItem s in SubItems)
            {
                if (!Shown(s)) continue;
                if (i < ViewItem.SubItems.Count) ViewItem.SubItems[i].Text = s.Text;
                else ViewItem.SubItems.Add(s.Text);
                i++;
            }
            ApplyLook();
        }

        /// <summary>A sub item is shown under its column unless that column is hidden.</summary>
        private bool Shown(UltraListViewSubItem s)
        {
            return Control == null || s.Index >= Control.SubItemColumns.Count
                || Control.SubItemColumns[s.Index].VisibleInDetailsView != DefaultableBoolean.False;
        }

        private void ApplyLook()
        {
            if (appearance == null) return;
            if (!appearance.BackColor.IsEmpty) ViewItem.BackColor = appearance.BackColor;
            if (!appearance.ForeColor.IsEmpty) ViewItem.ForeColor = appearance.ForeColor;
            Image img = appearance.Image as Image;
            if (img != null && Control != null) ViewItem.ImageKey = Control.ImageKeyOf(img);
        }
    }

    public partial class UltraListViewItemsCollection : IEnumerable
    {
        private readonly UltraListView owner;
        private readonly List<UltraListViewItem> items = new List<UltraListViewItem>();

        internal UltraListViewItemsCollection(UltraListView owner) { this.owner = owner; }

        public int Count { get { return items.Count; } }
        public UltraListViewItem this[int index] { get { return items[index]; } }
        public UltraListViewItem this[string key] { get { return items.Find(i => string.Equals(i.Key, key, StringComparison.OrdinalIgnoreCase)); } }
        public bool Exists(string key) { return this[key] != null; }
        public bool ContainsKey(string key) { return Exists(key); }
        public int IndexOf(UltraListViewItem item) { return items.IndexOf(item); }
        public int IndexOf(object item) { return items.IndexOf(item as UltraListViewItem); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }

        /// <summary>The items in order and in reverse order.</summary>
        public UltraListViewItem[] Values { get { return items.ToArray(); } }
        public UltraListViewItem[] ReverseValues { get { UltraListViewItem[] a = items.ToArray(); Array.Reverse(a); return a; } }

        public UltraListViewItem Add(UltraListViewItem item) { Insert(items.Count, item); return item; }
        public UltraListViewItem Add(string key) { return Add(key, key); }
        public UltraListViewItem Add(string key, object value) { return Add(new UltraListViewItem(value, null) { Key = key }); }

        public void AddRange(UltraListViewItem[] newItems)
        {
            foreach (UltraListViewItem item in newItems) { item.Control = owner; items.Add(item); }
            owner.RebuildItems();
        }

        public void Insert(int index, UltraListViewItem item)
        {
            item.Control = owner;
            items.Insert(Math.Min(Math.Max(index, 0), items.Count), item);
            owner.RebuildItems();
        }

        public void Remove(UltraListViewItem item)
        {
            if (!items.Remove(item)) return;
            owner.SelectedItems.Remove(item);
            if (owner.ActiveItem == item) owner.ActiveItem = null;
            owner.RebuildItems();
        }

        public void RemoveAt(int index) { Remove(items[index]); }

        public void Clear()
        {
            items.Clear();
            owner.SelectedItems.Clear();
            owner.ActiveItem = null;
            owner.RebuildItems();
        }
    }

    public partial class UltraListViewSelectedItemsCollection : IEnumerable
    {
        private readonly UltraListView owner;
        private readonly List<UltraListViewItem> items = new List<UltraListViewItem>();

        internal UltraListViewSelectedItemsCollection(UltraListView owner) { this.owner = owner; }

        public int Count { get { return items.Count; } }
        public UltraListViewItem this[int index] { get { return items[index]; } }
        public bool Contains(UltraListViewItem item) { return items.Contains(item); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public void CopyTo(UltraListViewItem[] array, int index) { items.CopyTo(array, index); }

        /// <summary>Orders the selection as the items stand in the list.</summary>
        public void Sort() { items.Sort((a, b) => a.Index.CompareTo(b.Index)); }

        public void Add(UltraListViewItem item)
        {
            if (items.Contains(item)) return;
            items.Add(item);
            item.IsSelected = true;
            owner?.ShowSelection();
        }

        public void AddRange(UltraListViewItem[] newItems) { foreach (UltraListViewItem i in newItems) Add(i); }

        public void Clear()
        {
            foreach (UltraListViewItem i in items) i.IsSelected = false;
            items.Clear();
            owner?.ShowSelection();
        }

        internal void Remove(UltraListViewItem item) { if (items.Remove(item)) item.IsSelected = false; }

        internal void Reset(IEnumerable<UltraListViewItem> newItems)
        {
            foreach (UltraListViewItem i in items) i.IsSelected = false;
            items.Clear();
            foreach (UltraListViewItem i in newItems) { items.Add(i); i.IsSelected = true; }
        }
    }

    public partial class UltraListViewCheckedItemsCollection : IEnumerable
    {
        private readonly List<UltraListViewItem> items;

        internal UltraListViewCheckedItemsCollection(List<UltraListViewItem> items) { this.items = items; }

        public int Count { get { return items.Count; } }
        public UltraListViewItem this[int index] { get { return items[index]; } }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    #endregion

    /// <summary>The list view; its WinForms ListView shows the items and columns.</summary>
    public partial class UltraListView : ListView, System.ComponentModel.ISupportInitialize
    {
        private readonly AppearanceHolder appearance;
        private UltraListViewStyle view;
        private UltraListViewItem activeItem;
        private bool syncing;

        public event ItemDoubleClickEventHandler ItemDoubleClick;
        public event ItemCheckStateChangedEventHandler ItemCheckStateChanged;
        public new event ItemSelectionChangedEventHandler ItemSelectionChanged;

        public UltraListView()
        {
            Items = new UltraListViewItemsCollection(this);
            SelectedItems = new UltraListViewSelectedItemsCollection(this);
            SubItemColumns = new UltraListViewSubItemColumnsCollection(this);
            MainColumn = new UltraListViewMainColumn();
            ItemSettings = new UltraListViewItemSettings { Owner = this };
            ViewSettingsDetails = new UltraListViewDetailsSettings { Owner = this };
            ViewSettingsList = new UltraListViewListSettings { Owner = this };
            ViewSettingsIcons = new UltraListViewIconsSettings { Owner = this };
            appearance = new AppearanceHolder(() => UltraWinEditors.EditorLook.Apply(this, appearance.Value));
            FullRowSelect = true;
            base.View = System.Windows.Forms.View.Details;
            RebuildColumns();
        }

        public new UltraListViewItemsCollection Items { get; }
        public new UltraListViewSelectedItemsCollection SelectedItems { get; }
        public UltraListViewSubItemColumnsCollection SubItemColumns { get; }
        public UltraListViewMainColumn MainColumn { get; }
        public UltraListViewItemSettings ItemSettings { get; }
        public UltraListViewDetailsSettings ViewSettingsDetails { get; }
        public UltraListViewListSettings ViewSettingsList { get; }
        public UltraListViewIconsSettings ViewSettingsIcons { get; }
        public Infragistics.Win.Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }

        public new UltraListViewCheckedItemsCollection CheckedItems
        {
            get
            {
                List<UltraListViewItem> list = new List<UltraListViewItem>();
                foreach (UltraListViewItem i in Items) if (i.CheckState == CheckState.Checked) list.Add(i);
                return new UltraListViewCheckedItemsCollection(list);
            }
        }

        public new UltraListViewStyle View
        {
            get { return view; }
            set
            {
                view = value;
                switch (value)
                {
                    case UltraListViewStyle.List: if (ViewSettingsList.MultiColumn) { base.View = System.Windows.Forms.View.List; break; } goto default;
                    case UltraListViewStyle.Icons: case UltraListViewStyle.Thumbnails: base.View = System.Windows.Forms.View.LargeIcon; break;
                    case UltraListViewStyle.Tiles: base.View = System.Windows.Forms.View.Tile; break;
                    default: base.View = System.Windows.Forms.View.Details; break;
                }
                bool oneColumn = value == UltraListViewStyle.List && !ViewSettingsList.MultiColumn;
                HeaderStyle = value == UltraListViewStyle.SingleColumn || oneColumn ? ColumnHeaderStyle.None : ColumnHeaderStyle.Clickable;
                if (oneColumn) MainColumn.Width = -2;
                ApplySettings();
            }
        }

        /// <summary>The item the user is on (focused).</summary>
        public UltraListViewItem ActiveItem
        {
            get { return activeItem; }
            set
            {
                activeItem = value;
                if (value != null && value.ViewItem != null && value.ViewItem.ListView == this) value.ViewItem.Focused = true;
            }
        }

        public UltraListViewItem ItemFromPoint(int x, int y)
        {
            ListViewItem li = GetItemAt(x, y);
            return li != null ? li.Tag as UltraListViewItem : null;
        }

        public UltraListViewItem ItemFromPoint(Point point) { return ItemFromPoint(point.X, point.Y); }

        internal void ApplySettings()
        {
            UltraListViewListSettingsBase s = view == UltraListViewStyle.List ? ViewSettingsList
                : view == UltraListViewStyle.Icons ? (UltraListViewListSettingsBase)ViewSettingsIcons : ViewSettingsDetails;
            CheckBoxes = s.CheckBoxStyle != CheckBoxStyle.None;
            if (s.ImageList != null) { LargeImageList = s.ImageList; SmallImageList = s.ImageList; }
        }

        internal void RebuildColumns()
        {
            Columns.Clear();
            Columns.Add(MainColumn.Header);
            foreach (UltraListViewSubItemColumn c in SubItemColumns)
                if (c.VisibleInDetailsView != DefaultableBoolean.False) Columns.Add(c.Header);
        }

        internal void RebuildItems()
        {
            syncing = true;
            try
            {
                BeginUpdate();
                base.Items.Clear();
                foreach (UltraListViewItem item in Items)
                    if (item.Visible)
                    {
                        ListViewItem li = item.MakeViewItem();
                        base.Items.Add(li);
                        li.Selected = item.IsSelected;
                    }
                EndUpdate();
            }
            finally { syncing = false; }
        }

        internal void ShowSelection()
        {
            syncing = true;
            try
            {
                foreach (UltraListViewItem item in Items)
                    if (item.ViewItem != null && item.ViewItem.ListView == this) item.ViewItem.Selected = item.IsSelected;
            }
            finally { syncing = false; }
        }

        internal void SetChecked(ListViewItem li, bool value)
        {
            syncing = true;
            try { li.Checked = value; }
            finally { syncing = false; }
        }

        internal void OnItemCheckStateChanged(UltraListViewItem item) { ItemCheckStateChanged?.Invoke(this, new ItemCheckStateChangedEventArgs(item)); }

        internal string ImageKeyOf(Image img)
        {
            if (SmallImageList == null) SmallImageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
            if (LargeImageList == null) LargeImageList = SmallImageList;
            string key = "img" + System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(img);
            if (!SmallImageList.Images.ContainsKey(key)) SmallImageList.Images.Add(key, img);
            if (LargeImageList != SmallImageList && !LargeImageList.Images.ContainsKey(key)) LargeImageList.Images.Add(key, img);
            return key;
        }

        protected override void OnItemChecked(ItemCheckedEventArgs e)
        {
            base.OnItemChecked(e);
            UltraListViewItem item = e.Item.Tag as UltraListViewItem;
            if (syncing || item == null) return;
            item.CheckState = e.Item.Checked ? CheckState.Checked : CheckState.Unchecked;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (syncing) return;
            List<UltraListViewItem> picked = new List<UltraListViewItem>();
            foreach (ListViewItem li in base.SelectedItems)
                if (li.Tag is UltraListViewItem) picked.Add((UltraListViewItem)li.Tag);
            SelectedItems.Reset(picked);
            if (FocusedItem != null) activeItem = FocusedItem.Tag as UltraListViewItem;
            ItemSelectionChanged?.Invoke(this, new ItemSelectionChangedEventArgs(SelectedItems));
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            UltraListViewItem item = ItemFromPoint(e.X, e.Y);
            if (item != null) ItemDoubleClick?.Invoke(this, new ItemDoubleClickEventArgs(item));
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { RebuildColumns(); ApplySettings(); RebuildItems(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) appearance.Detach();
            base.Dispose(disposing);
        }
    }
}
