using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Application;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.CARDS;
using Xunit;
using OleDbParameter = System.Data.OleDb.OleDbParameter;
using OleDbType = System.Data.OleDb.OleDbType;

namespace Jalrevio.Tests
{
    // The card design wizard, opened from its menu row in a main window: its steps make a design of the standard card
    // size, which then opens in the card design editor; there Print after a change and Delete ask Yes/No.
    [Collection("config.xml")]
    public class CardWizardTests : IClassFixture<EnterpriseFixture>
    {
        [Fact]
        public void TheWizardMakesADesignOfTheCardSizeThatOpensInTheEditor()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string name = "Wizard " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string opened = null, size = null;
            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p", OleDbType.VarWChar)).Value = name;
            // The designer's questions answered No, then Yes, where the box offers Yes and No as a question does; other boxes take OK.
            var answers = new System.Collections.Generic.Queue<DialogResult>(new[] { DialogResult.No, DialogResult.Yes, DialogResult.No, DialogResult.Yes });
            var seen = new System.Collections.Generic.List<string>();
            EnterpriseFixture.OnOwnThread(() =>
            {
                FieldInfo launched = typeof(Launcher).GetField("_mainFrame", BindingFlags.Static | BindingFlags.NonPublic);
                using (var timer = new Timer { Interval = 100 })
                using (var frame = new MainFrame())
                {
                    timer.Tick += delegate
                    {
                        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                        {
                            box.DialogResult = CardHolderTests.Field<MessageBoxButtons>(box, "msgbox_buttons") == MessageBoxButtons.YesNo ? answers.Dequeue() : DialogResult.OK;
                            seen.Add(CardHolderTests.Field<string>(box, "msgbox_text") + " " + box.DialogResult);
                            box.Close();
                        }
                    };
                    timer.Start();
                    launched.SetValue(null, frame);
                    try
                    {
                        frame.Show();
                        frame.CreateForm(new MenuExecutionData("Task_CardDesignWizard", "Menu_CardDesignWizard", "Jalrevio.Enterprise.CARDS.CardWizardForm", FormDisplayType.Default));
                        Application.DoEvents();
                        Form wizard = frame.MdiChildren.OfType<CardWizardForm>().Single();
                        wizard.Controls.Find("tbxDesignName", true).Single().Text = name;
                        ((Infragistics.Win.UltraWinEditors.UltraComboEditor)wizard.Controls.Find("cmbCard", true).Single()).Value = 1;
                        VisitorRegistrationTests.Press(wizard, "Tool_Save");
                        Application.DoEvents();
                        Form editor = frame.MdiChildren.OfType<RegNewCardForm>().Single();
                        opened = CardHolderTests.Field<Control>(editor, "tbxDesignName").Text;
                        size = CardHolderTests.Field<Control>(editor, "cmbCard").Text + " " + CardHolderTests.Field<Control>(editor, "tbxCVSWidth").Text
                            + "x" + CardHolderTests.Field<Control>(editor, "tbxCVSHeight").Text;
                        // A changed design's Print: No leaves it unsaved and opens nothing, Yes saves it and opens Staff Card Print.
                        foreach (string text in new[] { "v1", "v2" })
                        {
                            CardHolderTests.Field<Control>(editor, "tbxDescription").Text = text;
                            CardHolderTests.Field<Button>(editor, "btnPrint").PerformClick();
                            Application.DoEvents();
                            seen.Add(SysVariable.QueryHelper.ExecuteScalar("SELECT CVSWIDTH || 'x' || CVSHEIGHT || ' ' || COALESCE(DESCRIPTION, '') FROM B_CARD_DESIGN_HEADER WHERE DESIGNNAME = ?", p)
                                + " " + frame.MdiChildren.OfType<PrintStaffCardForm>().Count());
                        }
                        // Its delete: No keeps the design, Yes deletes it.
                        for (int i = 0; i < 2; i++)
                        {
                            VisitorRegistrationTests.Press(editor, "Tool_Delete");
                            seen.Add("" + SysVariable.QueryHelper.ExecuteScalar("SELECT COUNT(*) FROM B_CARD_DESIGN_HEADER WHERE DESIGNNAME = ?", p));
                        }
                        editor.Close();
                        wizard.Close();
                        frame.Close();
                    }
                    finally
                    {
                        launched.SetValue(null, null);
                    }
                }
                return 0;
            });

            Assert.Equal(name, opened);
            // The reopened design shows its card size.
            Assert.Equal("CR80 card 86x54 mm 324x204", size);
            Assert.Equal(new[] { "Design update. No", "324x204  0", "Design update. Yes", "324x204 v2 1", "Delete design. No", "1", "Delete design. Yes", "0" }, seen.Where(t => !t.EndsWith(" OK")));
        }

