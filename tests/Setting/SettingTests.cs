using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Text;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Device.Server;
using UsClient;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Setting;
using Jalrevio.Enterprise.Sockets;
using Jalrevio.Functions;
using Xunit;

namespace Jalrevio.Tests
{
    // Device setting: a site saved and read back through the site DAL the site form uses; the device form's model
    // list (the attendance terminals CN3-CN6 among them); the INI reads and writes of 016 that the configuration forms
    // rest on; the loop's serial parity codes and a module's answer as the loop form reads it.
    [Collection("config.xml")]
    public class SettingTests : IClassFixture<EnterpriseFixture>
    {
        [Fact]
        public void SiteIsSavedAndReadBack()
        {
            string name = "Site " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var site = new SiteDM { SiteId = 0, SiteName = name, IpAddress = "127.0.0.1", Port = "7001", Password = "pwA", Description = "first", Active = 1, Use = 1 };
            var dal = new RegSiteDAL();
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p_Name", OleDbType.VarWChar)).Value = name;

            Assert.True(dal.Save(site).IsSucceed);
            int id = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT SITEID FROM T_SYS_SITE WHERE SITENAME = ?", p));
            try
            {
                DataRow row = dal.GetSiteInfo(id).Rows[0];
                Assert.Equal(new object[] { name, "127.0.0.1", "7001", "pwA" },
                    new object[] { Func.ConvStr(row["SITENAME"]), Func.ConvStr(row["IPADDRESS"]), Func.ConvStr(row["IPPORT"]), Func.ConvStr(row["PASSWORD"]) });
            }
            finally
            {
                SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM T_SYS_SITE WHERE SITENAME = ?", p);
            }
        }

        // A controller is found by the device search on a part of its name; found by the search on its name and section,
        // its row shows its "Fingerprint only" setting (Auth Fingerprint) as stored, not its fingerprint status.
        [Fact]
        public void ControllerIsFoundByTheSearchOnAPartOfItsName()
        {
            string name = "Ctrl " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p_Name", OleDbType.VarWChar)).Value = name;
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO T_SYS_SITE (SITEID, SITENAME, ACTIVE) VALUES (188, 'Site 188', 1)");
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO T_SYS_LOOP (LOOPID, LOOPNAME, ACTIVE, SITEID, COMMTYPE) VALUES (188, 'Loop 188', 1, 188, 'CMT1')");
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO T_SYS_DEVICE (DEVICENAME, DEVICETYPE, SITEID, LOOPID, DEVICEID, ACTIVE) VALUES (?, 'C34', 188, 188, 1, 1)", p);
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO STD_SYS_DEVICE_OPTION (DEVICEIDX, OPTIONCODE, OPTIONVALUE) SELECT DEVICEIDX, 'Auth Fingerprint', '1' FROM T_SYS_DEVICE WHERE DEVICENAME = ?", p);
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO STD_SYS_DEVICE_OPTION (DEVICEIDX, OPTIONCODE, OPTIONVALUE) SELECT DEVICEIDX, 'Fingerprint Status', '0' FROM T_SYS_DEVICE WHERE DEVICENAME = ?", p);
            try
            {
                DataTable found = new SearchDeviceDAL().Search("DEVICENAME", name.Substring(5)).Tables[0];
                Assert.Equal(new[] { name }, found.Rows.Cast<DataRow>().Select(r => Func.ConvStr(r["DEVICENAME"])).ToArray());

                DataRow row = new SearchDeviceDAL().Search(new SearchDeviceDM(name.Substring(5), "A")).Tables[1].Rows.Cast<DataRow>().Single();
                Assert.Equal(new[] { name, "True", "0" }, new[] { Func.ConvStr(row["DEVICENAME"]), Func.ConvStr(row["FingerprintOnly"]), Func.ConvStr(row["FingerprintStatus"]) });
            }
            finally
            {
                SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM STD_SYS_DEVICE_OPTION WHERE DEVICEIDX IN (SELECT DEVICEIDX FROM T_SYS_DEVICE WHERE DEVICENAME = ?)", p);
                SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM T_SYS_DEVICE WHERE DEVICENAME = ?", p);
                SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM T_SYS_LOOP WHERE LOOPID = 188");
                SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM T_SYS_SITE WHERE SITEID = 188");
            }
        }

        [Fact]
        public void SiteSavedWithNoPasswordByTheSiteFormIsFoundByTheSiteLookup()
        {
            string name = "Site " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p_Name", OleDbType.VarWChar)).Value = name;
            CardHolderTests.WithMessages(new System.Collections.Generic.List<string>(), () =>
            {
                using (var form = new Jalrevio.Enterprise.Setting.Wizzard.wizSiteForm(0))
                {
                    CardHolderTests.Field<System.Windows.Forms.TextBox>(form, "tbxSiteName").Text = name;
                    CardHolderTests.Field<System.Windows.Forms.TextBox>(form, "tbxIpAddress").Text = "127.0.0.1";
                    CardHolderTests.Field<System.Windows.Forms.TextBox>(form, "tbxPort").Text = "7001";
                    return CardHolderTests.Call(form, "SiteForm_DataSave", new Jalrevio.Enterprise.Action.ActionArgs("Tool_Save", null));
                }
            });
            try
            {
                int id = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT SITEID FROM T_SYS_SITE WHERE SITENAME = ?", p));
                Assert.Equal(1, new UsalbleSite().GetUsableSite(id, "").Rows.Count);
            }
            finally
            {
                SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM T_SYS_SITE WHERE SITENAME = ?", p);
            }
        }

