using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Management.InitDevice;
using Jalrevio.Enterprise.Management.SyncData;
using Jalrevio.Enterprise.Setting;
using Jalrevio.Enterprise.Setting.Wizzard;
using UsClient;
using Xunit;

namespace Jalrevio.Tests
{
    // The set-up wizard's network path from the loop step to its save (and the row Send Data reads for what it
    // saved), and the configuration sync's system information send with the controller's restart.
    public partial class DeviceSettingTests
    {
        // A button's click handler (the wizard enables its step buttons only after a connection test).
        private static void Click(Form form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
            Application.DoEvents();
        }

        // Site and loop numbered site, the loop's network module (MAC 00:08:DC:00:01:<site - 100>) on this machine, and the
        // site's server connected.
        private static Connection NetworkLoop(short site)
        {
            Release(site);
            Scalar("INSERT INTO T_SYS_SITE (SITEID, SITENAME, ACTIVE, IPADDRESS, IPPORT) VALUES (?, ?, 1, '127.0.0.1', '7001')", (int)site, "Site " + site);
            Scalar("INSERT INTO T_SYS_LOOP (LOOPID, LOOPNAME, ACTIVE, SITEID, COMMTYPE, MACADDRESS, IPADDRESS, IPPORT) VALUES (?, ?, 1, ?, 'CMT2', ?, '127.0.0.1', '5000')", (int)site, "Loop " + site, (int)site, "00:08:DC:00:01:" + (site - 100));
            var connection = new Connection(site, "Site" + site, "127.0.0.1", "7001", "", "test");
            SysVariable.ServerConnectionManager.Add(connection);
            Assert.True(connection.Connect());
            return connection;
        }

