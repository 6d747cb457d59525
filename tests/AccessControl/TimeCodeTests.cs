using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Infragistics.Win.UltraWinEditors;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.AccessControl.TimeSchedule;
using Jalrevio.Enterprise.Action;
using Xunit;

namespace Jalrevio.Tests
{
    // Time codes through RegTimeCodeZoneForm's own handlers and TimeCodeDAL, against the database.
    [Collection("config.xml")]
    public class TimeCodeTests : IClassFixture<AccessControlFixture>
    {
        private static void Zone(RegTimeCodeZoneForm form, int zone, int sh, int sm, int eh, int em)
        {
            CardHolderTests.Field<UltraCheckEditor>(form, "cbxTime" + zone).Checked = true;
            int[] values = { sh, sm, eh, em };
            string[] parts = { "H1", "M1", "H2", "M2" };
            for (int i = 0; i < 4; i++)
                CardHolderTests.Field<UltraNumericEditor>(form, "TimeZone" + zone + parts[i]).Value = values[i];
        }

        private static ActionResult Save(RegTimeCodeZoneForm form)
        {
            return (ActionResult)CardHolderTests.Call(form, "RegTimeCodeZoneForm_DataSave", new ActionArgs("Tool_Save", null));
        }

        [Fact]
        public void TimeCodesAreSavedEditedAndWrongOnesRefused()
        {
            var messages = new List<string>();
            string day = "Day " + Guid.NewGuid().ToString("N").Substring(0, 6), night = "Night" + day.Substring(3);
            int[] ids = CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new RegTimeCodeZoneForm())
                {
                    Zone(form, 1, 8, 0, 18, 0);
                    Assert.Null(Save(form));
                    CardHolderTests.Field<UltraTextEditor>(form, "tbxTimeCodeName").Text = day;
                    Zone(form, 2, 21, 0, 19, 0);
                    Assert.Null(Save(form));
                    Assert.Equal(2, messages.Count);
                    Zone(form, 2, 19, 0, 21, 30);
                    Assert.True(Save(form).IsSucceed, string.Join(" | ", messages));
                    int first = CardHolderTests.Field<int>(form, "_tcdId");

                    CardHolderTests.Call(form, "RegTimeCodeZoneForm_DataNew", new ActionArgs("Tool_New", null));
                    CardHolderTests.Field<UltraTextEditor>(form, "tbxTimeCodeName").Text = day;
                    Zone(form, 1, 22, 0, 23, 59);
                    Assert.Null(Save(form));
                    CardHolderTests.Field<UltraTextEditor>(form, "tbxTimeCodeName").Text = night;
                    Assert.True(Save(form).IsSucceed);
                    int second = CardHolderTests.Field<int>(form, "_tcdId");

                    SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO SA_ACC_TIMESCHEDULEDETAIL (TSCID, DOW, TCDID) VALUES (99, '02', " + first + "), (99, '03', " + second + ")");
                    form.DataViewGridCombo.Value = first;
                    Assert.Equal(day, CardHolderTests.Field<UltraTextEditor>(form, "tbxTimeCodeName").Text);
                    Assert.True(CardHolderTests.Field<UltraCheckEditor>(form, "cbxTime2").Checked);
                    CardHolderTests.Field<UltraNumericEditor>(form, "TimeZone1H1").Value = 7;
                    Assert.True(Save(form).IsSucceed);

                    form.DataViewGridCombo.Value = second;
                    Assert.True(((ActionResult)CardHolderTests.Call(form, "RegTimeCodeZoneForm_DataDelete", new ActionArgs("Tool_Delete", null))).IsSucceed);
                    return new[] { first, second };
                }
            });
            Assert.NotEqual(ids[0], ids[1]);
            Assert.Equal("7-18,19-21", string.Join(",", new TimeCodeDAL().GetTimeCodeToCondition(ids[0]).Select("", "DIV")
                .Select(r => r["SHOUR"] + "-" + r["EHOUR"])));
            Assert.Equal(0, new TimeCodeDAL().GetTimeCodeToCondition(ids[1]).Rows.Count);
            // A schedule keeps an edited time code; a deleted one's days fall back to code 0.
            Assert.Equal(ids[0] + ",0", string.Join(",", SysVariable.QueryHelper.FillDataTable("SELECT TCDID FROM SA_ACC_TIMESCHEDULEDETAIL WHERE TSCID = 99 ORDER BY DOW").Rows.Cast<DataRow>().Select(r => r[0].ToString())));
            SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM SA_ACC_TIMESCHEDULEDETAIL WHERE TSCID = 99");
        }
    }
}
