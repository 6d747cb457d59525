using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.ViewPro.Setting;
using Xunit;

namespace Jalrevio.Tests
{
    // Milestone servers registered on their form (behind the video licence): saved to SA_VIDEO_DVR and config.xml,
    // listed in the form's combo, deleted with the Delete tool.
    [Collection("config.xml")]
    public partial class VideoSettingTests : IClassFixture<EnterpriseFixture>
    {
        private static readonly BindingFlags Member = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static T Field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Member | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(owner);
                PropertyInfo p = t.GetProperty(name, Member | BindingFlags.DeclaredOnly);
                if (p != null) return (T)p.GetValue(owner, null);
            }
            return default(T);
        }

        // Message boxes are answered Yes where they ask, else closed.
        private static Timer AnswerMessageBoxes()
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Button yes = AllControls(box).OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.Yes);
                    if (yes != null) yes.PerformClick(); else box.Close();
                }
            };
            timer.Start();
            return timer;
        }

        internal static void Tool(Form form, string key)
        {
            string text = SysVariable.Localizer.GetLocalizedForm(key);
            AllControls(form).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>())
                .First(i => i.Text == text || i.Name == key).PerformClick();
            Application.DoEvents();
        }

        private static System.Collections.Generic.IEnumerable<Control> AllControls(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in AllControls(x)) yield return y;
            }
        }

        private static void Enter(Form form, string name, string ip, string port)
        {
            Field<Control>(form, "tbxMileStoneServerName").Text = name;
            Field<Control>(form, "mskIPAddress").Text = ip;
            Field<Control>(form, "tbxIPPort").Text = port;
            Field<Control>(form, "tbxLoginId").Text = "mon";
            Field<Control>(form, "tbxPassword").Text = "monpw";
            Field<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(form, "cbxIsUse").Checked = true;
            // The form saves a server only after its connection has been tested (here: no bridge answers).
            Field<Infragistics.Win.Misc.UltraButton>(form, "btnConnectTest").PerformClick();
        }

        private static int Servers(string name)
        {
            return MonitoringRig.Count("SELECT COUNT(*) FROM SA_VIDEO_DVR WHERE MODELNAME = 'Milestone' AND DVRNAME = ?", name);
        }

        // The video bridge stand-in (stubs/AccessControlManagement) with the servers and cameras of its own file and
        // the servers registered in the program's config.xml; stopped when disposed.
        private static System.Diagnostics.Process StartVideoBridge()
        {
            string folder = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../stubs/AccessControlManagement/bin/Debug"));
            var start = new System.Diagnostics.ProcessStartInfo("mono", string.Format("AccessControlManagement.exe videoservers.xml \"{0}\"", Path.Combine(Application.StartupPath, "config.xml")))
            {
                WorkingDirectory = folder,
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            System.Diagnostics.Process bridge = System.Diagnostics.Process.Start(start);
            bridge.StandardOutput.ReadLine();
            return bridge;
        }

        [Fact]
        public void TwoCamerasOfAMilestoneServerAreSavedListedAndDeleted()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string original = File.ReadAllText(SysConstant.Path.ConfigFile);
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO SA_VIDEO_DVR (DVRNAME, MODELNAME, ISUSE, IPADDRESS, IPPORT, USERID, PASSWORD) VALUES ('mon-ms-cam', 'Milestone', 1, '127.000.000.001', '8081', 'mon', 'monpw')");
            int dvrId = MonitoringRig.Count("SELECT DVRID FROM SA_VIDEO_DVR WHERE DVRNAME = ?", "mon-ms-cam");
            // The server's entry in config.xml, as its form writes it.
            var attributes = new XmlFileManager.StarXmlAttributeList();
            attributes.Add("id", dvrId.ToString());
            attributes.Add("user", "mon");
            attributes.Add("ip", "127.000.000.001");
            new XmlFileManager().SetElement(SysConstant.Path.ConfigFile, "milestones", new XmlFileManager.StarXmlElement("milestone", attributes));
            System.Diagnostics.Process bridge = StartVideoBridge();
            try
            {
                int[] listed = EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var form = new RegMileStoneCameraForm { MenuId = "Menu_RegMileStoneCameraSetting" })
                    using (AnswerMessageBoxes())
                    {
                        form.Show();
                        Application.DoEvents();
                        Field<UltraCombo>(form, "DataViewGridCombo").Value = dvrId;
                        Field<Infragistics.Win.Misc.UltraButton>(form, "btnIPCameraSearch").PerformClick();
                        UltraGrid search = Field<UltraGrid>(form, "dgridIPCameraSearch");
                        UltraGrid set = Field<UltraGrid>(form, "dgridIpCameraSet");
                        int found = search.Rows.Count;
                        // Each camera found is moved down into the registered list and ticked.
                        foreach (UltraGridRow row in search.Rows.Cast<UltraGridRow>().ToList())
                        {
                            search.ActiveRow = row;
                            Field<Infragistics.Win.Misc.UltraButton>(form, "btnDown").PerformClick();
                        }
                        foreach (UltraGridRow row in set.Rows) row.Cells["SELECT"].Value = true;
                        Tool(form, "Tool_Save");
                        int afterSave = set.Rows.Count;
                        // Saved cameras come back ticked: the second is unticked and the first deleted.
                        set.Rows[1].Cells["SELECT"].Value = false;
                        Tool(form, "Tool_Delete");
                        int afterDelete = set.Rows.Count;
                        form.Close();
                        return new[] { found, afterSave, afterDelete };
                    }
                });

                Assert.Equal(new[] { 2, 2, 1 }, listed);
                Assert.Equal(1, MonitoringRig.Count("SELECT COUNT(*) FROM SA_VIDEO_DVR_CAMERA WHERE DVRID = ?", dvrId));
                Assert.Equal(1, MonitoringRig.Count("SELECT COUNT(*) FROM SA_VIDEO_DVR_CAMERA WHERE CAMERANAME = ?", "Gate"));
            }
            finally
            {
                bridge.Kill();
                bridge.WaitForExit();
                File.WriteAllText(SysConstant.Path.ConfigFile, original);
                SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM SA_VIDEO_DVR_CAMERA WHERE DVRID IN (SELECT DVRID FROM SA_VIDEO_DVR WHERE DVRNAME = 'mon-ms-cam')");
                SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM SA_VIDEO_DVR WHERE DVRNAME = 'mon-ms-cam'");
            }
        }

        [Fact]
        public void CameraMappingsAreListedUnderTheirFloorAndDevice()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            using (new MonitoringRig())
            {
                SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO SA_VIDEO_DVR (DVRID, DVRNAME, MODELNAME, ISUSE) VALUES (901, 'mon-ms-map', 'Milestone', 1)");
                SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO SA_VIDEO_DVR_CAMERA (DVRID, CAMERAID, CAMERANAME, ISUSE, ISPTZ) VALUES (901, 901, 'Lobby', 1, true), (901, 902, 'Gate', 1, false)");
                // A reader and an input mapped to a camera each (no form in the tree writes these mappings).
                SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO SA_ACC_CAMERAREADER (DVRID, CAMERAID, READERIDX) VALUES (901, 901, 901)");
                SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO SA_ACC_CAMERAIN (DVRID, CAMERAID, DEVICEIDX, INPUTNO) VALUES (901, 902, 901, 2)");
                try
                {
                    string[] listed = EnterpriseFixture.OnOwnThread(() =>
                    {
                        // The search lists every mapping when it is built (shown, it needs the main window's toolbar).
                        using (var form = new SearchCameraMappingForm())
                        {
                            // Floor, device, camera: the input is on the rig's floor, the reader on none.
                            string[] shown = Field<UltraGrid>(form, "gridSearch").Rows.Cast<UltraGridRow>()
                                .SelectMany(f => f.ChildBands[0].Rows.Cast<UltraGridRow>().Select(d => f.Cells["FLOOR"].Value + " " + d.Cells["DEVICENAME"].Value + ": "
                                    + d.ChildBands[0].Rows[0].Cells["DVRNAME"].Value + "/" + d.ChildBands[0].Rows[0].Cells["CAMERANAME"].Value))
                                .Where(m => m.Contains("mon-ms-map")).ToArray();
                            return shown;
                        }
                    });

                    Assert.Equal(new[] { " Mon Reader: mon-ms-map/Lobby", "Mon 1F Mon Fire: mon-ms-map/Gate" }, listed);
                }
                finally
                {
                    SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM SA_ACC_CAMERAREADER WHERE DVRID = 901");
                    SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM SA_ACC_CAMERAIN WHERE DVRID = 901");
                    SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM SA_VIDEO_DVR_CAMERA WHERE DVRID = 901");
                    SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM SA_VIDEO_DVR WHERE DVRID = 901");
                }
            }
        }

        [Fact]
        public void TwoMilestoneServersAreSavedListedAndDeleted()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string original = File.ReadAllText(SysConstant.Path.ConfigFile);
            try
            {
                int[] listed = EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var form = new RegMileStoneServerForm { MenuId = "Menu_RegMileStoneServerSetting" })
                    using (AnswerMessageBoxes())
                    {
                        form.Show();
                        Application.DoEvents();
                        Enter(form, "mon-ms-1", "127.000.000.001", "8081");
                        Tool(form, "Tool_Save");
                        Tool(form, "Tool_New");
                        Enter(form, "mon-ms-2", "127.000.001.001", "8082");
                        Tool(form, "Tool_Save");
                        int afterSave = Field<UltraCombo>(form, "DataViewGridCombo").Rows.Count;
                        Tool(form, "Tool_Delete");
                        int afterDelete = Field<UltraCombo>(form, "DataViewGridCombo").Rows.Count;
                        form.Close();
                        return new[] { afterSave, afterDelete };
                    }
                });

                Assert.Equal(new[] { 2, 1 }, listed);
                Assert.Equal(1, Servers("mon-ms-1") + Servers("mon-ms-2"));
                Assert.Equal(1, new XmlFileManager().GetChildElementList(SysConstant.Path.ConfigFile, "milestones").Count);
            }
            finally
            {
                File.WriteAllText(SysConstant.Path.ConfigFile, original);
                SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM SA_VIDEO_DVR WHERE DVRNAME LIKE 'mon-ms-%'");
            }
        }
    }
}