        [Fact]
        public void ControllerIsSavedLoadedWithItsOptionsAndItsAntipassbackSentAndReadBack()
        {
            var device = new DeviceDM();
            foreach (var property in typeof(DeviceDM).GetProperties())
                if (property.PropertyType == typeof(string) && property.CanWrite) property.SetValue(device, "0", null);
            device.SiteId = 9;
            device.LoopId = 9;
            device.DeviceSection = "C";
            device.DeviceType = "C34";
            device.DoorType = "2";
            device.DeviceAddress = new Random().Next(1, 255);
            device.DeviceName = "Ctrl " + Guid.NewGuid().ToString("N").Substring(0, 8);
            device.Active = 1;
            device.Antipassback = "1";
            device.DoorOpenAlarmTime = "04";

            Assert.True(new RegDeviceDAL().Save(device).IsSucceed);
            DataRow row = new RegDeviceDAL().GetDeviceList(device.DeviceId).Rows[0];
            Assert.Equal(new[] { device.DeviceName, "C34", "2", "1", "04" },
                new[] { Func.ConvStr(row["DEVICENAME"]), Func.ConvStr(row["DEVICETYPE"]), Func.ConvStr(row["DOORTYPE"]), Func.ConvStr(row["Antipassback"]), Func.ConvStr(row["DoorOpenAlarmTime"]) });

            var connection = new Connection(109, "Site109", "127.0.0.1", "7009", "pw", "test");
            new ConnectionManager().Add(connection);
            Assert.True(connection.Connect());
            Assert.True(connection.SetAntipassback("C34", device.LoopId, device.DeviceAddress, Func.ConvStr(row["Antipassback"])).Succeed);
            ResponseData read = connection.RecvAntipassback("C34", device.LoopId, device.DeviceAddress);
            Assert.Contains(read.ReponsePacket.PacketResults.Cast<IPacketResult>(), r => r.Name == "Flag" && r.Value == "1");
        }

        [Fact]
        public void TheDeviceFormsModelListOffersTheAttendanceTerminals()
        {
            var models = new RegDeviceDAL().SelectDeviceType("C").Rows.Cast<DataRow>().Select(r => Func.ConvStr(r["VALUE"]));
            Assert.Empty(new[] { "CN3", "CN4", "CN5", "CN6" }.Except(models));
        }

        [Fact]
        public void ImdcConfigurationFileIsSentAndReadBack()
        {
            string file = Path.Combine(Path.GetTempPath(), "ip_list-" + Guid.NewGuid().ToString("N") + ".db");
            var connection = new Connection(110, "Site110", "127.0.0.1", "7010", "pw", "test");
            new ConnectionManager().Add(connection);
            Assert.True(connection.Connect());
            try
            {
                System.IO.File.WriteAllText(file, "!IP_LIST 1 127.0.0.1 5000\r\n");
                Assert.True(connection.IMDCFileSend(2, 1, 2, file).Succeed);
                System.IO.File.Delete(file);

                Assert.True(connection.IMDCFileReceive(2, 1, 2, file).Succeed);
                Assert.Equal("!IP_LIST 1 127.0.0.1 5000\r\n", System.IO.File.ReadAllText(file));
                Assert.False(connection.IMDCFileReceive(2, 1, 2, file + ".none").Succeed);
            }
            finally
            {
                System.IO.File.Delete(file);
            }
        }

        [Fact]
        public void IniValuesAreWrittenReplacedAndReadBySection()
        {
            string file = Path.Combine(Path.GetTempPath(), "setting-" + Guid.NewGuid().ToString("N") + ".ini");
            try
            {
                var ini = new IniConfig(file);
                ini.Write("SYSTEM", "ID", "1");
                ini.Write("NETWORK", "ID", "7");
                ini.Write("SYSTEM", "ID", "2");

                Assert.Equal(new[] { "2", "7", "" }, new[] { ini.Read("SYSTEM", "ID"), ini.Read("network", "id"), ini.Read("SYSTEM", "NONE") });
                Assert.Equal(new[] { "[SYSTEM]", "ID=2", "[NETWORK]", "ID=7" }, System.IO.File.ReadAllLines(file));
                Assert.Throws<ArgumentException>(() => ini.Write("SYSTEM", "ID", null));
            }
            finally
            {
                System.IO.File.Delete(file);
            }
        }

