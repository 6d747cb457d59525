using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.AccessControl.TimeSchedule.Holiday;
using Jalrevio.Enterprise.Action;
using Xunit;

namespace Jalrevio.Tests
{
    // Holiday groups through RegHolidayForm and its per-day dialog RegHolidaySubForm, and RegHolidayDAL.
    [Collection("config.xml")]
    public class HolidayTests : IClassFixture<AccessControlFixture>
    {
        private static ActionResult Do(Form form, string handler, string tool)
        {
            return (ActionResult)CardHolderTests.Call(form, handler, new ActionArgs(tool, null));
        }

        // Picks the day on the calendar; the dialog that opens is given the name (null: its Delete).
        private static void Day(RegHolidayForm form, DateTime day, string name)
        {
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    RegHolidaySubForm sub = Application.OpenForms.OfType<RegHolidaySubForm>().FirstOrDefault(f => f.Modal);
                    if (sub == null) return;
                    timer.Stop();
                    if (name == null)
                        Do(sub, "RegHolidaySubForm_DataDelete", "Tool_Delete");
                    else
                    {
                        CardHolderTests.Field<UltraTextEditor>(sub, "tbxHolidayName").Text = name;
                        Do(sub, "endWorkForm_DataSave", "Tool_Save");
                    }
                };
                timer.Start();
                CardHolderTests.Call(form, "EditHoliday", day);
            }
        }

        // The dialog's icon is read from the program's Image folder, which the test host's folder lacks.
        public HolidayTests()
        {
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "jv-acc-image") + System.IO.Path.DirectorySeparatorChar;
            System.IO.Directory.CreateDirectory(folder);
            using (var blank = new System.Drawing.Bitmap(16, 16))
                blank.Save(folder + "mn_holiday.png", System.Drawing.Imaging.ImageFormat.Png);
            typeof(SysConstant.Path).GetField("ImageFolder").SetValue(null, folder);
        }

        [Fact]
        public void GroupIsSavedWithItsHolidaysFoundAndDeleted()
        {
            var messages = new List<string>();
            string name = "Public " + Guid.NewGuid().ToString("N").Substring(0, 6);
            int holgrpid = CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new RegHolidayForm())
                {
                    Day(form, new DateTime(2027, 1, 1), "New Year");
                    Day(form, new DateTime(2027, 12, 25), "Christmas");
                    Day(form, new DateTime(2027, 5, 1), "Labour Day");
                    Day(form, new DateTime(2027, 5, 1), null);
                    Assert.Null(Do(form, "RegHolidayForm_DataSave", "Tool_Save"));
                    CardHolderTests.Field<UltraTextEditor>(form, "tbxHolidayGroupName").Text = name;
                    Assert.True(Do(form, "RegHolidayForm_DataSave", "Tool_Save").IsSucceed, string.Join(" | ", messages));
                    return CardHolderTests.Field<int>(form, "m_holGrpID");
                }
            });

            DataSet found = new RegHolidayDAL().SearchHolidayManagement(name);
            Assert.Equal(holgrpid, Convert.ToInt32(found.Tables[0].Rows.Cast<DataRow>().Single()["HOLGRPID"]));
            Assert.Equal(new[] { "New Year", "Christmas" }, found.Tables[1].Rows.Cast<DataRow>().OrderBy(r => r["HOLDATE"]).Select(r => r["HOLNAME"].ToString()));

            CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new RegHolidayForm(new DataTable { Columns = { "HOLGRPID" }, Rows = { { holgrpid } } }))
                {
                    Assert.Equal(2, ((DataTable)CardHolderTests.Field<Infragistics.Win.UltraWinGrid.UltraGrid>(form, "gridHoliday").DataSource).Rows.Count);
                    Assert.True(Do(form, "RegHolidayForm_DataDelete", "Tool_Delete").IsSucceed);
                    return 0;
                }
            });
            Assert.Equal(0, AccessControlFixture.Count("SELECT COUNT(*) FROM SA_ACC_HOLIDAY WHERE HOLGRPID = ?", holgrpid));
        }
    }
}
