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

        // A code that is the first (S0) of two codes planned on one future day is checked against the second one's
        // hours, not its own: Early (06-10) next to Late (13-17) saves.
        [Fact]
        public void TheFirstOfTwoPlannedCodesIsSavedBesideTheOther()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            var codes = new[] { "0600", "1300" }.Select(start =>
            {
                var dm = new WorkCodeDM { CmpId = _f.CmpId, WrcName = "Pair" + start + "_" + _f.CmpId, WrcType = 1, WrcStartTime = start, WrcStartPcn = 1,
                                          WrcEndTime = (int.Parse(start) + 400).ToString("0000"), WrcEndPcn = 1, ShiftClosingTime = "0300", ShiftClosingPcn = 2, WrcDescription = "" };
                Assert.True(new WorkCodeDAL().Save(dm).IsSucceed);
                return dm.WrcId;
            }).ToArray();
            for (int seq = 0; seq < 2; seq++)
                ClosingFixture.Scalar("INSERT INTO A_OM_SCHEDULE_SHIFT (CMPID, SHFID, WRSTYPE, SCHDATE, WRCID, WRCSEQ) VALUES (?, ?, 0, '2099-01-05', ?, ?)", _f.CmpId, 7000 + _f.CmpId, codes[seq], seq);
            var messages = new System.Collections.Generic.List<string>();
            CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new RegWorkCodeForm { MenuId = "Menu_RegWorkCode" })
                {
                    form.Show();
                    form.DataViewGridCombo.Value = codes[0];
                    Application.DoEvents();
                    form.Controls.Find("tbxDescription", true).Single().Text = "early";
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                }
                return 0;
            });
            Assert.DoesNotContain(Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Duplication_Work_Multi").Message, messages);
            Assert.Equal("early", ClosingFixture.Scalar("SELECT WRCDESCRIPTION FROM A_BS_WORKCODE WHERE WRCID = ?", codes[0]).ToString());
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
