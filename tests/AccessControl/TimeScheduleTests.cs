using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.AccessControl.TimeSchedule;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Management.InitDevice;
using Xunit;

namespace Jalrevio.Tests
{
    // Weekly time schedules through SetTimeScheduleForm's own handlers and TimeScheduleDAL, sent to and read back
    // from a controller of the communication server (UsClient stand-in) on this machine.
    [Collection("config.xml")]
    public class TimeScheduleTests : IClassFixture<AccessControlFixture>
    {
        private readonly AccessControlFixture _ac;
        public TimeScheduleTests(AccessControlFixture ac) { _ac = ac; }

        private static ActionResult Do(SetTimeScheduleForm form, string handler, string tool)
        {
            return (ActionResult)CardHolderTests.Call(form, handler, new ActionArgs(tool, null));
        }

        [Fact]
        public void ScheduleIsSavedSentAndReceivedBack()
        {
            const short site = 131;
            var connection = new Connection(site, "Site" + site, "127.0.0.1", "5000", "", "test");
            SysVariable.ServerConnectionManager.Add(connection);
            Assert.True(connection.Connect());
            int tcdid = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("INSERT INTO SA_ACC_TIMECODEHEADER (TCDID, TCDNAME) SELECT COALESCE(MAX(TCDID), 0) + 1, 'Office' FROM SA_ACC_TIMECODEHEADER RETURNING TCDID"));
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO SA_ACC_TIMECODEDETAIL (TCDID, DIV, SHOUR, SMIN, SSEC, EHOUR, EMIN, ESEC) VALUES (" + tcdid + ", 1, '8', '0', '0', '18', '0', '0')");
            SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM T_SYS_SITE WHERE SITEID = " + site);
            SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM T_SYS_LOOP WHERE LOOPID = " + site);
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO T_SYS_SITE (SITEID, SITENAME, ACTIVE) VALUES (" + site + ", 'Site " + site + "', 1)");
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO T_SYS_LOOP (LOOPID, LOOPNAME, ACTIVE, SITEID) VALUES (" + site + ", 'Loop " + site + "', 1, " + site + ")");
            object idx = SysVariable.QueryHelper.ExecuteScalar("INSERT INTO T_SYS_DEVICE (DEVICETYPE, DEVICENAME, SITEID, LOOPID, DEVICEID, ACTIVE, DEVICESECTION) VALUES ('C04', 'Ctrl1', " + site + ", " + site + ", 1, 1, 'C') RETURNING DEVICEIDX");

            var messages = new List<string>();
            string name = "Weekdays " + Guid.NewGuid().ToString("N").Substring(0, 6);
            CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new SetTimeScheduleForm())
                {
                    // An active controller (ACTIVE 1) can be picked in the device tree.
                    Assert.True(CardHolderTests.Field<Infragistics.Win.UltraWinTree.UltraTree>(form, "treeDevice").GetNodeByKey("C" + idx).Enabled);
                    Assert.Null(Do(form, "SetTimeScheduleForm_DataSave", "Tool_Save"));
                    CardHolderTests.Field<UltraTextEditor>(form, "tbxTimeScheduleName").Text = name;
                    foreach (string day in new[] { "cmbMonday", "cmbTuesday", "cmbWednesday", "cmbThursday", "cmbFriday" })
                        CardHolderTests.Field<UltraCombo>(form, day).Value = tcdid;
                    Assert.True(Do(form, "SetTimeScheduleForm_DataSave", "Tool_Save").IsSucceed, string.Join(" | ", messages));
                    int tscid = CardHolderTests.Field<int>(form, "_tscId");
                    Assert.Equal(5, AccessControlFixture.Count("SELECT COUNT(*) FROM SA_ACC_TIMESCHEDULEDETAIL WHERE TSCID = ? AND TCDID > 0", tscid));

                    Assert.Null(Do(form, "SetTimeScheduleForm_SendToDevice", "Tool_Send"));
                    var device = CardHolderTests.Field<DeviceCommDM>(form, "deviceCommDM");
                    device.SiteID = site; device.LoopID = 1; device.DeviceID = 1; device.DeviceType = "C04"; device.DeviceNm = "Ctrl1";
                    Assert.True(Do(form, "SetTimeScheduleForm_SendToDevice", "Tool_Send").IsSucceed, string.Join(" | ", messages));

                    messages.Clear();
                    Do(form, "SetTimeScheduleForm_Receive", "Tool_Receive");
                    Assert.Equal(new[] { "TimeScheduleConfigReceiveForm" }, messages);
                    Assert.Equal("20/0", CardHolderTests.Field<int>(form, "_sucCnt") + "/" + CardHolderTests.Field<int>(form, "_errCnt"));
                    return 0;
                }
            });
            SysVariable.ServerConnectionManager.Remove(site);
            SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM T_SYS_SITE WHERE SITEID = " + site);
            SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM T_SYS_LOOP WHERE LOOPID = " + site);
        }
    }
}
