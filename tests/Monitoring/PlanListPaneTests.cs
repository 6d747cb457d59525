using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Jalrevio.Enterprise.Monitoring.IntegratedMonitoring;
using Xunit;

namespace Jalrevio.Tests
{
    // Integrated Monitoring's plan list, opened from View > Plan list, stands in the form's left dock area.
    [Collection("config.xml")]
    public class PlanListPaneTests : IClassFixture<EnterpriseFixture>
    {
        private static readonly BindingFlags Member = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        [Fact]
        public void ThePlanListOpenedFromTheViewMenuShowsThePlansInTheLeftDockArea()
        {
            MonitoringTests.LogInForIntegratedMonitoring();
            using (var rig = new MonitoringRig())
            {
                rig.PlaceDoorOnPlan();
                object[] seen = EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var form = new IntegratedMonitoringForm { MenuId = "Menu_IntegratedMonitoring" })
                    {
                        form.Show();
                        Application.DoEvents();
                        var tool = (StateButtonTool)((UltraToolbarsManager)form.GetType().GetField("_tbrManager", Member).GetValue(form)).Tools["Cmn_PlanList"];
                        tool.Checked = true;
                        form.GetType().GetMethod("_tbrManager_ToolClick", Member).Invoke(form, new object[] { null, new ToolClickEventArgs(tool) });
                        Application.DoEvents();
                        var grid = (UltraGrid)form.GetType().GetField("gridPlanList", Member).GetValue(form);
                        object[] result = { grid.Visible && form.ClientRectangle.Contains(form.PointToClient(grid.PointToScreen(System.Drawing.Point.Empty))),
                                            grid.Rows.Count > 0 ? grid.Rows[0].Cells["PLANNAME"].Value : null };
                        form.Close();
                        return result;
                    }
                });

                Assert.Equal(new object[] { true, "Mon Plan" }, seen);
            }
        }
    }
}
