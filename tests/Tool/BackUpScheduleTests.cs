using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Tool.Database.BackUp;
using Xunit;
using static Jalrevio.Tests.ToolJobTests;

namespace Jalrevio.Tests
{
    [Collection("config.xml")]
    public class BackUpScheduleTests : IClassFixture<EnterpriseFixture>
    {
        // The backup and delete jobs show their schedules when the form opens again: days between backups, months
        // of data kept, and start times before 01:00 (held by the agent as the numbers 3000 and 4500); each can then
        // be deleted and made again as shown.
        [Fact]
        public void TheScheduledJobsShowTheirSchedulesWhenTheFormOpensAgain()
        {
            var messages = new List<string>();
            var agent = new SQLDMO.SQLServer2Class();
            agent.Connect(SysEnv.Database.HostName, SysEnv.Database.UserName, SysEnv.Database.Password);
            try
            {
                string shown = CardHolderTests.WithMessages(messages, () =>
                {
                    using (var form = new BackUpForm())
                    {
                        form.Show();
                        Find<Control>(form, "scheduleTime1").Text = "00:30";
                        Find<UltraComboEditor>(form, "ultraComboEditor1").SelectedIndex = 1;
                        Find<UltraButton>(form, "BN_Create1").PerformClick();
                        UltraTabControl tabs = Find<UltraTabControl>(form, "ultraTabControl1");
                        tabs.SelectedTab = tabs.Tabs[1];
                        Find<UltraCheckEditor>(form, "T_EVT_Alarm").Checked = true;
                        Find<UltraComboEditor>(form, "ultraComboEditor7").SelectedIndex = 2;
                        Find<Control>(form, "ultraMaskedEdit1").Text = "00:45";
                        Find<UltraButton>(form, "ultraButton2").PerformClick();
                    }
                    using (var form = new BackUpForm())
                    {
                        string texts = string.Join(" ", new[] { "scheduleTime1", "ultraComboEditor1", "ultraMaskedEdit1", "ultraComboEditor7" }.Select(name => Find<Control>(form, name).Text));
                        // Each job is deleted and made again with the schedule it opened with.
                        form.Show();
                        Find<UltraButton>(form, "BN_Delete1").PerformClick();
                        Find<UltraButton>(form, "BN_Create1").PerformClick();
                        UltraTabControl tabs = Find<UltraTabControl>(form, "ultraTabControl1");
                        tabs.SelectedTab = tabs.Tabs[1];
                        Find<UltraButton>(form, "ultraButton1").PerformClick();
                        Find<UltraButton>(form, "ultraButton2").PerformClick();
                        return texts;
                    }
                });
                Assert.Equal("00:30 2 00:45 3", shown);
                string created = SysVariable.Localizer.GetLocalizedMessage("Info_Schedule_Created").Message;
                string deleted = SysVariable.Localizer.GetLocalizedMessage("Info_Schedule_Delete").Message;
                Assert.Equal(new[] { created, created, deleted, created, deleted, created }, messages);
                Assert.Equal(2, agent.JobServer.Jobs.Item("Access_Daily_Full_").JobSchedules.Item(1).Schedule.FrequencyInterval);
            }
            finally
            {
                foreach (string job in new[] { "Access_Daily_Full_", "Access_Daily" })
                    if (Enumerable.Range(1, agent.JobServer.Jobs.Count).Any(i => agent.JobServer.Jobs.Item(i).Name == job))
                        agent.JobServer.Jobs.Remove(job);
            }
        }

        // Delete removes the job of the kind chosen: with Weekly chosen (no weekly job) it has nothing to remove, and
        // once Daily is chosen again it removes the daily backup job.
        [Fact]
        public void DeleteRemovesTheJobOfTheKindChosen()
        {
            var messages = new List<string>();
            var agent = new SQLDMO.SQLServer2Class();
            agent.Connect(SysEnv.Database.HostName, SysEnv.Database.UserName, SysEnv.Database.Password);
            CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new BackUpForm())
                {
                    form.Show();
                    Find<UltraButton>(form, "BN_Create1").PerformClick();
                    Find<RadioButton>(form, "radioButton2").Checked = true;
                    Find<UltraButton>(form, "BN_Delete1").PerformClick();
                    Find<RadioButton>(form, "radioButton1").Checked = true;
                    Find<UltraButton>(form, "BN_Delete1").PerformClick();
                }
                return 0;
            });
            bool kept = Enumerable.Range(1, agent.JobServer.Jobs.Count).Any(i => agent.JobServer.Jobs.Item(i).Name == "Access_Daily_Full_");
            if (kept)
                agent.JobServer.Jobs.Remove("Access_Daily_Full_");
            Assert.False(kept);
        }
    }
}
