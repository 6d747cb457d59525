using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Jalrevio.Enterprise.TimeAttendance
{
    public partial class RegFunctionKeyForm
    {
        /// <summary>
        /// Text editor for the characters a terminal's function-key display shows: it takes only
        /// single-byte (ASCII) characters; control keys such as Backspace pass.
        /// </summary>
        public class TextEditorNonUnicode : UltraTextEditor
        {
            protected override void OnKeyPress(KeyPressEventArgs e)
            {
                if (e.KeyChar > 0x7F)
                    e.Handled = true;
                base.OnKeyPress(e);
            }
        }
    }
}
