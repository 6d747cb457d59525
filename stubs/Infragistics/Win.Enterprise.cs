// Stand-in for Infragistics.Win (Infragistics WinForms 7.1 core), the part the Enterprise screens add:
// value lists kept by a grid layout, embeddable mask editors for grid columns, the Office 2007 colours
// and the enums their designers set.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win
{
    public enum DropDownStyle { Default = 0, DropDown, DropDownList }
    public enum ButtonDisplayStyle { Default = 0, Always, OnMouseEnter, OnCellActivate, OnRowActivate, Never, OnRight }
    public enum SpinButtonDisplayStyle { None = 0, OnRight, OnLeft }
    public enum GlyphStyle { Default = 0, Standard, Check, ImageOnly, OfficeXP, Office2007 }
    public enum AlphaBlendMode { Default = 0, Disabled, Standard, Optimized }

    public partial class Appearance
    {
        private Color backColorDisabled = Color.Empty, backColorDisabled2 = Color.Empty;
        private Alpha backColorAlpha;
        private Image imageBackground;
        private VAlign imageVAlign;

        public Color BackColorDisabled { get { return backColorDisabled; } set { Set(ref backColorDisabled, value); } }
        public Color BackColorDisabled2 { get { return backColorDisabled2; } set { Set(ref backColorDisabled2, value); } }
        public Alpha BackColorAlpha { get { return backColorAlpha; } set { Set(ref backColorAlpha, value); } }
        public Image ImageBackground { get { return imageBackground; } set { Set(ref imageBackground, value); } }
        public VAlign ImageVAlign { get { return imageVAlign; } set { Set(ref imageVAlign, value); } }
    }

    public partial class FontData
    {
        private string name;

        /// <summary>Designer form of Bold ("True", "False", "Default").</summary>
        public string BoldAsString
        {
            get { return bold.ToString(); }
            set { Bold = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value, true); }
        }

        public string Name
        {
            get { return name; }
            set { name = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }

    /// <summary>The colours of the Office 2007 look.</summary>
    public static partial class Office2007ColorTable
    {
        public static class Colors
        {
            public static Color RoundedFormBorderInner { get { return Color.FromArgb(0xAD, 0xC3, 0xE0); } }
            public static Color RoundedFormBorderMiddle { get { return Color.FromArgb(0x8B, 0xA0, 0xBC); } }
        }
    }

    #region Value lists

    /// <summary>A keyed list of choices a grid column shows and edits through.</summary>
    public partial class ValueList
    {
        public ValueList() { ValueListItems = new ValueListItemsCollection(); }
        public ValueList(string key) : this() { Key = key; }

        public string Key { get; set; }
        public object Tag { get; set; }
        public ValueListItemsCollection ValueListItems { get; }
        public int SelectedItemIndex { get; set; } = -1;

        /// <summary>The text shown for a data value: its item's text, else the value itself.</summary>
        internal string TextOf(object dataValue)
        {
            foreach (ValueListItem item in ValueListItems)
                if (Equals(item.DataValue, dataValue) || item.DataValue != null && dataValue != null && item.DataValue.ToString() == dataValue.ToString())
                    return item.DisplayText;
            return dataValue == null || dataValue is DBNull ? string.Empty : dataValue.ToString();
        }
    }

    public partial class ValueListsCollection : IEnumerable
    {
        private readonly List<ValueList> lists = new List<ValueList>();

        public int Count { get { return lists.Count; } }
        public ValueList this[int index] { get { return lists[index]; } }

        public ValueList this[string key]
        {
            get
            {
                ValueList list = lists.Find(l => string.Equals(l.Key, key, StringComparison.OrdinalIgnoreCase));
                if (list == null) throw new ArgumentException("Key not found: " + key, "key");
                return list;
            }
        }

        public bool Exists(string key) { return lists.Exists(l => string.Equals(l.Key, key, StringComparison.OrdinalIgnoreCase)); }

        public ValueList Add(string key)
        {
            ValueList list = new ValueList(key);
            lists.Add(list);
            return list;
        }

        public void Clear() { lists.Clear(); }
        public IEnumerator GetEnumerator() { return lists.GetEnumerator(); }
    }

    public partial class ValueListItemsCollection
    {
        public ValueListItem Add(object dataValue)
        {
            return Add(new ValueListItem(dataValue));
        }

        public void AddRange(ValueListItem[] newItems)
        {
            items.AddRange(newItems);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void RemoveAt(int index)
        {
            items.RemoveAt(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    #endregion

    #region Embeddable editors

    /// <summary>The settings an embeddable editor takes from its owner (data type, input mask).</summary>
    public abstract partial class EmbeddableEditorOwnerBase
    {
        internal abstract Type DataType { get; }
        internal abstract string MaskInput { get; }
    }

    /// <summary>An editor a grid column uses for its cells instead of its default one.</summary>
    public abstract partial class EmbeddableEditorBase
    {
        protected EmbeddableEditorBase() { }
        protected EmbeddableEditorBase(EmbeddableEditorOwnerBase owner) { DefaultOwner = owner; }

        public EmbeddableEditorOwnerBase DefaultOwner { get; }

        /// <summary>The input mask the editor shows values through, or null.</summary>
        internal virtual string MaskInput { get { return DefaultOwner != null ? DefaultOwner.MaskInput : null; } }
    }

    /// <summary>A plain text editor.</summary>
    public partial class EditorWithText : EmbeddableEditorBase
    {
        public EditorWithText() { }
        public EditorWithText(EmbeddableEditorOwnerBase owner) : base(owner) { }
    }

    /// <summary>An editor that shows and takes values through its owner's input mask.</summary>
    public partial class EditorWithMask : EmbeddableEditorBase
    {
        public EditorWithMask() { }
        public EditorWithMask(EmbeddableEditorOwnerBase owner) : base(owner) { }
    }

    #endregion

    #region UI element events

    public class UIElementEventArgs : EventArgs
    {
        public UIElementEventArgs(UIElement element) { Element = element; }
        public UIElement Element { get; }
    }

    public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);

    #endregion
}