        // A saved design whose second text is empty is reopened and saved again: that text stays empty. Then a close whose
        // save fails (no name) stays open, and the next close asks again.
        [Fact]
        public void AReopenedEmptyTextIsSavedEmptyAndAFailedSaveOnCloseAsksAgain()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string name = "Reopen " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var answers = new System.Collections.Generic.Queue<DialogResult>(new[] { DialogResult.Yes, DialogResult.No });
            var seen = new System.Collections.Generic.List<string>();
            string contents = null;
            bool openAfterFailedSave = false;
            EnterpriseFixture.OnOwnThread(() =>
            {
                FieldInfo launched = typeof(Launcher).GetField("_mainFrame", BindingFlags.Static | BindingFlags.NonPublic);
                using (var timer = new Timer { Interval = 100 })
                using (var frame = new MainFrame())
                {
                    timer.Tick += delegate
                    {
                        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                        {
                            box.DialogResult = CardHolderTests.Field<MessageBoxButtons>(box, "msgbox_buttons") == MessageBoxButtons.YesNo ? answers.Dequeue() : DialogResult.OK;
                            seen.Add(CardHolderTests.Field<string>(box, "msgbox_text") + " " + box.DialogResult);
                            box.Close();
                        }
                    };
                    timer.Start();
                    launched.SetValue(null, frame);
                    try
                    {
                        frame.Show();
                        frame.CreateForm(new MenuExecutionData("Task_CardDesignWizard", "Menu_CardDesignWizard", "Jalrevio.Enterprise.CARDS.CardWizardForm", FormDisplayType.Default));
                        Application.DoEvents();
                        Form wizard = frame.MdiChildren.OfType<CardWizardForm>().Single();
                        wizard.Controls.Find("tbxDesignName", true).Single().Text = name;
                        ((Infragistics.Win.UltraWinEditors.UltraComboEditor)wizard.Controls.Find("cmbCard", true).Single()).Value = 1;
                        VisitorRegistrationTests.Press(wizard, "Tool_Save");
                        Application.DoEvents();
                        frame.MdiChildren.OfType<RegNewCardForm>().Single().Close();
                        int designId = LiftOutputTests.Int("SELECT DESIGNID FROM B_CARD_DESIGN_HEADER WHERE DESIGNNAME = ?", name);
                        // Two texts as the designer saves them: "FIRST", then (loaded after it, by OBJDRAWSEQ) one with no content.
                        for (int i = 1; i <= 2; i++)
                            LiftOutputTests.Scalar("INSERT INTO B_CARD_DESIGN_DETAIL (DESIGNID, WORKSPACETYPE, OBJID, OBJTYPE, OBJSEQ, OBJDRAWSEQ, OBJSTARTX, OBJSTARTY, OBJENDX, OBJENDY, OBJWIDTH, OBJHEIGHT, OBJLINETYPE, OBJLINESIZE, OBJLINECOLOR, OBJFILLCOLOR, OBJFONTTYPE, OBJFONTSIZE, OBJFONTCOLOR, OBJFONTB, OBJFONTI, OBJFONTU, OBJALIGNWIDTH, OBJALINGHEIGHT, OBJCONTENTTYPE, OBJCONTENT, OBJCOLUMN, BARCODETYPE)"
                                + " VALUES (?, 0, ?, '04', ?, ?, 20, ?, 120, ?, 100, 30, '0', 0, '', '0.255.255.255', 'Arial', 10, '0.0.0', false, false, false, '0', '0', '0', ?, '', '')",
                                designId, i, i, 3 - i, i * 40, i * 40 + 30, i == 1 ? "FIRST" : "");
                        var design = new System.Data.DataTable();
                        design.Columns.Add("CMPID", typeof(int));
                        design.Columns.Add("DESIGNID", typeof(int));
                        design.Rows.Add(LiftOutputTests.Int("SELECT CMPID FROM B_CARD_DESIGN_HEADER WHERE DESIGNID = ?", designId), designId);
                        frame.CreateForm(new MenuExecutionData("Task_NewRegCardDesign", "Menu_NewRegCardDesign", "Jalrevio.Enterprise.CARDS.RegNewCardForm", FormDisplayType.Default, new object[] { design }));
                        Application.DoEvents();
                        Form editor = frame.MdiChildren.OfType<RegNewCardForm>().Single();
                        VisitorRegistrationTests.Press(editor, "Tool_Save");
                        contents = string.Join("|", Enumerable.Range(0, 2).Select(i => SysVariable.QueryHelper.ExecuteScalar(
                            "SELECT COALESCE(OBJCONTENT, '') FROM B_CARD_DESIGN_DETAIL WHERE DESIGNID = " + designId + " AND OBJTYPE = '04' ORDER BY OBJSTARTY LIMIT 1 OFFSET " + i)));
                        CardHolderTests.Field<Control>(editor, "tbxDesignName").Text = "";
                        CardHolderTests.Field<Control>(editor, "tbxDescription").Text = "changed";
                        editor.Close();
                        Application.DoEvents();
                        openAfterFailedSave = frame.MdiChildren.Contains(editor);
                        editor.Close();
                        Application.DoEvents();
                        wizard.Close();
                        frame.Close();
                    }
                    finally
                    {
                        launched.SetValue(null, null);
                    }
                }
                return 0;
            });

            Assert.Equal("FIRST|", contents);
            Assert.True(openAfterFailedSave);
            Assert.Equal(new[] { "Design update. Yes", "Design update. No" }, seen.Where(t => t.StartsWith("Design update.")));
        }
    }
}
