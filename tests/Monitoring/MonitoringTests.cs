using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.ApplicationData;
using Jalrevio.Enterprise.Monitoring.IntegratedMonitoring;
using Jalrevio.Enterprise.Monitoring.OutputMonitoring;
using UsClient;
using Xunit;

namespace Jalrevio.Tests
{
    // Events a controller raises, shown in Integrated Monitoring and stored by the communication server; an output
    // command from Output Monitoring reaching the controller; the rules they rest on.
    [Collection("config.xml")]
    public partial class MonitoringTests : IClassFixture<EnterpriseFixture>
    {
        private static readonly BindingFlags Member = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Member).GetValue(owner);
        }

        // Pumps the form's messages until the condition holds (at most the given time).
        // The threads on which the alarm list's cells and the row menu's first item are changed from now on.
        private static System.Collections.Concurrent.ConcurrentBag<int> ThreadsOfChanges(Form form)
        {
            var threads = new System.Collections.Concurrent.ConcurrentBag<int>();
            ((DataTable)Field<UltraGrid>(form, "gridAlarmEvent").DataSource).ColumnChanged += (s, e) => threads.Add(System.Threading.Thread.CurrentThread.ManagedThreadId);
            Field<ContextMenuStrip>(form, "ctmArmEvtGridRow").Items[0].EnabledChanged += (s, e) => threads.Add(System.Threading.Thread.CurrentThread.ManagedThreadId);
            return threads;
        }

        private static bool AllOnThisThread(System.Collections.Concurrent.ConcurrentBag<int> threads)
        {
            return threads.Count > 0 && threads.All(t => t == System.Threading.Thread.CurrentThread.ManagedThreadId);
        }

        private static void WaitFor(Func<bool> condition, int milliseconds = 20000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        // Logged in, with the shared objects Integrated Monitoring reads (as the main window sets them up).
        internal static void LogInForIntegratedMonitoring()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            if (SysVariable.ApplicationDatas == null) SysVariable.ApplicationDatas = new ApplicationDataContainer();
            if (SysVariable.NotificationSender == null) SysVariable.NotificationSender = new Jalrevio.Enterprise.Common.Notification.NotificationSender();
            if (SysVariable.DVRConnectionManager == null) SysVariable.DVRConnectionManager = new Jalrevio.ViewPro.Connect.DVRConnManager();
        }

        [Fact]
        public void ACardEventOfAControllerShowsInIntegratedMonitoringAndIsStored()
        {
            LogInForIntegratedMonitoring();
            using (var rig = new MonitoringRig())
            {
                Assert.True(rig.Connect().IsConnect);
                string[] row = EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var form = new IntegratedMonitoringForm { MenuId = "Menu_IntegratedMonitoring" })
                    {
                        form.Show();
                        // The form takes the server's events two seconds after it shows.
                        WaitFor(() => false, 2500);
                        UsClientServer.Device(MonitoringRig.Site, 1, 1).RaiseCardEvent(MonitoringRig.CardNo, "1", "2", "0");
                        UltraGrid grid = Field<UltraGrid>(form, "gridNormalEvent");
                        WaitFor(() => grid.Rows.Count > 0);
                        if (grid.Rows.Count == 0) return null;
                        UltraGridRow shown = grid.Rows[grid.Rows.Count - 1];
                        string[] cells = { Convert.ToString(shown.Cells["EVENTTEXT"].Value), Convert.ToString(shown.Cells["PSNNAME"].Value), Convert.ToString(shown.Cells["DORNAME"].Value) };
                        form.Close();
                        return cells;
                    }
                });

                Assert.Equal(new[] { "Access granted", MonitoringRig.HolderName, "Mon Door" }, row);
                Assert.Equal(1, MonitoringRig.Count("SELECT COUNT(*) FROM T_EVT_EVENT WHERE CARDNO = ? AND DEVICEIDX = 901 AND EVENTTYPE = '2' AND EVENTSTATUS = '0' AND PSNID = 901", MonitoringRig.CardNo));
            }
        }

        // The normal, alarm and application lists share one place: it opens on the alarm list the form selects, also
        // when a saved layout is read; their tab strip brings the normal list in front.
        [Fact]
        public void TheNormalEventTabShowsTheNormalListWithTheCardEvents()
        {
            LogInForIntegratedMonitoring();
            using (var rig = new MonitoringRig())
            {
                Assert.True(rig.Connect().IsConnect);
                object[] seen = EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var first = new IntegratedMonitoringForm { MenuId = "Menu_IntegratedMonitoring" }) { first.Show(); WaitFor(() => false, 2500); first.Close(); }
                    using (var form = new IntegratedMonitoringForm { MenuId = "Menu_IntegratedMonitoring" })
                    {
                        form.Show();
                        WaitFor(() => false, 2500);
                        UltraGrid grid = Field<UltraGrid>(form, "gridNormalEvent");
                        Control alarm = Field<UltraGrid>(form, "gridAlarmEvent").Parent;
                        bool alarmInFront = alarm.Parent.GetChildAtPoint(new Point(alarm.Left + alarm.Width / 2, alarm.Top + alarm.Height / 2)) == alarm;
                        for (int i = 0; i < 2; i++) UsClientServer.Device(MonitoringRig.Site, 1, 1).RaiseCardEvent(MonitoringRig.CardNo, "1", "2", "0");
                        WaitFor(() => grid.Rows.Count >= 2);
                        Control area = grid.Parent.Parent;
                        ToolStripItem tab = area.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).FirstOrDefault(t => t.Text == "Normal event");
                        if (tab != null) tab.PerformClick();
                        Application.DoEvents();
                        Point middle = new Point(grid.Parent.Left + grid.Parent.Width / 2, grid.Parent.Top + grid.Parent.Height / 2);
                        object[] result = { alarmInFront, tab != null, area.GetChildAtPoint(middle) == grid.Parent, grid.Rows.Count };
                        form.Close();
                        return result;
                    }
                });

                Assert.Equal(new object[] { true, true, true, 2 }, seen);
            }
        }

        [Fact]
        public void UnlockFromADoorOnThePlanReachesTheController()
        {
            LogInForIntegratedMonitoring();
            using (var rig = new MonitoringRig())
            {
                rig.PlaceDoorOnPlan();
                rig.Connect();
                UsClientServer.Device(MonitoringRig.Site, 1, 1).RaiseIOStatus("00000000", "00000000");
                EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var form = new IntegratedMonitoringForm { MenuId = "Menu_IntegratedMonitoring" })
                    {
                        form.Show();
                        Application.DoEvents();
                        // What a double-click on the plan's row in the plan list does.
                        form.ShowPlan("0_BLF_901", 901);
                        var canvas = Field<Jalrevio.Forms.Plan.PlanCanvas>(form, "_planCanvas");
                        var door = canvas.Items.Values.Cast<Jalrevio.Forms.Plan.ItemBase>().Single(i => i.Text == "Mon Door");
                        canvas.SelectedItems.Add(door);
                        object planData = Field<object>(form, "_planAppData");
                        var menu = (ContextMenuStrip)planData.GetType().GetProperty("DoorContextMenuStriup").GetValue(planData, null);
                        // A click on its Unlock item (a menu that is not shown has no parent to hand PerformClick on).
                        typeof(ToolStrip).GetMethod("OnItemClicked", Member).Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(menu.Items[1]) });
                        WaitFor(() => UsClientServer.Device(MonitoringRig.Site, 1, 1).Output != "00000000", 5000);
                        form.Close();
                        return true;
                    }
                });

                Assert.Equal("10000000", UsClientServer.Device(MonitoringRig.Site, 1, 1).Output);
            }
        }

        [Fact]
        public void AlarmsShowInTheAlarmListWithTheCardholdersPhotoAndOnThePlanOfTheirFloorAndAreAcknowledged()
        {
            LogInForIntegratedMonitoring();
            using (var rig = new MonitoringRig())
            {
                rig.PlaceDoorOnPlan();
                rig.GivePhoto();
                rig.Connect();
                object[] seen = EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var form = new IntegratedMonitoringForm { MenuId = "Menu_IntegratedMonitoring" })
                    {
                        form.Show();
                        WaitFor(() => false, 2500);
                        UltraGrid alarms = Field<UltraGrid>(form, "gridAlarmEvent");
                        // A card refused at the door's reader, then the door forced open.
                        UsClientServer.Device(MonitoringRig.Site, 1, 1).RaiseCardEvent(MonitoringRig.CardNo, "1", "2", "1");
                        WaitFor(() => alarms.Rows.Count > 0);
                        UsClientServer.Device(MonitoringRig.Site, 1, 1).RaiseInputEvent("ForcedDoorOpenEvent", "1", "7", "0");
                        WaitFor(() => alarms.Rows.Count > 1);
                        var canvas = Field<Jalrevio.Forms.Plan.PlanCanvas>(form, "_planCanvas");
                        WaitFor(() => canvas.SelectedItems.Count > 0);
                        var marked = canvas.SelectedItems.Cast<Jalrevio.Forms.Plan.DeviceItemBase>().SingleOrDefault();
                        // The newest alarm is on top.
                        object[] result = { alarms.Rows[1].Cells["PSNNAME"].Value, alarms.Rows[1].Cells["PSNPHOTO"].Value is System.Drawing.Image,
                                            alarms.Rows[0].Cells["DORNAME"].Value, marked == null ? null : marked.Text, marked != null && marked.isAlarm };
                        // Both selected (T_EVT_ALARM and T_EVT_IO), acknowledged by the toolbar's tool; the rows are marked
                        // and the row menu given back on the form's own thread.
                        var threads = ThreadsOfChanges(form);
                        foreach (UltraGridRow row in alarms.Rows) alarms.Selected.Rows.Add(row);
                        VideoSettingTests.Tool(form, "Form_Mon_Tool_AckSelectAlarmEvent");
                        WaitFor(() => alarms.Rows.Cast<UltraGridRow>().All(r => true.Equals(r.Cells["ACKALARM"].Value)) && Field<ContextMenuStrip>(form, "ctmArmEvtGridRow").Items[0].Enabled, 5000);
                        // The icon column draws each row's picture, not its type name.
                        DataGridView view = alarms.Controls.OfType<DataGridView>().First();
                        result = result.Concat(alarms.Rows.Cast<UltraGridRow>().Select(r => r.Cells["ACKALARM"].Value))
                            .Concat(view.Rows.Cast<DataGridViewRow>().Select(r => (object)(r.Cells["ICON"].FormattedValue is Image))).Concat(new object[] { AllOnThisThread(threads) }).ToArray();
                        form.Close();
                        return result;
                    }
                });

                Assert.Equal(new object[] { MonitoringRig.HolderName, true, "Mon Door", "Mon Door", true, true, true, true, true, true }, seen);
                Assert.Equal(1, MonitoringRig.Count("SELECT COUNT(*) FROM T_EVT_ALARM WHERE ACK = 1 AND DEVICEIDX = ?", MonitoringRig.DeviceIdx));
                Assert.Equal(1, MonitoringRig.Count("SELECT COUNT(*) FROM T_EVT_IO WHERE ACK = 1 AND DEVICEIDX = ?", MonitoringRig.DeviceIdx));
            }
        }

        // An anti-passback alarm revoked from its row menu: the controller's anti-passback is reset and the alarm is
        // acknowledged, in the list (on the form's own thread) and in the event table.
        [Fact]
        public void AnAntipassbackAlarmRevokedFromItsRowMenuIsAcknowledged()
        {
            LogInForIntegratedMonitoring();
            using (var rig = new MonitoringRig())
            {
                rig.Connect();
                object[] seen = EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var form = new IntegratedMonitoringForm { MenuId = "Menu_IntegratedMonitoring" })
                    {
                        form.Show();
                        WaitFor(() => false, 2500);
                        UltraGrid alarms = Field<UltraGrid>(form, "gridAlarmEvent");
                        // A card refused at the door's reader for anti-passback; the new alarm is the selected row.
                        UsClientServer.Device(MonitoringRig.Site, 1, 1).RaiseCardEvent(MonitoringRig.CardNo, "1", "2", "3");
                        WaitFor(() => alarms.Rows.Count > 0);
                        var rowMenu = Field<ContextMenuStrip>(form, "ctmArmEvtGridRow");
                        var threads = ThreadsOfChanges(form);
                        typeof(ToolStrip).GetMethod("OnItemClicked", Member).Invoke(rowMenu, new object[] { new ToolStripItemClickedEventArgs(rowMenu.Items[2]) });
                        WaitFor(() => true.Equals(alarms.Rows[0].Cells["ACKALARM"].Value), 5000);
                        object[] result = { alarms.Rows[0].Cells["EVENTTYPECODE"].Value, alarms.Rows[0].Cells["ACKALARM"].Value, AllOnThisThread(threads) };
                        form.Close();
                        return result;
                    }
                });

                Assert.Equal(new object[] { "AAPI", true, true }, seen);
                Assert.Equal(1, MonitoringRig.Count("SELECT COUNT(*) FROM T_EVT_ALARM WHERE ACK = 1 AND DEVICEIDX = ?", MonitoringRig.DeviceIdx));
            }
        }

        // The icon list read for the plan leaves no reader (and its connection) open.
        [Fact]
        public void LoadingTheIconListLeavesNoReaderOpen()
        {
            LogInForIntegratedMonitoring();
            int left = EnterpriseFixture.OnOwnThread(() =>
            {
                using (var form = new IntegratedMonitoringForm { MenuId = "Menu_IntegratedMonitoring" })
                {
                    // Readers dropped before are collected and their connections given back at the next open.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    SysVariable.QueryHelper.ExecuteScalar("SELECT 1");
                    long before = Convert.ToInt64(BackUpAndNotificationTests.OpenSessions());
                    form.GetIconImageList().Dispose();
                    return (int)(Convert.ToInt64(BackUpAndNotificationTests.OpenSessions()) - before);
                }
            });

            Assert.Equal(0, left);
        }

        // A right-click on an alarm row opens its menu, whose first item acknowledges the row; one on a column head opens
        // the column chooser, and a column ticked off there is hidden when the chooser closes, shown when ticked again.
        [Fact]
        public void TheAlarmListsRightClickMenusAcknowledgeTheRowAndHideAndShowAColumn()
        {
            LogInForIntegratedMonitoring();
            using (var rig = new MonitoringRig())
            {
                rig.Connect();
                object[] seen = EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var form = new IntegratedMonitoringForm { MenuId = "Menu_IntegratedMonitoring" })
                    {
                        form.Show();
                        WaitFor(() => false, 2500);
                        UltraGrid alarms = Field<UltraGrid>(form, "gridAlarmEvent");
                        DataGridView view = alarms.Controls.OfType<DataGridView>().First();
                        UsClientServer.Device(MonitoringRig.Site, 1, 1).RaiseCardEvent(MonitoringRig.CardNo, "1", "2", "1");
                        WaitFor(() => alarms.Rows.Count > 0);
                        Action<Rectangle> rightClick = r =>
                        {
                            var e = new MouseEventArgs(MouseButtons.Right, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
                            Cursor.Position = view.PointToScreen(e.Location);
                            foreach (string m in new[] { "OnMouseDown", "OnMouseUp" }) typeof(DataGridView).GetMethod(m, Member).Invoke(view, new object[] { e });
                            Application.DoEvents();
                        };
                        rightClick(view.GetRowDisplayRectangle(0, false));
                        var rowMenu = Field<ContextMenuStrip>(form, "ctmArmEvtGridRow");
                        bool rowMenuShown = rowMenu.Visible;
                        // A click on its first item (Mono's PerformClick does not reach the menu's ItemClicked).
                        if (rowMenuShown) typeof(ToolStrip).GetMethod("OnItemClicked", Member).Invoke(rowMenu, new object[] { new ToolStripItemClickedEventArgs(rowMenu.Items[0]) });
                        WaitFor(() => true.Equals(alarms.Rows[0].Cells["ACKALARM"].Value), 5000);
                        var chooser = Field<ContextMenuStrip>(form, "ctmArmEvtGridColumn");
                        var check = (CheckBox)((ToolStripControlHost)chooser.Items[0]).Control;
                        var column = alarms.DisplayLayout.Bands[0].Columns[(int)check.Tag];
                        // The chooser lists the column by its whole head: the check box is wider than its text.
                        var result = new System.Collections.Generic.List<object> { rowMenuShown, check.Text == column.Header.Caption,
                                                                                  check.Width > TextRenderer.MeasureText(check.Text, check.Font).Width };
                        foreach (bool tick in new[] { false, true })
                        {
                            rightClick(view.GetCellDisplayRectangle(view.Columns["EVENTTEXT"].Index, -1, false));
                            result.Add(chooser.Visible);
                            check.Checked = tick;
                            chooser.Close();
                            result.Add(column.Hidden);
                        }
                        form.Close();
                        return result.ToArray();
                    }
                });

                Assert.Equal(new object[] { true, true, true, true, true, true, false }, seen);
                Assert.Equal(1, MonitoringRig.Count("SELECT COUNT(*) FROM T_EVT_ALARM WHERE ACK = 1 AND DEVICEIDX = ?", MonitoringRig.DeviceIdx));
            }
        }

        // Alarms not yet acknowledged come back on the alarm list when the form is opened again, each once.
        [Fact]
        public void UnacknowledgedAlarmsAreListedAgainWhenTheFormIsReopened()
        {
            LogInForIntegratedMonitoring();
            using (var rig = new MonitoringRig())
            {
                rig.Connect();
                string[] cards = { MonitoringRig.CardNo, "90100002", "90100003" };
                string[] listed = EnterpriseFixture.OnOwnThread(() =>
                {
                    Func<UltraGrid, string[]> ours = grid => grid.Rows.Cast<UltraGridRow>().Where(r => Convert.ToInt32(r.Cells["DEVICEIDX"].Value) == MonitoringRig.DeviceIdx)
                                                                 .Select(r => Convert.ToString(r.Cells["PSNCARDNO"].Value)).OrderBy(c => c).ToArray();
                    using (var form = new IntegratedMonitoringForm { MenuId = "Menu_IntegratedMonitoring" })
                    {
                        form.Show();
                        WaitFor(() => false, 2500);
                        UltraGrid alarms = Field<UltraGrid>(form, "gridAlarmEvent");
                        // Three cards refused at the door's reader.
                        foreach (string card in cards) UsClientServer.Device(MonitoringRig.Site, 1, 1).RaiseCardEvent(card, "1", "2", "1");
                        WaitFor(() => ours(alarms).Length >= 3);
                        form.Close();
                    }
                    using (var form = new IntegratedMonitoringForm { MenuId = "Menu_IntegratedMonitoring" })
                    {
                        form.Show();
                        UltraGrid alarms = Field<UltraGrid>(form, "gridAlarmEvent");
                        WaitFor(() => ours(alarms).Length >= 3, 10000);
                        WaitFor(() => false, 1000);
                        string[] result = ours(alarms);
                        form.Close();
                        return result;
                    }
                });

                Assert.Equal(cards.OrderBy(c => c).ToArray(), listed);
            }
        }

        [Fact]
        public void AnActionLoggedByTheProgramShowsInTheApplicationEventList()
        {
            LogInForIntegratedMonitoring();
            int rows = EnterpriseFixture.OnOwnThread(() =>
            {
                using (var form = new IntegratedMonitoringForm { MenuId = "Menu_IntegratedMonitoring" })
                {
                    form.Show();
                    WaitFor(() => false, 1000);
                    Jalrevio.Enterprise.Action.Logger.WriteLog(new Jalrevio.Enterprise.Action.ActionResult("Info_Save_Succeed") { MenuId = "Menu_RegTitle", ActionCode = "Tool_Save" });
                    UltraGrid grid = Field<UltraGrid>(form, "gridApplicationEvent");
                    WaitFor(() => grid.Rows.Count > 0);
                    // Two actions of a client whose clock is a minute ahead: the first one is read again with the
                    // second, ahead of it in the same batch, and is already listed.
                    try
                    {
                        Jalrevio.Enterprise.Action.Logger.WriteLog(new Jalrevio.Enterprise.Action.ActionResult(DateTime.Now.AddMinutes(1), "mon-ahead", "Mon Ahead", 0, "", "Menu_RegTitle", "Tool_Save", "Info_Save_Succeed", ""));
                        WaitFor(() => grid.Rows.Count > 1);
                        Jalrevio.Enterprise.Action.Logger.WriteLog(new Jalrevio.Enterprise.Action.ActionResult(DateTime.Now.AddMinutes(1).AddSeconds(2), "mon-ahead", "Mon Ahead", 0, "", "Menu_RegTitle", "Tool_Save", "Info_Save_Succeed", ""));
                        WaitFor(() => grid.Rows.Count > 2, 15000);
                    }
                    finally
                    {
                        SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM SA_EVT_APPLICATION WHERE LOGINID = 'mon-ahead'");
                    }
                    form.Close();
                    return grid.Rows.Count;
                }
            });

            Assert.Equal(3, rows);
        }

        [Fact]
        public void UnlockFromOutputMonitoringsContextMenuReachesTheController()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            using (var rig = new MonitoringRig())
            {
                Assert.True(rig.Connect().IsConnect);
                UsClientServer.Device(MonitoringRig.Site, 1, 1).RaiseIOStatus("00000000", "00000000");
                int rows = EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var form = new OutStatusForm { MenuId = "Menu_OutputMonitoring" })
                    {
                        form.Show();
                        Application.DoEvents();
                        UltraGrid grid = Field<UltraGrid>(form, "gridDoor");
                        UltraGridRow door = grid.Rows.Cast<UltraGridRow>().Single(r => Convert.ToString(r.Cells["NAME"].Value) == "Mon Door");
                        grid.Selected.Rows.Clear();
                        grid.Selected.Rows.Add(door);
                        // What a right-click on the row records before its menu opens.
                        form.GetType().GetField("_gridActivated", Member).SetValue(form, true);
                        ContextMenuStrip menu = Field<ContextMenuStrip>(form, "ctmDoorAction");
                        menu.Items[1].PerformClick();
                        WaitFor(() => UsClientServer.Device(MonitoringRig.Site, 1, 1).Output != "00000000");
                        // The command runs on a worker that gives the menu back when it is done.
                        WaitFor(() => menu.Items[0].Enabled);
                        form.Close();
                        return grid.Rows.Count;
                    }
                });

                Assert.True(rows > 0);
                Assert.Equal("10000000", UsClientServer.Device(MonitoringRig.Site, 1, 1).Output);
            }
        }

        // The time a controller keeps for its output port 1 (the last OutputPortWrite's OutputTime).
        private static string OutputTime(SimDevice device)
        {
            var tables = (System.Collections.IDictionary)typeof(SimDevice).GetField("_tables", Member).GetValue(device);
            var ports = tables["OutputPort"] as System.Collections.Generic.List<System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>>;
            return ports == null || ports.Count == 0 ? null : ports[ports.Count - 1].Find(p => p.Key == "OutputTime").Value;
        }

        [Fact]
        public void TimedOpensFromOutputMonitoringsRowMenuAndToolbarReachTheController()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            using (var rig = new MonitoringRig())
            {
                Assert.True(rig.Connect().IsConnect);
                SimDevice device = UsClientServer.Device(MonitoringRig.Site, 1, 1);
                device.RaiseIOStatus("00000000", "00000000");
                string[] kept = EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var form = new OutStatusForm { MenuId = "Menu_OutputMonitoring" })
                    {
                        form.Show();
                        Application.DoEvents();
                        UltraGrid grid = Field<UltraGrid>(form, "gridDoor");
                        grid.Selected.Rows.Clear();
                        grid.Selected.Rows.Add(grid.Rows.Cast<UltraGridRow>().Single(r => Convert.ToString(r.Cells["NAME"].Value) == "Mon Door"));
                        form.GetType().GetField("_gridActivated", Member).SetValue(form, true);
                        ContextMenuStrip menu = Field<ContextMenuStrip>(form, "ctmDoorAction");
                        // The row menu's "Open 1 hour", then the toolbar's "Open 4 hours".
                        menu.Items[2].PerformClick();
                        WaitFor(() => OutputTime(device) != null);
                        WaitFor(() => menu.Items[0].Enabled);
                        string fromMenu = OutputTime(device);
                        VideoSettingTests.Tool(form, "Active_Time3");
                        WaitFor(() => OutputTime(device) != fromMenu);
                        WaitFor(() => menu.Items[0].Enabled);
                        form.Close();
                        return new[] { menu.Items[2].Text, fromMenu, OutputTime(device) };
                    }
                });

                Assert.Equal(new[] { "Open 1 hour", "60", "240" }, kept);
                Assert.Equal("10000000", device.Output);
            }
        }

        [Fact]
        public void AFireInputOpensTheDoorsOfItsFireGroup()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            using (var rig = new MonitoringRig())
            {
                rig.Connect();
                UsClientServer.Device(MonitoringRig.Site, 1, 1).RaiseIOStatus("00000000", "00000000");
                EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var form = new AutoFireAlramForm(MonitoringRig.Site, 1, 1, 2) { MenuId = "Menu_AutoFireAlram" })
                    {
                        form.Show();
                        WaitFor(() => UsClientServer.Device(MonitoringRig.Site, 1, 1).Output != "00000000");
                        // The doors are opened by a worker that resumes the site's polling when it is done.
                        WaitFor(() => !UsClientServer.Site(MonitoringRig.Site).PollingSuspended);
                        form.Close();
                        return true;
                    }
                });

                Assert.Equal("10000000", UsClientServer.Device(MonitoringRig.Site, 1, 1).Output);
            }
        }

        [Fact]
        public void ControllerEventsAreAlarmsByTheirFamilysTable()
        {
            var judge = new EventErrorLevelJudge();
            // C34 (ITDC): a granted card is an event, a denied one an alarm; C33 (EL) uses the 50s.
            Assert.Equal(EventErrorLevel.Normal, judge.GetErrorLevel(enumDeviceType.WDT_DES, "20"));
            Assert.Equal(EventErrorLevel.Alarm, judge.GetErrorLevel(enumDeviceType.WDT_DES, "21"));
            Assert.Equal(EventErrorLevel.Alarm, judge.GetErrorLevel(enumDeviceType.WDT_DES, "70"));
            Assert.Equal(EventErrorLevel.Normal, judge.GetErrorLevel(enumDeviceType.WDT_MDES, "50"));
            Assert.Equal(EventErrorLevel.Alarm, judge.GetErrorLevel(enumDeviceType.WDT_MDES, "51"));
        }

        [Fact]
        public void ACameraOfAReaderIsListedOnceWhateverIconsItsIconGroupHolds()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            using (new MonitoringRig())
            {
                // A camera of the rig's reader 1 whose icon group has an icon for each of two states.
                SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO SA_OPT_ICON_IMAGE (ICNIMAGEID, ICNFILENAME) VALUES (901, 'mon.png')");
                SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO SA_OPT_ICON (ICNGROUPID, ICNIMAGEID, ICNSTATE) VALUES (901, 901, 1), (901, 901, 2)");
                SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO SA_VIDEO_DVR (DVRID, DVRNAME, MODELNAME, ISUSE) VALUES (901, 'mon-dvr', 'XNS', 1)");
                SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO SA_VIDEO_DVR_CAMERA (DVRID, CAMERAID, CAMERANAME, ISUSE, ISPTZ, ICNGROUPID) VALUES (901, 901, 'Lobby', 1, false, 901)");
                SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO SA_ACC_CAMERAREADER (DVRID, CAMERAID, READERIDX) VALUES (901, 901, 901)");
                try
                {
                    Type type = typeof(IntegratedMonitoringForm).GetNestedType("RecordView", BindingFlags.NonPublic);
                    object view = Activator.CreateInstance(type, true);
                    DataTable cameras = (DataTable)type.GetMethod("CameraList").Invoke(view, new object[] { 'R', (int)MonitoringRig.Site, 1, 1, 1 });

                    Assert.Equal(new[] { "Lobby" }, cameras.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["CAMERANAME"])).ToArray());
                }
                finally
                {
                    SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM SA_ACC_CAMERAREADER WHERE DVRID = 901");
                    SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM SA_VIDEO_DVR_CAMERA WHERE DVRID = 901");
                    SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM SA_VIDEO_DVR WHERE DVRID = 901");
                }
            }
        }

        [Fact]
        public void OnlyEventsSetToMonitoredInClientXmlAreInUse()
        {
            Type type = typeof(IntegratedMonitoringForm).GetNestedType("DeviceEventAppData", BindingFlags.NonPublic);
            object events = Activator.CreateInstance(type, true);
            Func<string, bool> inUse = code => (bool)type.GetMethod("GetEventIsInUse").Invoke(events, new object[] { code });

            Assert.True(inUse("EAGR"));
            Assert.True(inUse("AFDO"));
            Assert.False(inUse(""));
            Assert.False(inUse("XXXX"));
        }
    }
}
