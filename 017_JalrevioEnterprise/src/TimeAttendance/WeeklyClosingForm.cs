using System;
using System.Data;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// Weekly closing: closes and cancels a period of a weekly pay rule (WeeklyCCDAL), which sums the daily closing of
    /// the rule's people, and shows the closed periods.
    /// </summary>
    public class WeeklyClosingForm : PeriodClosingForm
    {
        public WeeklyClosingForm()
            : base("WeeklyClosingForm")
        {
        }

        /// <summary>The week of today: Monday to Sunday.</summary>
        protected override DateTime PeriodStart(DateTime today)
        {
            return today.AddDays(-(((int)today.DayOfWeek + 6) % 7));
        }

        protected override DateTime PeriodEnd(DateTime start)
        {
            return start.AddDays(6);
        }

        protected override int ExistClosing(string dateF, string dateT, int parId)
        {
            return new WeeklyCCDAL().ExistWeeklyClosing(this._cmpId, dateF, dateT, parId);
        }

        protected override DataTable ResultClosingData(string dateF, string dateT)
        {
            return new WeeklyCCDAL().ResultWeeklyClosingData(this._cmpId, dateF, dateT);
        }

        /// <summary>The period's month and its week of that month, as the weekly closing keeps them.</summary>
        protected override bool Closing(DateTime from, string dateF, string dateT, int parId)
        {
            return new WeeklyCCDAL().WeeklyClosing(this._cmpId, from.ToString("yyyy-MM"), (from.Day - 1) / 7 + 1, parId, dateF, dateT);
        }

        protected override bool Cancel(string dateF, string dateT, int parId)
        {
            return new WeeklyCCDAL().WeeklyCancel(this._cmpId, dateF, dateT, parId);
        }

        protected override DataTable GetPayRule()
        {
            return new WeeklyCCDAL().GetPayRule(this._cmpId);
        }
    }
}
