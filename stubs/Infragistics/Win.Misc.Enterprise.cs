// Stand-in for Infragistics.Win.Misc and Infragistics.Win.UltraWinToolTip (Infragistics WinForms 7.1), the
// part the Enterprise screens add: group boxes (plain and expandable) on the WinForms GroupBox, button
// and label settings, tool tips set per control, and the appearance reset calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public partial class Appearance
    {
        /// <summary>Clears every setting back to its default.</summary>
        public void Reset()
        {
            backColor = backColor2 = foreColor = borderColor = borderColor3DBase = Color.Empty;
            backColorDisabled = backColorDisabled2 = Color.Empty;
            backGradientStyle = GradientStyle.Default;
            textHAlign = imageHAlign = HAlign.Default;
            textVAlign = imageVAlign = VAlign.Default;
            image = imageBackground = null;
            OnChanged();
        }

        public void ResetBackColor() { BackColor = Color.Empty; }
    }
}

namespace Infragistics.Win.Misc
{
    public enum GroupBoxBorderStyle { Default = 0, None, Rectangular3D, RectangularDoubleSolid, RectangularInset, RectangularSolid, Rounded, Rounded4, RoundedSoftRounded, Rounded3D, Office2007WindowsVista, HeaderDoubleSolid, HeaderSolid }
    public enum GroupBoxViewStyle { Default = 0, Office2000, OfficeXP, Office2003, Office2007, XP, VisualStudio2005, Panel }
    public enum GroupBoxCaptionAlignment { Default = 0, Near, Center, Far, BottomLeft }
    public enum GroupBoxHeaderPosition { Default = 0, TopInsideBorder, TopOnBorder, TopOutsideBorder, TopOutside, BottomInsideBorder, BottomOnBorder, BottomOutsideBorder }

    public partial class UltraButton : ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private Infragistics.Win.Appearance pressedAppearance;

        public Infragistics.Win.Appearance PressedAppearance { get { return pressedAppearance ?? (pressedAppearance = new Infragistics.Win.Appearance()); } set { pressedAppearance = value; } }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool UseAppStyling { get; set; }

        /// <summary>The size the button's image is drawn at.</summary>
        public Size ImageSize
        {
            get { return imageSize; }
            set
            {
                imageSize = value;
                Image img = appearance.HasAppearance ? appearance.Value.Image as Image : null;
                if (img != null && !value.IsEmpty) Image = new Bitmap(img, value);
            }
        }
        private Size imageSize;
    }

    public partial class UltraLabel : ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public DefaultableBoolean UseHotTracking { get; set; }
        public bool UseAppStyling { get; set; }
    }

    /// <summary>A group box with a caption and an Infragistics appearance.</summary>
    public partial class UltraGroupBox : GroupBox, ISupportInitialize
    {
        private readonly AppearanceHolder appearance;
        private Infragistics.Win.Appearance headerAppearance;

        public UltraGroupBox()
        {
            appearance = new AppearanceHolder(() => UltraWinEditors.EditorLook.Apply(this, appearance.Value));
        }

        public Infragistics.Win.Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public Infragistics.Win.Appearance HeaderAppearance { get { return headerAppearance ?? (headerAppearance = new Infragistics.Win.Appearance()); } set { headerAppearance = value; } }
        public GroupBoxBorderStyle BorderStyle { get; set; }
        public UIElementBorderStyle HeaderBorderStyle { get; set; }
        public GroupBoxViewStyle ViewStyle { get; set; }
        public GroupBoxCaptionAlignment CaptionAlignment { get; set; }
        public GroupBoxHeaderPosition HeaderPosition { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) appearance.Detach();
            base.Dispose(disposing);
        }
    }

    /// <summary>The panel inside an expandable group box that holds its controls.</summary>
    public partial class UltraExpandableGroupBoxPanel : Panel
    {
        public UltraExpandableGroupBoxPanel() { Dock = DockStyle.Fill; }
    }

    /// <summary>A group box the designer fills with an UltraExpandableGroupBoxPanel (kept expanded).</summary>
    public partial class UltraExpandableGroupBox : UltraGroupBox
    {
    }
}

namespace Infragistics.Win.UltraWinToolTip
{
    public enum ToolTipImage { Default = 0, None, Error, Info, Warning, Question }

    public partial class UltraToolTipInfo
    {
        private Infragistics.Win.Appearance toolTipTitleAppearance;

        public UltraToolTipInfo() { }

        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            ToolTipText = toolTipText;
            ToolTipImage = toolTipImage;
            ToolTipTitle = toolTipTitle;
            Enabled = enabled;
        }

        public ToolTipImage ToolTipImage { get; set; }
        public DefaultableBoolean Enabled { get; set; }

        public Infragistics.Win.Appearance ToolTipTitleAppearance
        {
            get { return toolTipTitleAppearance ?? (toolTipTitleAppearance = new Infragistics.Win.Appearance()); }
            set { toolTipTitleAppearance = value; }
        }
    }

    public partial class UltraToolTipManager
    {
        /// <summary>Gives the control its tool tip: shown when the pointer rests on it.</summary>
        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            if (control == null) return;
            infos[control] = info ?? new UltraToolTipInfo();
            string title = info != null && info.Enabled != DefaultableBoolean.False ? info.ToolTipTitle : null;
            string text = info != null && info.Enabled != DefaultableBoolean.False ? info.ToolTipText : null;
            hoverTip.SetToolTip(control, string.IsNullOrEmpty(title) ? text : title + Environment.NewLine + text);
        }

        private readonly ToolTip hoverTip = new ToolTip();

        /// <summary>Shows the control's tool tip at a screen point.</summary>
        public void ShowToolTip(Control control, Point screenPoint)
        {
            if (!Enabled || control == null) return;
            UltraToolTipInfo info = GetUltraToolTip(control);
            HideToolTip();
            tip.ToolTipTitle = info.ToolTipTitle ?? string.Empty;
            Point p = control.PointToClient(screenPoint);
            tip.Show(info.ToolTipText ?? string.Empty, control, p.X, p.Y + 16, AutoPopDelay);
            shownOn = control;
        }
    }
}
