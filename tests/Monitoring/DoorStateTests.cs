using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Jalrevio.Enterprise.Monitoring.OutputMonitoring;
using UsClient;
using Xunit;

namespace Jalrevio.Tests
{
    public partial class MonitoringTests
    {
        [Fact]
        public void TheDoorStateOfAC34WithDoorType1FollowsItsIOStatusInOutputMonitoring()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            using (var rig = new MonitoringRig())
            {
                // A second C34 on the same site and loop (device 2), with its own output 1 and input 3.
                Jalrevio.Enterprise.SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO T_SYS_DEVICE (DEVICEIDX, DEVICETYPE, DEVICENAME, SITEID, LOOPID, DEVICEID, ACTIVE) VALUES (902, 'C34', 'mon-ctrl-2', 901, 1, 2, 1)");
                Jalrevio.Enterprise.SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO T_SYS_DEVICE_IN (DEVICEIDX, INPUTNO, INPUTREALNO, INPUTNAME, DOORID, INPUTTYPE, BLFID, ICNGROUPID, ISUSE, USEPLAN) VALUES (902, 3, 3, 'Mon Input B', 0, 3, 901, 1, 1, 1)");
                Jalrevio.Enterprise.SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO T_SYS_DEVICE_OUT (DEVICEIDX, OUTPUTNO, OUTPUTREALNO, OUTPUTNAME, DOORID, OUTPUTTYPE, BLFID, ICNGROUPID, ISUSE, USEPLAN) VALUES (902, 1, '1', 'Mon Output B', 0, '3', 901, 1, 1, 1)");
                // The output and input rows are refreshed only when the program's Image folder, which the test
                // host's folder lacks, has the disconnected picture.
                var imageFolder = typeof(Jalrevio.Enterprise.SysConstant.Path).GetField("ImageFolder");
                object programImages = imageFolder.GetValue(null);
                string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "jv-mon-image") + System.IO.Path.DirectorySeparatorChar;
                System.IO.Directory.CreateDirectory(folder);
                using (var blank = new System.Drawing.Bitmap(16, 16))
                    blank.Save(folder + "dev_io_discon.png", System.Drawing.Imaging.ImageFormat.Png);
                imageFolder.SetValue(null, folder);
                try
                {
                    Assert.True(rig.Connect().IsConnect);
                    SimDevice device = UsClientServer.Device(MonitoringRig.Site, 1, 1);
                    device.RaiseIOStatus("00000000", "00000000");
                    string[] state = EnterpriseFixture.OnOwnThread(() =>
                    {
                        using (var form = new OutStatusForm { MenuId = "Menu_OutputMonitoring" })
                        {
                            form.Show();
                            Application.DoEvents();
                            UltraGridRow door = Field<UltraGrid>(form, "gridDoor").Rows.Cast<UltraGridRow>().Single(r => Convert.ToString(r.Cells["NAME"].Value) == "Mon Door");
                            UltraGridRow outputB = Field<UltraGrid>(form, "gridRelay").Rows.Cast<UltraGridRow>().Single(r => Convert.ToString(r.Cells["NAME"].Value) == "Mon Output B");
                            UltraGridRow inputB = Field<UltraGrid>(form, "gridInput").Rows.Cast<UltraGridRow>().Single(r => Convert.ToString(r.Cells["NAME"].Value) == "Mon Input B");
                            string[] before = { Convert.ToString(outputB.Cells["DESCRIPTION"].Value), Convert.ToString(inputB.Cells["DESCRIPTION"].Value) };
                            // The lock output of the rig's C34 (door type 1) goes on with its contact input closed; its
                            // input 3 goes on.
                            device.RaiseIOStatus("00100000", "10000000");
                            WaitFor(() => Convert.ToString(door.Cells["DESCRIPTION"].Value) == "4");
                            // Device 2 reported nothing: its output and input keep what they showed.
                            string[] codes = { Convert.ToString(door.Cells["DESCRIPTION"].Value),
                                Convert.ToString(outputB.Cells["DESCRIPTION"].Value) == before[0] ? "kept" : "changed",
                                Convert.ToString(inputB.Cells["DESCRIPTION"].Value) == before[1] ? "kept" : "changed" };
                            form.Close();
                            return codes;
                        }
                    });

                    Assert.Equal(new[] { "4", "kept", "kept" }, state);
                }
                finally
                {
                    imageFolder.SetValue(null, programImages);
                    Jalrevio.Enterprise.SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM T_SYS_DEVICE_OUT WHERE DEVICEIDX = 902");
                    Jalrevio.Enterprise.SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = 902");
                    Jalrevio.Enterprise.SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM T_SYS_DEVICE WHERE DEVICEIDX = 902");
                }
            }
        }

        [Fact]
        public void TheDoorStatesOfAC34WithDoorType3FollowTheirOwnBitsInOutputMonitoring()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            using (var rig = new MonitoringRig())
            {
                // The rig's C34 with three doors (door type 3), each with its contact input and lock output.
                Jalrevio.Enterprise.SysVariable.QueryHelper.ExecuteNonQuery("UPDATE STD_SYS_DEVICE_OPTION SET OPTIONVALUE = '3' WHERE DEVICEIDX = 901 AND OPTIONCODE = 'Door Type'");
                Jalrevio.Enterprise.SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO T_SYS_DEVICE_DR (DOORID, DOORNAME, DEVICEIDX, BLFID, ICNGROUPID, DOORNO, USEPLAN) VALUES (902, 'Mon Door 2', 901, 901, 901, 2, 1), (903, 'Mon Door 3', 901, 901, 901, 3, 1)");
                Jalrevio.Enterprise.SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO T_SYS_DEVICE_IN (DEVICEIDX, INPUTNO, INPUTREALNO, INPUTNAME, DOORID, INPUTTYPE, BLFID, ICNGROUPID, ISUSE, USEPLAN) VALUES (901, 9, 9, 'Mon Contact 2', 2, 1, 901, 1, 1, 1), (901, 11, 11, 'Mon Contact 3', 3, 1, 901, 1, 1, 1)");
                Jalrevio.Enterprise.SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO T_SYS_DEVICE_OUT (DEVICEIDX, OUTPUTNO, OUTPUTREALNO, OUTPUTNAME, DOORID, OUTPUTTYPE, BLFID, ICNGROUPID, ISUSE, USEPLAN) VALUES (901, 8, '8', 'Mon Lock 2', 2, '1', 901, 1, 1, 1), (901, 10, '10', 'Mon Lock 3', 3, '1', 901, 1, 1, 1)");
                Assert.True(rig.Connect().IsConnect);
                SimDevice device = UsClientServer.Device(MonitoringRig.Site, 1, 1);
                device.RaiseIOStatus("000000000000", "000000000000");
                string[] states = EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var form = new OutStatusForm { MenuId = "Menu_OutputMonitoring" })
                    {
                        form.Show();
                        Application.DoEvents();
                        UltraGridRow[] doors = new[] { "Mon Door 2", "Mon Door 3" }.Select(name => Field<UltraGrid>(form, "gridDoor").Rows.Cast<UltraGridRow>().Single(r => Convert.ToString(r.Cells["NAME"].Value) == name)).ToArray();
                        // Door 2's lock output (8) goes on with its contact (9) closed; door 3's contact (11) opens with its lock (10) off.
                        device.RaiseIOStatus("000000000010", "000000010000");
                        WaitFor(() => Convert.ToString(doors[0].Cells["DESCRIPTION"].Value) == "4" && Convert.ToString(doors[1].Cells["DESCRIPTION"].Value) == "1", 5000);
                        string[] codes = doors.Select(d => Convert.ToString(d.Cells["DESCRIPTION"].Value)).ToArray();
                        form.Close();
                        return codes;
                    }
                });

                Assert.Equal(new[] { "4", "1" }, states);
            }
        }

        // Device 1's input 12 and device 11's input 2 on the same site and loop: their ids run together alike
        // ("9011112"). Each going on changes the icon of its own item in the input list.
        [Fact]
        public void TwoInputsWhoseIdsRunTogetherAlikeEachChangeTheirOwnIconInOutputMonitoringsList()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            using (new MonitoringRig())
            {
                Jalrevio.Enterprise.SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO T_SYS_DEVICE (DEVICEIDX, DEVICETYPE, DEVICENAME, SITEID, LOOPID, DEVICEID, ACTIVE) VALUES (902, 'C34', 'mon-ctrl-11', 901, 1, 11, 1)");
                Jalrevio.Enterprise.SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO T_SYS_DEVICE_IN (DEVICEIDX, INPUTNO, INPUTREALNO, INPUTNAME, DOORID, INPUTTYPE, BLFID, ICNGROUPID, ISUSE, USEPLAN) VALUES (901, 12, 12, 'Mon Input 12', 0, 3, 901, 1, 1, 1), (902, 2, 2, 'Mon Input B', 0, 3, 901, 1, 1, 1)");
                try
                {
                    bool[] changed = EnterpriseFixture.OnOwnThread(() =>
                    {
                        using (var form = new OutStatusForm { MenuId = "Menu_OutputMonitoring" })
                        {
                            form.Show();
                            Application.DoEvents();
                            // The inputs' icon group (1) with its "on" picture.
                            Field<ImageList>(form, "_imlIcon").Images.Add("12", new Bitmap(16, 16));
                            UltraListView list = Field<UltraListView>(form, "lvInput");
                            typeof(OutStatusForm).GetMethod("InitStatusListView", Member).Invoke(form, new object[] { list, 'I', Field<DataTable>(form, "_dtAllInput") });
                            UltraListViewItem[] items = new[] { "Mon Input 12", "Mon Input B" }.Select(n => list.Items.Cast<UltraListViewItem>().Single(i => Convert.ToString(i.Value) == n)).ToArray();
                            Image before = new Bitmap(4, 4);
                            foreach (UltraListViewItem item in items) item.Appearance.Image = before;
                            // Each input's status row edited to "on", as the status check leaves it.
                            foreach (string[] point in new[] { new[] { "1", "12" }, new[] { "11", "2" } })
                            {
                                DataTable status = new DataTable();
                                foreach (string column in new[] { "SITEID", "LOOPID", "DEVID", "INOUTNO", "VALUE" }) status.Columns.Add(column);
                                DataRow row = status.Rows.Add("901", "1", point[0], point[1], "0");
                                row.AcceptChanges();
                                row.BeginEdit();
                                row["VALUE"] = "1";
                                typeof(OutStatusForm).GetMethod("SetIOImage", Member).Invoke(form, new object[] { 'I', row, Field<UltraGrid>(form, "gridInput").DataSource, list });
                            }
                            bool[] seen = items.Select(i => i.Appearance.Image != before).ToArray();
                            form.Close();
                            return seen;
                        }
                    });

                    Assert.Equal(new[] { true, true }, changed);
                }
                finally
                {
                    Jalrevio.Enterprise.SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM T_SYS_DEVICE_IN WHERE DEVICEIDX = 902");
                    Jalrevio.Enterprise.SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM T_SYS_DEVICE WHERE DEVICEIDX = 902");
                }
            }
        }

        // The door grid's icons set all at once: each door row gets a picture of the form's icon list.
        [Fact]
        public void SettingTheDoorGridsIconsGivesEachDoorAPictureInOutputMonitoring()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            using (new MonitoringRig())
            {
                int[] rows = EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var form = new OutStatusForm { MenuId = "Menu_OutputMonitoring" })
                    {
                        form.Show();
                        Application.DoEvents();
                        Field<ImageList>(form, "_imlIcon").Images.Add("9011", new Bitmap(16, 16));
                        DataTable doors = (DataTable)Field<UltraGrid>(form, "gridDoor").DataSource;
                        foreach (DataRow row in doors.Rows) row["ICON"] = DBNull.Value;
                        typeof(OutStatusForm).GetMethod("SetGridIcon", Member).Invoke(form, new object[] { 'D' });
                        int[] counts = { doors.Rows.Count, doors.Rows.Cast<DataRow>().Count(r => r["ICON"] is Image) };
                        form.Close();
                        return counts;
                    }
                });

                Assert.True(rows[0] > 0);
                Assert.Equal(rows[0], rows[1]);
            }
        }
    }
}
