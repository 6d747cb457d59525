// Stand-in for Infragistics.Win.UltraWinEditors (Infragistics WinForms 7.1): text editor, combo editor
// and picture box built on the WinForms TextBox, ComboBox and PictureBox; they keep Value/Text and fire
// ValueChanged.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>A single-line text editor; Value is its text.</summary>
    public partial class UltraTextEditor : TextEditorControlBase, ISupportInitialize
    {
        public event EventHandler ValueChanged;

        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        /// <summary>Whether an empty editor gives a null Value (true) or an empty string (false).</summary>
        public bool Nullable { get; set; } = true;

        public object Value
        {
            get { return Text.Length == 0 && Nullable ? null : Text; }
            set { Text = value == null || value is DBNull ? string.Empty : value.ToString(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// A drop-down list of value list items, filled by hand (Items) or from a bound list
    /// (DataSource with DisplayMember/ValueMember); Value is the data value of the chosen item.
    /// </summary>
    public partial class UltraComboEditor : ComboBox, ISupportInitialize
    {
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();
        private object dataSource;
        private object value;
        private bool filling;

        public event EventHandler ValueChanged;

        public UltraComboEditor()
        {
            items.Changed += delegate { FillBaseItems(); };
        }

        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                IBindingList bound = ListBindingHelper.GetList(dataSource) as IBindingList;
                if (bound != null) bound.ListChanged -= BoundListChanged;
                dataSource = value;
                bound = ListBindingHelper.GetList(dataSource) as IBindingList;
                if (bound != null) bound.ListChanged += BoundListChanged;
                LoadItemsFromData();
            }
        }

        /// <summary>Rows of the bound list changed after binding (texts localized later): the items follow.</summary>
        private void BoundListChanged(object sender, ListChangedEventArgs e)
        {
            LoadItemsFromData();
        }

        public new string DisplayMember
        {
            get { return base.DisplayMember; }
            set { base.DisplayMember = value; LoadItemsFromData(); }
        }

        public new string ValueMember
        {
            get { return base.ValueMember; }
            set { base.ValueMember = value; LoadItemsFromData(); }
        }

        public new ValueListItemsCollection Items
        {
            get { return items; }
        }

        /// <summary>Width of the drop-down list; 0 means the width of the editor.</summary>
        public int DropDownListWidth
        {
            get { return DropDownWidth == Width ? 0 : DropDownWidth; }
            set { DropDownWidth = value > 0 ? value : Math.Max(1, Width); }
        }

        public object Value
        {
            get { return value; }
            set
            {
                int index = IndexOfValue(value);
                this.value = value;
                filling = true;
                try
                {
                    SelectedIndex = index < base.Items.Count ? index : -1;
                    // No value shows no text (Mono's combo keeps the text of an item no longer in the list).
                    if (value == null && SelectedIndex < 0) base.Text = string.Empty;
                }
                finally { filling = false; }
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>A text that is no item's display text but an item's value (a code set as text) picks that item.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                for (int i = 0; !string.IsNullOrEmpty(value) && FindStringExact(value) < 0 && i < items.Count; i++)
                    if (Convert.ToString(items[i].DataValue) == value) { Value = items[i].DataValue; return; }
                base.Text = value;
            }
        }

        /// <summary>An index past the items (none loaded yet) leaves the selection as it is.</summary>
        public override int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set { if (value < base.Items.Count) base.SelectedIndex = value; }
        }

        private int IndexOfValue(object dataValue)
        {
            for (int i = 0; i < items.Count; i++)
                if (Equals(items[i].DataValue, dataValue)) return i;
            // A value read as a number picks the item whose code is its text (a stored input type 2 picks the code "2").
            for (int i = 0; dataValue != null && !(dataValue is DBNull) && i < items.Count; i++)
                if (Convert.ToString(items[i].DataValue) == Convert.ToString(dataValue)) return i;
            return -1;
        }

        /// <summary>Rebuilds the items from the bound list (rows of a DataTable, DataView or list).</summary>
        private void LoadItemsFromData()
        {
            if (dataSource == null) return;
            IList list = ListBindingHelper.GetList(dataSource) as IList;
            List<ValueListItem> loaded = new List<ValueListItem>();
            if (list != null)
            {
                PropertyDescriptorCollection props = ListBindingHelper.GetListItemProperties(list);
                PropertyDescriptor display = string.IsNullOrEmpty(base.DisplayMember) ? null : props.Find(base.DisplayMember, true);
                PropertyDescriptor val = string.IsNullOrEmpty(base.ValueMember) ? null : props.Find(base.ValueMember, true);
                foreach (object row in list)
                {
                    object dataValue = val != null ? val.GetValue(row) : row;
                    object text = display != null ? display.GetValue(row) : dataValue;
                    loaded.Add(new ValueListItem(dataValue, text == null || text is DBNull ? string.Empty : text.ToString()) { Tag = row });
                }
            }
            items.Reset(loaded);
        }

        private void FillBaseItems()
        {
            filling = true;
            try
            {
                base.BeginUpdate();
                base.Items.Clear();
                foreach (ValueListItem item in items) base.Items.Add(item);
                int index = IndexOfValue(value);
                SelectedIndex = index;
                base.EndUpdate();
            }
            finally { filling = false; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (filling) return;
            value = SelectedIndex >= 0 && SelectedIndex < items.Count ? items[SelectedIndex].DataValue : null;
            ValueChanged?.Invoke(this, EventArgs.Empty);
            OnSelectionChanged();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A picture box that fits its image into its bounds.</summary>
    public partial class UltraPictureBox : PictureBox
    {
        public UltraPictureBox()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
        }
    }
}
