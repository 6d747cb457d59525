// Stand-in for Infragistics.Win.UltraWinToolbars (Infragistics WinForms 7.1), the tools part the
// Enterprise screens use: the manager holds its tools by key (buttons, state buttons, text boxes,
// popup menus, control containers) and its toolbars; a toolbar shows instances of the tools as a
// WinForms ToolStrip in the manager's dock area, and a click on one raises the manager's ToolClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum ToolDisplayStyle { Default = 0, ImageOnlyOnToolbars, TextOnlyAlways, TextOnlyInMenus, ImageAndText, DefaultForToolType }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    /// <summary>Settings kept for the designer (menus, toolbars).</summary>
    public partial class SettingsBase
    {
        public bool ForceSerialization { get; set; }
        public DefaultableBoolean AllowCustomize { get; set; }
    }

    public partial class AppearancesSmall
    {
        private Infragistics.Win.Appearance appearance;
        internal event EventHandler Changed;

        public Infragistics.Win.Appearance Appearance
        {
            get
            {
                if (appearance == null) Appearance = new Infragistics.Win.Appearance();
                return appearance;
            }
            set
            {
                appearance = value;
                if (value != null) value.PropertyChanged += delegate { Changed?.Invoke(this, EventArgs.Empty); };
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>Settings shared by a tool and all its instances on toolbars and menus.</summary>
    public partial class SharedProps
    {
        private string caption, toolTipText;
        private bool enabled = true, visible = true;
        private ToolDisplayStyle displayStyle;
        internal event EventHandler Changed;

        public SharedProps()
        {
            AppearancesSmall = new AppearancesSmall();
            AppearancesSmall.Changed += delegate { OnChanged(); };
        }

        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
        public string ToolTipText { get { return toolTipText; } set { toolTipText = value; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }
        public ToolDisplayStyle DisplayStyle { get { return displayStyle; } set { displayStyle = value; OnChanged(); } }
        public AppearancesSmall AppearancesSmall { get; }
    }

    /// <summary>Settings of one instance of a tool.</summary>
    public partial class InstanceProps
    {
        internal event EventHandler Changed;
        private bool isFirstInGroup;

        public bool IsFirstInGroup { get { return isFirstInGroup; } set { isFirstInGroup = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    /// <summary>
    /// A tool: the one in the manager's Tools (the root) or an instance of it on a toolbar or menu;
    /// instances share the root's SharedProps.
    /// </summary>
    public abstract partial class ToolBase
    {
        private ToolStripItem item;

        protected ToolBase(string key)
        {
            Key = key;
            SharedProps = new SharedProps();
            InstanceProps = new InstanceProps();
        }

        public string Key { get; }
        public SharedProps SharedProps { get; private set; }
        public InstanceProps InstanceProps { get; }
        public object Tag { get; set; }
        public UltraToolbarsManager ToolbarsManager { get; internal set; }

        /// <summary>The tool in the manager's Tools that this one is an instance of (itself for the root).</summary>
        public ToolBase RootTool { get; private set; }

        internal abstract ToolBase CreateInstance();

        internal ToolBase MakeInstance()
        {
            ToolBase copy = CreateInstance();
            copy.SharedProps = SharedProps;
            copy.RootTool = this;
            copy.ToolbarsManager = ToolbarsManager;
            return copy;
        }

        /// <summary>The strip item that shows this instance.</summary>
        internal ToolStripItem Item
        {
            get
            {
                if (item != null) return item;
                item = CreateItem();
                item.Click += delegate { OnItemClick(); };
                SharedProps.Changed += delegate
                {
                    Show();
                    if (ToolbarsManager != null) ToolbarsManager.SizeDockArea();
                };
                Show();
                return item;
            }
        }

        internal virtual ToolStripItem CreateItem() { return new ToolStripButton(); }

        internal virtual void OnItemClick()
        {
            if (ToolbarsManager != null) ToolbarsManager.OnToolClick(this);
        }

        internal virtual void Show()
        {
            if (item == null) return;
            item.Text = SharedProps.Caption ?? Key;
            item.ToolTipText = SharedProps.ToolTipText;
            item.Enabled = SharedProps.Enabled;
            item.Visible = SharedProps.Visible;
            Image img = SharedProps.AppearancesSmall.Appearance.Image as Image;
            item.Image = img;
            // The program's pictures are blank placeholders here, so a tool with a picture shows its caption beside it
            // unless it asks for the picture alone.
            item.DisplayStyle = img == null ? ToolStripItemDisplayStyle.Text
                : SharedProps.DisplayStyle == ToolDisplayStyle.ImageOnlyOnToolbars ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
        }
    }

    public partial class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
        internal override ToolBase CreateInstance() { return new ButtonTool(Key); }
    }

    /// <summary>A button that stays pressed or not; a click toggles it before ToolClick.</summary>
    public partial class StateButtonTool : ToolBase
    {
        private bool isChecked;

        public StateButtonTool(string key) : base(key) { }

        internal override ToolBase CreateInstance() { return new StateButtonTool(Key); }

        /// <summary>The pressed state, one for the tool and all its instances.</summary>
        public bool Checked
        {
            get { return RootTool != null && RootTool != this ? ((StateButtonTool)RootTool).Checked : isChecked; }
            set
            {
                if (RootTool != null && RootTool != this) { ((StateButtonTool)RootTool).Checked = value; return; }
                isChecked = value;
                if (ToolbarsManager != null) ToolbarsManager.ShowTool(this);
            }
        }

        internal override void OnItemClick()
        {
            Checked = !Checked;
            base.OnItemClick();
        }

        internal override void Show()
        {
            base.Show();
            ToolStripButton b = Item as ToolStripButton;
            if (b != null) b.Checked = Checked;
        }
    }

    public partial class TextBoxTool : ToolBase
    {
        public TextBoxTool(string key) : base(key) { }
        internal override ToolBase CreateInstance() { return new TextBoxTool(Key); }
        internal override ToolStripItem CreateItem() { return new ToolStripTextBox(); }

        public string Text
        {
            get { return text; }
            set { text = value; if (ToolbarsManager != null) ToolbarsManager.ShowTool(this); }
        }
        private string text;

        internal override void Show()
        {
            ToolStripTextBox box = (ToolStripTextBox)Item;
            box.Text = RootTool != null && RootTool != this ? ((TextBoxTool)RootTool).Text : text;
            box.ToolTipText = SharedProps.ToolTipText;
            box.Enabled = SharedProps.Enabled;
            box.Visible = SharedProps.Visible;
        }

        internal override void OnItemClick() { }
    }

    /// <summary>A menu of tool instances.</summary>
    public partial class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { Tools = new ToolsCollection(this); }

        public ToolsCollection Tools { get; }

        internal override ToolBase CreateInstance()
        {
            PopupMenuTool copy = new PopupMenuTool(Key);
            copy.Tools.SharedWith = Tools;
            return copy;
        }

        internal override ToolStripItem CreateItem() { return new ToolStripDropDownButton(); }
        internal override void OnItemClick() { }

        internal override void Show()
        {
            base.Show();
            ToolStripDropDownButton menu = (ToolStripDropDownButton)Item;
            menu.DropDownItems.Clear();
            foreach (ToolBase t in Tools.Source)
            {
                ToolStripItem sub = t.Item;
                menu.DropDownItems.Add(sub);
            }
        }
    }

    /// <summary>A tool that shows a control (a combo, a text box) on the toolbar.</summary>
    public partial class ControlContainerTool : ToolBase
    {
        private Control control;

        public ControlContainerTool(string key) : base(key) { }

        internal override ToolBase CreateInstance() { return new ControlContainerTool(Key) { control = control }; }

        public Control Control
        {
            get { return control; }
            set { control = value; }
        }

        internal override ToolStripItem CreateItem() { return new ToolStripControlHost(control ?? new Control()); }
        internal override void OnItemClick() { }

        internal override void Show()
        {
            Item.Visible = SharedProps.Visible;
            Item.Enabled = SharedProps.Enabled;
            Item.ToolTipText = SharedProps.ToolTipText;
        }
    }

    /// <summary>The tools of a toolbar or menu: instances of the manager's tools.</summary>
    public partial class ToolsCollection : IEnumerable
    {
        private readonly object owner;
        private readonly List<ToolBase> tools = new List<ToolBase>();

        internal ToolsCollection(object owner) { this.owner = owner; }

        /// <summary>A menu instance shows the tools of the menu it is an instance of.</summary>
        internal ToolsCollection SharedWith { get; set; }
        internal List<ToolBase> Source { get { return SharedWith != null ? SharedWith.tools : tools; } }

        public int Count { get { return Source.Count; } }
        public ToolBase this[int index] { get { return Source[index]; } }
        public ToolBase this[string key] { get { return Source.Find(t => t.Key == key); } }
        public IEnumerator GetEnumerator() { return Source.GetEnumerator(); }

        /// <summary>Adds an instance of the manager's tool with the key and returns it.</summary>
        public ToolBase AddTool(string key)
        {
            UltraToolbarsManager manager = Manager;
            if (manager == null) throw new InvalidOperationException("The toolbar is not in a toolbars manager.");
            ToolBase instance = manager.Tools[key].MakeInstance();
            instance.InstanceProps.Changed += delegate { Refresh(); };
            Source.Add(instance);
            Refresh();
            return instance;
        }

        private UltraToolbarsManager Manager
        {
            get
            {
                UltraToolbar bar = owner as UltraToolbar;
                if (bar != null) return bar.ToolbarsManager;
                ToolBase tool = owner as ToolBase;
                return tool != null ? tool.ToolbarsManager : null;
            }
        }

        private void Refresh()
        {
            UltraToolbar bar = owner as UltraToolbar;
            if (bar != null) bar.Fill();
            PopupMenuTool menu = owner as PopupMenuTool;
            if (menu != null && menu.ToolbarsManager != null) menu.ToolbarsManager.ShowTool(menu);
        }
    }

    /// <summary>The manager's own tools, by key.</summary>
    public partial class RootToolsCollection : IEnumerable
    {
        private readonly UltraToolbarsManager manager;
        private readonly List<ToolBase> tools = new List<ToolBase>();

        internal RootToolsCollection(UltraToolbarsManager manager) { this.manager = manager; }

        public int Count { get { return tools.Count; } }
        public ToolBase this[int index] { get { return tools[index]; } }

        public ToolBase this[string key]
        {
            get
            {
                ToolBase tool = tools.Find(t => t.Key == key);
                if (tool == null) throw new ArgumentException("Key not found: " + key, "key");
                return tool;
            }
        }

        public bool Exists(string key) { return tools.Exists(t => t.Key == key); }

        public void AddRange(ToolBase[] newTools)
        {
            foreach (ToolBase t in newTools)
            {
                t.ToolbarsManager = manager;
                tools.Add(t);
            }
        }

        public IEnumerator GetEnumerator() { return tools.GetEnumerator(); }
        internal List<ToolBase> All { get { return tools; } }
    }

    /// <summary>A toolbar shown as a ToolStrip in the manager's dock area.</summary>
    public partial class UltraToolbar
    {
        internal UltraToolbar(UltraToolbarsManager manager, string key)
        {
            ToolbarsManager = manager;
            Key = key;
            Tools = new ToolsCollection(this);
            Strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
            Strip.SizeChanged += delegate { manager.SizeDockArea(); };
        }

        public string Key { get; }
        public UltraToolbarsManager ToolbarsManager { get; }
        public ToolsCollection Tools { get; }
        public string Text { get; set; }
        internal ToolStrip Strip { get; }

        private bool visible = true;

        /// <summary>Whether the toolbar is meant to show; it shows once it has a visible tool.</summary>
        public bool Visible
        {
            get { return visible; }
            set { visible = value; ToolbarsManager.SizeDockArea(); }
        }

        internal bool Shown
        {
            get
            {
                if (!visible) return false;
                foreach (ToolBase t in Tools) if (t.SharedProps.Visible) return true;
                return false;
            }
        }

        internal void Fill()
        {
            Strip.SuspendLayout();
            Strip.Items.Clear();
            foreach (ToolBase t in Tools)
            {
                if (t.InstanceProps.IsFirstInGroup && Strip.Items.Count > 0) Strip.Items.Add(new ToolStripSeparator());
                Strip.Items.Add(t.Item);
            }
            Strip.ResumeLayout();
            ToolbarsManager.SizeDockArea();
        }
    }

    public partial class UltraToolbarsCollection : IEnumerable
    {
        private readonly UltraToolbarsManager manager;
        private readonly List<UltraToolbar> toolbars = new List<UltraToolbar>();

        internal UltraToolbarsCollection(UltraToolbarsManager manager) { this.manager = manager; }

        public int Count { get { return toolbars.Count; } }
        public UltraToolbar this[int index] { get { return toolbars[index]; } }
        public UltraToolbar this[string key] { get { return toolbars.Find(t => t.Key == key); } }
        public IEnumerator GetEnumerator() { return toolbars.GetEnumerator(); }

        public UltraToolbar AddToolbar(string key)
        {
            UltraToolbar bar = new UltraToolbar(manager, key);
            toolbars.Add(bar);
            manager.PlaceToolbars();
            return bar;
        }
    }

    public partial class UltraToolbarsManager
    {
        private readonly List<UltraToolbarsDockArea> dockAreas = new List<UltraToolbarsDockArea>();
        private RootToolsCollection tools;
        private UltraToolbarsCollection toolbars;

        public event ToolClickEventHandler ToolClick;

        public RootToolsCollection Tools { get { return tools ?? (tools = new RootToolsCollection(this)); } }
        public UltraToolbarsCollection Toolbars { get { return toolbars ?? (toolbars = new UltraToolbarsCollection(this)); } }
        public SettingsBase MenuSettings { get; } = new SettingsBase();
        public SettingsBase ToolbarSettings { get; } = new SettingsBase();

        internal void OnToolClick(ToolBase tool) { ToolClick?.Invoke(this, new ToolClickEventArgs(tool)); }

        /// <summary>Refreshes every shown instance of the tool (its state is shared).</summary>
        internal void ShowTool(ToolBase root)
        {
            root.Show();
            foreach (UltraToolbar bar in Toolbars)
                foreach (ToolBase t in bar.Tools)
                    if (t.RootTool == root) t.Show();
        }

        internal void AddDockArea(UltraToolbarsDockArea area)
        {
            if (!dockAreas.Contains(area)) dockAreas.Add(area);
            PlaceToolbars();
        }

        /// <summary>The toolbars dock in the top dock area, one under the other.</summary>
        internal void PlaceToolbars()
        {
            UltraToolbarsDockArea top = dockAreas.Find(a => a.DockedPosition == DockedPosition.Top);
            if (top == null) return;
            for (int i = Toolbars.Count - 1; i >= 0; i--)
            {
                ToolStrip strip = Toolbars[i].Strip;
                if (strip.Parent != top) top.Controls.Add(strip);
                strip.SendToBack();
            }
            SizeDockArea();
        }

        /// <summary>
        /// The top dock area is as high as the toolbars it shows; it follows them whenever a toolbar,
        /// its tools or their visibility change.
        /// </summary>
        internal void SizeDockArea()
        {
            UltraToolbarsDockArea top = dockAreas.Find(a => a.DockedPosition == DockedPosition.Top);
            if (top == null) return;
            int height = 0;
            foreach (UltraToolbar bar in Toolbars)
            {
                bool shown = bar.Shown;
                bar.Strip.Visible = shown;
                if (shown) height += bar.Strip.PreferredSize.Height;
            }
            top.Height = height;
        }
    }

    public partial class UltraToolbarsDockArea
    {
        private UltraToolbarsManager toolbarsManager;

        public UltraToolbarsManager ToolbarsManager
        {
            get { return toolbarsManager; }
            set { toolbarsManager = value; if (value != null) value.AddDockArea(this); }
        }
    }
}
