using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Operation.Additional.AntipassBack;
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
    }
}
