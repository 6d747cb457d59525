using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Visitor.Setting;
using Xunit;
using OleDbParameter = System.Data.OleDb.OleDbParameter;
using OleDbType = System.Data.OleDb.OleDbType;

namespace Jalrevio.Tests
{
    // Visitor registration (RegVisitorsForm) as its toolbar runs it, the visitor opened again from a search row, the
    // Card access tab's visit period following the Basic tab, the Detail tab's ID images and the staff member visited.
    [Collection("config.xml")]
    public class VisitorRegistrationTests : IClassFixture<EnterpriseFixture>
    {
        internal static void Press(Form form, string toolId)
        {
            Control dockArea = form.Controls.Find("_BaseForm_Toolbars_Dock_Area_Top", true).Single();
            dockArea.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>())
                .Single(i => i.Text == SysVariable.Localizer.GetLocalizedForm(toolId)).PerformClick();
        }

        internal static Timer CloseMessageBoxes()
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) box.Close();
            };
            timer.Start();
            return timer;
        }

        // Picks the file in each open-file dialog that comes up, as a user types its path.
        internal static Timer AnswerOpenFile(string file)
        {
            Type dialogForm = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic);
            // Mono's dialog rewrites its recent-files list (dropping files since deleted) without truncating it, and
            // stops with a message where the Desktop it may open on is missing.
            string home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            System.IO.File.Delete(System.IO.Path.Combine(home, ".recently-used"));
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(home, "Desktop"));
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType() == dialogForm).ToList())
                {
                    object owner = dialogForm.GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner)).Text = file;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner)).PerformClick();
                }
            };
            timer.Start();
            return timer;
        }

        // The visitor registration form opened on a saved visitor, as the visitor search opens it.
        internal static RegVisitorsForm Reopened(int visitorId)
        {
            DataTable row = new DataTable();
            row.Columns.Add("VSTID", typeof(int));
            row.Rows.Add(visitorId);
            return new RegVisitorsForm(row);
        }

        private static int VisitorId(string name)
        {
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p_VstName", OleDbType.VarWChar)).Value = name;
            return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(
                "SELECT COALESCE(MAX(D.VSTID), 0) FROM V_VISIT_DETAIL D JOIN V_VISIT_HISTORY H ON H.VSTID = D.VSTID WHERE D.VSTNAME = ?", p));
        }

        // A new visitor of that name saved on the form with what enter opens from the file, then what read finds on him
        // opened again.
        private static T SavedWithFileAndReopened<T>(string name, string file, Action<RegVisitorsForm> enter, Func<RegVisitorsForm, T> read)
        {
            return EnterpriseFixture.OnOwnThread(() =>
            {
                using (CloseMessageBoxes())
                using (AnswerOpenFile(file))
                {
                    using (var form = new RegVisitorsForm { MenuId = "Menu_RegVisitorMgt" })
                    {
                        form.Show();
                        Application.DoEvents();
                        form.Controls.Find("tbxVisitorName", true).Single().Text = name;
                        enter(form);
                        Press(form, "Tool_Save");
                    }
                    using (var form = Reopened(VisitorId(name)))
                        return read(form);
                }
            });
        }

        [Fact]
        public void AVisitorSavedOnTheFormOpensAgainFromItsSearchRowAndAnEmptyNameIsRefused()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string name = "Visitor " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string reopened = EnterpriseFixture.OnOwnThread(() =>
            {
                using (CloseMessageBoxes())
                {
                    using (var form = new RegVisitorsForm { MenuId = "Menu_RegVisitorMgt" })
                    {
                        form.Show();
                        Application.DoEvents();
                        Press(form, "Tool_Save");
                        form.Controls.Find("tbxVisitorName", true).Single().Text = name;
                        Press(form, "Tool_Save");
                    }
                    using (var form = Reopened(VisitorId(name)))
                        return form.Controls.Find("tbxVisitorName", true).Single().Text;
                }
            });

            Assert.NotEqual(0, VisitorId(name));
            Assert.Equal(name, reopened);
            Assert.Equal(0, Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT COUNT(*) FROM V_VISIT_DETAIL WHERE VSTNAME = ''")));
        }

        // A photo opened from a file is saved with the visitor and shown when he is opened again (nothing set it).
        [Fact]
        public void AVisitorsPhotoIsSavedAndShownWhenOpenedAgain()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string name = "Photo " + Guid.NewGuid().ToString("N").Substring(0, 8), file = System.IO.Path.GetTempFileName() + ".png";
            using (var bmp = new System.Drawing.Bitmap(12, 16)) bmp.Save(file);
            bool shown = SavedWithFileAndReopened(name, file, form => ((Button)form.Controls.Find("btnPhotoOpen", true).Single()).PerformClick(),
                form => ((PictureBox)form.Controls.Find("pbxVisitor", true).Single()).Image != null);
            Assert.True(shown);
            Assert.Equal(1, Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT COUNT(*) FROM V_VISIT_IMAGE WHERE PHOTOTYPE = 'PICVST' AND VSTID = " + VisitorId(name))));

            // Deleted on the form, he takes his pictures, user fields and his visit's card and card holder with him.
            int vstId = VisitorId(name);
            object vsId = SysVariable.QueryHelper.ExecuteScalar("SELECT MAX(VSID) FROM V_VISIT_HISTORY WHERE VSTID = " + vstId);
            string rows = string.Format("SELECT (SELECT COUNT(*) FROM V_VISIT_IMAGE WHERE VSTID = {0}) || ' ' || (SELECT COUNT(*) FROM V_VISIT_USERFIELD WHERE VSTID = {0})"
                + " || ' ' || (SELECT COUNT(*) FROM V_VISIT_CARD WHERE VSID = {1}) || ' ' || (SELECT COUNT(*) FROM V_VISIT_CARDHOLDER WHERE VSID = {1})", vstId, vsId);
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO V_VISIT_USERFIELD (VSTID, FIELDNO, FIELDTYPE, FIELDVALUE) VALUES (" + vstId + ", 1, 1, 'Gate 3')");
            SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO V_VISIT_CARDHOLDER (VSID, PSNID) VALUES (" + vsId + ", 1)");
            string before = "" + SysVariable.QueryHelper.ExecuteScalar(rows);
            EnterpriseFixture.OnOwnThread(() =>
            {
                using (new OperationTests.Answers("Yes"))
                using (var form = Reopened(vstId))
                {
                    form.MenuId = "Menu_RegVisitorMgt";
                    form.Show();
                    Application.DoEvents();
                    Press(form, "Tool_Delete");
                }
                return 0;
            });
            Assert.Equal("1 1 1 1 | 0 0 0 0 0", before + " | " + VisitorId(name) + " " + SysVariable.QueryHelper.ExecuteScalar(rows));
        }

        [Fact]
        public void TheCardAccessTabsVisitPeriodShowsTheBasicTabsDates()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string shown = EnterpriseFixture.OnOwnThread(() =>
            {
                using (var form = new RegVisitorsForm { MenuId = "Menu_RegVisitorMgt" })
                {
                    form.Show();
                    Application.DoEvents();
                    string opened = form.Controls.Find("lblVisitStartDate", true).Single().Text;
                    ((UltraDateTimeEditor)form.Controls.Find("dteVisitStartDate", true).Single()).Value = new DateTime(2027, 3, 4);
                    ((UltraDateTimeEditor)form.Controls.Find("dteVisitStartTime", true).Single()).Value = new DateTime(2027, 3, 4, 8, 15, 0);
                    ((UltraDateTimeEditor)form.Controls.Find("dteVisitEndDate", true).Single()).Value = new DateTime(2027, 3, 5);
                    ((UltraDateTimeEditor)form.Controls.Find("dteVisitEndTime", true).Single()).Value = new DateTime(2027, 3, 5, 18, 45, 0);
                    return opened + " | " + string.Join(" ", new[] { "lblVisitStartDate", "lblVisitStartTime", "lblVisitEndDate", "lblVisitEndTime" }
                        .Select(n => form.Controls.Find(n, true).Single().Text));
                }
            });

            // A new visit starts today; the period follows the dates set on the Basic tab.
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd") + " | 2027-03-04 08:15 2027-03-05 18:45", shown);
        }

        [Fact]
        public void AnIdentificationImageOpenedOnTheDetailTabIsSavedAndShownWhenTheVisitorOpensAgain()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string name = "Visitor " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), name + ".png");
            new Bitmap(30, 20).Save(file, System.Drawing.Imaging.ImageFormat.Png);
            string shown = SavedWithFileAndReopened(name, file, form =>
                {
                    ((Infragistics.Win.UltraWinTabControl.UltraTabPageControl)form.Controls.Find("tabPageDetail", true).Single()).Tab.Selected = true;
                    ((UltraComboEditor)form.Controls.Find("cmbDetailScan", true).Single()).Value = "PICID";
                    ((Infragistics.Win.Misc.UltraButton)form.Controls.Find("btnDetailOpen", true).Single()).PerformClick();
                },
                form => string.Join(" ", new[] { "pbxBusinessCard", "pbxIdentification", "pbxDriverLicense" }
                    .Select(n => ((PictureBox)form.Controls.Find(n, true).Single()).Image == null ? "-" : ((PictureBox)form.Controls.Find(n, true).Single()).Image.Size.ToString())));
            System.IO.File.Delete(file);

            Assert.Equal("- {Width=30, Height=20} -", shown);
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p_VstId", OleDbType.Integer)).Value = VisitorId(name);
            Assert.Equal("PICID .png", SysVariable.QueryHelper.ExecuteScalar("SELECT PHOTOTYPE || ' ' || VSTPHOTOEXT FROM V_VISIT_IMAGE WHERE VSTID = ?", p));
        }

        [Fact]
        public void TheStaffMemberPickedInTheSearchPopupIsSavedWithTheVisit()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8), name = "Visitor " + tag;
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p_CmpName", OleDbType.VarWChar)).Value = "Host " + tag;
            int cmpId = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("INSERT INTO C_PSN_COMPANY (CMPNAME, CMPSEQ) VALUES (?, 1) RETURNING CMPID", p));
            p[0].Value = "Staff " + tag;
            p.Add(new OleDbParameter("p_CmpId", OleDbType.Integer)).Value = cmpId;
            int psnId = Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("INSERT INTO C_PSN_CARDHOLDER (PSNNAME, CMPID) VALUES (?, ?) RETURNING PSNID", p));
            int listed = EnterpriseFixture.OnOwnThread(() =>
            {
                using (CloseMessageBoxes())
                using (var timer = new Timer { Interval = 100 })
                using (var form = new RegVisitorsForm { MenuId = "Menu_RegVisitorMgt" })
                {
                    // The popup lists the staff member of that name; OK picks the first row.
                    timer.Tick += delegate
                    {
                        Form popup = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is Jalrevio.Enterprise.Common.EmpSearchPopup);
                        if (popup != null) ((Button)popup.Controls.Find("btnOK", true).Single()).PerformClick();
                    };
                    timer.Start();
                    form.Show();
                    Application.DoEvents();
                    form.Controls.Find("tbxVisitorName", true).Single().Text = name;
                    ((UltraComboEditor)form.Controls.Find("cmbCompanyName", true).Single()).Value = cmpId;
                    form.Controls.Find("tbxEmpName", true).Single().Text = "Staff " + tag;
                    ((Infragistics.Win.Misc.UltraButton)form.Controls.Find("btnEmpSearch", true).Single()).PerformClick();
                    int rows = ((Infragistics.Win.UltraWinGrid.UltraGrid)form.Controls.Find("gridEmpList", true).Single()).Rows.Count;
                    Press(form, "Tool_Save");
                    return rows;
                }
            });

            Assert.Equal(1, listed);
            var v = new OleDbParamList();
            v.Add(new OleDbParameter("p_VstId", OleDbType.Integer)).Value = VisitorId(name);
            Assert.Equal(psnId, Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(
                "SELECT COALESCE(MAX(C.PSNID), 0) FROM V_VISIT_CARDHOLDER C JOIN V_VISIT_HISTORY H ON H.VSID = C.VSID WHERE H.VSTID = ?", v)));
        }

        // Each visitor picked in turn in the form's own list (or by Previous/Next) is the one shown and saved; New leaves the list empty.
        // A form opened empty, as the search screen's New opens it, shows its list once it has saved a visitor.
        [Fact]
        public void AVisitorPickedInTheFormsListIsShownAndSavedAndNewClearsTheList()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8), alice = "Alice " + tag, bob = "Bob " + tag;
            string shown = EnterpriseFixture.OnOwnThread(() =>
            {
                using (CloseMessageBoxes())
                {
                    string listed;
                    using (var form = new RegVisitorsForm { MenuId = "Menu_RegVisitorMgt" })
                    {
                        form.Show();
                        Application.DoEvents();
                        foreach (string name in new[] { alice, bob })
                        {
                            Press(form, "Tool_New");
                            form.Controls.Find("tbxVisitorName", true).Single().Text = name;
                            form.Controls.Find("tbxEmail", true).Single().Text = name + "@mail";
                            Press(form, "Tool_Save");
                        }
                        listed = form.DataViewGridCombo.Visible + string.Concat(new[] { alice, bob }.Select(name =>
                        {
                            form.DataViewGridCombo.Value = VisitorId(name);
                            return " " + form.Controls.Find("tbxVisitorName", true).Single().Text;
                        }));
                    }
                    using (var form = Reopened(VisitorId(alice)))
                    {
                        form.MenuId = "Menu_RegVisitorMgt";
                        form.Show();
                        Application.DoEvents();
                        form.DataViewGridCombo.Value = VisitorId(bob);
                        string picked = form.Controls.Find("tbxVisitorName", true).Single().Text + " " + form.Controls.Find("tbxEmail", true).Single().Text;
                        form.Controls.Find("tbxEmail", true).Single().Text = "bob@" + tag;
                        Press(form, "Tool_Save");
                        form.DataViewGridCombo.Value = VisitorId(alice);
                        picked += " " + form.Controls.Find("tbxEmail", true).Single().Text;
                        Press(form, form.DataViewGridCombo.SelectedRow.Index == 0 ? "Tool_Next" : "Tool_Prev");
                        picked += " " + (form.Controls.Find("tbxVisitorName", true).Single().Text == Convert.ToString(form.DataViewGridCombo.SelectedRow.Cells["VSTNAME"].Value));
                        Press(form, "Tool_New");
                        return listed + " | " + picked + " " + (form.DataViewGridCombo.SelectedRow == null);
                    }
                }
            });

            Assert.Equal("True " + alice + " " + bob + " | " + bob + " " + bob + "@mail " + alice + "@mail True True", shown);
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p_Alice", OleDbType.Integer)).Value = VisitorId(alice);
            p.Add(new OleDbParameter("p_Bob", OleDbType.Integer)).Value = VisitorId(bob);
            Assert.Equal(alice + "@mail bob@" + tag, SysVariable.QueryHelper.ExecuteScalar(
                "SELECT STRING_AGG(VSTEMAIL, ' ' ORDER BY VSTID) FROM V_VISIT_DETAIL WHERE VSTID IN (?, ?)", p));
        }

        // The visitor search: each caption stands right before its own box, and a name and an e-mail typed in the boxes
        // after their captions list only the visitor they match.
        [Fact]
        public void EachVisitorSearchCaptionStandsBeforeItsBoxAndANameOrAnEmailTypedThereFiltersTheList()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8), alice = "Alice " + tag, bob = "Bob " + tag;
            foreach (string name in new[] { alice, bob })
                VisitorCheckInTests.RegisterWithCard(name, form => form.Controls.Find("tbxEmail", true).Single().Text = name.Replace(' ', '.') + "@ex.test");
            string shown = EnterpriseFixture.OnOwnThread(() =>
            {
                using (CloseMessageBoxes())
                {
                    using (var form = new SearchVisitorsForm())
                    {
                        form.Show();
                        Application.DoEvents();
                        Control flow = form.Controls.Find("pnlDesignerFlow", true).Single();
                        Func<string, Control> boxAfter = caption => flow.Controls[flow.Controls.GetChildIndex(flow.Controls[caption]) + 1];
                        var grid = (Infragistics.Win.UltraWinGrid.UltraGrid)form.Controls.Find("gridSearch", true).Single();
                        Func<string> search = () =>
                        {
                            ((Infragistics.Win.Misc.UltraButton)form.Controls.Find("btnSearch", true).Single()).PerformClick();
                            return string.Join(",", grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Select(r => r.Cells["VSTNAME"].Value));
                        };
                        string boxes = string.Join(" ", new[] { "lblVSTCMPName", "lblVisitorName", "lblTitleSelectCompany", "lblVisitorDivision", "lblEmail", "lblPhoneMobile" }
                            .Select(caption => boxAfter(caption).Name));
                        boxAfter("lblVisitorName").Text = bob;
                        string byName = search();
                        boxAfter("lblVisitorName").Text = "";
                        boxAfter("lblEmail").Text = "Alice." + tag + "@ex";
                        return boxes + " | " + byName + " | " + search();
                    }
                }
            });

            Assert.Equal("tbxCompanyName tbxVisitorName cmbCompanyName cmbVisitorKind tbxEmail tbxPhoneMobile | " + bob + " | " + alice, shown);
        }

        // The visitor search by kind lists an inner visitor alone, though an outer one of the same name has visits.
        [Fact]
        public void ASearchByVisitorKindListsThatKindOnly()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8), inner = "Inner " + tag;
            VisitorCheckInTests.RegisterWithCard(inner, form => CardHolderTests.Field<UltraComboEditor>(form, "cmbVisitorKind").Value = "1");
            VisitorCheckInTests.RegisterWithCard("Outer " + tag);
            string shown = EnterpriseFixture.OnOwnThread(() =>
            {
                using (CloseMessageBoxes())
                using (var form = new SearchVisitorsForm())
                {
                    form.Show();
                    Application.DoEvents();
                    form.Controls.Find("tbxVisitorName", true).Single().Text = tag;
                    CardHolderTests.Field<UltraComboEditor>(form, "cmbVisitorKind").Value = "1";
                    ((Infragistics.Win.Misc.UltraButton)form.Controls.Find("btnSearch", true).Single()).PerformClick();
                    var grid = (Infragistics.Win.UltraWinGrid.UltraGrid)form.Controls.Find("gridSearch", true).Single();
                    return string.Join(",", grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Select(r => r.Cells["VSTNAME"].Value));
                }
            });
            Assert.Equal(inner, shown);
        }
    }
}
