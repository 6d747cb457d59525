// Stand-in for DataDynamics ActiveReports 3 viewer toolbar (ActiveReports.Viewer3.dll, namespace
// DataDynamics.ActiveReports.Toolbar): the tools of the viewer's toolbar and its ToolClick event.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace DataDynamics.ActiveReports.Toolbar
{
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(Tool tool) { Tool = tool; }
        public Tool Tool { get; private set; }
    }

    public enum ButtonStyle { Button, DropDownButton }

    internal enum ToolKind { Button, Separator, ZoomBox, PageBox }

    /// <summary>A tool of the viewer's toolbar; changing it redraws the toolbar.</summary>
    public class Tool
    {
        private string _caption = "", _toolTip = "";
        private bool _visible = true;
        internal ToolKind Kind;
        internal Action Changed;

        public long Id { get; set; }
        public string Caption { get { return _caption; } set { _caption = value ?? ""; Notify(); } }
        public string ToolTip { get { return _toolTip; } set { _toolTip = value ?? ""; Notify(); } }
        public bool Visible { get { return _visible; } set { _visible = value; Notify(); } }

        private void Notify() { if (Changed != null) Changed(); }
    }

    public class Button : Tool
    {
        public int ImageIndex { get; set; } = -1;
        public ButtonStyle ButtonStyle { get; set; }
    }

    public class ToolsCollection : IEnumerable<Tool>
    {
        private readonly List<Tool> _list = new List<Tool>();
        internal Action Changed;
        public Tool this[int index] { get { return _list[index]; } }

        public void Add(Tool tool)
        {
            tool.Changed = () => { if (Changed != null) Changed(); };
            _list.Add(tool);
            if (Changed != null) Changed();
        }

        public IEnumerator<Tool> GetEnumerator() { return _list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _list.GetEnumerator(); }
    }

    /// <summary>The viewer's toolbar: its font and its tools.</summary>
    public class ViewerToolbar
    {
        private readonly ToolsCollection _tools = new ToolsCollection();
        private Font _font;
        internal Action Changed;
        public ToolsCollection Tools { get { return _tools; } }
        public Font Font { get { return _font; } set { _font = value; if (Changed != null) Changed(); } }
    }
}
