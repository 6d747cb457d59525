/*
 * Gives the partial form RegReaderPointReceiveForm, derived from RegReaderPointForm, an empty
 * static constructor.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Enterprise.BaseForms;

namespace Jalrevio.Enterprise.Setting
{
    public partial class RegReaderPointReceiveForm : RegReaderPointForm
    {
        /// <summary>
        /// Though empty, an explicit static constructor keeps the class from being marked
        /// beforefieldinit.
        /// </summary>
        static RegReaderPointReceiveForm()
        {
        }
    }
}
