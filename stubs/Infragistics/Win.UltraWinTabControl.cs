// Stand-in for Infragistics.Win.UltraWinTabControl (Infragistics WinForms 7.1): a tab control with keyed
// tabs, one page control per tab and shared controls that show on whichever page is selected.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>The panel holding one tab's controls.</summary>
    public partial class UltraTabPageControl : Panel
    {
        public UltraTab Tab { get; internal set; }
    }

    public partial class UltraTab
    {
        private string text;

        internal UltraTab(UltraTabControl owner, string key, string text)
        {
            TabControl = owner;
            Key = key;
            this.text = text;
            Button = new ToolStripButton(text);
            Button.Click += delegate { owner.SelectedTab = this; };
            TabPage = new UltraTabPageControl { Tab = this, Dock = DockStyle.Fill, Visible = false };
        }

        internal ToolStripButton Button { get; }
        public UltraTabControl TabControl { get; }
        public string Key { get; }
        public int Index { get { return TabControl.Tabs.IndexOf(this); } }
        public UltraTabPageControl TabPage { get; }

        public string Text
        {
            get { return text; }
            set { text = value; Button.Text = value; }
        }
    }

    public partial class UltraTabsCollection : IEnumerable
    {
        private readonly UltraTabControl owner;
        private readonly List<UltraTab> tabs = new List<UltraTab>();

        internal UltraTabsCollection(UltraTabControl owner) { this.owner = owner; }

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

        public UltraTab Add(string key) { return Insert(tabs.Count, key, key); }
        public UltraTab Add(string key, string text) { return Insert(tabs.Count, key, text); }
        public UltraTab Insert(int index, string key) { return Insert(index, key, key); }

        public UltraTab Insert(int index, string key, string text)
        {
            UltraTab tab = new UltraTab(owner, key, text);
            tabs.Insert(index, tab);
            owner.OnTabAdded(tab, index);
            return tab;
        }

        public IEnumerator GetEnumerator() { return tabs.GetEnumerator(); }
    }

    /// <summary>Controls shown on every tab page: they move to the selected page.</summary>
    public partial class SharedControlsCollection : IEnumerable
    {
        private readonly UltraTabControl owner;
        private readonly List<Control> controls = new List<Control>();

        internal SharedControlsCollection(UltraTabControl owner) { this.owner = owner; }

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

    public partial class UltraTabControl : Control
    {
        private readonly ToolStrip strip;
        private UltraTab selectedTab;

        public UltraTabControl()
        {
            strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            Controls.Add(strip);
            Tabs = new UltraTabsCollection(this);
            SharedControls = new SharedControlsCollection(this);
        }

        public UltraTabsCollection Tabs { get; }
        public SharedControlsCollection SharedControls { get; }

        public UltraTab SelectedTab
        {
            get { return selectedTab; }
            set
            {
                if (selectedTab == value) return;
                selectedTab = value;
                foreach (UltraTab tab in Tabs)
                {
                    tab.TabPage.Visible = tab == value;
                    tab.Button.Checked = tab == value;
                }
                PlaceSharedControls();
            }
        }

        /// <summary>The tab whose page is shown: the selected one, else the first.</summary>
        public UltraTab ActiveTab
        {
            get { return selectedTab ?? (Tabs.Count > 0 ? Tabs[0] : null); }
        }

        internal void OnTabAdded(UltraTab tab, int index)
        {
            strip.Items.Insert(index, tab.Button);
            Controls.Add(tab.TabPage);
            // The page fills what the tab strip leaves: docking lays the front control out last.
            tab.TabPage.BringToFront();
            if (selectedTab == null) SelectedTab = tab;
        }

        internal void PlaceSharedControls()
        {
            UltraTab tab = ActiveTab;
            if (tab == null) return;
            foreach (Control c in SharedControls)
            {
                if (c.Parent != tab.TabPage) tab.TabPage.Controls.Add(c);
                c.BringToFront();
            }
        }
    }
}