        [Fact]
        public void SerialParityCodesGoBothWays()
        {
            Assert.Equal(new[] { "0", "1", "2", null }, new[] { "N", "O", "E", "None" }.Select(DecodingReceivePacket.DecodeParity));
            Assert.Equal(new[] { "N", "O", "E", null }, new[] { "0", "1", "2", "N" }.Select(DecodingReceivePacket.EncodeParity));
        }

        [Fact]
        public void ModuleAnswerIsReadAsTheLoopFormReadsIt()
        {
            byte[] answer = new byte[132];
            Encoding.ASCII.GetBytes("00:08:DC:00:00:01").CopyTo(answer, 6);
            Encoding.ASCII.GetBytes("127.0.0.1").CopyTo(answer, 24);
            BitConverter.GetBytes((short)5000).CopyTo(answer, 88);
            answer[90] = 3;
            answer[91] = 0x81;

            SysConstant.RimRevicePacket p = DecodingReceivePacket.RIMBroadCastingRecvDecoder(DecodingReceivePacket.Decoder(answer.Length, answer, SysConstant.SocketGubun.RIMBroadcasting));

            Assert.Equal(new object[] { "00:08:DC:00:00:01", "127.0.0.1", 5000, 3, 0x81, "RIM", "57600" },
                new object[] { p.rim_mac, p.rim_ip, p.rim_port, p.rim_id, p.rim_type, p.kind_loop, p.com_speed });
        }

        // A module set to a port above 32767 is listed with that port, not a negative number.
        [Fact]
        public void AModulePortAbove32767IsReadAsItIs()
        {
            byte[] answer = new byte[132];
            BitConverter.GetBytes((ushort)40000).CopyTo(answer, 88);
            answer[91] = 0x81;

            Assert.Equal(40000, DecodingReceivePacket.RIMBroadCastingRecvDecoder(DecodingReceivePacket.Decoder(answer.Length, answer, SysConstant.SocketGubun.RIMBroadcasting)).rim_port);
        }

        // A loop whose site was removed is still found by the loop search, under its own site id.
        [Fact]
        public void ALoopWhoseSiteWasRemovedIsStillFoundByTheLoopSearch()
        {
            string name = "Loop " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p_Name", OleDbType.VarWChar)).Value = name;
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO T_SYS_LOOP (LOOPNAME, SITEID, COMMTYPE) VALUES (?, 999999, 'T')", p);
            try
            {
                DataSet found = new SearchLoopDAL().Search(new SearchLoopDM(name, "A"));
                Assert.Equal(999999, Convert.ToInt32(found.Tables[0].Rows.Cast<DataRow>().Single()["SITEID"]));
                Assert.Equal(name, Func.ConvStr(found.Tables[1].Rows.Cast<DataRow>().Single()["LOOPNAME"]));
            }
            finally
            {
                SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM T_SYS_LOOP WHERE LOOPNAME = ?", p);
            }
        }

        // A network loop saved again hands the module's server address to each of its controllers as their options.
        [Fact]
        public void ALoopSavedAgainGivesEachOfItsControllersTheServerAddress()
        {
            string name = "Loop " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p_Name", OleDbType.VarWChar)).Value = name;
            int loop = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("INSERT INTO T_SYS_LOOP (LOOPNAME, SITEID, COMMTYPE) VALUES (?, 9, 'CMT2') RETURNING LOOPID", p));
            var l = new OleDbParamList();
            l.Add(new OleDbParameter("p_Loop", OleDbType.Integer)).Value = loop;
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO T_SYS_DEVICE (DEVICENAME, DEVICETYPE, SITEID, LOOPID, DEVICEID, ACTIVE) SELECT 'Test controller', 'C34', 9, ?, n, 1 FROM (VALUES (1), (2)) AS d(n)", l);
            try
            {
                var data = new LoopDM { LoopId = loop, SiteId = 9, LoopName = name, ComType = "CMT2" };
                data.CommSetUpdateTable = new System.Collections.Generic.Dictionary<string, string> { { "CommIpAddress", "127.0.0.1" }, { "CommPort", "7001" } };
                Assert.True(new RegLoopDAL().Save(data).IsSucceed);
                Assert.Equal(4, Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT COUNT(*) FROM T_SYS_DEVICE_OPTION O JOIN T_SYS_DEVICE D ON D.DEVICEIDX = O.DEVICEIDX WHERE D.LOOPID = ? AND O.OPTIONCONFIG IN ('CommIpAddress', 'CommPort')", l)));
            }
            finally
            {
                SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM T_SYS_DEVICE_OPTION WHERE DEVICEIDX IN (SELECT DEVICEIDX FROM T_SYS_DEVICE WHERE LOOPID = ?)", l);
                SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM T_SYS_DEVICE WHERE LOOPID = ?", l);
                SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM T_SYS_LOOP WHERE LOOPNAME = ?", p);
            }
        }
    }
}
