// Stand-in for Infragistics.Win.UltraWinMaskedEdit (Infragistics WinForms 7.1): the masked editor on the
// WinForms MaskedTextBox. Its InputMask ("hh:mm", "{LOC}hh:mm", "###:##", "nnnn", "{date}") becomes a
// MaskedTextBox mask; Value is the text, or a DateTime when it edits a date or time.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum EditAsType { UseSpecifiedMask = 0, String, Number, Date, Time, DateTime, Currency, Double, OnlyChangeMaskMode }

    public partial class UltraMaskedEdit : MaskedTextBox, ISupportInitialize
    {
        private readonly AppearanceHolder appearance;
        private string inputMask = string.Empty;

        public event EventHandler ValueChanged;

        public UltraMaskedEdit()
        {
            appearance = new AppearanceHolder(() => UltraWinEditors.EditorLook.Apply(this, appearance.Value));
            TextMaskFormat = MaskFormat.IncludeLiterals;
        }

        public Infragistics.Win.Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public EditAsType EditAs { get; set; }
        public string NullText { get; set; }
        public SpinButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        public string InputMask
        {
            get { return inputMask; }
            set { inputMask = value ?? string.Empty; Mask = ToMask(inputMask); }
        }

        /// <summary>Turns an input mask into a MaskedTextBox mask: date/time parts and 'n' take digits, '#' optional ones.</summary>
        internal static string ToMask(string input)
        {
            string s = input.Replace("{LOC}", "").Replace("{date}", "yyyy-mm-dd");
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\\' && i + 1 < s.Length) { sb.Append(c).Append(s[++i]); continue; }
                switch (c)
                {
                    case 'h': case 'm': case 's': case 'y': case 'd': case 'n': case '9': sb.Append('0'); break;
                    case '#': sb.Append('9'); break;
                    case 'a': sb.Append('L'); break;
                    case '&': sb.Append('&'); break;
                    default: sb.Append('\\').Append(c); break;
                }
            }
            return sb.ToString();
        }

        /// <summary>The text; a date or time editor gives its DateTime (or DBNull while not a full value).</summary>
        public object Value
        {
            get
            {
                if (EditAs == EditAsType.Time || EditAs == EditAsType.DateTime || EditAs == EditAsType.Date)
                {
                    DateTime d;
                    if (DateTime.TryParse(Text, CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault, out d)) return d;
                    return DBNull.Value;
                }
                return Text;
            }
            set
            {
                if (value == null || value is DBNull) { Text = string.Empty; return; }
                if (value is DateTime)
                {
                    DateTime d = (DateTime)value;
                    Text = EditAs == EditAsType.Time ? d.ToString("HH:mm") : d.ToString("yyyy-MM-dd HH:mm");
                    return;
                }
                Text = value.ToString();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        // Mono's box leaves the caret past the last place when clicked right of the text or tabbed into, and drops a key
        // typed there (a time box stayed __:__); the key goes to the first free place, or replaces a full value.
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (SelectionLength == 0 && SelectionStart >= MaskedTextProvider.Length && !char.IsControl(e.KeyChar))
            {
                if (MaskCompleted) SelectAll();
                else SelectionStart = Math.Max(0, MaskedTextProvider.FindUnassignedEditPositionFrom(0, true));
            }
            base.OnKeyPress(e);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) appearance.Detach();
            base.Dispose(disposing);
        }
    }
}
