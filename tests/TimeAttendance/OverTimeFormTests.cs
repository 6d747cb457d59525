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
    }
}
