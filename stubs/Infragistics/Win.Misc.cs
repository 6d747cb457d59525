// Stand-in for Infragistics.Win.Misc (Infragistics WinForms 7.1): UltraLabel and UltraButton as plain
// WinForms Label and Button that keep an Infragistics.Win.Appearance and show what WinForms can of it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>
    /// Holds a control's appearance: creates it on first use, follows changes of the shared instance
    /// and calls the owner's apply action (used by every stand-in control that has an Appearance).
    /// </summary>
    internal sealed class AppearanceHolder
    {
        private readonly Action apply;
        private Appearance appearance;

        public AppearanceHolder(Action apply) { this.apply = apply; }

        public bool HasAppearance { get { return appearance != null; } }

        public Appearance Value
        {
            get
            {
                if (appearance == null) Value = new Appearance();
                return appearance;
            }
            set
            {
                if (appearance != null) appearance.PropertyChanged -= OnChanged;
                appearance = value;
                if (appearance != null) appearance.PropertyChanged += OnChanged;
                apply();
            }
        }

        private void OnChanged(object sender, EventArgs e) { apply(); }

        public void Detach()
        {
            if (appearance != null) appearance.PropertyChanged -= OnChanged;
        }
    }
}

namespace Infragistics.Win.Misc
{
    /// <summary>A label with an Infragistics appearance and inner/outer borders.</summary>
    public partial class UltraLabel : Label
    {
        private readonly AppearanceHolder appearance;
        private UIElementBorderStyle borderStyleInner, borderStyleOuter;

        public UltraLabel()
        {
            appearance = new AppearanceHolder(ApplyAppearance);
            WrapText = true;
        }

        public Infragistics.Win.Appearance Appearance
        {
            get { return appearance.Value; }
            set { appearance.Value = value; }
        }

        public UIElementBorderStyle BorderStyleInner
        {
            get { return borderStyleInner; }
            set { borderStyleInner = value; Invalidate(); }
        }

        public UIElementBorderStyle BorderStyleOuter
        {
            get { return borderStyleOuter; }
            set { borderStyleOuter = value; Invalidate(); }
        }

        /// <summary>Whether long text wraps onto more lines; when false it is cut with an ellipsis.</summary>
        public bool WrapText { get; set; }

        private void ApplyAppearance()
        {
            Infragistics.Win.Appearance app = appearance.Value;
            if (!app.BackColor.IsEmpty) BackColor = app.BackColor;
            if (!app.ForeColor.IsEmpty) ForeColor = app.ForeColor;
            TextAlign = AppearanceHelper.ToContentAlignment(app.TextHAlign, app.TextVAlign, ContentAlignment.TopLeft);
            if (app.FontData.Bold != DefaultableBoolean.Default)
                Font = new Font(Font, app.FontData.Bold == DefaultableBoolean.True ? Font.Style | FontStyle.Bold : Font.Style & ~FontStyle.Bold);
            if (app.Image is Image) Image = (Image)app.Image;
            Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (appearance.HasAppearance)
                AppearanceHelper.PaintBackground(e.Graphics, ClientRectangle, appearance.Value);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (WrapText)
                base.OnPaint(e);
            else
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor,
                    TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.HorizontalCenter);
            Color border = appearance.HasAppearance ? appearance.Value.BorderColor : Color.Empty;
            AppearanceHelper.PaintBorder(e.Graphics, ClientRectangle, borderStyleOuter, border);
            Rectangle inner = ClientRectangle;
            if (borderStyleOuter != UIElementBorderStyle.Default && borderStyleOuter != UIElementBorderStyle.None)
                inner.Inflate(-1, -1);
            AppearanceHelper.PaintBorder(e.Graphics, inner, borderStyleInner, border);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) appearance.Detach();
            base.Dispose(disposing);
        }
    }

    /// <summary>A push button with an Infragistics appearance.</summary>
    public partial class UltraButton : Button
    {
        private readonly AppearanceHolder appearance;

        public UltraButton()
        {
            appearance = new AppearanceHolder(ApplyAppearance);
        }

        public Infragistics.Win.Appearance Appearance
        {
            get { return appearance.Value; }
            set { appearance.Value = value; }
        }

        private void ApplyAppearance()
        {
            Infragistics.Win.Appearance app = appearance.Value;
            if (!app.BackColor.IsEmpty)
            {
                BackColor = app.BackColor;
                UseVisualStyleBackColor = false;
            }
            if (!app.ForeColor.IsEmpty) ForeColor = app.ForeColor;
            if (!app.BorderColor.IsEmpty)
            {
                FlatStyle = FlatStyle.Flat;
                if (app.BorderColor.A == 0)
                    FlatAppearance.BorderSize = 0;
                else
                    FlatAppearance.BorderColor = app.BorderColor;
            }
            if (app.Image is Image) Image = (Image)app.Image;
            if (app.ImageBackground != null) BackgroundImage = app.ImageBackground;
            BackgroundImageLayout = app.ImageBackgroundStyle == ImageBackgroundStyle.Centered ? ImageLayout.Center : app.ImageBackgroundStyle == ImageBackgroundStyle.Tiled ? ImageLayout.Tile : ImageLayout.Stretch;
            TextAlign = AppearanceHelper.ToContentAlignment(app.TextHAlign, app.TextVAlign, ContentAlignment.MiddleCenter);
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) appearance.Detach();
            base.Dispose(disposing);
        }
    }
}
