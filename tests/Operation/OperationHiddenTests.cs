using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Application;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Operation.Additional.AntipassBack;
using Jalrevio.Enterprise.Operation.Additional.InRoomManagement;
using Jalrevio.Enterprise.Operation.Basic;
using UsClient;
using Xunit;

namespace Jalrevio.Tests
{
    // The Operation jobs the menu shows by hand (titles) and those its menu query hides (anti-passback, in-room list,
    // company devices), through their forms against the database and the UsClient stand-in.
    public partial class OperationTests
    {
        [Fact]
        public void AnAntipassbackGroupIsSavedFromItsDoorGroupsAndSentToTheControllerAsApbReaderDb()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const int idx = 9500;
            const short site = idx;
            string tag = Unique("APB");
            AddController(idx);
            Sql("UPDATE T_SYS_SITE SET ACTIVE = 1 WHERE SITEID = ?", idx);
            Sql("UPDATE T_SYS_LOOP SET ACTIVE = 1 WHERE LOOPID = ?", idx);
            Sql("UPDATE T_SYS_DEVICE SET DEVICESECTION = 'C', DEVICETYPE = 'C34', DEVICEID = 3 WHERE DEVICEIDX = ?", idx);
            int[] groups = new int[2];
            for (int door = 0; door < 2; door++)
            {
                for (int reader = 1; reader <= 2; reader++)
                {
                    int readerIdx = Count("INSERT INTO T_SYS_DEVICE_DR_RD (DEVICEIDX, DOORID, READERID, READERNAME) VALUES (?, ?, ?, 'Test reader') RETURNING READERIDX", idx, idx + door, door * 2 + reader);
                    Sql("INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG (READERIDX, DOORID, POCODE, CODEVALUE) VALUES (?, ?, 'INOUT', ?)", readerIdx, idx + door, reader.ToString());
                }
                groups[door] = Count("INSERT INTO AC_ACC_ANTIPASSBACKDOORGROUP (APBDOORGROUPNAME) VALUES (?) RETURNING APBDOORGROUPID", tag + " door group " + door);
                Sql("INSERT INTO AC_ACC_ANTIPASSBACK_DOOR (APBDOORGROUPID, DEVICEIDX, DOORID) VALUES (?, ?, ?)", groups[door], idx, idx + door);
            }
            var connection = new Connection(site, "Site" + site, "127.0.0.1", "5000", "", "test");
            SysVariable.ServerConnectionManager.Add(connection);
            Assert.True(connection.Connect());
            try
            {
                var shown = EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var form = new RegAntipassBackForm(null) { MenuId = "Menu_SetAPB" })
                    using (var answers = new Answers("OK", "Yes", "OK"))
                    {
                        form.Show();
                        Application.DoEvents();
                        Find<Control>(form, "tbxAntipassBackGroupName").Text = tag;
                        // Both door groups are added under the set's root (the user picks the root before each Add).
                        var doorList = Find<UltraTree>(form, "tvDoorList");
                        var set = Find<UltraTree>(form, "tvAntipassBackSet");
                        foreach (int group in groups)
                        {
                            doorList.SelectedNodes.Clear();
                            doorList.GetNodeByKey(group.ToString()).Selected = true;
                            set.SelectedNodes.Clear();
                            set.GetNodeByKey("0").Selected = true;
                            Find<Button>(form, "btnAdd").PerformClick();
                        }
                        ClickTool(form, "Tool_Save");
                        ClickTool(form, "Tool_Send");
                        return answers.Shown;
                    }
                });

                Assert.True(shown.Count == 3, string.Join(" | ", shown));
                int apbId = Count("SELECT APBID FROM AC_ACC_ANTIPASSBACKGROUP WHERE APBNAME = ?", tag);
                Assert.Equal(2, Count("SELECT COUNT(*) FROM AC_ACC_ANTIPASSBACKSET WHERE APBID = ? AND APBLEVEL = 1 AND PARENTAPBID = 0", apbId));
                byte[] sent;
                Assert.True(UsClientServer.Device(site, (short)idx, 3).Files.TryGetValue("apb_reader.db", out sent));
                string file = Encoding.Default.GetString(sent);
                Assert.StartsWith("!APB_READER", file);
                Assert.Contains("COUNT 8", file);
            }
            finally
            {
                connection.Disconnect();
                Sql("DELETE FROM AC_ACC_ANTIPASSBACKSET WHERE APBDOORGROUPID IN (?, ?)", groups[0], groups[1]);
                Sql("DELETE FROM AC_ACC_ANTIPASSBACKGROUP WHERE APBNAME = ?", tag);
                Sql("DELETE FROM AC_ACC_ANTIPASSBACK_DOOR WHERE DEVICEIDX = ?", idx);
                Sql("DELETE FROM AC_ACC_ANTIPASSBACKDOORGROUP WHERE APBDOORGROUPNAME LIKE ?", tag + "%");
                Sql("DELETE FROM T_SYS_DEVICE_DR_RD_CONFIG WHERE DOORID IN (?, ?)", idx, idx + 1);
                Sql("DELETE FROM T_SYS_DEVICE_DR_RD WHERE DEVICEIDX = ?", idx);
                RemoveController(idx);
            }
        }

        // A door group added under another in the set is saved at its level, also while its parent node is collapsed.
        [Fact]
        public void AnAntipassbackGroupSavesADoorGroupUnderACollapsedOne()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string tag = Unique("APB");
            int[] groups = new int[2];
            for (int i = 0; i < 2; i++)
                groups[i] = Count("INSERT INTO AC_ACC_ANTIPASSBACKDOORGROUP (APBDOORGROUPNAME) VALUES (?) RETURNING APBDOORGROUPID", tag + " door group " + i);
            try
            {
                EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var form = new RegAntipassBackForm(null) { MenuId = "Menu_SetAPB" })
                    using (new Answers("OK"))
                    {
                        form.Show();
                        Application.DoEvents();
                        Find<Control>(form, "tbxAntipassBackGroupName").Text = tag;
                        var doorList = Find<UltraTree>(form, "tvDoorList");
                        var set = Find<UltraTree>(form, "tvAntipassBackSet");
                        // The first group goes under the set's root, the second under the first.
                        string parent = "0";
                        foreach (int group in groups)
                        {
                            doorList.SelectedNodes.Clear();
                            doorList.GetNodeByKey(group.ToString()).Selected = true;
                            set.SelectedNodes.Clear();
                            set.GetNodeByKey(parent).Selected = true;
                            Find<Button>(form, "btnAdd").PerformClick();
                            parent = group.ToString();
                        }
                        set.GetNodeByKey(groups[0].ToString()).Expanded = false;
                        ClickTool(form, "Tool_Save");
                        return 0;
                    }
                });

                int apbId = Count("SELECT APBID FROM AC_ACC_ANTIPASSBACKGROUP WHERE APBNAME = ?", tag);
                Assert.Equal(1, Count("SELECT COUNT(*) FROM AC_ACC_ANTIPASSBACKSET WHERE APBID = ? AND APBDOORGROUPID = ? AND APBLEVEL = 2 AND PARENTAPBID = ?", apbId, groups[1], groups[0]));
            }
            finally
            {
                Sql("DELETE FROM AC_ACC_ANTIPASSBACKSET WHERE APBDOORGROUPID IN (?, ?)", groups[0], groups[1]);
                Sql("DELETE FROM AC_ACC_ANTIPASSBACKGROUP WHERE APBNAME = ?", tag);
                Sql("DELETE FROM AC_ACC_ANTIPASSBACKDOORGROUP WHERE APBDOORGROUPNAME LIKE ?", tag + "%");
            }
        }

        // Opens a task the menu query hides, as its menu row would (its search screen embedded, in a main window of its
        // own), runs the action on the search, and hands back what the action showed.
        private static T WithSearch<T>(string taskId, string menuId, string searchMenuId, string className, Func<MainFrame, BaseSearchForm, T> action)
        {
            return EnterpriseFixture.OnOwnThread(() =>
            {
                FieldInfo launched = typeof(Launcher).GetField("_mainFrame", BindingFlags.Static | BindingFlags.NonPublic);
                using (var frame = new MainFrame())
                {
                    launched.SetValue(null, frame);
                    try
                    {
                        frame.WindowState = FormWindowState.Normal;
                        frame.Size = new System.Drawing.Size(1280, 4000);
                        frame.Show();
                        Application.DoEvents();
                        var menu = new MenuExecutionData(taskId, menuId, className, FormDisplayType.Default);
                        menu.Tag = new MenuExecutionData(taskId, searchMenuId, className, FormDisplayType.Embedded);
                        frame.CreateForm(menu);
                        Application.DoEvents();
                        Form host = frame.MdiChildren.Single(f => f.Controls.OfType<BaseSearchForm>().Any());
                        host.Activate();
                        Application.DoEvents();
                        T result = action(frame, host.Controls.OfType<BaseSearchForm>().Single());
                        host.Close();
                        frame.Close();
                        return result;
                    }
                    finally
                    {
                        launched.SetValue(null, null);
                    }
                }
            });
        }

        private static void PressMainTool(MainFrame frame, string toolKey)
        {
            var toolBar = (ToolStrip)typeof(MainFrame).GetField("_toolBar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frame);
            Assert.True(toolBar.Items[toolKey].Enabled, toolKey + " is disabled");
            // A mouse click on the item raises the strip's ItemClicked, which the main window hands to the search.
            typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(toolBar, new object[] { new ToolStripItemClickedEventArgs(toolBar.Items[toolKey]) });
            Application.DoEvents();
        }

        [Fact]
        public void WithAllCompaniesChosenTheInRoomListsOfEveryCompanyAreListedAndDeleted()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            Assert.Equal(0, SysEnv.Application.CompanyId);
            const int cmp = 9600;
            string tag = Unique("In-room");
            Sql("INSERT INTO C_PSN_COMPANY (CMPID, CMPNAME) VALUES (?, 'Test company A'), (?, 'Test company B')", cmp, cmp + 1);
            Sql("INSERT INTO AC_ACC_INROOM (INROMID, INROMNAME, CMPID) VALUES (?, ?, ?), (?, ?, ?)", cmp, tag, cmp, cmp + 1, tag, cmp + 1);
            Sql("INSERT INTO AC_ACC_INROOM_LIST (INROMID, ROMID, CMPID) VALUES (?, 1, ?), (?, 1, ?)", cmp, cmp, cmp + 1, cmp + 1);
            try
            {
                var shown = WithSearch("Task_SetInRoom", "Menu_SetInRoom", "Task_SetInRoom_3",
                    "Jalrevio.Enterprise.Operation.Additional.InRoomManagement.SearchInRoom", (frame, search) =>
                    {
                        using (var answers = new Answers("OK"))
                        {
                            int listed = Find<Infragistics.Win.UltraWinGrid.UltraGrid>(search, "gridSearch").Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Count(r => Convert.ToString(r.Cells["INROMNM"].Value) == tag);
                            Find<Infragistics.Win.Misc.UltraButton>(search, "btnAllSelect").PerformClick();
                            Application.DoEvents();
                            PressMainTool(frame, "Tool_Delete");
                            answers.Shown.Insert(0, listed.ToString());
                            return answers.Shown;
                        }
                    });

                Assert.Equal("2", shown[0]);
                Assert.True(0 == Count("SELECT COUNT(*) FROM AC_ACC_INROOM WHERE INROMNAME = ?", tag), string.Join(" | ", shown));
                Assert.Equal(0, Count("SELECT COUNT(*) FROM AC_ACC_INROOM_LIST WHERE CMPID IN (?, ?)", cmp, cmp + 1));
            }
            finally
            {
                Sql("DELETE FROM AC_ACC_INROOM_LIST WHERE CMPID IN (?, ?)", cmp, cmp + 1);
                Sql("DELETE FROM AC_ACC_INROOM WHERE INROMNAME = ?", tag);
                Sql("DELETE FROM C_PSN_COMPANY WHERE CMPID IN (?, ?)", cmp, cmp + 1);
            }
        }

        [Fact]
        public void InRoomListsSearchedByNameForAllCompaniesAreListedAndOneDeletedTakesItsRooms()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const int cmp = 9620;
            string tag = Unique("In-room");
            Sql("INSERT INTO AC_ACC_INROOM (INROMID, INROMNAME, CMPID) VALUES (?, ?, ?), (?, ?, ?)", cmp, tag, cmp, cmp + 1, tag, cmp + 1);
            Sql("INSERT INTO AC_ACC_INROOM_LIST (INROMID, ROMID, CMPID) VALUES (?, 1, ?), (?, 1, ?)", cmp, cmp, cmp + 1, cmp + 1);
            try
            {
                DataSet found = new RegInRoomDAL().Search(0, new SearchInRoomDM(tag));
                Assert.Equal(2, found.Tables[0].Rows.Count);
                Assert.Equal(2, found.Tables[1].Rows.Count);

                Assert.True(new RegInRoomDAL().Delete(cmp, cmp, tag).IsSucceed);
                Assert.Equal(0, Count("SELECT COUNT(*) FROM AC_ACC_INROOM_LIST WHERE CMPID = ?", cmp));

                // The in-room combo searched by a name lists the in-room lists of that name; without a search, every list.
                Assert.Equal(new[] { cmp + 1 }, new RegInRoomDAL().selectInRoomCombo(0, new SearchInRoomDM(tag)).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["INROMID"])).ToArray());
                Assert.Contains(new RegInRoomDAL().selectInRoomCombo(0, null).Rows.Cast<DataRow>(), r => Convert.ToInt32(r["INROMID"]) == cmp + 1);
            }
            finally
            {
                Sql("DELETE FROM AC_ACC_INROOM_LIST WHERE CMPID IN (?, ?)", cmp, cmp + 1);
                Sql("DELETE FROM AC_ACC_INROOM WHERE INROMNAME = ?", tag);
            }
        }

        [Fact]
        public void TheCompanyDeviceListShowsEachCompanysDoorsReadersInputsAndOutputsAlsoAReaderTwoCompaniesShare()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const int idx = 9700;
            AddController(idx);
            int readerIdx = Count("INSERT INTO T_SYS_DEVICE_DR_RD (DEVICEIDX, DOORID, READERID, READERNAME) VALUES (?, ?, 1, 'Test reader') RETURNING READERIDX", idx, idx + 1);
            Sql("INSERT INTO C_PSN_COMPANY (CMPID, CMPNAME) VALUES (?, 'Test company A'), (?, 'Test company B')", idx, idx + 1);
            Sql("INSERT INTO SA_ACC_COMPANYDOOR (CMPID, DEVICEIDX, DOORID) VALUES (?, ?, ?)", idx, idx, idx);
            Sql("INSERT INTO SA_ACC_COMPANYIN (CMPID, DEVICEIDX, INPUTNO) VALUES (?, ?, 1)", idx, idx);
            Sql("INSERT INTO SA_ACC_COMPANYREADER (CMPID, DEVICEIDX, READERIDX) VALUES (?, ?, ?), (?, ?, ?)", idx + 1, idx, readerIdx, idx, idx, readerIdx);
            Sql("INSERT INTO SA_ACC_COMPANYOUT (CMPID, DEVICEIDX, OUTPUTNO) VALUES (?, ?, 1)", idx + 1, idx);
            try
            {
                string listed = WithSearch("Task_RegCompanyReaderInOut", "Menu_RegCompanyReaderInOut", "Task_RegCompanyReaderInOut_3",
                    "Jalrevio.Enterprise.Operation.InfoGroup.SearchCompanyDeviceForm", (frame, search) =>
                        string.Join("; ", Find<Infragistics.Win.UltraWinGrid.UltraGrid>(search, "gridSearch").Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>()
                            .Where(company => Convert.ToInt32(company.Cells["CMPID"].Value) >= idx).OrderBy(company => company.Cells["CMPID"].Value)
                            .Select(company => company.Cells["CMPNAME"].Value + ": " + string.Join(", ", company.ChildBands[0].Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>()
                                .Select(device => device.Cells["ID"].Value + " " + device.Cells["NAME"].Value)))));

                // The reader is given to both companies and stands under each.
                Assert.Equal("Test company A: D Test door A, E Test reader, I Test fire input; Test company B: E Test reader, O Test output", listed);
            }
            finally
            {
                foreach (string table in new[] { "SA_ACC_COMPANYDOOR", "SA_ACC_COMPANYIN", "SA_ACC_COMPANYREADER", "SA_ACC_COMPANYOUT", "T_SYS_DEVICE_DR_RD" })
                    Sql("DELETE FROM " + table + " WHERE DEVICEIDX = ?", idx);
                Sql("DELETE FROM C_PSN_COMPANY WHERE CMPID IN (?, ?)", idx, idx + 1);
                RemoveController(idx);
            }
        }
    }
}
