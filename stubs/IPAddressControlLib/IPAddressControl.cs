// Stand-in for IPAddressControlLib's IPAddressControl (an edit box for an IPv4 address). The Enterprise
// code (017 RegDeviceReceiveForm) only declares a field of this type; the stand-in is a text box that
// takes digits and dots, the address being its Text.
using System.Windows.Forms;

namespace IPAddressControlLib
{
    public class IPAddressControl : TextBox
    {
        public IPAddressControl()
        {
            MaxLength = 15;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
