// Stand-in for Infragistics.Win.UltraWinTabControl (Infragistics WinForms 7.1): a tab control with keyed
// tabs, one page control per tab and shared controls that show on whichever page is selected; and a
// tab strip whose tabs all show one shared page (the screen reloads it when the selected tab changes).
// Tabs made by the designer (new UltraTab(), TabPage set, Tabs.AddRange) and in code (Tabs.Add) behave alike.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public enum ViewStyle { Default = 0, Standard, Office2003, Office2007, Office2010, VisualStudio, VisualStudio2005 }
    public enum UltraTabControlStyle
    {
        Default = 0, Flat, Excel, Excel2007, PropertyPage, PropertyPage2003, StateButtons, VisualStudio, VisualStudio2005,
        VisualStudio2005Dockable, Wizard, NotePage, NotePageFlat, Office2007Ribbon, Office2007, ButtonAlternate, Front, SingleButton
    }

    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab previousSelectedTab, UltraTab tab) { PreviousSelectedTab = previousSelectedTab; Tab = tab; }
        public UltraTab PreviousSelectedTab { get; }
        public UltraTab Tab { get; }
    }

    public class ActiveTabChangedEventArgs : EventArgs
    {
        public ActiveTabChangedEventArgs(UltraTab previousActiveTab, UltraTab tab) { PreviousActiveTab = previousActiveTab; Tab = tab; }
        public UltraTab PreviousActiveTab { get; }
        public UltraTab Tab { get; }
    }

    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);
    public delegate void ActiveTabChangedEventHandler(object sender, ActiveTabChangedEventArgs e);

    /// <summary>The panel holding one tab's controls.</summary>
    public partial class UltraTabPageControl : Panel
    {
        public UltraTabPageControl() { Dock = DockStyle.Fill; }
        public UltraTab Tab { get; internal set; }
    }

    /// <summary>The panel holding the controls every tab shows.</summary>
    public partial class UltraTabSharedControlsPage : Panel
    {
        public UltraTabSharedControlsPage() { Dock = DockStyle.Fill; }
    }

    /// <summary>Margins around a tab page (kept).</summary>
    public partial class Margins
    {
        public bool ForceSerialization { get; set; }
    }

    public partial class UltraTab
    {
        private string text;
        private UltraTabPageControl tabPage;
        private bool visible = true;

        public UltraTab() : this(null, null, null) { }

        public UltraTab(string key, string text) : this(null, key, text) { }

        internal UltraTab(UltraTabControlBase owner, string key, string text)
        {
            TabControl = owner;
            Key = key;
            this.text = text;
            Button = new ToolStripButton(text);
            Button.Click += delegate { if (TabControl != null && Enabled) TabControl.SelectedTab = this; };
        }

        internal ToolStripButton Button { get; }
        public UltraTabControlBase TabControl { get; internal set; }
        public string Key { get; set; }
        public object Tag { get; set; }
        public int Index { get { return TabControl != null ? TabControl.Tabs.IndexOf(this) : -1; } }

        /// <summary>The tab's page; a tab strip's tabs have none and show the shared page.</summary>
        public UltraTabPageControl TabPage
        {
            get { return tabPage; }
            set
            {
                tabPage = value;
                if (value == null) return;
                value.Tab = this;
                if (TabControl != null) TabControl.PlacePage(this);
            }
        }

        public string Text
        {
            get { return text; }
            set { text = value; Button.Text = value; }
        }

        public bool Enabled
        {
            get { return Button.Enabled; }
            set { Button.Enabled = value; }
        }

        /// <summary>A hidden tab shows no button; when it was selected, the next visible tab is selected.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Button.Visible = value;
                if (!value && TabControl != null && TabControl.SelectedTab == this) TabControl.SelectFirstVisible();
            }
        }

        public int VisibleIndex
        {
            get
            {
                if (TabControl == null || !visible) return -1;
                int i = 0;
                foreach (UltraTab t in TabControl.Tabs)
                {
                    if (t == this) return i;
                    if (t.visible) i++;
                }
                return -1;
            }
        }

        public bool Selected
        {
            get { return TabControl != null && TabControl.SelectedTab == this; }
            set { if (value && TabControl != null) TabControl.SelectedTab = this; }
        }

    }

    public partial class UltraTabsCollection : IEnumerable
    {
        private readonly UltraTabControlBase owner;
        private readonly List<UltraTab> tabs = new List<UltraTab>();

        internal UltraTabsCollection(UltraTabControlBase owner) { this.owner = owner; }

        public int Count { get { return tabs.Count; } }
        public UltraTab this[int index] { get { return tabs[index]; } }

        public UltraTab this[string key]
        {
            get
            {
                int i = IndexOf(key);
                if (i < 0) throw new ArgumentException("Key not found: " + key, "key");
                return tabs[i];
            }
        }

        public int IndexOf(string key)
        {
            for (int i = 0; i < tabs.Count; i++)
                if (string.Equals(tabs[i].Key, key, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        public int IndexOf(UltraTab tab) { return tabs.IndexOf(tab); }
        public bool Exists(string key) { return IndexOf(key) >= 0; }

        public UltraTab Add(string key) { return Insert(tabs.Count, key, key); }
        public UltraTab Add(string key, string text) { return Insert(tabs.Count, key, text); }
        public UltraTab Insert(int index, string key) { return Insert(index, key, key); }

        public UltraTab Insert(int index, string key, string text)
        {
            UltraTab tab = new UltraTab(owner, key, text);
            Insert(index, tab);
            return tab;
        }

        public UltraTab Add(UltraTab tab) { Insert(tabs.Count, tab); return tab; }

        public void Remove(UltraTab tab)
        {
            int i = tabs.IndexOf(tab);
            if (i >= 0) RemoveAt(i);
        }

        public void RemoveAt(int index)
        {
            UltraTab tab = tabs[index];
            tabs.RemoveAt(index);
            owner.OnTabRemoved(tab);
        }

        /// <summary>Adds tabs made by the designer (their TabPage already set).</summary>
        public void AddRange(UltraTab[] newTabs)
        {
            foreach (UltraTab tab in newTabs) Insert(tabs.Count, tab);
        }

        private void Insert(int index, UltraTab tab)
        {
            tab.TabControl = owner;
            tabs.Insert(index, tab);
            owner.OnTabAdded(tab, index);
        }

        public IEnumerator GetEnumerator() { return tabs.GetEnumerator(); }
    }

    /// <summary>Controls shown on every tab page: they move to the selected page.</summary>
    public partial class SharedControlsCollection : IEnumerable
    {
        private readonly UltraTabControlBase owner;
        private readonly List<Control> controls = new List<Control>();

        internal SharedControlsCollection(UltraTabControlBase owner) { this.owner = owner; }

        public int Count { get { return controls.Count; } }
        public Control this[int index] { get { return controls[index]; } }

        public void Add(Control control)
        {
            controls.Add(control);
            owner.PlaceSharedControls();
        }

        public void AddRange(Control[] controls)
        {
            this.controls.AddRange(controls);
            owner.PlaceSharedControls();
        }

        public IEnumerator GetEnumerator() { return controls.GetEnumerator(); }
    }

    /// <summary>The tab strip, tabs, shared controls and selection common to the tab control and the tab strip.</summary>
    public abstract partial class UltraTabControlBase : Control, ISupportInitialize
    {
        private readonly ToolStrip strip;
        private readonly AppearanceHolder appearance;
        private UltraTab selectedTab;
        private UltraTabSharedControlsPage sharedControlsPage;
        private UltraTabControlStyle style;

        public event SelectedTabChangedEventHandler SelectedTabChanged;
        public event ActiveTabChangedEventHandler ActiveTabChanged;

        protected UltraTabControlBase()
        {
            strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Visible = false };
            Controls.Add(strip);
            Tabs = new UltraTabsCollection(this);
            SharedControls = new SharedControlsCollection(this);
            TabPageMargins = new Margins();
            appearance = new AppearanceHolder(() => UltraWinEditors.EditorLook.Apply(strip, appearance.Value));
        }

        public UltraTabsCollection Tabs { get; }
        public SharedControlsCollection SharedControls { get; }
        public Margins TabPageMargins { get; }
        public ViewStyle ViewStyle { get; set; }
        public Infragistics.Win.Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }

        /// <summary>The size of the tab buttons; a height sets the strip's height.</summary>
        public Size TabSize
        {
            get { return new Size(0, strip.Height); }
            set { if (value.Height > 0) strip.AutoSize = false; if (value.Height > 0) strip.Height = value.Height; }
        }

        /// <summary>A wizard shows no tabs: the code moves between pages.</summary>
        public UltraTabControlStyle Style
        {
            get { return style; }
            set { style = value; ShowStrip(); }
        }

        /// <summary>The page that holds the shared controls (made on first use when not set).</summary>
        public UltraTabSharedControlsPage SharedControlsPage
        {
            get { return sharedControlsPage; }
            set
            {
                sharedControlsPage = value;
                if (value != null && value.Parent != this) Controls.Add(value);
                PlaceSharedControls();
            }
        }

        public UltraTab SelectedTab
        {
            get { return selectedTab; }
            set
            {
                if (selectedTab == value) return;
                UltraTab previous = selectedTab;
                selectedTab = value;
                foreach (UltraTab tab in Tabs) tab.Button.Checked = tab == value;
                ShowPages();
                PlaceSharedControls();
                SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(previous, value));
                ActiveTabChanged?.Invoke(this, new ActiveTabChangedEventArgs(previous, value));
            }
        }

        /// <summary>The tab whose page is shown: the selected one, else the first.</summary>
        public UltraTab ActiveTab
        {
            get { return selectedTab ?? (Tabs.Count > 0 ? Tabs[0] : null); }
            set { SelectedTab = value; }
        }

        internal void SelectFirstVisible()
        {
            foreach (UltraTab t in Tabs)
                if (t.Visible) { SelectedTab = t; return; }
            SelectedTab = null;
        }

        internal void OnTabAdded(UltraTab tab, int index)
        {
            strip.Items.Insert(Math.Min(index, strip.Items.Count), tab.Button);
            ShowStrip();
            if (tab.TabPage == null && HasPages) tab.TabPage = new UltraTabPageControl();
            else PlacePage(tab);
            if (selectedTab == null && tab.Visible) SelectedTab = tab;
            else ShowPages();
        }

        internal void OnTabRemoved(UltraTab tab)
        {
            strip.Items.Remove(tab.Button);
            ShowStrip();
            if (tab.TabPage != null) Controls.Remove(tab.TabPage);
            if (selectedTab == tab) SelectFirstVisible();
            tab.TabControl = null;
        }

        /// <summary>The tab row shows while there are tabs (a search form's strip without tabs is all shared page).</summary>
        private void ShowStrip() { strip.Visible = style != UltraTabControlStyle.Wizard && strip.Items.Count > 0; }

        /// <summary>Whether each tab has its own page (the tab control) or all show the shared page (the strip).</summary>
        internal abstract bool HasPages { get; }

        internal void PlacePage(UltraTab tab)
        {
            UltraTabPageControl page = tab.TabPage;
            if (page == null) return;
            if (page.Parent != this) Controls.Add(page);
            page.Dock = DockStyle.Fill;
            // The page fills what the tab strip leaves: docking lays the front control out last.
            page.BringToFront();
            page.Visible = tab == ActiveTab;
        }

        private void ShowPages()
        {
            UltraTab active = ActiveTab;
            foreach (UltraTab tab in Tabs)
                if (tab.TabPage != null) tab.TabPage.Visible = tab == active;
            if (sharedControlsPage != null)
            {
                sharedControlsPage.Visible = !HasPages || active == null || active.TabPage == null;
                sharedControlsPage.BringToFront();
            }
            if (active != null && active.TabPage != null) active.TabPage.BringToFront();
        }

        internal void PlaceSharedControls()
        {
            UltraTab tab = ActiveTab;
            Control host = tab != null && tab.TabPage != null ? (Control)tab.TabPage : sharedControlsPage;
            if (host == null) return;
            foreach (Control c in SharedControls)
            {
                if (c.Parent != host) host.Controls.Add(c);
                c.BringToFront();
            }
        }

        public void BeginInit() { }
        public void EndInit() { ShowPages(); PlaceSharedControls(); }

        /// <summary>Pages placed while the designer held the layout fill the control once it is shown.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            PerformLayout();
        }
    }

    public partial class UltraTabControl : UltraTabControlBase
    {
        internal override bool HasPages { get { return true; } }
    }

    /// <summary>Tabs over one shared page: selecting a tab changes only which tab is selected.</summary>
    public partial class UltraTabStripControl : UltraTabControlBase
    {
        internal override bool HasPages { get { return false; } }
    }
}
