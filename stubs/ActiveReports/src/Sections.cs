// Stand-in for DataDynamics ActiveReports 3 (ActiveReports3.dll): report sections (report/page/group headers and
// footers, detail), their control lists and their Format event.
using System;
using System.Collections;
using System.Collections.Generic;

namespace DataDynamics.ActiveReports
{
    public class ControlCollection : IEnumerable<ARControl>
    {
        private readonly List<ARControl> _list = new List<ARControl>();
        public void Add(ARControl control) { _list.Add(control); }
        public void AddRange(ARControl[] controls) { _list.AddRange(controls); }
        public void Remove(ARControl control) { _list.Remove(control); }
        public IEnumerator<ARControl> GetEnumerator() { return _list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _list.GetEnumerator(); }
    }

    /// <summary>A band of the report; its height is in inches. Format is raised after the bound
    /// controls got the current row and before the band is laid out.</summary>
    public abstract class Section
    {
        private readonly ControlCollection _controls = new ControlCollection();
        public string Name { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool KeepTogether { get; set; }
        public ControlCollection Controls { get { return _controls; } }
        public event EventHandler Format;

        internal void OnFormat()
        {
            if (Format != null) Format(this, EventArgs.Empty);
        }
    }

    public class Detail : Section
    {
        public float ColumnSpacing { get; set; }
    }

    /// <summary>Starts a new group each time the value of its DataField changes.</summary>
    public class GroupHeader : Section
    {
        public string DataField { get; set; }
    }

    public class GroupFooter : Section { }
    public class PageHeader : Section { }
    public class PageFooter : Section { }
    public class ReportHeader : Section { }
    public class ReportFooter : Section { }

    public class SectionCollection : IEnumerable<Section>
    {
        private readonly List<Section> _list = new List<Section>();
        public void Add(Section section) { _list.Add(section); }
        public IEnumerator<Section> GetEnumerator() { return _list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _list.GetEnumerator(); }
    }
}
