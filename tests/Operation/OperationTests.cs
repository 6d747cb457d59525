using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Operation.Additional.FireGroup;
using Jalrevio.Enterprise.Operation.Additional.Plan;
using Jalrevio.Enterprise.Operation.Additional.Room;
using Jalrevio.Enterprise.Operation.Area;
using Jalrevio.Enterprise.Operation.Basic;
using Jalrevio.Enterprise.Operation.InfoGroup;
using Jalrevio.Forms.Plan;
using Xunit;
using OleDbParameter = System.Data.OleDb.OleDbParameter;
using OleDbType = System.Data.OleDb.OleDbType;

namespace Jalrevio.Tests
{
    // The Operation jobs: departments, positions, fire groups, floor plans and area check-out, through their forms
    // and DALs against the database.
    [Collection("config.xml")]
    public partial class OperationTests : IClassFixture<EnterpriseFixture>
    {
        private static string Unique(string name)
        {
            return name + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private static void Sql(string sql, params object[] values)
        {
            var p = new OleDbParamList();
            foreach (object value in values) p.Add(new OleDbParameter("p" + p.Count, value is string ? OleDbType.VarWChar : OleDbType.Integer)).Value = value;
            SysVariable.QueryHelper.ExecuteNonQuery(sql, p);
        }

        private static int Count(string sql, params object[] values)
        {
            var p = new OleDbParamList();
            foreach (object value in values) p.Add(new OleDbParameter("p" + p.Count, value is string ? OleDbType.VarWChar : OleDbType.Integer)).Value = value;
            return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(sql, p));
        }

        // Answers the program's message boxes in turn with the given buttons ("Yes", "No", "OK"); the texts shown are kept.
        internal sealed class Answers : IDisposable
        {
            private readonly Timer _timer = new Timer { Interval = 100 };
            public readonly List<string> Shown = new List<string>();

            public Answers(params string[] buttons)
            {
                var queue = new Queue<string>(buttons);
                _timer.Tick += delegate
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box == null) return;
                    Shown.Add((string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(box));
                    string answer = queue.Count > 0 ? queue.Dequeue() : "OK";
                    Button button = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == answer);
                    if (button != null) button.PerformClick(); else box.Close();
                };
                _timer.Start();
            }