        // The wizard shown, its site step passed with the given site and its communication step with the given type.
        private static void ToLoops(SetWizardForm form, short site, string commType)
        {
            form.Show();
            Application.DoEvents();
            typeof(SetWizardForm).GetField("m_siteID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, (int)site);
            Click(form, "btnNext_Click");
            Field<UltraOptionSet>(form, "optComm").Value = commType;
            Click(form, "btnNext_Click");
        }

        [Fact]
        public void TheWizardsNetworkSearchListsTheLoopsControllersAndSaveWritesThem()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const short site = 150;
            NetworkLoop(site);
            UsClientServer.Device(site, site, 1);
            UsClientServer.Device(site, site, 2);
            var messages = new List<string>();
            if (SysVariable.g_SocketManager == null) SysVariable.g_SocketManager = new Jalrevio.Enterprise.Sockets.SocketManager();

            bool typed = false;
            string commType = null;
            string[] found = CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new SetWizardForm { MenuId = "Menu_SetWizard" })
                {
                    ToLoops(form, site, "CMT2");
                    Click(form, "btnNext_Click");
                    Field<UltraComboEditor>(form, "cmbEndDeviceIDNW").Value = 5;
                    Click(form, "btnAutoDetectNW_Click");
                    UltraGrid detected = Field<UltraGrid>(form, "gridNetworkDetectIMDC"), registered = Field<UltraGrid>(form, "gridNetworkIMDC");
                    string[] types = detected.Rows.Cast<UltraGridRow>().Select(r => r.Cells["DEVICEID"].Value + " " + r.Cells["DEVICETYPE"].Value).ToArray();
                    foreach (UltraGridRow row in detected.Rows.Cast<UltraGridRow>().ToList())
                    {
                        detected.ActiveRow = row;
                        registered.ActiveRow = registered.Rows[0];
                        Click(form, "btnAddSerialIMDC_Click");
                    }
                    // A click in the loop's controller table gives it the keys, so a name refused as a duplicate can be typed anew.
                    DataGridView child = Field<DataGridView>(registered, "childView");
                    typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(child, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 30, 0) });
                    Application.DoEvents();
                    typed = child.ContainsFocus;
                    Click(form, "btnNext_Click");
                    // The summary names the communication type chosen in its step.
                    commType = Field<Control>(form, "tbxCommType").Text;
                    Click(form, "btnSave_Click");
                    return types;
                }
            });
            int written = Scalar("SELECT COUNT(*) FROM T_SYS_DEVICE WHERE LOOPID = ? AND DEVICETYPE = 'C34' AND DEVICEID IN (1, 2)", (int)site);
            int inputs = Scalar("SELECT COUNT(*) FROM T_SYS_DEVICE_IN I JOIN T_SYS_DEVICE D ON D.DEVICEIDX = I.DEVICEIDX WHERE D.LOOPID = ?", (int)site);
            // Send Data reads the lift options also of a controller whose model's option set has none.
            System.Data.DataTable sent = new RegDeviceDAL().selDeviceTransData(Scalar("SELECT MIN(DEVICEIDX) FROM T_SYS_DEVICE WHERE LOOPID = ?", (int)site));
            Scalar("DELETE FROM T_SYS_DEVICE WHERE LOOPID = ?", (int)site);
            Release(site);

            Assert.Equal(new[] { "1 C34", "2 C34" }, found);
            Assert.True(typed);
            Assert.Equal("Network", commType);
            Assert.Equal(2, written);
            Assert.True(inputs > 0);
            Assert.True(sent.Columns.Contains("LiftKeyPadUse") && sent.Columns.Contains("LiftByteType"));
        }

        // A double-click on a registered controller's name, Yes: the row goes and its edit ends with it, so Tab moves on.
        [Fact]
        public void ASerialControllerRemovedFromItsNameCellLeavesNoEditorBehind()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const short site = 152;
            Release(site);
            Scalar("INSERT INTO T_SYS_SITE (SITEID, SITENAME, ACTIVE, IPADDRESS, IPPORT) VALUES (?, ?, 1, '127.0.0.1', '7001')", (int)site, "Site " + site);
            Scalar("INSERT INTO T_SYS_LOOP (LOOPID, LOOPNAME, ACTIVE, SITEID, COMMTYPE) VALUES (?, ?, 1, ?, 'CMT1')", (int)site, "Loop " + site, (int)site);

            int left = CardHolderTests.WithMessages(new List<string>(), () =>
            {
                using (var form = new SetWizardForm { MenuId = "Menu_SetWizard" })
                {
                    ToLoops(form, site, "CMT1");
                    UltraGrid loops = Field<UltraGrid>(form, "gridSerialLoop");
                    UltraGridCell use = loops.Rows.Cast<UltraGridRow>().Single(r => Convert.ToInt32(r.Cells["LOOPID"].Value) == site).Cells["SELECT"];
                    use.Value = true;
                    Call(form, "gridSerialLoop_CellChange", loops, new CellEventArgs(use));
                    Click(form, "btnNext_Click");
                    // Two controllers as the loop's search lists them, both registered.
                    UltraGrid detected = Field<UltraGrid>(form, "gridSerialDetectIMDC"), registered = Field<UltraGrid>(form, "gridSerialIMDC");
                    System.Data.DataTable found = (System.Data.DataTable)detected.DataSource;
                    foreach (int address in new[] { 1, 2 })
                    {
                        System.Data.DataRow row = found.NewRow();
                        row["DEVICEID"] = address;
                        row["MODELNAME"] = row["DEVICETYPE"] = "C34";
                        found.Rows.Add(row);
                    }
                    Application.DoEvents();
                    foreach (UltraGridRow row in detected.Rows.Cast<UltraGridRow>().ToList())
                    {
                        detected.ActiveRow = row;
                        Click(form, "btnAddSerialIMDC_Click");
                    }
                    // The first one's name cell double-clicked: its edit starts, and Yes removes it.
                    DataGridView view = Field<DataGridView>(registered, "view");
                    view.CurrentCell = view.Rows[0].Cells["DEVICENAME"];
                    view.BeginEdit(true);
                    typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(view, new object[] { new DataGridViewCellEventArgs(view.CurrentCell.ColumnIndex, 0) });
                    Application.DoEvents();
                    typeof(DataGridView).GetMethod("ProcessDialogKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(view, new object[] { Keys.Tab });
                    return registered.Rows.Count;
                }
            });
            Release(site);

            Assert.Equal(1, left);
        }

        // A module's answer to the search comes on a socket thread to every open form that listens.
        [Fact]
        public void AModuleAnswerReachesTheWizardOpenedAfterAnotherWasClosed()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            if (SysVariable.g_SocketManager == null) SysVariable.g_SocketManager = new Jalrevio.Enterprise.Sockets.SocketManager();
            byte[] answer = new byte[132];
            System.Text.Encoding.ASCII.GetBytes("00:08:DC:00:01:51").CopyTo(answer, 6);
            answer[91] = 0x81;
            string[] packet = Jalrevio.Enterprise.Sockets.DecodingReceivePacket.Decoder(answer.Length, answer, SysConstant.SocketGubun.RIMBroadcasting);

            int listed = CardHolderTests.WithMessages(new List<string>(), () =>
            {
                new SetWizardForm { MenuId = "Menu_SetWizard" }.Show();
                Application.OpenForms.OfType<SetWizardForm>().First().Close();
                using (var form = new SetWizardForm { MenuId = "Menu_SetWizard" })
                {
                    form.Show();
                    var h = (Delegate)typeof(Jalrevio.Enterprise.Sockets.SocketManager).GetField("h", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(SysVariable.g_SocketManager);
                    var socket = new System.Threading.Thread(() => { try { h.DynamicInvoke(packet, SysConstant.SendForm.FormLoad, SysConstant.SocketGubun.RIMBroadcasting); } catch (Exception) { } });
                    socket.Start();
                    socket.Join();
                    Application.DoEvents();
                    return Field<UltraGrid>(form, "grdLoopBroadcasting").Rows.Count;
                }
            });

            Assert.Equal(1, listed);
        }

        // A loop's answer to the search comes on the connection's thread to every wizard that listens, also after one
        // was closed (the closed one's handler threw, so the answer reached no wizard opened after it).
        [Fact]
        public void ALoopAnswerReachesTheWizardOpenedAfterAnotherWasClosed()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const short site = 153;
            var connection = NetworkLoop(site);
            UsClientServer.Device(site, site, 1);
            if (SysVariable.g_SocketManager == null) SysVariable.g_SocketManager = new Jalrevio.Enterprise.Sockets.SocketManager();

            int listed = CardHolderTests.WithMessages(new List<string>(), () =>
            {
                new SetWizardForm { MenuId = "Menu_SetWizard" }.Show();
                Application.OpenForms.OfType<SetWizardForm>().First().Close();
                using (var form = new SetWizardForm { MenuId = "Menu_SetWizard" })
                {
                    ToLoops(form, site, "CMT2");
                    Click(form, "btnNext_Click");
                    var answer = new System.Threading.Thread(() => connection.RequestLoopStatus(site));
                    answer.Start();
                    answer.Join();
                    Application.DoEvents();
                    return Field<UltraGrid>(form, "gridNetworkDetectIMDC").Rows.Count;
                }
            });
            Release(site);

            Assert.Equal(1, listed);
        }

        [Fact]
        public void APortTypedInTheWizardsLoopGridKeepsEveryDigit()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            if (SysVariable.g_SocketManager == null) SysVariable.g_SocketManager = new Jalrevio.Enterprise.Sockets.SocketManager();
            object port = CardHolderTests.WithMessages(new List<string>(), () =>
            {
                using (var form = new SetWizardForm { MenuId = "Menu_SetWizard" })
                {
                    form.Show();
                    Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(form, "tabWizzard").SelectedTab = Field<Infragistics.Win.UltraWinTabControl.UltraTabPageControl>(form, "tabPageTcpIpSetting").Tab;
                    UltraGrid grid = Field<UltraGrid>(form, "gridTcpIpLoop");
                    System.Data.DataTable loops = (System.Data.DataTable)grid.DataSource;
                    loops.Rows.Add(loops.NewRow());
                    Application.DoEvents();
                    DataGridView view = Field<DataGridView>(grid, "view");
                    view.CurrentCell = view.Rows[0].Cells["PORT"];
                    view.BeginEdit(true);
                    var box = (TextBox)view.EditingControl;
                    foreach (char key in "5035") box.AppendText(key.ToString());
                    grid.UpdateData();
                    return loops.Rows[0]["PORT"];
                }
            });

            Assert.Equal(5035, port);
        }

        // One loop picked and another one active: Remove takes the picked one only.
        [Fact]
        public void RemovingThePickedLoopOfTheWizardKeepsTheActiveLoopNotPicked()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            if (SysVariable.g_SocketManager == null) SysVariable.g_SocketManager = new Jalrevio.Enterprise.Sockets.SocketManager();
            object[] left = CardHolderTests.WithMessages(new List<string>(), () =>
            {
                using (var form = new SetWizardForm { MenuId = "Menu_SetWizard" })
                {
                    form.Show();
                    Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(form, "tabWizzard").SelectedTab = Field<Infragistics.Win.UltraWinTabControl.UltraTabPageControl>(form, "tabPageTcpIpSetting").Tab;
                    UltraGrid grid = Field<UltraGrid>(form, "gridTcpIpLoop");
                    System.Data.DataTable loops = (System.Data.DataTable)grid.DataSource;
                    foreach (string mac in new[] { "00:08:DC:00:02:01", "00:08:DC:00:02:02", "00:08:DC:00:02:03" })
                    {
                        System.Data.DataRow row = loops.NewRow();
                        row["SETTINGCHECK"] = true;
                        row["MACADDRESS"] = mac;
                        loops.Rows.Add(row);
                    }
                    Application.DoEvents();
                    grid.Rows[1].Selected = true;
                    grid.ActiveRow = grid.Rows[2];
                    Call(form, "RemoveIMDCBoard");
                    return grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells["MACADDRESS"].Value).ToArray();
                }
            });

            Assert.Equal(new object[] { "00:08:DC:00:02:01", "00:08:DC:00:02:03" }, left);
        }

        [Fact]
        public void TheSyncSendsAControllersSystemInformationBackAndRestartsIt()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const short site = 149;
            DeviceDM device = Controller(site);
            var messages = new List<string>();

            CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new SyncInfoDeviceForm { MenuId = "Menu_SyncInfoDevice" })
                {
                    form.Show();
                    Application.DoEvents();
                    Func<TreeNodesCollection, UltraTreeNode> find = null;
                    find = nodes => nodes.Cast<UltraTreeNode>().Select(n => ((DeviceCommDM)n.Tag).DeviceIDX == device.DeviceIdx ? n : find(n.Nodes)).FirstOrDefault(n => n != null);
                    find(Field<UltraTree>(form, "treeKind_C").Nodes).CheckedState = CheckState.Checked;
                    Field<UltraListView>(form, "lstDesc_C").Items.Cast<UltraListViewItem>().Single(i => Convert.ToString(i.Key) == "0").CheckState = CheckState.Checked;
                    VisitorRegistrationTests.Press(form, "Tool_Send");
                    return 0;
                }
            });
            Release(site);

            Assert.Contains(SysVariable.Localizer.GetLocalizedMessage("Qst_Reload_System").Message, messages);
            Assert.True(UsClientServer.Device(site, site, 1).Files.ContainsKey("system.ini"));
            // The controller's stored settings went into the file (the stand-in's own holds only its model and version).
            Assert.Contains("OUTPUT TIME UNIT", System.Text.Encoding.Default.GetString(UsClientServer.Device(site, site, 1).Files["system.ini"]));
            Assert.DoesNotContain(messages, m => m.Contains("failed"));
        }

        // Two differing settings of a fingerprint reader sent from the PC to the reader: both reach it.
        [Fact]
        public void TheSyncSendsEveryDifferingSettingOfAFingerprintReader()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const short site = 138;
            DeviceDM device = Controller(site, "B45");
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            var sent = new List<Jalrevio.Localization.LocalizableStarMessage>();

            CardHolderTests.WithMessages(new List<string>(), () =>
            {
                using (var form = new SyncInfoDeviceForm { MenuId = "Menu_SyncInfoDevice" })
                {
                    form.Show();
                    Application.DoEvents();
                    // The rows the reader's search leaves for it: authentication step and fingerprint registration.
                    var table = (System.Data.DataTable)typeof(SyncInfoDeviceForm).GetMethod("InitializeGridBioDataTable", flags).Invoke(form, null);
                    table.TableName = "DT_" + device.DeviceIdx;
                    foreach (string[] row in new[] { new[] { "1", "2" }, new[] { "2", "1" } })
                        table.Rows.Add(new object[] { "1", device.DeviceName, row[0], row[1], row[0] + row[1], "" });
                    var dsSync = (System.Data.DataSet)typeof(SyncInfoDeviceForm).GetField("dsSync", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null);
                    if (dsSync.Tables.Contains(table.TableName)) dsSync.Tables.Remove(table.TableName);
                    dsSync.Tables.Add(table);
                    Field<UltraOptionSet>(form, "optDirection_B").CheckedIndex = 0;
                    var deviceComm = new DeviceCommDM { SiteID = site, LoopID = site, DeviceID = 1, DeviceIDX = device.DeviceIdx, DeviceNm = device.DeviceName, DeviceType = "B45" };
                    sent = (List<Jalrevio.Localization.LocalizableStarMessage>)typeof(SyncInfoDeviceForm).GetMethod("SendExecuteB", flags)
                        .Invoke(form, new object[] { deviceComm, new List<Jalrevio.Localization.LocalizableStarMessage>(), "" });
                    dsSync.Tables.Remove(table.TableName);
                }
                return 0;
            });
            Release(site);

            Assert.Equal(2, sent.Count(m => m.MessageCode == "Info_ConfigSend_Succeed"));
        }

        [Fact]
        public void TheSyncsItemListShowsItsItemsInOneReadableColumn()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            using (var form = new SyncInfoDeviceForm { MenuId = "Menu_SyncInfoDevice" })
            {
                form.Show();
                Application.DoEvents();
                ListView list = Field<UltraListView>(form, "lstDesc_C");
                Assert.NotEmpty(list.Items);
                foreach (ListViewItem item in list.Items)
                {
                    System.Drawing.Rectangle shown = list.GetItemRect(item.Index, ItemBoundsPortion.Label);
                    Assert.True(shown.Left == list.GetItemRect(0, ItemBoundsPortion.Label).Left && shown.Width >= TextRenderer.MeasureText(item.Text, list.Font).Width, item.Text + " " + shown);
                }
            }
        }

        [Fact]
        public void AC35sInputConfigurationFillsTheSyncGrid()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const short site = 148;
            DeviceDM first = Controller(site, "C34", 2), device = Controller(site, "C35");
            Scalar("INSERT INTO T_SYS_DEVICE_IN (DEVICEIDX, INPUTNO, INPUTREALNO, INPUTITEM, INPUTNAME, INPUTTYPE, ISUSE, SERIALPORT, USETSC, TSCID) VALUES (?, 1, 1, 'LOCAL', 'Contact', 1, 1, '-1', '1', 48)", device.DeviceIdx);
            Scalar("INSERT INTO T_SYS_DEVICE_OUT (DEVICEIDX, OUTPUTNO, OUTPUTITEM, OUTPUTNAME, OUTPUTTYPE, ISUSE, SERIALPORT, OUTPUTREALNO) VALUES (?, 1, 'LOCAL', 'Siren', '1', 1, '-1', '1')", device.DeviceIdx);
            Scalar("DELETE FROM SA_ACC_TIMECODEDETAIL WHERE TCDID = 48");
            Scalar("DELETE FROM SA_ACC_TIMECODEHEADER WHERE TCDID = 48");
            Scalar("INSERT INTO SA_ACC_TIMECODEHEADER (TCDID, TCDNAME) VALUES (48, 'Day shift')");
            Scalar("INSERT INTO SA_ACC_TIMECODEDETAIL (TCDID, DIV, SHOUR, SMIN, EHOUR, EMIN) VALUES (48, 1, '08', '00', '18', '00')");
            // Schedule 48 takes time code 48 on the holidays of group 48 (Christmas day).
            Scalar("DELETE FROM SA_ACC_HOL_TIMECODE WHERE HOLGRPID = 48");
            Scalar("DELETE FROM SA_ACC_HOLIDAY WHERE HOLGRPID = 48");
            Scalar("DELETE FROM SA_ACC_HOLIDAYGROUP WHERE HOLGRPID = 48");
            Scalar("INSERT INTO SA_ACC_HOLIDAYGROUP (HOLGRPID, HOLGRPNAME) VALUES (48, 'Plant')");
            Scalar("INSERT INTO SA_ACC_HOLIDAY (HOLGRPID, HOLNAME, HOLDATE) VALUES (48, 'Christmas', '2026-12-25')");
            Scalar("INSERT INTO SA_ACC_HOL_TIMECODE (TSCID, HOLGRPID, TCDID) VALUES (48, 48, 48)");
            System.Data.DataTable bound = null, outputs = null, codes = null, inOut = null;
            var holidays = new List<string>();
            System.Data.DataTable holidayPage = null;
            CardHolderTests.WithMessages(new List<string>(), () =>
            {
                using (var form = new SyncInfoDeviceForm { MenuId = "Menu_SyncInfoDevice" })
                {
                    form.Show();
                    Application.DoEvents();
                    Func<TreeNodesCollection, int, UltraTreeNode> find = null;
                    find = (nodes, idx) => nodes.Cast<UltraTreeNode>().Select(n => ((DeviceCommDM)n.Tag).DeviceIDX == idx ? n : find(n.Nodes, idx)).FirstOrDefault(n => n != null);
                    UltraTree tree = Field<UltraTree>(form, "treeKind_C");
                    find(tree.Nodes, device.DeviceIdx).CheckedState = CheckState.Checked;
                    UltraListView list = Field<UltraListView>(form, "lstDesc_C");
                    list.ActiveItem = list.Items.Cast<UltraListViewItem>().Single(i => Convert.ToString(i.Key) == "6");
                    list.SelectedItems.Add(list.ActiveItem);
                    Click(form, "btnSearch_C_Click");
                    bound = (System.Data.DataTable)Field<UltraGrid>(form, "grdSync_C").DataSource;
                    list.SelectedItems.Clear();
                    list.ActiveItem = list.Items.Cast<UltraListViewItem>().Single(i => Convert.ToString(i.Key) == "7");
                    list.SelectedItems.Add(list.ActiveItem);
                    Click(form, "btnSearch_C_Click");
                    outputs = (System.Data.DataTable)Field<UltraGrid>(form, "grdSync_C").DataSource;
                    // A second controller of the loop is ticked for the time schedules.
                    find(tree.Nodes, first.DeviceIdx).CheckedState = CheckState.Checked;
                    foreach (string key in new[] { "5", "8" })
                    {
                        list.SelectedItems.Clear();
                        list.ActiveItem = list.Items.Cast<UltraListViewItem>().Single(i => Convert.ToString(i.Key) == key);
                        list.SelectedItems.Add(list.ActiveItem);
                        // The time schedule items are sent (PC to device) and compared again.
                        list.ActiveItem.CheckState = CheckState.Checked;
                        VisitorRegistrationTests.Press(form, "Tool_Send");
                        list.ActiveItem.CheckState = CheckState.Unchecked;
                        Click(form, "btnSearch_C_Click");
                        // Prev on the first page shows the first page of the controller chosen in the tree.
                        tree.ActiveNode = find(tree.Nodes, device.DeviceIdx);
                        Click(form, "btnPrev_C_Click");
                        if (key == "5") codes = (System.Data.DataTable)Field<UltraGrid>(form, "grdSync_C").DataSource;
                        else inOut = (System.Data.DataTable)Field<UltraGrid>(form, "grdSync_C").DataSource;
                        if (key != "5") continue;
                        // Both controllers ticked keep their pages: each one's holiday page (3) is shown.
                        foreach (DeviceDM ticked in new[] { first, device })
                        {
                            tree.ActiveNode = find(tree.Nodes, ticked.DeviceIdx);
                            Click(form, "btnNext_C_Click");
                            Click(form, "btnNext_C_Click");
                            holidayPage = (System.Data.DataTable)Field<UltraGrid>(form, "grdSync_C").DataSource;
                            holidays.Add(holidayPage.TableName);
                        }
                    }
                    return 0;
                }
            });
            Release(site);

            Assert.Contains(bound.Rows.Cast<System.Data.DataRow>(), r => Convert.ToString(r["INPUTNAME"]) == "Contact");
            Assert.Contains(outputs.Rows.Cast<System.Data.DataRow>(), r => Convert.ToString(r["OUTPUTNAME"]) == "Siren");
            // The time code sent is held by the controller as the database holds it (one row marked equal).
            Assert.Equal("0", Convert.ToString(codes.Rows.Cast<System.Data.DataRow>().Single(r => Convert.ToString(r["TCDID"]) == "48")["GUBUN"]));
            // The input's schedule sent is held by the controller as the database holds it.
            Assert.Equal("0", Convert.ToString(inOut.Rows.Cast<System.Data.DataRow>().Single(r => Convert.ToString(r["INPUTNO"]) == "1")["GUBUN"]));
            Assert.Equal(new[] { "DT_" + first.DeviceIdx + "_5_3", "DT_" + device.DeviceIdx + "_5_3" }, holidays);
            // The holiday sent is held by the controller as the database holds it.
            Assert.Equal("0", Convert.ToString(holidayPage.Rows.Cast<System.Data.DataRow>().Single(r => Convert.ToString(r["HOLGRPID"]) == "48")["GUBUN"]));
        }
    }
}
