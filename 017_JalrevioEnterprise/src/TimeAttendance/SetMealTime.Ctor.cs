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
    /// Description: Sets "Meal Time" entity form
    /// </summary>
    public partial class SetMealTime : SetRestTimeForm
    {
        
        public SetMealTime(DataTable dtMealTime)
        {
            this.InitializeComponent();
            this.tabRestTime = this.tabMealTime;
            this.tbxRestTimeName = this.tbxMealTimeName;
            this.InitializeRestTime(dtMealTime);
        }

        protected override string Prefix { get { return "MEL"; } }
        protected override string TableName { get { return "A_BS_MEALTIME"; } }
        protected override string NameKey { get { return "Cmn_MealTimeName"; } }
        protected override string DeductionOption { get { return "MealCompDeduction"; } }
    }
}
