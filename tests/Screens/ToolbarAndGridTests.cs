using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Application;
using Jalrevio.Enterprise.Operation.Basic;
using Xunit;
using OleDbParameter = System.Data.OleDb.OleDbParameter;
using OleDbType = System.Data.OleDb.OleDbType;

namespace Jalrevio.Tests
{
    // What a user presses on the screens: a register form's own toolbar and a search screen's grid (the Title forms).
    [Collection("config.xml")]
    public class ToolbarAndGridTests : IClassFixture<EnterpriseFixture>
    {
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        // Message boxes the program shows while the action runs are answered with their default button.
        private static Timer CloseMessageBoxes()
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) box.Close();
            };
            timer.Start();
            return timer;
        }

        private static int TitleCount(string name)
        {
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p_TtlName", OleDbType.VarWChar)).Value = name;
            return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT COUNT(*) FROM C_PSN_TITLE WHERE TTLNAME = ?", p));
        }

        private static void DeleteTitle(string name)
        {
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p_TtlName", OleDbType.VarWChar)).Value = name;
            SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM C_PSN_TITLE WHERE TTLNAME = ?", p);
        }

        [Fact]
        public void ARegisterFormsToolbarShowsAndItsSaveToolSavesTheRecord()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string name = "Title " + Guid.NewGuid().ToString("N").Substring(0, 8);
            try
            {
                int height = EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var form = new RegTitleForm { MenuId = "Menu_RegTitle" })
                    using (CloseMessageBoxes())
                    {
                        form.Show();
                        Application.DoEvents();
                        Control dockArea = Find<Control>(form, "_BaseForm_Toolbars_Dock_Area_Top");
                        ToolStripItem save = dockArea.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>())
                            .Single(i => i.Text == SysVariable.Localizer.GetLocalizedForm("Tool_Save"));
                        Find<Control>(form, "tbxTitName").Text = name;
                        save.PerformClick();
                        return dockArea.Height;
                    }
                });

                Assert.True(height >= 20, "toolbar dock area height " + height);
                Assert.Equal(1, TitleCount(name));
            }
            finally
            {
                DeleteTitle(name);
            }
        }

        [Fact]
        public void DoubleClickingAFoundRowOpensItsRecord()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string name = "Title " + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.True(new RegTitleDAL().Save(new TitleData { TiId = -1, TiName = name, TiDesript = "found by the search" }).IsSucceed);
            FieldInfo mainFrame = typeof(Launcher).GetField("_mainFrame", BindingFlags.Static | BindingFlags.NonPublic);
            try
            {
                string[] shown = EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var frame = new MainFrame())
                    {
                        mainFrame.SetValue(null, frame);
                        frame.InitMainFrame();
                        frame.Show();
                        var menu = (MenuStrip)typeof(MainFrame).GetField("_mainMenu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frame);
                        menu.Items.Cast<ToolStripMenuItem>().SelectMany(i => i.DropDownItems.Cast<ToolStripItem>()).Single(i => i.Name == "Menu_RegTitle").PerformClick();
                        Application.DoEvents();

                        SearchTitleForm search = frame.MdiChildren.SelectMany(f => f.Controls.OfType<SearchTitleForm>()).Single();
                        Find<Control>(search, "tbxTitleName").Text = name;
                        ((Button)Find<Control>(search, "btnSearch")).PerformClick();
                        DataGridView rows = Find<Control>(search, "gridSearch").Controls.OfType<DataGridView>().Single();
                        Assert.Equal(1, rows.Rows.Count);
                        // The double-click on the row's name: its first click makes the name the current cell.
                        rows.CurrentCell = rows.Rows[0].Cells[1];
                        typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                            .Invoke(rows, new object[] { new DataGridViewCellEventArgs(1, 0) });
                        Application.DoEvents();

                        Form edit = frame.MdiChildren.OfType<RegTitleForm>().Single();
                        return new[] { Find<Control>(edit, "tbxTitName").Text, Find<Control>(edit, "tbxTitDescription").Text };
                    }
                });

                Assert.Equal(new[] { name, "found by the search" }, shown);
            }
            finally
            {
                mainFrame.SetValue(null, null);
                DeleteTitle(name);
            }
        }

        // Integrated Monitoring's alarm grid hides some columns and has more than fit: the scroll bar dragged to its end
        // shows the last visible column (Vehicle type) whole, no narrower than its neighbour of the same width.
        [Fact]
        public void AGridWithHiddenColumnsScrollsToItsLastColumnAtItsOwnWidth()
        {
            MonitoringTests.LogInForIntegratedMonitoring();
            int[] seen = EnterpriseFixture.OnOwnThread(() =>
            {
                using (var form = new Jalrevio.Enterprise.Monitoring.IntegratedMonitoring.IntegratedMonitoringForm { MenuId = "Menu_IntegratedMonitoring" })
                {
                    form.Show();
                    Application.DoEvents();
                    var grid = (Infragistics.Win.UltraWinGrid.UltraGrid)form.GetType().GetField("gridAlarmEvent", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    DataGridView view = grid.Controls.OfType<DataGridView>().Single();
                    var bar = (ScrollBar)typeof(DataGridView).GetProperty("HorizontalScrollBar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view, null);
                    bar.Value = bar.Maximum - bar.LargeChange + 1;
                    typeof(ScrollBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bar, new object[] { new ScrollEventArgs(ScrollEventType.ThumbPosition, bar.Value) });
                    Application.DoEvents();
                    DataGridViewColumn last = view.Columns["VEHICLETYPE"];
                    Rectangle shown = view.GetColumnDisplayRectangle(last.Index, false);
                    return new[] { view.Columns.Cast<DataGridViewColumn>().Last(c => c.Visible).Index - last.Index,
                                   last.Width >= view.Columns["DRIVERLICENSE"].Width ? 1 : 0, shown.Right <= view.ClientSize.Width ? 1 : 0 };
                }
            });

            Assert.Equal(new[] { 0, 1, 1 }, seen);
        }
    }
}
