using System;
using System.Data;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// Monthly closing: closes and cancels a period of a monthly pay rule (MonthlyCCDAL), which sums the daily closing of
    /// the rule's people, and shows the closed periods.
    /// </summary>
    public class MonthlyClosingForm : PeriodClosingForm
    {
        public MonthlyClosingForm()
            : base("MonthlyClosingForm")
        {
        }

        /// <summary>The month of today.</summary>
        protected override DateTime PeriodStart(DateTime today)
        {
            return new DateTime(today.Year, today.Month, 1);
        }

        protected override DateTime PeriodEnd(DateTime start)
        {
            return start.AddMonths(1).AddDays(-1);
        }

        protected override int ExistClosing(string dateF, string dateT, int parId)
        {
            return new MonthlyCCDAL().ExistMonthlyClosing(this._cmpId, dateF, dateT, parId);
        }

        protected override DataTable ResultClosingData(string dateF, string dateT)
        {
            return new MonthlyCCDAL().ResultMonthlyClosingData(this._cmpId, dateF, dateT);
        }

        protected override bool Closing(DateTime from, string dateF, string dateT, int parId)
        {
            return new MonthlyCCDAL().MonthlyClosing(this._cmpId, parId, dateF, dateT);
        }

        protected override bool Cancel(string dateF, string dateT, int parId)
        {
            return new MonthlyCCDAL().MonthlyCancel(this._cmpId, dateF, dateT, parId);
        }

        protected override DataTable GetPayRule()
        {
            return new MonthlyCCDAL().GetPayRule(this._cmpId);
        }
    }
}
