// Stand-in for Infragistics.Win.UltraWinToolbars (Infragistics WinForms 7.1): the toolbars manager and the
// dock areas it places around its form.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top = 0, Bottom, Left, Right, Floating }
    public enum FormDisplayStyle { Default = 0, Standard, Office2007, TitleBarFrame }

    /// <summary>Holds the toolbars of the container it docks within.</summary>
    public partial class UltraToolbarsManager : Component, ISupportInitialize
    {
        public UltraToolbarsManager() { }

        public UltraToolbarsManager(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public int DesignerFlags { get; set; }
        public ContainerControl DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public FormDisplayStyle FormDisplayStyle { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The strip along one side of the container where toolbars dock.</summary>
    public partial class UltraToolbarsDockArea : Control
    {
        private DockedPosition dockedPosition;

        public DockedPosition DockedPosition
        {
            get { return dockedPosition; }
            set
            {
                dockedPosition = value;
                switch (value)
                {
                    case DockedPosition.Top: Dock = DockStyle.Top; break;
                    case DockedPosition.Bottom: Dock = DockStyle.Bottom; break;
                    case DockedPosition.Left: Dock = DockStyle.Left; break;
                    case DockedPosition.Right: Dock = DockStyle.Right; break;
                    default: Dock = DockStyle.None; break;
                }
            }
        }

        public int InitialResizeAreaExtent { get; set; }
    }
}
