// Stand-in for Infragistics.Win.UltraWinEditors (Infragistics WinForms 7.1), the editors the Enterprise
// screens add: numeric, check, date-time, option set and font name editors on the WinForms
// NumericUpDown, CheckBox, DateTimePicker, RadioButton and ComboBox, plus the owner settings of the
// embeddable mask editor. They keep Value/Text/Checked and fire ValueChanged.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public enum SpinButtonItem { NextItem = 0, PreviousItem, First, Last }

    public class SpinButtonClickEventArgs : EventArgs
    {
        public SpinButtonClickEventArgs(SpinButtonItem buttonType) { ButtonType = buttonType; }
        public SpinButtonItem ButtonType { get; }
        public bool Handled { get; set; }
    }

    public delegate void SpinButtonClickEventHandler(object sender, SpinButtonClickEventArgs e);

    /// <summary>The settings an embeddable editor made in code takes (data type and input mask).</summary>
    public partial class DefaultEditorOwnerSettings
    {
        public Type DataType { get; set; } = typeof(string);
        public string MaskInput { get; set; }
    }

    public partial class DefaultEditorOwner : EmbeddableEditorOwnerBase
    {
        private readonly DefaultEditorOwnerSettings settings;

        public DefaultEditorOwner(DefaultEditorOwnerSettings settings) { this.settings = settings ?? new DefaultEditorOwnerSettings(); }

        internal override Type DataType { get { return settings.DataType; } }
        internal override string MaskInput { get { return settings.MaskInput; } }
    }

    /// <summary>Applies an appearance's colours and font weight to a control.</summary>
    internal static class EditorLook
    {
        public static void Apply(Control c, Infragistics.Win.Appearance app)
        {
            if (!app.BackColor.IsEmpty && (app.BackColor.A == 255 || c is ButtonBase || c is Label || c is Panel)) c.BackColor = app.BackColor;
            if (!app.ForeColor.IsEmpty) c.ForeColor = app.ForeColor;
            if (app.FontData.Bold != DefaultableBoolean.Default)
                c.Font = new Font(c.Font, app.FontData.Bold == DefaultableBoolean.True ? c.Font.Style | FontStyle.Bold : c.Font.Style & ~FontStyle.Bold);
            if (!string.IsNullOrEmpty(app.FontData.Name)) c.Font = new Font(app.FontData.Name, c.Font.Size, c.Font.Style);
        }
    }

    /// <summary>An integer editor with spin buttons; Value is the number (an int).</summary>
    public partial class UltraNumericEditor : NumericUpDown, ISupportInitialize
    {
        private readonly AppearanceHolder appearance;

        public event SpinButtonClickEventHandler EditorSpinButtonClick;

        public UltraNumericEditor()
        {
            appearance = new AppearanceHolder(() => EditorLook.Apply(this, appearance.Value));
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
            // Mono's box can put the caret past the end of a short number clicked on its right;
            // a key typed there threw. The caret goes back to the end before the key is taken.
            foreach (Control c in Controls)
            {
                TextBox box = c as TextBox;
                if (box != null) box.KeyPress += (s, e) => { if (box.SelectionStart > box.TextLength) box.SelectionStart = box.TextLength; };
            }
        }

        public Infragistics.Win.Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public char PromptChar { get; set; }

        public new object Value
        {
            // A number typed in and not yet taken (Mono's spin box keeps it only as its text) is taken first.
            get
            {
                decimal typed;
                if (decimal.TryParse(Text, out typed) && typed != base.Value && typed >= Minimum && typed <= Maximum) base.Value = typed;
                return (int)base.Value;
            }
            set
            {
                base.Value = Math.Min(Maximum, Math.Max(Minimum, value == null || value is DBNull ? 0m : Convert.ToDecimal(value)));
                UpdateEditText();
            }
        }

        public object MinValue
        {
            get { return (int)Minimum; }
            set { Minimum = Convert.ToDecimal(value); }
        }

        public object MaxValue
        {
            get { return (int)Maximum; }
            set { Maximum = Convert.ToDecimal(value); }
        }

        /// <summary>With an EditorSpinButtonClick handler the handler moves the value, else the editor does.</summary>
        public override void UpButton()
        {
            if (!Spin(SpinButtonItem.NextItem)) base.UpButton();
        }

        public override void DownButton()
        {
            if (!Spin(SpinButtonItem.PreviousItem)) base.DownButton();
        }

        private bool Spin(SpinButtonItem item)
        {
            if (EditorSpinButtonClick == null) return false;
            EditorSpinButtonClick(this, new SpinButtonClickEventArgs(item));
            return true;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) appearance.Detach();
            base.Dispose(disposing);
        }
    }

    /// <summary>A check box with an Infragistics appearance.</summary>
    public partial class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        private readonly AppearanceHolder appearance;

        public UltraCheckEditor()
        {
            appearance = new AppearanceHolder(() => EditorLook.Apply(this, appearance.Value));
        }

        public Infragistics.Win.Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public GlyphStyle GlyphStyle { get; set; }

        /// <summary>Where the box stands in the control.</summary>
        public ContentAlignment CheckAlignment { get { return CheckAlign; } set { CheckAlign = value; } }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) appearance.Detach();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// A date (and time) editor; Value is the DateTime, or null when the editor is Nullable and
    /// was cleared. MaskInput picks the shown parts ("{date}", "hh:mm", "{date} hh:mm:ss").
    /// </summary>
    public partial class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        private readonly AppearanceHolder appearance;
        private string maskInput;
        private ButtonDisplayStyle spinButtonDisplayStyle;
        private bool isNull;

        public event CancelEventHandler BeforeDropDown;

        public UltraDateTimeEditor()
        {
            appearance = new AppearanceHolder(() => EditorLook.Apply(this, appearance.Value));
            Format = DateTimePickerFormat.Custom;
            MaskInput = "{date}";
        }

        public Infragistics.Win.Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        public bool Nullable { get; set; } = true;
        public bool ReadOnly { get { return !Enabled; } set { Enabled = !value; } }

        public ButtonDisplayStyle SpinButtonDisplayStyle
        {
            get { return spinButtonDisplayStyle; }
            set { spinButtonDisplayStyle = value; ShowUpDown = value != ButtonDisplayStyle.Default && value != ButtonDisplayStyle.Never; }
        }

        public string MaskInput
        {
            get { return maskInput; }
            set
            {
                maskInput = value ?? string.Empty;
                string f = maskInput.Replace("{LOC}", "").Replace("{date}", "yyyy-MM-dd").Replace("hh", "HH").Replace("mm", "@@").Replace("ss", "ss");
                // "mm" after a date part is minutes in the mask; the month of the date part is already MM.
                CustomFormat = f.Replace("@@", "mm").Trim();
            }
        }

        public new object Value
        {
            get { return isNull ? null : (object)base.Value; }
            set
            {
                if (value == null || value is DBNull)
                {
                    isNull = Nullable;
                    if (isNull)
                    {
                        settingNull = true;
                        try { base.CustomFormat = " "; OnValueChanged(EventArgs.Empty); }
                        finally { settingNull = false; }
                    }
                    return;
                }
                if (isNull) { isNull = false; MaskInput = maskInput; }
                base.Value = Clamp(Convert.ToDateTime(value));
            }
        }

        public DateTime DateTime
        {
            get { return base.Value; }
            set { Value = value; }
        }

        public object MinValue { get { return MinDate; } set { MinDate = Convert.ToDateTime(value); } }
        public object MaxValue { get { return MaxDate; } set { MaxDate = Convert.ToDateTime(value); } }

        /// <summary>Whether the editor holds a date (it always does unless cleared).</summary>
        public bool IsDateValid { get { return !isNull; } }

        private DateTime Clamp(DateTime d) { return d < MinDate ? MinDate : d > MaxDate ? MaxDate : d; }

        public override string Text
        {
            get { return isNull ? string.Empty : base.Text; }
            // A text set is read as a date (the picker itself reads only its display format); an empty one clears.
            set { Value = string.IsNullOrEmpty(value) ? null : (object)Convert.ToDateTime(value); }
        }

        protected override void OnDropDown(EventArgs e)
        {
            CancelEventArgs ce = new CancelEventArgs();
            BeforeDropDown?.Invoke(this, ce);
            base.OnDropDown(e);
        }

        /// <summary>A date picked by the user ends the cleared state.</summary>
        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (isNull && !settingNull) { isNull = false; MaskInput = maskInput; }
            base.OnValueChanged(eventargs);
        }
        private bool settingNull;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) appearance.Detach();
            base.Dispose(disposing);
        }
    }

    /// <summary>A group of option buttons, one per item; Value is the data value of the checked item.</summary>
    public partial class UltraOptionSet : Panel, ISupportInitialize
    {
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();
        private readonly AppearanceHolder appearance;
        private Infragistics.Win.Appearance itemAppearance;
        private Point itemOrigin;
        private int checkedIndex = -1, itemSpacingHorizontal, itemSpacingVertical = 4;
        private bool filling;
        private readonly List<ValueListItem> shownItems = new List<ValueListItem>();

        public event EventHandler ValueChanged;

        public UltraOptionSet()
        {
            appearance = new AppearanceHolder(() => EditorLook.Apply(this, appearance.Value));
            items.Changed += delegate { Fill(); };
        }

        public ValueListItemsCollection Items { get { return items; } }
        public Infragistics.Win.Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public Infragistics.Win.Appearance ItemAppearance { get { return itemAppearance ?? (itemAppearance = new Infragistics.Win.Appearance()); } set { itemAppearance = value; Fill(); } }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public GlyphStyle GlyphStyle { get; set; }
        public AlphaBlendMode AlphaBlendMode { get; set; }
        public int TextIndentation { get; set; }
        public Point ItemOrigin { get { return itemOrigin; } set { itemOrigin = value; Fill(); } }
        public int ItemSpacingHorizontal { get { return itemSpacingHorizontal; } set { itemSpacingHorizontal = value; Fill(); } }
        public int ItemSpacingVertical { get { return itemSpacingVertical; } set { itemSpacingVertical = value; Fill(); } }

        public int CheckedIndex
        {
            get { return checkedIndex; }
            set
            {
                if (value < -1 || value >= items.Count) value = -1;
                if (checkedIndex == value) return;
                checkedIndex = value;
                ShowChecked();
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public ValueListItem CheckedItem { get { return checkedIndex >= 0 ? items[checkedIndex] : null; } }

        /// <summary>The checked item's display text (what the set shows as chosen).</summary>
        public override string Text { get { return checkedIndex >= 0 ? items[checkedIndex].DisplayText : base.Text; } set { base.Text = value; } }

        public object Value
        {
            get { return checkedIndex >= 0 ? items[checkedIndex].DataValue : null; }
            set
            {
                int found = -1;
                for (int i = 0; i < items.Count; i++)
                    if (Equals(items[i].DataValue, value)) { found = i; break; }
                CheckedIndex = found;
            }
        }

        /// <summary>Lays the items out in a row (with horizontal spacing) or in columns as high as the set, and
        /// again when the set is resized or an item's text changes.</summary>
        private void Fill()
        {
            filling = true;
            try
            {
                SuspendLayout();
                Controls.Clear();
                foreach (ValueListItem shown in shownItems) shown.DisplayTextChanged -= ItemTextChanged;
                shownItems.Clear();
                Point p = itemOrigin;
                int columnWidth = 0;
                for (int i = 0; i < items.Count; i++)
                {
                    int index = i;
                    RadioButton rb = new RadioButton { Text = items[i].DisplayText, AutoSize = true, Checked = i == checkedIndex };
                    if (itemAppearance != null) EditorLook.Apply(rb, itemAppearance);
                    Controls.Add(rb);
                    rb.Size = rb.PreferredSize;
                    if (itemSpacingHorizontal <= 0 && p.Y > itemOrigin.Y && p.Y + rb.PreferredSize.Height > ClientSize.Height)
                    {
                        p = new Point(p.X + columnWidth + itemSpacingVertical, itemOrigin.Y);
                        columnWidth = 0;
                    }
                    rb.Location = p;
                    rb.CheckedChanged += delegate { if (!filling && rb.Checked) CheckedIndex = index; };
                    items[i].DisplayTextChanged += ItemTextChanged;
                    shownItems.Add(items[i]);
                    if (itemSpacingHorizontal > 0) p.X += rb.PreferredSize.Width + itemSpacingHorizontal;
                    else
                    {
                        p.Y += rb.PreferredSize.Height + itemSpacingVertical;
                        columnWidth = Math.Max(columnWidth, rb.PreferredSize.Width);
                    }
                }
                ResumeLayout();
            }
            finally { filling = false; }
        }

        private void ItemTextChanged(object sender, EventArgs e) { Fill(); }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Fill();
        }

        private void ShowChecked()
        {
            filling = true;
            try
            {
                for (int i = 0; i < Controls.Count; i++)
                    ((RadioButton)Controls[i]).Checked = i == checkedIndex;
            }
            finally { filling = false; }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) appearance.Detach();
            base.Dispose(disposing);
        }
    }

    /// <summary>A drop-down of the installed font names; Value is the chosen name.</summary>
    public partial class UltraFontNameEditor : ComboBox, ISupportInitialize
    {
        private readonly AppearanceHolder appearance;

        public event EventHandler ValueChanged;

        public UltraFontNameEditor()
        {
            appearance = new AppearanceHolder(() => EditorLook.Apply(this, appearance.Value));
            using (InstalledFontCollection fonts = new InstalledFontCollection())
                foreach (FontFamily family in fonts.Families) Items.Add(family.Name);
        }

        public Infragistics.Win.Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }

        public new Infragistics.Win.DropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? Infragistics.Win.DropDownStyle.DropDownList : Infragistics.Win.DropDownStyle.DropDown; }
            set { base.DropDownStyle = value == Infragistics.Win.DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public object Value
        {
            get { return Text.Length == 0 ? null : Text; }
            set
            {
                string name = value == null || value is DBNull ? string.Empty : value.ToString();
                int i = FindStringExact(name);
                if (i >= 0) SelectedIndex = i;
                else if (base.DropDownStyle != ComboBoxStyle.DropDownList) Text = name;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) appearance.Detach();
            base.Dispose(disposing);
        }
    }

    #region Additions to the text, combo and picture editors

    public partial class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    /// <summary>A button shown inside an editor.</summary>
    public partial class EditorButton
    {
        public EditorButton() { }
        public EditorButton(string key) { Key = key; }
        public string Key { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
    }
    #endregion
}

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>The text box the text editors are built on.</summary>
    public abstract partial class TextEditorControlBase : TextBox
    {
    }

    public partial class UltraTextEditor
    {
        private AppearanceHolder appearance;

        private AppearanceHolder Holder { get { return appearance ?? (appearance = new AppearanceHolder(() => EditorLook.Apply(this, appearance.Value))); } }

        public Infragistics.Win.Appearance Appearance { get { return Holder.Value; } set { Holder.Value = value; } }
        public string NullText { get; set; }
        public ScrollBars Scrollbars { get { return ScrollBars; } set { ScrollBars = value; } }
        public bool UseAppStyling { get; set; }
    }

    public partial class UltraComboEditor
    {
        private AppearanceHolder appearance;

        /// <summary>Raised when the chosen item changes (by the user or in code).</summary>
        public event EventHandler SelectionChanged;

        private AppearanceHolder Holder { get { return appearance ?? (appearance = new AppearanceHolder(() => EditorLook.Apply(this, appearance.Value))); } }

        public Infragistics.Win.Appearance Appearance { get { return Holder.Value; } set { Holder.Value = value; } }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }

        public new Infragistics.Win.DropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? Infragistics.Win.DropDownStyle.DropDownList : Infragistics.Win.DropDownStyle.DropDown; }
            set { base.DropDownStyle = value == Infragistics.Win.DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        /// <summary>A read-only editor keeps its value; the user cannot open or type in it.</summary>
        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; }
        }
        private bool readOnly;

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (readOnly) BeginInvoke((Action)(() => DroppedDown = false));
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (readOnly) e.Handled = true;
            base.OnKeyPress(e);
        }

        /// <summary>Empties the editor: no items and no value.</summary>
        public void Clear()
        {
            items.Clear();
            Value = null;
        }

        /// <summary>The chosen item, or null.</summary>
        public new ValueListItem SelectedItem
        {
            get { return base.SelectedItem as ValueListItem; }
            set { base.SelectedItem = value; }
        }

        /// <summary>Reloads the items from the bound DataSource.</summary>
        public void DataBind() { LoadItemsFromData(); }

        /// <summary>Whether an item has the given data value.</summary>
        public bool IsItemInList(object dataValue) { return IndexOfValue(dataValue) >= 0; }

        internal void OnSelectionChanged() { SelectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    public partial class UltraPictureBox : ISupportInitialize
    {
        private AppearanceHolder appearance;
        private UIElementBorderStyle borderStyle;
        private Image shown;

        public event EventHandler ImageChanged;

        private AppearanceHolder Holder { get { return appearance ?? (appearance = new AppearanceHolder(ApplyAppearance)); } }

        public Infragistics.Win.Appearance Appearance { get { return Holder.Value; } set { Holder.Value = value; } }
        public Color BorderShadowColor { get; set; }

        /// <summary>The shown image (an Image; other values show nothing).</summary>
        public new object Image
        {
            get { return base.Image; }
            set { base.Image = value as Image; }
        }
        public bool DrawBorderShadow { get; set; }

        /// <summary>True keeps the image's proportions (zoom); false stretches it over the box.</summary>
        public bool MaintainAspectRatio
        {
            get { return SizeMode == PictureBoxSizeMode.Zoom; }
            set { SizeMode = value ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.StretchImage; }
        }

        public new UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; Invalidate(); }
        }

        private void ApplyAppearance()
        {
            Infragistics.Win.Appearance app = Holder.Value;
            if (!app.BackColor.IsEmpty) BackColor = app.BackColor;
            if (app.Image is Image && base.Image == null) base.Image = (Image)app.Image;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (!ReferenceEquals(shown, base.Image))
            {
                shown = base.Image;
                ImageChanged?.Invoke(this, EventArgs.Empty);
            }
            AppearanceHelper.PaintBorder(pe.Graphics, ClientRectangle, borderStyle, appearance != null ? appearance.Value.BorderColor : Color.Empty);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>The buttons shown at one side of an editor.</summary>
    public partial class EditorButtonsCollection : System.Collections.IEnumerable
    {
        private readonly System.Collections.Generic.List<EditorButton> buttons = new System.Collections.Generic.List<EditorButton>();

        public int Count { get { return buttons.Count; } }
        public EditorButton this[int index] { get { return buttons[index]; } }
        public void Add(EditorButton button) { buttons.Add(button); }
        public System.Collections.IEnumerator GetEnumerator() { return buttons.GetEnumerator(); }
    }

    public partial class EditorButton
    {
        private Infragistics.Win.Appearance appearance;

        public Infragistics.Win.Appearance Appearance { get { return appearance ?? (appearance = new Infragistics.Win.Appearance()); } set { appearance = value; } }
        public int Width { get; set; } = 18;
    }

    public partial class EditorButtonEventArgs
    {
        public EditorButtonEventArgs(EditorButton button, object context) : this(button) { Context = context; }

        /// <summary>What the editor was editing when the button was clicked (a grid cell).</summary>
        public object Context { get; }
    }
}

namespace Infragistics.Win
{
    public partial class EditorWithText
    {
        private readonly UltraWinEditors.EditorButtonsCollection buttonsRight = new UltraWinEditors.EditorButtonsCollection();

        /// <summary>Raised when one of the editor's buttons is clicked in a cell it edits.</summary>
        public event UltraWinEditors.EditorButtonEventHandler EditorButtonClick;

        public UltraWinEditors.EditorButtonsCollection ButtonsRight { get { return buttonsRight; } }

        /// <summary>The text box settings of the editor (ReadOnly keeps typing out of its cells).</summary>
        public TextBox TextBox { get; } = new TextBox();

        internal void OnEditorButtonClick(UltraWinEditors.EditorButton button, object context)
        {
            EditorButtonClick?.Invoke(this, new UltraWinEditors.EditorButtonEventArgs(button, context));
        }
    }
}
