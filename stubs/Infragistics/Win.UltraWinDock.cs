// Stand-in for Infragistics.Win.UltraWinDock (Infragistics WinForms 7.1): the dock manager of the
// monitoring and plan screens. The designer already places each docked control in a DockableWindow
// inside a WindowDockingArea on the form; the manager keeps the panes (by index, key or control),
// closes (hides) and shows them, activates them, raises AfterPaneButtonClick and saves/loads which
// panes are closed; a tab group of two or more panes gets a tab strip that brings the chosen pane in front
// (at first the one SelectedTabIndex names).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { DockedLeft = 0, DockedRight, DockedTop, DockedBottom, Floating }
    public enum ChildPaneStyle { Default = 0, HorizontalSplit, VerticalSplit, TabGroup, SlidingGroup }
    public enum WindowStyle { Default = 0, Normal, Office2003, Office2007, VisualStudio2005, Office }
    public enum DragWindowStyle { Default = 0, Standard, Layered, LayeredWindowWithIndicators, OutlineWithIndicators }
    public enum PaneButton { Close = 0, Pin, Maximize, Menu }

    public class PaneButtonEventArgs : EventArgs
    {
        public PaneButtonEventArgs(DockableControlPane pane, PaneButton button) { Pane = pane; Button = button; }
        public DockableControlPane Pane { get; }
        public PaneButton Button { get; }
    }

    public delegate void PaneButtonEventHandler(object sender, PaneButtonEventArgs e);

    public abstract partial class DockablePaneBase
    {
        private string text;

        protected DockablePaneBase() { }
        protected DockablePaneBase(Guid id) { Id = id; }

        public Guid Id { get; }
        public string Key { get; set; }
        public string Text { get { return text; } set { text = value; DockAreaPane?.ShowTabs(); } }
        public Size Size { get; set; }
        public UltraDockManager Manager { get; internal set; }
        public DockAreaPane DockAreaPane { get; internal set; }
    }

    /// <summary>A pane holding one control of the form.</summary>
    public partial class DockableControlPane : DockablePaneBase
    {
        private bool closed;

        public DockableControlPane() { }
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) : base(id) { }

        public Control Control { get; set; }
        public Size FlyoutSize { get; set; }
        public Rectangle OriginalControlBounds { get; set; }

        /// <summary>The panel around the control (its DockableWindow), else the control itself.</summary>
        internal Control Shown { get { return Control == null ? null : Control.Parent is DockableWindow ? Control.Parent : Control; } }

        /// <summary>A closed pane is hidden; opening it shows it again.</summary>
        public bool Closed
        {
            get { return closed; }
            set
            {
                closed = value;
                Control shown = Shown;
                if (shown != null) shown.Visible = !value;
                if (!value) BringIn(shown);
                if (value && Manager != null && Manager.ActivePane == this) Manager.ActivePane = null;
                DockAreaPane?.ShowTabs();
            }
        }

        public bool IsVisible { get { return !closed && Control != null && Shown.Visible; } }
        public bool IsActive { get { return Manager != null && Manager.ActivePane == this; } }

        /// <summary>Shows the pane in front of the others of its area and gives its control the focus.</summary>
        public void Activate()
        {
            if (closed) Closed = false;
            Control shown = Shown;
            if (shown != null) { BringIn(shown); Control.Focus(); }
            if (Manager != null) Manager.ActivePane = this;
        }

        /// <summary>Puts a shown pane's window in front of the other tabs of its area; a tab the designer
        /// parked off the area (left of it) is moved into it.</summary>
        internal void BringIn(Control shown)
        {
            if (shown == null) return;
            if (shown.Left < 0) shown.Left = 0;
            shown.BringToFront();
            DockAreaPane?.ShowTabs();
        }

        public void Close()
        {
            Closed = true;
            Manager?.OnAfterPaneButtonClick(this, PaneButton.Close);
        }
    }

    /// <summary>An area of docked or floating panes.</summary>
    public partial class DockAreaPane : DockablePaneBase
    {
        private PaneTabStrip tabs;
        private int selectedTab;

        public DockAreaPane(DockedLocation location) { DockedLocation = location; Panes = new DockablePanesCollection(this); }
        public DockAreaPane(DockedLocation location, Guid id) : base(id) { DockedLocation = location; Panes = new DockablePanesCollection(this); }

        public DockedLocation DockedLocation { get; }
        public DockablePanesCollection Panes { get; }
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public Guid DockedBefore { get; set; }
        public Point FloatingLocation { get; set; }

        /// <summary>The index of the pane in front of a tab group; setting it brings that pane in front.</summary>
        public int SelectedTabIndex
        {
            get
            {
                for (int i = 0; i < Panes.Count; i++)
                    if (tabs != null && tabs.Front != null && tabs.Front == (Panes[i] as DockableControlPane)?.Shown) return i;
                return selectedTab;
            }
            set { selectedTab = value; DockableControlPane pane = Panes[value] as DockableControlPane; pane?.BringIn(pane.Shown); }
        }

        /// <summary>A tab group of two or more panes gets its tab strip along the bottom of the docking
        /// area that holds the panes' windows.</summary>
        internal void AddTabs()
        {
            if (ChildPaneStyle != ChildPaneStyle.TabGroup || Panes.Count < 2 || tabs != null) return;
            Control holder = null;
            foreach (DockablePaneBase p in Panes)
            {
                Control c = (p as DockableControlPane)?.Control;
                if (c != null && c.Parent is DockableWindow && c.Parent.Parent is WindowDockingArea) holder = c.Parent.Parent;
            }
            if (holder == null) return;
            tabs = new PaneTabStrip(this);
            holder.Controls.Add(tabs);
            SelectedTabIndex = selectedTab;
            ShowTabs();
        }

        internal void ShowTabs() { tabs?.ShowTabs(); }
    }

    /// <summary>The tabs of a tab group: one per open pane, the tab of the pane in front checked; a click
    /// brings that pane in front. Shown while two or more panes are open.</summary>
    internal sealed class PaneTabStrip : ToolStrip
    {
        internal PaneTabStrip(DockAreaPane area)
        {
            Dock = DockStyle.Bottom;
            GripStyle = ToolStripGripStyle.Hidden;
            for (int i = 0; i < area.Panes.Count; i++)
            {
                DockableControlPane pane = area.Panes[i] as DockableControlPane;
                if (pane == null || !(pane.Control?.Parent is DockableWindow)) continue;
                ToolStripButton tab = new ToolStripButton { Tag = pane };
                tab.Click += delegate { pane.Activate(); };
                Items.Add(tab);
            }
        }

        /// <summary>The window of the pane in front.</summary>
        internal Control Front { get; private set; }

        internal void ShowTabs()
        {
            int open = 0;
            Control front = null;
            foreach (ToolStripButton tab in Items)
            {
                DockableControlPane pane = (DockableControlPane)tab.Tag;
                Control window = pane.Control.Parent;
                tab.Text = pane.Text;
                tab.Available = !pane.Closed;
                if (pane.Closed) continue;
                open++;
                if (window.Left >= 0 && (front == null || Parent.Controls.GetChildIndex(window) < Parent.Controls.GetChildIndex(front))) front = window;
            }
            foreach (ToolStripButton tab in Items) tab.Checked = ((DockableControlPane)tab.Tag).Control.Parent == front;
            Front = front;
            Visible = open > 1;
        }
    }

    public partial class DockablePanesCollection : IEnumerable
    {
        private readonly DockAreaPane area;
        private readonly List<DockablePaneBase> panes = new List<DockablePaneBase>();

        internal DockablePanesCollection(DockAreaPane area) { this.area = area; }

        public int Count { get { return panes.Count; } }
        public DockablePaneBase this[int index] { get { return panes[index]; } }
        public void AddRange(DockablePaneBase[] newPanes) { panes.AddRange(newPanes); area.Manager?.Reindex(); }
        public IEnumerator GetEnumerator() { return panes.GetEnumerator(); }
    }

    public partial class DockAreasCollection : IEnumerable
    {
        private readonly UltraDockManager manager;
        private readonly List<DockAreaPane> areas = new List<DockAreaPane>();

        internal DockAreasCollection(UltraDockManager manager) { this.manager = manager; }

        public int Count { get { return areas.Count; } }
        public DockAreaPane this[int index] { get { return areas[index]; } }

        public void AddRange(DockAreaPane[] newAreas)
        {
            areas.AddRange(newAreas);
            manager.Reindex();
        }

        public IEnumerator GetEnumerator() { return areas.GetEnumerator(); }
    }

    /// <summary>All control panes of the manager's areas, in order.</summary>
    public partial class ControlPanesCollection : IEnumerable
    {
        private readonly List<DockableControlPane> panes = new List<DockableControlPane>();

        public int Count { get { return panes.Count; } }
        public DockableControlPane this[int index] { get { return panes[index]; } }
        public DockableControlPane this[string key] { get { return panes.Find(p => p.Key == key); } }
        public DockableControlPane this[Control control] { get { return panes.Find(p => p.Control == control); } }
        public IEnumerator GetEnumerator() { return panes.GetEnumerator(); }

        internal void Reset(IEnumerable<DockableControlPane> all) { panes.Clear(); panes.AddRange(all); }
    }

    public partial class UltraDockManager : Component, ISupportInitialize
    {
        private readonly ControlPanesCollection controlPanes = new ControlPanesCollection();

        public event PaneButtonEventHandler AfterPaneButtonClick;

        public UltraDockManager() { DockAreas = new DockAreasCollection(this); }

        public UltraDockManager(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public DockAreasCollection DockAreas { get; }
        public ControlPanesCollection ControlPanes { get { return controlPanes; } }
        public ContainerControl HostControl { get; set; }
        public bool AnimationEnabled { get; set; }
        public WindowStyle WindowStyle { get; set; }
        public DragWindowStyle DragWindowStyle { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowPinButton { get; set; }
        public bool ShowDisabledButtons { get; set; }
        public int SplitterBarWidth { get; set; }
        internal DockableControlPane ActivePane { get; set; }

        internal void Reindex()
        {
            List<DockableControlPane> all = new List<DockableControlPane>();
            foreach (DockAreaPane area in DockAreas)
            {
                area.Manager = this;
                foreach (DockablePaneBase p in area.Panes)
                {
                    p.Manager = this;
                    p.DockAreaPane = area;
                    if (p is DockableControlPane) all.Add((DockableControlPane)p);
                }
            }
            controlPanes.Reset(all);
        }

        internal void OnAfterPaneButtonClick(DockableControlPane pane, PaneButton button)
        {
            AfterPaneButtonClick?.Invoke(this, new PaneButtonEventArgs(pane, button));
        }

        /// <summary>Writes which panes (by key, else index) are closed.</summary>
        public void SaveAsBinary(string fileName)
        {
            using (BinaryWriter w = new BinaryWriter(File.Create(fileName)))
            {
                w.Write(controlPanes.Count);
                for (int i = 0; i < controlPanes.Count; i++)
                {
                    w.Write(controlPanes[i].Key ?? i.ToString());
                    w.Write(controlPanes[i].Closed);
                }
            }
        }

        /// <summary>Closes and opens the panes as the saved layout says; the tab in front of each group stays.</summary>
        public void LoadFromBinary(string fileName)
        {
            List<int> selected = new List<int>();
            foreach (DockAreaPane area in DockAreas) selected.Add(area.SelectedTabIndex);
            using (BinaryReader r = new BinaryReader(File.OpenRead(fileName)))
            {
                int n = r.ReadInt32();
                for (int i = 0; i < n; i++)
                {
                    string key = r.ReadString();
                    bool closed = r.ReadBoolean();
                    DockableControlPane pane = controlPanes[key];
                    int index;
                    if (pane == null && int.TryParse(key, out index) && index < controlPanes.Count) pane = controlPanes[index];
                    if (pane != null) pane.Closed = closed;
                }
            }
            for (int i = 0; i < DockAreas.Count; i++) if (DockAreas[i].Panes.Count > 1) DockAreas[i].SelectedTabIndex = selected[i];
        }

        public void BeginInit() { }
        public void EndInit()
        {
            Reindex();
            foreach (DockAreaPane area in DockAreas) area.AddTabs();
        }
    }

    /// <summary>The form area where docked panes stand (a panel the designer fills).</summary>
    public partial class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    /// <summary>The panel around one docked control.</summary>
    public partial class DockableWindow : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    /// <summary>The strip along a side where unpinned panes show their tabs (empty: panes stay pinned).</summary>
    public partial class UnpinnedTabArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    /// <summary>The window an unpinned pane slides out in (hidden: panes stay pinned).</summary>
    public partial class AutoHideControl : Panel
    {
        public AutoHideControl() { Visible = false; }

        public UltraDockManager Owner { get; set; }
    }
}
