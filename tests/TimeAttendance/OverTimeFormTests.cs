using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.TimeAttendance;
using Xunit;
using OleDbParameter = System.Data.OleDb.OleDbParameter;
using OleDbType = System.Data.OleDb.OleDbType;

namespace Jalrevio.Tests
{
    // An overtime rule opened from its search (the row the search sends) shows its name and daily times.
    [Collection("config.xml")]
    public class OverTimeFormTests : IClassFixture<EnterpriseFixture>
    {
        private static object Scalar(string sql, params object[] values)
        {
            var p = new OleDbParamList();
            foreach (object value in values)
                p.Add(new OleDbParameter("p", value is string ? OleDbType.VarWChar : OleDbType.Integer)).Value = value;
            return SysVariable.QueryHelper.ExecuteScalar(sql, p);
        }

        [Fact]
        public void ARuleOpenedFromTheSearchShowsItsNameAndDailyTimes()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string name = "OT" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Scalar("INSERT INTO A_BS_OVERTIME (CMPID, OTRNAME, OTRISBEFORE, OTRISDAILY) VALUES (1, ?, 0, 1)", name);
            int otrId = Convert.ToInt32(Scalar("SELECT OTRID FROM A_BS_OVERTIME WHERE OTRNAME = ?", name));
            Scalar("INSERT INTO A_BS_OVERTIMESET (OTRID, CMPID, OTSTYPE, OTSTIMERECOGMIN, OTSTIMEMIN, OTSTIMEMAX) VALUES (?, 1, 2, '0030', '0030', '0400')", otrId);
            Scalar("UPDATE A_BS_OVERTIME SET OTRDAILYSETID = (SELECT MAX(OTSID) FROM A_BS_OVERTIMESET WHERE OTRID = ?) WHERE OTRID = ?", otrId, otrId);

            var sent = new DataTable();
            sent.Columns.Add("OTRID", typeof(int));
            sent.Columns.Add("CMPID", typeof(int));
            sent.Columns.Add("OTRNAME", typeof(string));
            sent.Rows.Add(otrId, 1, name);
            string[] shown = EnterpriseFixture.OnOwnThread(() =>
            {
                using (VisitorRegistrationTests.CloseMessageBoxes())
                using (var form = new SetOverTimeForm(sent) { MenuId = "Menu_SetOverTime" })
                {
                    form.Show();
                    Application.DoEvents();
                    return new[] { "tbxOverTimeName", "tbxOTSTimeMax" }.Select(c => form.Controls.Find(c, true).Single().Text).ToArray();
                }
            });
            Assert.Equal(name, shown[0]);
            Assert.Contains("04", shown[1]);
        }

        [Fact]
        public void ARuleChangedKeepsItsCumulativeOptionAndLosesItsDailySettingWhenDailyIsOff()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            var rule = new SetOverTimeDM { CmpId = 1, OverTimeName = "OT" + Guid.NewGuid().ToString("N").Substring(0, 6), Description = "", OTDaily = true, OtDailyOtsType = 2,
                                           OtsRecogMin = "0030", OtsTimeMin = "0030", OtsTimeMax = "0400" };
            Assert.True(new SetOverTimeDAL().Save(rule).IsSucceed);
            rule.OtsTimeisCumulative = true;
            Assert.True(new SetOverTimeDAL().Save(rule).IsSucceed);
            Assert.True(Convert.ToBoolean(Scalar("SELECT B.OTSTIMEISCUMULATIVE FROM A_BS_OVERTIME A JOIN A_BS_OVERTIMESET B ON B.OTSID = A.OTRDAILYSETID WHERE A.OTRID = ?", rule.OverTimeId)));
            rule.OTDaily = false;
            Assert.True(new SetOverTimeDAL().Save(rule).IsSucceed);
            Assert.False(Convert.ToBoolean(Scalar("SELECT OTRISDAILY FROM A_BS_OVERTIME WHERE OTRID = ?", rule.OverTimeId)));
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM A_BS_OVERTIMESET WHERE OTRID = ?", rule.OverTimeId)));
        }
    }
}
