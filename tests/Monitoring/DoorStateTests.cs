using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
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
                Assert.True(rig.Connect().IsConnect);
                SimDevice device = UsClientServer.Device(MonitoringRig.Site, 1, 1);
                device.RaiseIOStatus("00000000", "00000000");
                string state = EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var form = new OutStatusForm { MenuId = "Menu_OutputMonitoring" })
                    {
                        form.Show();
                        Application.DoEvents();
                        UltraGridRow door = Field<UltraGrid>(form, "gridDoor").Rows.Cast<UltraGridRow>().Single(r => Convert.ToString(r.Cells["NAME"].Value) == "Mon Door");
                        // The lock output of the rig's C34 (door type 1) goes on with its contact input closed.
                        device.RaiseIOStatus("00000000", "10000000");
                        WaitFor(() => Convert.ToString(door.Cells["DESCRIPTION"].Value) == "4");
                        string code = Convert.ToString(door.Cells["DESCRIPTION"].Value);
                        form.Close();
                        return code;
                    }
                });

                Assert.Equal("4", state);
            }
        }
    }
}
