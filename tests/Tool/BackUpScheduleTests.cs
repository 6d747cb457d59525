using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinMaskedEdit;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Tool.Database.BackUp;
using Xunit;

namespace Jalrevio.Tests
{
    [Collection("config.xml")]
    public class BackUpScheduleTests : IClassFixture<EnterpriseFixture>
    {
        // A backup job starting before 01:00 (its start time held as the number 3000) opens again with its time.
        [Fact]
        public void ABackupJobBeforeOneOClockShowsItsStartTimeWhenTheFormOpensAgain()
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
                        ((UltraMaskedEdit)form.Controls.Find("scheduleTime1", true).Single()).Text = "00:30";
                        ((UltraButton)form.Controls.Find("BN_Create1", true).Single()).PerformClick();
                    }
                    using (var form = new BackUpForm())
                        return form.Controls.Find("scheduleTime1", true).Single().Text;
                });
                Assert.Equal("00:30", shown);
            }
            finally
            {
                if (Enumerable.Range(1, agent.JobServer.Jobs.Count).Any(i => agent.JobServer.Jobs.Item(i).Name == "Access_Daily_Full_"))
                    agent.JobServer.Jobs.Remove("Access_Daily_Full_");
            }
        }
    }
}
