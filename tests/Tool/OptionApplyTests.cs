using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Jalrevio.Data;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Tool.Option;
using Xunit;

namespace Jalrevio.Tests
{
    [Collection("config.xml")]
    public class OptionApplyTests : IClassFixture<EnterpriseFixture>
    {
        // Options as the menu opens them, a child window of the main window: a changed page enables Apply, and Apply
        // saves it.
        [Fact]
        public void AChangedPageEnablesApplyInTheMainWindowAndApplySavesIt()
        {
            string config = File.ReadAllText(SysConstant.Path.ConfigFile);
            string before = new XmlFileManager().GetAttribute(SysConstant.Path.ConfigFile, "lockmode", "isuse");
            try
            {
                CardHolderTests.WithMessages(new List<string>(), () =>
                {
                    using (var main = new Form { IsMdiContainer = true })
                    using (var form = new OptionForm(new SetLockModeForm()) { MdiParent = main })
                    {
                        main.Show();
                        form.Show();
                        Application.DoEvents();
                        var apply = (Button)typeof(OptionForm).GetField("_btnApply", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                        Assert.False(apply.Enabled);
                        var use = (UltraCheckEditor)form.Controls.Find("chkUse", true).Single();
                        use.Checked = !use.Checked;
                        Assert.True(apply.Enabled);
                        apply.PerformClick();
                    }
                    return 0;
                });

                Assert.Equal(before == "true" ? "false" : "true", new XmlFileManager().GetAttribute(SysConstant.Path.ConfigFile, "lockmode", "isuse"));
            }
            finally
            {
                File.WriteAllText(SysConstant.Path.ConfigFile, config);
            }
        }

        // A configuration file without the retire and delete-ID settings: the retire page's Apply adds them with the
        // times and use set on the page.
        [Fact]
        public void TheRetirePageAddsMissingSettingsToTheConfigurationFile()
        {
            string config = File.ReadAllText(SysConstant.Path.ConfigFile);
            try
            {
                File.WriteAllText(SysConstant.Path.ConfigFile, System.Text.RegularExpressions.Regex.Replace(config, @"<(retire|delid) [^>]*/>", ""));
                EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var page = new SetRetireScheduleForm())
                    {
                        ((UltraCheckEditor)page.Controls.Find("chkRetireUse", true).Single()).Checked = true;
                        page.Controls.Find("mskRetireTime", true).Single().Text = "04:30";
                        page.Controls.Find("mskDelIdTime", true).Single().Text = "05:15";
                        page.Apply();
                    }
                    return 0;
                });

                Func<string, string, string> read = (element, name) => new XmlFileManager().GetAttribute(SysConstant.Path.ConfigFile, element, name);
                Assert.Equal(new[] { "true", "04:30", "true", "05:15" }, new[] { read("retire", "isuse"), read("retire", "settime"), read("delid", "isuse"), read("delid", "settime") });
            }
            finally
            {
                File.WriteAllText(SysConstant.Path.ConfigFile, config);
            }
        }

        // The retire and lock-mode pages load their stored settings without marking themselves changed: OK on the
        // options untouched applied them, and the retire page's Apply switched the retired card-ID delete on.
        [Fact]
        public void UntouchedPagesAreNotApplied()
        {
            Assert.False(EnterpriseFixture.OnOwnThread(() => { using (var page = new SetRetireScheduleForm()) return page.IsChanged; }));
            Assert.False(EnterpriseFixture.OnOwnThread(() => { using (var page = new SetLockModeForm()) return page.IsChanged; }));
        }
    }
}
