using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Enterprise.AccessControl.Cardholder;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.TimeAttendance;
using Xunit;

namespace Jalrevio.Tests
{
    // The choices a user makes to put work codes and people on a schedule: a stored work code shows its own company,
    // closing day and overtime, and the cardholder form offers the chosen company's pay rules and work schedules.
    [Collection("config.xml")]
    public class TAChoiceTests : IClassFixture<ClosingFixture>
    {
        private readonly ClosingFixture _f;

        public TAChoiceTests(ClosingFixture f) { _f = f; }

        [Fact]
        public void AStoredWorkCodeShowsItsCompanyNextDayClosingAndOvertime()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            string[] shown = EnterpriseFixture.OnOwnThread(() =>
            {
                using (VisitorRegistrationTests.CloseMessageBoxes())
                using (var form = new RegWorkCodeForm { MenuId = "Menu_RegWorkCode" })
                {
                    form.Show();
                    form.DataViewGridCombo.Value = _f.DayCode;
                    Application.DoEvents();
                    return new[] { "cmbCompany", "cmbShiftClosingTime", "cmbOverTime" }
                        .Select(c => Convert.ToString(((UltraComboEditor)form.Controls.Find(c, true).Single()).Value)).ToArray();
                }
            });
            Assert.Equal(new[] { _f.CmpId.ToString(), "2" }, shown.Take(2));
            Assert.Equal(ClosingFixture.Scalar("SELECT OVTID FROM A_BS_WORKCODE WHERE WRCID = ?", _f.DayCode).ToString(), shown[2]);
        }

        [Fact]
        public void TheCardholderFormOffersTheCompanysPayRulesAndWorkSchedules()
        {
            object[][] offered = CardHolderTests.WithMessages(new System.Collections.Generic.List<string>(), () =>
            {
                using (var form = new RegCardHolderForm())
                {
                    CardHolderTests.Call(form, "RegCardHolderForm_DataNew", new ActionArgs("Tool_New", null));
                    CardHolderTests.Field<UltraCombo>(form, "cmbCompanyGrd").Value = _f.CmpId;
                    return new[] { "cmbPayRule", "cmbWorkSchedule" }
                        .Select(c => CardHolderTests.Field<UltraComboEditor>(form, c).Items.Cast<Infragistics.Win.ValueListItem>().Select(i => i.DataValue).ToArray()).ToArray();
                }
            });
            Assert.Contains(_f.Weekly, offered[0].Select(Convert.ToInt32));
            Assert.Contains(_f.DaySchedule, offered[1].Select(Convert.ToInt32));
        }
    }
}
