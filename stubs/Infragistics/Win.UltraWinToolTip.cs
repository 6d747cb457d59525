// Stand-in for Infragistics.Win.UltraWinToolTip (Infragistics WinForms 7.1): a tool tip manager over the
// WinForms ToolTip, keeping a title and text per control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    /// <summary>The tool tip settings of one control.</summary>
    public partial class UltraToolTipInfo
    {
        public string ToolTipTitle { get; set; }
        public string ToolTipText { get; set; }
    }

    public partial class UltraToolTipManager : Component
    {
        private readonly ToolTip tip = new ToolTip();
        private readonly Dictionary<Control, UltraToolTipInfo> infos = new Dictionary<Control, UltraToolTipInfo>();
        private Control shownOn;

        public UltraToolTipManager() { Enabled = true; AutoPopDelay = 5000; }

        public UltraToolTipManager(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public bool Enabled { get; set; }
        public int AutoPopDelay { get; set; }
        public int InitialDelay { get { return tip.InitialDelay; } set { tip.InitialDelay = value; } }
        public ContainerControl ContainingControl { get; set; }
        public ToolTipDisplayStyle DisplayStyle { get; set; }
        public ToolTipTextStyle ToolTipTextStyle { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }
        public Infragistics.Win.Appearance ToolTipTitleAppearance { get; set; }

        /// <summary>The tool tip settings of the control, made on first request.</summary>
        public UltraToolTipInfo GetUltraToolTip(Control control)
        {
            UltraToolTipInfo info;
            if (!infos.TryGetValue(control, out info))
                infos[control] = info = new UltraToolTipInfo();
            return info;
        }

        /// <summary>Shows the control's tool tip below it now, while the manager is enabled.</summary>
        public void ShowToolTip(Control control)
        {
            if (!Enabled || control == null) return;
            UltraToolTipInfo info = GetUltraToolTip(control);
            HideToolTip();
            tip.ToolTipTitle = info.ToolTipTitle ?? string.Empty;
            tip.Show(info.ToolTipText ?? string.Empty, control, 0, control.Height, AutoPopDelay);
            shownOn = control;
        }

        public void HideToolTip()
        {
            if (shownOn != null && !shownOn.IsDisposed) tip.Hide(shownOn);
            shownOn = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
