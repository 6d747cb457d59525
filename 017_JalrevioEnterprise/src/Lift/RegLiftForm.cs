using System.Drawing.Design;
using System.Windows;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;

using Jalrevio.Functions;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Forms;

using Jalrevio.Enterprise.BaseForms;

using Jalrevio.Enterprise.Common;

namespace Jalrevio.Enterprise.Lift
{
    public partial class RegLiftForm : BaseChildAuthActionExplorableForm
    {
        static RegLiftForm() { }

        public RegLiftForm()
        {
            InitializeComponent();
            WireDataActions();
        }

        // The lift being edited (0 for a new one) and its saved name, read by the validation.
        private int m_liftID;
        private string m_liftName;
    }
}
