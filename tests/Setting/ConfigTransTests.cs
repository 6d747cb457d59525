using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Reflection;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Setting;
using Jalrevio.Functions;
using Xunit;

namespace Jalrevio.Tests
{
    // The IMDC controller's file send form (ConfigTransForm, opened by the input form's Send): Send makes the input
    // files from the controller's rows and sends them to the controller, where the configuration sync's reader finds
    // the inputs, their door and their output times; a controller whose site has no connection fails with a message.
    [Collection("config.xml")]
    public class ConfigTransTests : IClassFixture<EnterpriseFixture>
    {
        [Fact]
        public void InputFilesAreMadeSentAndReadBackAndAnUnconnectedSiteFails()
        {
            int deviceId = new Random().Next(1, 255);
            int deviceIdx = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(
                "INSERT INTO T_SYS_DEVICE (SITEID, LOOPID, DEVICEID, DEVICESECTION, DEVICETYPE, DEVICENAME, ACTIVE) VALUES (?, 2, ?, 'C', 'C35', 'Imdc', 1) RETURNING DEVICEIDX",
                Params(112, deviceId)));
            int doorId = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(
                "INSERT INTO T_SYS_DEVICE_DR (DEVICEIDX, DOORNO, DOORNAME) VALUES (?, 2, 'Back') RETURNING DOORID", Params(deviceIdx)));
            SysVariable.QueryHelper.ExecuteNonQuery(
                "INSERT INTO T_SYS_DEVICE_IN (DEVICEIDX, INPUTNO, DOORID, INPUTTYPE, ISUSE, INPUTNAME) VALUES (?, 3, ?, 1, 1, 'Contact')", Params(deviceIdx, doorId));
            SysVariable.QueryHelper.ExecuteNonQuery(
                "INSERT INTO T_SYS_DEVICE_IN_OUT (DEVICEIDX, INPUTNO, OUTPUTNO, OUTPUTTIME) VALUES (?, 3, 1, 5)", Params(deviceIdx));
            var connection = new Connection(112, "Site112", "127.0.0.1", "7012", "pw", "test");
            SysVariable.ServerConnectionManager.Add(connection);
            Assert.True(connection.Connect());
            string folder = Path.Combine(Path.GetTempPath(), "cfgtrans-" + Guid.NewGuid().ToString("N"));
            try
            {
                Assert.Equal("전송이 완료되었습니다.!", Send(deviceIdx));
                foreach (string file in new[] { "vdi_config.db", "inout_input_time.db", "vdio_ts.db" })
                    Assert.True(connection.IMDCFileReceive(2, deviceId, 0, Path.Combine(folder, file)).Succeed, file);

                var reader = new InputConfigRecieveForm("112", "2", deviceIdx, folder);
                DataRow input = reader.FillVDIConfigData(reader.InitInputConfigDataTable()).Rows.Cast<DataRow>().Single();
                Assert.Equal(new[] { "3", Func.ConvStr(doorId), "Back", "Contact" },
                    new[] { Func.ConvStr(input["INPUTNO"]), Func.ConvStr(input["DOORID"]), Func.ConvStr(input["DOORNAME"]), Func.ConvStr(input["INPUTNAME"]) });
                DataRow time = reader.FillInputTimeData(reader.InitInputTimeConfigDataSet()).Tables[1].Rows.Cast<DataRow>().Single();
                Assert.Equal(new[] { "3", "1", "5" }, new[] { Func.ConvStr(time["INPUTNO"]), Func.ConvStr(time["OUTPUTNO"]), Func.ConvStr(time["OUTPUTTIME"]) });

                SysVariable.QueryHelper.ExecuteNonQuery("UPDATE T_SYS_DEVICE SET SITEID = 113 WHERE DEVICEIDX = ?", Params(deviceIdx));
                Assert.Equal(SysVariable.Localizer.GetLocalizedMessage("Err_Doing_Failed").Message.Replace("@@ActionName", "Send"), Send(deviceIdx));
            }
            finally
            {
                connection.Disconnect();
                foreach (string table in new[] { "T_SYS_DEVICE_IN_OUT", "T_SYS_DEVICE_IN", "T_SYS_DEVICE_DR", "T_SYS_DEVICE" })
                    SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM " + table + " WHERE DEVICEIDX = ?", Params(deviceIdx));
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }

        // An input and an output of the same number whose time schedules have holiday groups: vdio_ts.db keeps the
        // input's groups in its I_H columns and the output's in its O_H columns.
        [Fact]
        public void TheInputAndOutputSchedulesHolidayGroupsAreWrittenToTheirOwnColumns()
        {
            int deviceIdx = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(
                "INSERT INTO T_SYS_DEVICE (SITEID, LOOPID, DEVICEID, DEVICESECTION, DEVICETYPE, DEVICENAME, ACTIVE) VALUES (112, 2, ?, 'C', 'C35', 'Imdc', 1) RETURNING DEVICEIDX",
                Params(new Random().Next(1, 255))));
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO T_SYS_DEVICE_IN (DEVICEIDX, INPUTNO, TSCID, ISUSE, INPUTNAME) VALUES (?, 1, 9201, 1, 'In')", Params(deviceIdx));
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO T_SYS_DEVICE_OUT (DEVICEIDX, OUTPUTNO, TSCID, OUTPUTNAME) VALUES (?, 1, 9202, 'Out')", Params(deviceIdx));
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO SA_ACC_HOL_TIMECODE (TSCID, HOLGRPID) VALUES (9201, 11), (9202, 21), (9202, 22)");
            try
            {
                var files = new Jalrevio.Enterprise.Functions.Data.ConfigFileManager();
                files.MakeConfigFile("!VDIO_TS", new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetDataTableVDIOTS(deviceIdx), "vdio_ts.db");
                string[] lines = files.GetConfigFileData(System.Windows.Forms.Application.StartupPath + @"\Config" + "\\" + "vdio_ts.db").Split('\n');

                Assert.Contains("#\tNUM\tI_TS\tI_H1\tI_H2\tI_H3\tO_TS\tO_H1\tO_H2\tO_H3\tM\t", lines);
                Assert.Contains("REC\t1\t9201\t11\t0\t0\t9202\t21\t22\t0\t0\t", lines);
            }
            finally
            {
                SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM SA_ACC_HOL_TIMECODE WHERE TSCID IN (9201, 9202)");
                foreach (string table in new[] { "T_SYS_DEVICE_OUT", "T_SYS_DEVICE_IN", "T_SYS_DEVICE" })
                    SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM " + table + " WHERE DEVICEIDX = ?", Params(deviceIdx));
            }
        }

        /// <summary>Clicks Send with the three boxes ticked (as the form opens) and returns the message it shows.</summary>
        private static string Send(int deviceIdx)
        {
            return EnterpriseFixture.OnOwnThread(() =>
            {
                using (var answers = new OperationTests.Answers())
                using (var form = new ConfigTransForm(deviceIdx, "C35", "I"))
                {
                    typeof(ConfigTransForm).GetMethod("cmdSend_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                    return answers.Shown.Single();
                }
            });
        }

        private static OleDbParamList Params(params int[] values)
        {
            var list = new OleDbParamList();
            foreach (int value in values) list.Add(new OleDbParameter("p", OleDbType.Integer)).Value = value;
            return list;
        }
    }
}
