using System;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;

using Jalrevio.Localization;

namespace Jalrevio.Enterprise.BaseForms
{
    /// <summary>
    /// 모든 폼의 기본 폼. It holds the parts the designers of its subclasses fill: the toolbar
    /// manager (its bars dock at the top), the tab control and the panel the controls go on, and
    /// the tool tip manager. The form is localized from SysVariable.Localizer when it loads and
    /// again when the language changes.
    /// </summary>
    public class BaseForm : Form, ILocalizable
    {
        private IContainer components = new Container();
        private string _menuId;

        protected UltraToolbarsManager _tbrManager;
        protected UltraToolbarsDockArea _tbrDockAreaTop;
        protected UltraTabControl tabctrlBase;
        protected Panel _pnlBase;
        protected UltraToolTipManager _tooltipMgr;

        public BaseForm()
        {
            _tbrManager = new UltraToolbarsManager(components);
            _tbrManager.DockWithinContainer = this;

            _tbrDockAreaTop = new UltraToolbarsDockArea();
            _tbrDockAreaTop.DockedPosition = DockedPosition.Top;
            _tbrDockAreaTop.ToolbarsManager = _tbrManager;
            _tbrDockAreaTop.Name = "_BaseForm_Toolbars_Dock_Area_Top";

            // The panel fills what the toolbars leave; the tab control only carries shared
            // controls the designers hand it, so it stays hidden (a child of the form: some
            // designers move it with Controls.SetChildIndex).
            _pnlBase = new Panel();
            _pnlBase.Name = "_pnlBase";
            _pnlBase.Dock = DockStyle.Fill;

            tabctrlBase = new UltraTabControl();
            tabctrlBase.Name = "tabctrlBase";
            tabctrlBase.Visible = false;
            this.Controls.Add(tabctrlBase);
            // A form shown as a page of another (the set-up wizard's steps) hands its tab control to the host
            // panel: the form's content goes with it.
            tabctrlBase.ParentChanged += delegate
            {
                if (tabctrlBase.Parent == null || tabctrlBase.Parent == this) return;
                tabctrlBase.Controls.Add(_pnlBase);
                tabctrlBase.Dock = DockStyle.Fill;
                tabctrlBase.Visible = true;
            };

            _tooltipMgr = new UltraToolTipManager(components);
            _tooltipMgr.ContainingControl = this;
            _tooltipMgr.AutoPopDelay = SysVariable.ToolTipDelayTime * 1000;

            this.Controls.Add(_pnlBase);
            this.Controls.Add(_tbrDockAreaTop);
        }

        public string MenuId
        {
            get { return _menuId; }
            set { _menuId = value; }
        }

        /// <summary>
        /// Sets the title from the menu id and the captions and tool tips of the tools by their
        /// keys. Subclasses add their own controls after calling this.
        /// </summary>
        public virtual void Localize(ILocalizer localizer)
        {
            if (!string.IsNullOrEmpty(_menuId))
            {
                this.Text = localizer.GetLocalizedForm(_menuId);
            }

            foreach (ToolBase tool in _tbrManager.Tools)
            {
                tool.SharedProps.Caption = localizer.GetLocalizedForm(tool.Key);
                tool.SharedProps.ToolTipText = localizer.GetLocalizedTooltip(tool.Key);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            if (SysVariable.Localizer != null)
            {
                Localize(SysVariable.Localizer);
                SysVariable.Localizer.LanguageChanged += new LocalizeEventHandler(Localizer_LanguageChanged);
            }

            base.OnLoad(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            if (SysVariable.Localizer != null)
            {
                SysVariable.Localizer.LanguageChanged -= new LocalizeEventHandler(Localizer_LanguageChanged);
            }

            base.OnClosed(e);
        }

        private void Localizer_LanguageChanged(object sender, LocalizeEventArgs e)
        {
            Localize(SysVariable.Localizer);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                components = null;
            }
            base.Dispose(disposing);
        }
    }
}
