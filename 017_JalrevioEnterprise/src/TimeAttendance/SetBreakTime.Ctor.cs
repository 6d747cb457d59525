/*
 * Sets up the shared rest-time form for break times: the constructor binds the base tab and name
 * box to this form's controls, and the overrides supply break-time values for prefix, table, name
 * key and deduction option.
 */
using System;
using System.Windows.Forms;

using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions.Form;
using Jalrevio.Functions;
using Jalrevio.Functions.Form.Data;

using System.Data;
using System.Drawing;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// Description: Sets "Break Time" entity form
    /// </summary>
    public partial class SetBreakTime : SetRestTimeForm
    {
        /// <summary>
        /// Passes a null table to the main constructor.
        /// </summary>
        public SetBreakTime()
            : this(null)
        {

        }
        
        public SetBreakTime(DataTable dtBreakTime)
        {
            this.InitializeComponent();
            // Runs after InitializeComponent creates these controls and before InitializeRestTime.
            this.tabRestTime = this.tabBreakTime;
            this.tbxRestTimeName = this.tbxBreakTimeName;
            this.InitializeRestTime(dtBreakTime);
        }

        protected override string Prefix { get { return "BRK"; } }
        protected override string TableName { get { return "A_BS_BREAKTIME"; } }
        protected override string NameKey { get { return "Cmn_BreakTimeName"; } }
        protected override string DeductionOption { get { return "BreakCompDeduction"; } }
    }
}
