using System;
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
    // A search screen shows what its edit form saved once that form closes.
    [Collection("config.xml")]
    public class SearchRefreshTests : IClassFixture<EnterpriseFixture>
    {
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void ATitleEditedInItsFormShowsInTheTitleSearchWhenTheFormCloses()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string name = "Title " + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.True(new RegTitleDAL().Save(new TitleData { TiId = -1, TiName = name, TiDesript = "" }).IsSucceed);
            FieldInfo mainFrame = typeof(Launcher).GetField("_mainFrame", BindingFlags.Static | BindingFlags.NonPublic);
            try
            {
                string[] listed = EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var frame = new MainFrame())
                    using (var boxes = new Timer { Interval = 200 })
                    {
                        boxes.Tick += delegate
                        {
                            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) box.Close();
                        };
                        boxes.Start();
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
                        rows.CurrentCell = rows.Rows[0].Cells[1];
                        typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                            .Invoke(rows, new object[] { new DataGridViewCellEventArgs(1, 0) });
                        Application.DoEvents();

                        Form edit = frame.MdiChildren.OfType<RegTitleForm>().Single();
                        Find<Control>(edit, "tbxTitName").Text = name + " edited";
                        Find<Control>(edit, "_BaseForm_Toolbars_Dock_Area_Top").Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>())
                            .Single(i => i.Text == SysVariable.Localizer.GetLocalizedForm("Tool_Save")).PerformClick();
                        edit.Close();
                        Application.DoEvents();

                        rows = Find<Control>(search, "gridSearch").Controls.OfType<DataGridView>().Single();
                        return rows.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>())
                            .Select(c => Convert.ToString(c.Value)).Where(v => v.StartsWith(name)).ToArray();
                    }
                });

                Assert.Equal(new[] { name + " edited" }, listed);
            }
            finally
            {
                mainFrame.SetValue(null, null);
                var p = new OleDbParamList();
                p.Add(new OleDbParameter("p_TtlName", OleDbType.VarWChar)).Value = name + "%";
                SysVariable.QueryHelper.ExecuteNonQuery("DELETE FROM C_PSN_TITLE WHERE TTLNAME LIKE ?", p);
            }
        }
    }
}
