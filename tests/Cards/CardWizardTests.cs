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
    // size, which then opens in the card design editor.
    [Collection("config.xml")]
    public class CardWizardTests : IClassFixture<EnterpriseFixture>
    {
        [Fact]
        public void TheWizardMakesADesignOfTheCardSizeThatOpensInTheEditor()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string name = "Wizard " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string opened = null, size = null;
            CardHolderTests.WithMessages(new System.Collections.Generic.List<string>(), () =>
            {
                FieldInfo launched = typeof(Launcher).GetField("_mainFrame", BindingFlags.Static | BindingFlags.NonPublic);
                using (var frame = new MainFrame())
                {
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

            var p = new OleDbParamList();
            p.Add(new OleDbParameter("p", OleDbType.VarWChar)).Value = name;
            Assert.Equal(name, opened);
            // The reopened design shows its card size.
            Assert.Equal("CR80 card 86x54 mm 324x204", size);
            Assert.Equal("324x204", "" + SysVariable.QueryHelper.ExecuteScalar("SELECT CVSWIDTH || 'x' || CVSHEIGHT FROM B_CARD_DESIGN_HEADER WHERE DESIGNNAME = ?", p));
        }
    }
}