            public void Dispose() { _timer.Dispose(); }
        }

        // Clicks a tool of the register form's own toolbar, as the user does.
        internal static void ClickTool(Form form, string toolKey)
        {
            Control dockArea = form.Controls.Find("_BaseForm_Toolbars_Dock_Area_Top", true).Single();
            dockArea.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>())
                .Single(i => i.Text == SysVariable.Localizer.GetLocalizedForm(toolKey)).PerformClick();
            Application.DoEvents();
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void PositionsAreSavedFromTheirFormAndAnEmptyNameIsRefused()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string name = Unique("Position");
            try
            {
                List<string> shown = EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var form = new RegPositionForm { MenuId = "Menu_RegPosition" })
                    using (var answers = new Answers("OK", "OK"))
                    {
                        form.Show();
                        Application.DoEvents();
                        ClickTool(form, "Tool_Save");
                        Find<Control>(form, "tbxPosName").Text = name;
                        ClickTool(form, "Tool_Save");
                        return answers.Shown;
                    }
                });

                Assert.Contains(SysVariable.Localizer.GetLocalizedForm("Cmn_PositionName"), shown[0]);
                Assert.Equal(1, Count("SELECT COUNT(*) FROM C_PSN_POSITION WHERE POSNAME = ?", name));
                Assert.Equal(0, Count("SELECT COUNT(*) FROM C_PSN_POSITION WHERE ISNULL(POSNAME, '') = ''"));
            }
            finally
            {
                Sql("DELETE FROM C_PSN_POSITION WHERE POSNAME = ?", name);
            }
        }

        [Fact]
        public void ATitleHandedOverByItsSearchIsEditedUnderItsOwnId()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string name = Unique("Title");
            Assert.True(new RegTitleDAL().Save(new TitleData { TiId = -1, TiName = name, TiDesript = "" }).IsSucceed);
            int titleId = Count("SELECT TTLID FROM C_PSN_TITLE WHERE TTLNAME = ?", name);
            int titles = Count("SELECT COUNT(*) FROM C_PSN_TITLE");
            try
            {
                EnterpriseFixture.OnOwnThread(() =>
                {
                    // The search hands over its ticked row (SendDataToTaskForm: the grid's columns without SELECT).
                    var handed = new DataTable();
                    handed.Columns.Add("TTLID", typeof(int));
                    handed.Columns.Add("TTLNAME", typeof(string));
                    handed.Columns.Add("TTLDESCRIPTION", typeof(string));
                    handed.Rows.Add(titleId, name, "");
                    using (var form = new RegTitleForm(handed) { MenuId = "Menu_RegTitle" })
                    using (var answers = new Answers("OK"))
                    {
                        form.Show();
                        Application.DoEvents();
                        Find<Control>(form, "tbxTitName").Text = name + " edited";
                        Find<Control>(form, "tbxTitDescription").Text = "edited";
                        ClickTool(form, "Tool_Save");
                        return answers.Shown.Count;
                    }
                });

                Assert.Equal(1, Count("SELECT COUNT(*) FROM C_PSN_TITLE WHERE TTLID = ? AND TTLNAME = ? AND TTLDESCRIPTION = 'edited'", titleId, name + " edited"));
                Assert.Equal(titles, Count("SELECT COUNT(*) FROM C_PSN_TITLE"));
            }
            finally
            {
                Sql("DELETE FROM C_PSN_TITLE WHERE TTLID = ?", titleId);
            }
        }

        [Fact]
        public void AnAccessTypeIsSavedForItsCompanyAndOfferedToTheCardholderFormAndADuplicateNameIsRefused()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const int cmpId = 9150;
            string name = Unique("Access type");
            Sql("INSERT INTO C_PSN_COMPANY (CMPID, CMPNAME) VALUES (?, 'Test company')", cmpId);
            try
            {
                List<string> shown = EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var form = new RegAccessTypeForm { MenuId = "Menu_RegAccessType" })
                    using (var answers = new Answers("OK", "Yes", "OK"))
                    {
                        form.Show();
                        Application.DoEvents();
                        Find<Infragistics.Win.UltraWinGrid.UltraCombo>(form, "cmbCompany").Value = cmpId;
                        Find<Control>(form, "tbxAccTypeName").Text = name;
                        ClickTool(form, "Tool_Save");
                        // The same name again as a new access type.
                        ClickTool(form, "Tool_New");
                        Find<Infragistics.Win.UltraWinGrid.UltraCombo>(form, "cmbCompany").Value = cmpId;
                        Find<Control>(form, "tbxAccTypeName").Text = name;
                        ClickTool(form, "Tool_Save");
                        return answers.Shown;
                    }
                });

                Assert.Equal(SysVariable.Localizer.GetLocalizedForm("Cmn_AccessTypeName") + " already exists.", shown[2]);
                Assert.Equal(1, Count("SELECT COUNT(*) FROM AC_PSN_ACCESSTYPE WHERE ACCTYPENAME = ? AND CMPID = ?", name, cmpId));
                Assert.Contains(new Jalrevio.Enterprise.AccessControl.Cardholder.CardHolderDAL().GetAccType(cmpId).Rows.Cast<DataRow>(), r => (string)r["ACCTYPENAME"] == name);
            }
            finally
            {
                Sql("DELETE FROM AC_PSN_ACCESSTYPE WHERE ACCTYPENAME = ?", name);
                Sql("DELETE FROM C_PSN_COMPANY WHERE CMPID = ?", cmpId);
            }
        }

        [Fact]
        public void ADepartmentACompanyUsesIsDeletedOnlyWhenTheUserAgreesToDeleteItsLinks()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            var dal = new RegDepartmentDAL();
            string name = Unique("Department");
            var saved = dal.Save(new DeptDM { DepId = -1, DepName = name, DepDesript = "" });
            Assert.True(saved.IsSucceed, saved.Message.ToString());
            int depId = dal.GetDEPId(name);
            try
            {
                Assert.False(dal.IsExistRef(depId));
                Sql("INSERT INTO C_PSN_COMPANY_DEPT (CMPID, DEPID, PARENTDEPID) VALUES (1, ?, 0)", depId);
                Assert.True(dal.IsExistRef(depId));

                Func<string[], int> delete = buttons => EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var form = new RegDepartmentForm { MenuId = "Menu_RegDepartment" })
                    using (var answers = new Answers(buttons))
                    {
                        form.Show();
                        Application.DoEvents();
                        GetCombo(form).Value = depId;
                        ClickTool(form, "Tool_Delete");
                        return answers.Shown.Count;
                    }
                });

                // Yes to the delete, No to deleting the company links: the department stays.
                Assert.Equal(2, delete(new[] { "Yes", "No" }));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM C_PSN_DEPARTMENT WHERE DEPID = ?", depId));

                Assert.Equal(3, delete(new[] { "Yes", "Yes", "OK" }));
                Assert.Equal(0, Count("SELECT COUNT(*) FROM C_PSN_DEPARTMENT WHERE DEPID = ?", depId));
            }
            finally
            {
                Sql("DELETE FROM C_PSN_COMPANY_DEPT WHERE DEPID = ?", depId);
                Sql("DELETE FROM C_PSN_DEPARTMENT WHERE DEPID = ?", depId);
            }
        }

        [Fact]
        public void PositionsAndTitlesAreFoundByANameWithABrace()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string name = Unique("Night {shift}");
            Sql("INSERT INTO C_PSN_POSITION (POSNAME) VALUES (?)", name);
            Sql("INSERT INTO C_PSN_TITLE (TTLNAME) VALUES (?)", name);
            try
            {
                Assert.Single(new SearchPositionDAL().SearchPosition(new SearchPositionDM(name)).Rows);
                Assert.Single(new SearchTitleDAL().SearchTitle(new SearchTitleDM(name)).Rows);
            }
            finally
            {
                Sql("DELETE FROM C_PSN_POSITION WHERE POSNAME = ?", name);
                Sql("DELETE FROM C_PSN_TITLE WHERE TTLNAME = ?", name);
            }
        }

        [Fact]
        public void ACompanySavedInItsFormIsOfferedToTheCardholderFormWithTheDepartmentLinkedInTheCompanyDepartmentForm()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string name = Unique("Company");
            string depName = Unique("Department");
            Assert.True(new RegDepartmentDAL().Save(new DeptDM { DepId = -1, DepName = depName, DepDesript = "" }).IsSucceed);
            int depId = new RegDepartmentDAL().GetDEPId(depName);
            int cmpId = 0;
            try
            {
                cmpId = EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var form = new RegCompanyForm { MenuId = "Menu_RegCompany" })
                    using (var answers = new Answers("OK"))
                    {
                        form.Show();
                        Application.DoEvents();
                        Find<Control>(form, "tbxCmpName").Text = name;
                        ClickTool(form, "Tool_Save");
                    }
                    int id = Count("SELECT CMPID FROM C_PSN_COMPANY WHERE CMPNAME = ?", name);
                    using (var form = new SetCompDeptForm { MenuId = "Menu_SetCompDept" })
                    using (var answers = new Answers("OK"))
                    {
                        form.Show();
                        Application.DoEvents();
                        GetCombo(form).Value = id;
                        var depts = Find<Infragistics.Win.UltraWinTree.UltraTree>(form, "trItem");
                        depts.ActiveNode = depts.GetNodeByKey(depId.ToString());
                        Find<Infragistics.Win.Misc.UltraButton>(form, "btnAdd").PerformClick();
                        ClickTool(form, "Tool_Save");
                    }
                    // Opened from the search with this company handed over, another company being listed too.
                    Sql("INSERT INTO C_PSN_COMPANY (CMPNAME) VALUES (?)", name + "b");
                    var handed = new DataTable();
                    handed.Columns.Add("CMPID", typeof(int));
                    handed.Rows.Add(id);
                    using (var form = new RegCompanyForm(handed) { MenuId = "Menu_RegCompany" })
                    {
                        form.Show();
                        Application.DoEvents();
                        Assert.Equal(new object[] { id }, GetCombo(form).Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Select(r => r.Cells[0].Value).Select(v => (object)Convert.ToInt32(v)));
                    }
                    return id;
                });

                var cardHolder = new Jalrevio.Enterprise.AccessControl.Cardholder.CardHolderDAL();
                Assert.Contains(cardHolder.GetCompanyList(0).Rows.Cast<DataRow>(), r => Convert.ToInt32(r["CMPID"]) == cmpId && (string)r["CMPNAME"] == name);
                Assert.Equal(new[] { depId }, cardHolder.GetDepartmentList(cmpId).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["DEPID"])));
            }
            finally
            {
                foreach (string table in new[] { "C_PSN_COMPANY_DEPT", "A_BS_GENERAL", "A_BS_ATT_PAYCODE", "C_PSN_COMPANY" })
                    Sql("DELETE FROM " + table + " WHERE CMPID = ? AND CMPID <> 0", cmpId);
                Sql("DELETE FROM C_PSN_COMPANY WHERE CMPNAME = ?", name + "b");
                Sql("DELETE FROM C_PSN_DEPARTMENT WHERE DEPID = ?", depId);
            }
        }

        [Fact]
        public void PositionsAndTitlesGivenToACompanyInItsFormsAreOfferedToTheCardholderFormAndShownWhenReopened()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string name = Unique("Company");
            Sql("INSERT INTO C_PSN_COMPANY (CMPNAME) VALUES (?)", name);
            Sql("INSERT INTO C_PSN_POSITION (POSNAME) VALUES (?)", name);
            Sql("INSERT INTO C_PSN_TITLE (TTLNAME) VALUES (?)", name);
            int cmpId = Count("SELECT CMPID FROM C_PSN_COMPANY WHERE CMPNAME = ?", name);
            int posId = Count("SELECT POSID FROM C_PSN_POSITION WHERE POSNAME = ?", name);
            int ttlId = Count("SELECT TTLID FROM C_PSN_TITLE WHERE TTLNAME = ?", name);
            try
            {
                // The company chosen, the item of the list added (or the company's first one removed) and saved; the
                // company's items shown before are returned.
                Func<Func<Form>, int, string[]> edit = (open, addId) => EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var form = open())
                    using (var answers = new Answers("OK"))
                    {
                        form.Show();
                        Application.DoEvents();
                        GetCombo(form).Value = cmpId;
                        var company = Find<Infragistics.Win.UltraWinTree.UltraTree>(form, "trComItem");
                        string[] shown = company.Nodes[0].Nodes.Cast<Infragistics.Win.UltraWinTree.UltraTreeNode>().Select(n => n.Text).ToArray();
                        var list = Find<Infragistics.Win.UltraWinTree.UltraTree>(form, "trItem");
                        list.ActiveNode = list.GetNodeByKey(addId.ToString());
                        if (addId == 0) company.ActiveNode = company.Nodes[0].Nodes[0];
                        Find<Infragistics.Win.Misc.UltraButton>(form, addId == 0 ? "btnRemove" : "btnAdd").PerformClick();
                        ClickTool(form, "Tool_Save");
                        return shown;
                    }
                });

                Assert.Empty(edit(() => new SetCompPosForm { MenuId = "Menu_SetCompPos" }, posId));
                Assert.Empty(edit(() => new SetCompTitleForm { MenuId = "Menu_SetCompTitle" }, ttlId));
                var cardHolder = new Jalrevio.Enterprise.AccessControl.Cardholder.CardHolderDAL();
                Assert.Contains(cardHolder.GetPositionList(cmpId).Rows.Cast<DataRow>(), r => Convert.ToInt32(r["POSID"]) == posId);
                Assert.Contains(cardHolder.GetTitleList(cmpId).Rows.Cast<DataRow>(), r => Convert.ToInt32(r["TTLID"]) == ttlId);

                Assert.Equal(new[] { name }, edit(() => new SetCompTitleForm { MenuId = "Menu_SetCompTitle" }, 0));
                Assert.Equal(0, Count("SELECT COUNT(*) FROM C_PSN_COMPANY_TITLE WHERE CMPID = ?", cmpId));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM C_PSN_COMPANY_POSITION WHERE CMPID = ?", cmpId));
            }
            finally
            {
                foreach (string table in new[] { "C_PSN_COMPANY_POSITION", "C_PSN_COMPANY_TITLE", "C_PSN_COMPANY" })
                    Sql("DELETE FROM " + table + " WHERE CMPID = ?", cmpId);
                Sql("DELETE FROM C_PSN_POSITION WHERE POSID = ?", posId);
                Sql("DELETE FROM C_PSN_TITLE WHERE TTLID = ?", ttlId);
            }
        }

        private static Infragistics.Win.UltraWinGrid.UltraCombo GetCombo(Form form)
        {
            return ((Jalrevio.Enterprise.BaseForms.BaseChildForm)form).DataViewGridCombo;
        }

        // A site, loop and controller with two doors and a fire input (input type 4), their ids from 9200 on.
        private static void AddController(int idx)
        {
            Sql("INSERT INTO T_SYS_SITE (SITEID, SITENAME) VALUES (?, 'Test site')", idx);
            Sql("INSERT INTO T_SYS_LOOP (LOOPID, LOOPNAME, SITEID) VALUES (?, 'Test loop', ?)", idx, idx);
            Sql("INSERT INTO T_SYS_DEVICE (DEVICEIDX, DEVICENAME, SITEID, LOOPID, DEVICEID, ACTIVE) VALUES (?, 'Test controller', ?, ?, 1, 1)", idx, idx, idx);
            Sql("INSERT INTO T_SYS_DEVICE_DR (DOORID, DOORNAME, DEVICEIDX, DOORNO, ICNGROUPID) VALUES (?, 'Test door A', ?, 1, ?), (?, 'Test door B', ?, 2, ?)", idx, idx, idx, idx + 1, idx, idx);
            Sql("INSERT INTO T_SYS_DEVICE_IN (DEVICEIDX, INPUTNO, INPUTNAME, INPUTTYPE, ICNGROUPID) VALUES (?, 1, 'Test fire input', 4, ?)", idx, idx);
            Sql("INSERT INTO T_SYS_DEVICE_OUT (DEVICEIDX, OUTPUTNO, OUTPUTNAME, ICNGROUPID) VALUES (?, 1, 'Test output', ?)", idx, idx);
        }

        private static void RemoveController(int idx)
        {
            foreach (string table in new[] { "T_SYS_DEVICE_OUT", "T_SYS_DEVICE_IN", "T_SYS_DEVICE_DR", "T_SYS_DEVICE" })
                Sql("DELETE FROM " + table + " WHERE DEVICEIDX = ?", idx);
            Sql("DELETE FROM T_SYS_LOOP WHERE LOOPID = ?", idx);
            Sql("DELETE FROM T_SYS_SITE WHERE SITEID = ?", idx);
        }

        [Fact]
        public void AFireGroupSavesItsInputAndTheDoorsTickedInItsForm()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const int idx = 9200;
            string name = Unique("Fire group");
            string firId = string.Format("{0}-{0}-{0}-1", idx);
            AddController(idx);
            try
            {
                Func<int, int> save = doorId => EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var form = new RegFireGroupForm { MenuId = "Menu_RegFireGroup" })
                    using (var answers = new Answers("OK"))
                    {
                        form.Show();
                        Application.DoEvents();
                        if (Count("SELECT COUNT(*) FROM AC_ACC_FIREGROUP WHERE FIRID = ?", firId) > 0) GetCombo(form).Value = firId;
                        else Find<Infragistics.Win.UltraWinEditors.UltraComboEditor>(form, "cmbFireInput").Value = firId;
                        Find<Control>(form, "tbxFireGroupName").Text = name;
                        foreach (DataRow row in ((DataTable)Find<Infragistics.Win.UltraWinGrid.UltraGrid>(form, "gridDoor").DataSource).Rows)
                            row["SELECT"] = Convert.ToInt32(row["DOORID"]) == doorId;
                        ClickTool(form, "Tool_Save");
                        return answers.Shown.Count;
                    }
                });

                Assert.Equal(1, save(idx));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM AC_ACC_FIREGROUP WHERE FIRID = ? AND DEVICEIDX = ? AND INPUTNO = 1 AND FIRNAME = ?", firId, idx, name));
                Assert.Equal(idx, Count("SELECT MAX(DOORID) FROM AC_ACC_FIREGROUP_DOOR WHERE FIRID = ?", firId));

                // Edited: the other door ticked instead; the first one's link is removed.
                Assert.Equal(1, save(idx + 1));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM AC_ACC_FIREGROUP_DOOR WHERE FIRID = ?", firId));
                Assert.Equal(idx + 1, Count("SELECT MAX(DOORID) FROM AC_ACC_FIREGROUP_DOOR WHERE FIRID = ?", firId));
            }
            finally
            {
                Sql("DELETE FROM AC_ACC_FIREGROUP_DOOR WHERE FIRID = ?", firId);
                Sql("DELETE FROM AC_ACC_FIREGROUP WHERE FIRID = ?", firId);
                RemoveController(idx);
            }
        }

        [Fact]
        public void AnOutputOnThePlanShowsItsActiveIconWhenItTurnsActive()
        {
            var inactive = new Bitmap(16, 16);
            var active = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(active)) g.Clear(Color.Red);
            var output = new OutputItem(1, 1, 1, 1, 1, "Test output", inactive, PointF.Empty) { ActiveIcon = active };

            output.State = IOState.Active;

            Assert.Equal(Color.Red.ToArgb(), ((Bitmap)output._icon).GetPixel(8, 8).ToArgb());
        }

        [Fact]
        public void ADoorOnThePlanKeepsTheSizeOfItsStateIcons()
        {
            var door = new DoorItem(1, 1, 1, 1, 1, "Test door", new Bitmap(32, 32), PointF.Empty) { LockOpenIcon = new Bitmap(32, 32) };

            door.State = DoorState.LockOpen;

            Assert.Equal(new Size(32, 32), door._icon.Size);
        }

        [Fact]
        public void PlanItemsAreReadBackWhereTheyWerePlaced()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const int idx = 9300;
            AddController(idx);
            byte[] icon = Jalrevio.Enterprise.Functions.Data.Convert.BitmapToBytes(new Bitmap(16, 16));
            Sql("INSERT INTO SA_OPT_ICON_IMAGE (ICNIMAGEID, ICNFILELENGTH) VALUES (?, ?)", idx, icon.Length);
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p_Image", OleDbType.Binary)).Value = icon;
            p.Add(new OleDbParameter("p_Id", OleDbType.Integer)).Value = idx;
            SysVariable.QueryHelper.ExecuteNonQuery("UPDATE SA_OPT_ICON_IMAGE SET ICNIMAGE = ? WHERE ICNIMAGEID = ?", p);
            Sql("INSERT INTO SA_OPT_ICON (ICNGROUPID, ICNIMAGEID, ICNSTATE) VALUES (?, ?, 1), (?, ?, 2)", idx, idx, idx, idx);
            int planId = 0;
            try
            {
                var items = new PlanItemsCollection();
                items.Add(new DoorItem(idx, idx, 1, idx, idx, "Test door A", null, new PointF(158.44f, 220.25f)));
                items.Add(new DoorItem(idx, idx, 1, idx, idx + 1, "Test door B", null, new PointF(555.5f, 20f)));
                items.Add(new OutputItem(idx, idx, 1, idx, 1, "Test output", null, new PointF(611.7f, 424.75f)));
                var plan = new SetPlanDM(PlanRegionType.BuildingFloor, PlanRegionType.BuildingFloor, idx, 0, Unique("Plan"), new Bitmap(80, 60), "", items);
                plan.ItemIsChanged = true;

                var result = new RegPlanDAL().Save(plan);
                Assert.True(result.IsSucceed);
                planId = Convert.ToInt32(result.ResultValue);

                Dictionary<string, PointF> placed = new SetPlanDAL().GetPlanItemData(PlanRegionType.BuildingFloor, planId).Values
                    .Cast<ItemBase>().ToDictionary(i => ((DeviceItemBase)i).DeviceTypeCode + "" + ((DeviceItemBase)i).ItemIndex, i => i.Location);
                Assert.Equal(new Dictionary<string, PointF>
                {
                    { "D" + idx, new PointF(158.44f, 220.25f) }, { "D" + (idx + 1), new PointF(555.5f, 20f) },
                    { "O1", new PointF(611.7f, 424.75f) },
                }, placed);
            }
            finally
            {
                foreach (string table in new[] { "SA_OPR_PLAN_BLF_DOOR", "SA_OPR_PLAN_BLF_OUTPUT", "SA_OPR_PLAN_BLF" })
                    Sql("DELETE FROM " + table + " WHERE PLANID = ?", planId);
                Sql("DELETE FROM SA_OPT_ICON WHERE ICNGROUPID = ?", idx);
                Sql("DELETE FROM SA_OPT_ICON_IMAGE WHERE ICNIMAGEID = ?", idx);
                RemoveController(idx);
            }
        }

        // The device list's right-click Add places every selected row; placing one unselects it inside the loop over
        // the selection (the stand-in's selection ended the program with "Collection was modified").
        [Fact]
        public void SelectedDoorsAreAddedToThePlanFromTheRightClickMenu()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const int idx = 9350;
            AddController(idx);
            Sql("UPDATE T_SYS_DEVICE_DR SET USEPLAN = 1, BLFID = (SELECT MIN(BLFID) FROM SA_SYS_BUILDING_FLOOR) WHERE DEVICEIDX = ?", idx);
            try
            {
                int placed = EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var form = new SetPlanForm(0, PlanRegionType.BuildingFloor, 0, "Plan", new PlanItemsCollection(), new Bitmap(80, 60)))
                    {
                        form.Show();
                        Application.DoEvents();
                        var grid = Find<Infragistics.Win.UltraWinGrid.UltraGrid>(form, "gridDoor");
                        foreach (var row in grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Where(r => Convert.ToString(r.Cells[8].Value).StartsWith("Test door")))
                            grid.Selected.Rows.Add(row);
                        var menu = (ContextMenuStrip)typeof(SetPlanForm).GetField("ctmDeviceGrid", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                        typeof(SetPlanForm).GetMethod("ctmDeviceGrid_ItemClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(form, new object[] { menu, new ToolStripItemClickedEventArgs(menu.Items[0]) });
                        var canvas = (PlanCanvas)typeof(SetPlanForm).GetField("_planCanvas", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                        return canvas.Items.Count;
                    }
                });
                Assert.Equal(2, placed);
            }
            finally
            {
                RemoveController(idx);
            }
        }

        [Fact]
        public void AnAreaSavedInItsFormHoldsItsDoors()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const int idx = 9500;
            string name = Unique("Area");
            AddController(idx);
            Sql("UPDATE T_SYS_DEVICE_DR SET INREADER = 1, OUTREADER = 2 WHERE DEVICEIDX = ?", idx);
            try
            {
                int shown = EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var form = new RegAreaForm { MenuId = "Menu_RegArea" })
                    using (var answers = new Answers("OK", "OK"))
                    {
                        form.Show();
                        Application.DoEvents();
                        ClickTool(form, "Tool_Save");
                        Find<Control>(form, "tbxAreaName").Text = name;
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in Find<Infragistics.Win.UltraWinGrid.UltraGrid>(form, "gridDoor").Rows)
                            row.Selected = Convert.ToInt32(row.Cells["DEVICEIDX"].Value) == idx;
                        CardHolderTests.Call(form, "btnAdd_Click", form, EventArgs.Empty);
                        ClickTool(form, "Tool_Save");
                        return answers.Shown.Count;
                    }
                });
                Assert.Equal(2, shown);
                Assert.Equal(2, Count("SELECT COUNT(*) FROM SA_ACC_AREA_DOOR D JOIN SA_ACC_AREA A ON A.AREAID = D.AREAID WHERE A.AREANAME = ? AND D.DEVICEIDX = ?", name, idx));
            }
            finally
            {
                Sql("DELETE FROM SA_ACC_AREA_DOOR WHERE DEVICEIDX = ?", idx);
                Sql("DELETE FROM SA_ACC_AREA WHERE AREANAME = ?", name);
                RemoveController(idx);
            }
        }

        // An area saved again with the door list it was read with keeps its doors.
        [Fact]
        public void AnAreaSavedAgainWithItsDoorsAsReadKeepsThem()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const int idx = 9550;
            string name = Unique("Area");
            AddController(idx);
            Sql("INSERT INTO SA_ACC_AREA (AREAID, AREANAME) VALUES (?, ?)", idx, name);
            Sql("INSERT INTO SA_ACC_AREA_DOOR (AREAID, DEVICEIDX, DOORID) VALUES (?, ?, ?), (?, ?, ?)", idx, idx, idx, idx, idx, idx + 1);
            try
            {
                var dal = new RegAreaDAL();
                Assert.True(dal.Save(new AreaDM { AREAID = idx, AREANAME = name, DESCRIPTION = "renamed" }, dal.selAreaDoorList(idx)).IsSucceed);
                Assert.Equal(2, Count("SELECT COUNT(*) FROM SA_ACC_AREA_DOOR WHERE AREAID = ?", idx));
            }
            finally
            {
                Sql("DELETE FROM SA_ACC_AREA_DOOR WHERE AREAID = ?", idx);
                Sql("DELETE FROM SA_ACC_AREA WHERE AREAID = ?", idx);
                RemoveController(idx);
            }
        }

        [Fact]
        public void PeopleInsideAnAreaAreListedAndForcedOut()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const int area = 9400;
            AddController(area);
            Sql("INSERT INTO T_SYS_DEVICE_DR_RD (READERIDX, DEVICEIDX, DOORID, READERID, READERNAME) VALUES (?, ?, ?, 1, 'Test reader')", area, area, area);
            Sql("INSERT INTO SA_ACC_AREA (AREAID, AREANAME) VALUES (?, 'Test area')", area);
            Sql("INSERT INTO C_PSN_CARDHOLDER (PSNID, PSNNO, PSNNAME, CMPID) VALUES (?, 'T9401', 'Test person one', 1), (?, 'T9402', 'Test person two', 1)", area + 1, area + 2);
            Sql("INSERT INTO TR_EVT_AREA (AREAID, PSNID, CARDNO, EVENTTIME, DEVICEIDX, DOORID, READERNO, SORTEVENTTIME) VALUES "
                + "(?, ?, '94001', GETDATE(), ?, ?, 1, GETDATE()), (?, ?, '94002', GETDATE(), ?, ?, 1, GETDATE())", area, area + 1, area, area, area, area + 2, area, area);
            try
            {
                var dal = new SetOutAreaDAL();
                DataTable inside = dal.SelectOut(new SetAreaDM { AREAID = area.ToString(), CARDNO = "" }).Tables[1];
                Assert.Equal(new[] { "94001", "94002" }, inside.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["CARDNO"])).OrderBy(c => c).ToArray());

                DataTable leave = new DataTable();
                foreach (string column in new[] { "PSNID", "AREAID", "DEVICEIDX", "READERNO", "CARDNO", "DOORID" }) leave.Columns.Add(column, column == "CARDNO" ? typeof(string) : typeof(int));
                foreach (DataRow row in inside.Rows)
                    leave.Rows.Add(row["PSNID"], row["AREAID"], row["DEVICEIDX"], row["READERID"], row["CARDNO"], row["DOORID"]);

                Assert.True(dal.Delete(leave).IsSucceed);
                Assert.Equal(0, Count("SELECT COUNT(*) FROM TR_EVT_AREA WHERE AREAID = ?", area));
            }
            finally
            {
                Sql("DELETE FROM TR_EVT_AREA WHERE AREAID = ?", area);
                Sql("DELETE FROM C_PSN_CARDHOLDER WHERE PSNID IN (?, ?)", area + 1, area + 2);
                Sql("DELETE FROM SA_ACC_AREA WHERE AREAID = ?", area);
                Sql("DELETE FROM T_SYS_DEVICE_DR_RD WHERE DEVICEIDX = ?", area);
                RemoveController(area);
            }
        }

        // A zone plan offers the cameras that can be placed (its list query was only an ORDER BY).
        [Fact]
        public void AZonePlanListsTheCamerasToPlace()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            Assert.NotNull(new SetPlanDAL().GetFreeCameraList(PlanRegionType.Zone, 0));
        }

        // The area check-out list without a filter lists every area.
        [Fact]
        public void TheAreaCheckOutListIsShownWithoutAFilter()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            Assert.NotNull(new SetOutAreaDAL().SelArea(null));
        }

        // A new room's save hands back the id it was stored under.
        [Fact]
        public void ASavedRoomGivesBackItsNewId()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string name = Unique("Room");
            try
            {
                var result = new RegRoomDAL().Save(new RoomDM { ROMName = name, Description = "" }, null, 1);
                Assert.True(result.IsSucceed);
                Assert.Equal(Count("SELECT ROMID FROM AC_ACC_ROOM WHERE ROMNAME = ?", name), Convert.ToInt32(result.ResultValue));
            }
            finally
            {
                Sql("DELETE FROM AC_ACC_ROOM WHERE ROMNAME = ?", name);
            }
        }

        // A new zone and a new output group saved while one of a higher id is stored take their own ids, and their door
        // (output) is stored under them.
        [Fact]
        public void ANewZoneAndOutputGroupTakeTheirOwnIdsBesideOnesOfAHigherId()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const int idx = 9600;
            AddController(idx);
            var zone = new ZoneDM { CompanyID = 1, ZoneName = Unique("Zone") };
            var group = new OutputGroupDM { CompanyID = 1, OutputGroupName = Unique("Output group"), Description = "" };
            try
            {
                Sql("INSERT INTO SA_ACC_ZONE (ZONEID, CMPID, ZONENAME) VALUES (?, 1, 'Other zone')", idx);
                Sql("INSERT INTO SA_ACC_OUTPUTGROUP (OUTPUTGROUPID, CMPID, OUTPUTGROUPNAME) VALUES (?, 1, 'Other group')", idx);
                var doors = new DataTable();
                foreach (string column in new[] { "GUBUN", "FLAG", "CMPID", "DEVICEIDX", "ID" }) doors.Columns.Add(column);
                doors.Rows.Add("D", "INSERT", "1", idx.ToString(), idx.ToString());
                var outputs = new DataTable();
                foreach (string column in new[] { "FLAG", "DEVICEIDX", "OUTPUTNO" }) outputs.Columns.Add(column);
                outputs.Rows.Add("INSERT", idx.ToString(), "1");

                Assert.True(new SetZoneDAL().Save(zone, doors).IsSucceed);
                Assert.True(new RegOutputGroupDAL().Save(group, outputs).IsSucceed);

                Assert.Equal(1, Count("SELECT COUNT(*) FROM SA_ACC_ZONE WHERE ZONEID = ? AND ZONENAME = ?", zone.ZoneID, zone.ZoneName));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM SA_ACC_ZONEDOOR WHERE ZONEID = ? AND DOORID = ?", zone.ZoneID, idx));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM SA_ACC_OUTPUTGROUP WHERE OUTPUTGROUPID = ? AND OUTPUTGROUPNAME = ?", group.OutputGroupID, group.OutputGroupName));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM SA_ACC_OUTPUTGROUP_OUTPUT WHERE OUTPUTGROUPID = ? AND DEVICEIDX = ?", group.OutputGroupID, idx));
            }
            finally
            {
                Sql("DELETE FROM SA_ACC_ZONEDOOR WHERE DEVICEIDX = ?", idx);
                Sql("DELETE FROM SA_ACC_ZONE WHERE ZONEID = ? OR ZONENAME = ?", idx, zone.ZoneName);
                Sql("DELETE FROM SA_ACC_OUTPUTGROUP_OUTPUT WHERE DEVICEIDX = ?", idx);
                Sql("DELETE FROM SA_ACC_OUTPUTGROUP WHERE OUTPUTGROUPID = ? OR OUTPUTGROUPNAME = ?", idx, group.OutputGroupName);
                RemoveController(idx);
            }
        }
    }
}
