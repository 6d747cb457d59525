// Stand-in for Infragistics.Shared (Infragistics WinForms 7.1): the licensed-component interface and the
// about and property-page dialogs the design-time code opens.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Shared
{
    /// <summary>A component that carries a product licence.</summary>
    public interface IUltraLicensedComponent
    {
    }

    /// <summary>Shows the component's product name and version.</summary>
    public partial class AboutDialog : Form
    {
        public AboutDialog(IUltraLicensedComponent component)
        {
            System.Reflection.AssemblyName name = component.GetType().Assembly.GetName();
            Text = "About";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 90);
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Text = component.GetType().Name + "\n" + name.Name + " " + name.Version,
            });
        }
    }

    /// <summary>Lets the user edit the component's properties.</summary>
    public partial class UltraPropertyPageDialog : Form
    {
        public UltraPropertyPageDialog(object component)
        {
            Text = component.GetType().Name;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 520);
            Controls.Add(new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = component });
        }
    }
}

namespace Infragistics.Shared
{
    /// <summary>A part of a control that can carry a tag.</summary>
    public abstract partial class SubObjectBase
    {
        public object Tag { get; set; }
    }

    /// <summary>A part of a control found by its key.</summary>
    public abstract partial class KeyedSubObjectBase : SubObjectBase
    {
        protected KeyedSubObjectBase() { }
        protected KeyedSubObjectBase(string key) { Key = key; }

        public string Key { get; set; }
    }
}
