using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Jalrevio.Data;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Tool.Database.BackUp;
using Jalrevio.Enterprise.Tool.Option;
using Xunit;

namespace Jalrevio.Tests
{
    [Collection("config.xml")]
    public class OptionTests : IClassFixture<EnterpriseFixture>
    {
        private static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        // Options as the menu opens them: the login-mode page left untouched, the system task page and the map
        // monitoring page changed, then OK: config.xml and client.xml hold the changes, and nothing is refused.
        [Fact]
        public void OkSavesTheChangedPagesAndRefusesNothingUntouched()
        {
            string config = File.ReadAllText(SysConstant.Path.ConfigFile), client = File.ReadAllText(SysConstant.Path.ClientFile);
            var messages = new List<string>();
            try
            {
                CardHolderTests.WithMessages(messages, () =>
                {
                    using (var form = new OptionForm(new SetLoginModeForm(), new SetSystemTaskViewForm(), new EventMapMonitoringUseForm()))
                    {
                        form.Show();
                        Application.DoEvents();
                        Find<UltraCheckEditor>(form, "chkIsNotViewNext").Checked = true;
                        UltraListView alarms = Find<UltraListView>(form, "lvMapMornitoringAlarm");
                        alarms.Items[1].CheckState = CheckState.Checked;
                        ((Button)form.AcceptButton).PerformClick();
                    }
                    return 0;
                });

                var xml = new XmlFileManager();
                Assert.Empty(messages);
                Assert.Equal("true", xml.GetAttribute(SysConstant.Path.ConfigFile, "systemtask", "isnotview"));
                XmlFileManager.StarXmlElementList map = xml.GetChildElementList(SysConstant.Path.ClientFile, "map");
                Assert.Equal(new[] { "AAND" }, Enumerable.Range(0, map.Count).Select(i => map[i].AttributeList["id"]));
            }
            finally
            {
                File.WriteAllText(SysConstant.Path.ConfigFile, config);
                File.WriteAllText(SysConstant.Path.ClientFile, client);
            }
        }

        // An event the client file has no element for keeps the colour chosen for it on the font colour page.
        [Fact]
        public void AnEventWithoutAnElementKeepsItsFontColour()
        {
            string client = File.ReadAllText(SysConstant.Path.ClientFile);
            try
            {
                new XmlFileManager().RemoveElement(SysConstant.Path.ClientFile, "events", "event", "id", "ASSR");
                EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var page = new EventFontColorForm())
                    {
                        var grid = Find<Infragistics.Win.UltraWinGrid.UltraGrid>(page, "grdEventFontColor");
                        grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Single(r => r.Cells["ID"].Value.ToString() == "ASSR").Cells["COLOR"].Value = System.Drawing.Color.Red;
                        page.Apply();
                    }
                    return 0;
                });

                Assert.Equal("255,0,0", new XmlFileManager().GetAttribute(SysConstant.Path.ClientFile, "event", "id", "ASSR", "color"));
            }
            finally
            {
                File.WriteAllText(SysConstant.Path.ClientFile, client);
            }
        }

        // A sound picked for an event the client file has no element for is saved with its copy; a sound whose file
        // is gone by Apply is reported with its event.
        [Fact]
        public void AnEventWithoutAnElementKeepsItsAlarmSoundAndAFailedCopyIsReported()
        {
            string client = File.ReadAllText(SysConstant.Path.ClientFile), wav = Path.GetTempFileName(), copy = SysConstant.Path.SoundFolder + "ASSR.wav";
            var messages = new List<string>();
            string failedEvent = null;
            try
            {
                new XmlFileManager().RemoveElement(SysConstant.Path.ClientFile, "events", "event", "id", "ASSR");
                CardHolderTests.WithMessages(messages, () =>
                {
                    using (var page = new Jalrevio.Enterprise.Tool.Option.Alarm.SetAlarmSoundForm())
                    {
                        var rows = Find<Infragistics.Win.UltraWinGrid.UltraGrid>(page, "gridAlarmSound").Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>();
                        foreach (var pick in new[] { new[] { "ASSR", wav }, new[] { "ASSO", wav + ".gone" } })   // as the open-file button sets them
                        {
                            var row = rows.Single(r => r.Cells["ID"].Value.ToString() == pick[0]);
                            row.Cells["ISUSE"].Value = true;
                            row.Cells["SOUNDFILE"].Tag = pick[1];
                            row.Cells["SOUNDFILE"].Value = Path.GetFileName(pick[1]);
                        }
                        failedEvent = rows.Single(r => r.Cells["ID"].Value.ToString() == "ASSO").Cells["TEXT"].Value.ToString();
                        page.Apply();
                    }
                    return 0;
                });

                Assert.Equal(new[] { "1", Path.GetFileName(wav) }, new[] { "alm", "almfile" }.Select(a => new XmlFileManager().GetAttribute(SysConstant.Path.ClientFile, "event", "id", "ASSR", a)));
                Assert.True(File.Exists(copy));
                StarMessage failed = SysVariable.Localizer.GetLocalizedMessage("Err_Action_Failed");
                failed.AddMessagePiece("@@Value", failedEvent);
                Assert.Equal(new[] { failed.Message }, messages);
            }
            finally
            {
                File.WriteAllText(SysConstant.Path.ClientFile, client);
                File.Delete(wav);
                File.Delete(copy);
            }
        }

        // Map alarms saved in another order than the list shows are all shown checked, and loading them leaves the
        // page unchanged.
        [Fact]
        public void MapAlarmsSavedInAnotherOrderAreAllChecked()
        {
            string client = File.ReadAllText(SysConstant.Path.ClientFile);
            try
            {
                File.WriteAllText(SysConstant.Path.ClientFile, client.Replace("<map />", "<map><alram id=\"AAPI\" /><alram id=\"AAND\" /></map>"));
                string[] checkedIds = EnterpriseFixture.OnOwnThread(() =>
                {
                    using (var page = new EventMapMonitoringUseForm())
                    {
                        Assert.False(page.IsChanged);
                        return Find<UltraListView>(page, "lvMapMornitoringAlarm").CheckedItems.Cast<UltraListViewItem>().Select(i => i.Key.ToString()).ToArray();
                    }
                });

                Assert.Equal(new[] { "AAND", "AAPI" }, checkedIds);
            }
            finally
            {
                File.WriteAllText(SysConstant.Path.ClientFile, client);
            }
        }

        // Apply on the user field pages with no row modified (an edit left with Escape) reports success, not a
        // failed save.
        [Fact]
        public void UserFieldPagesWithNothingModifiedApplyWithoutAFailure()
        {
            var messages = new List<string>();
            CardHolderTests.WithMessages(messages, () =>
            {
                using (var page = new SetUserDefineFieldForm()) page.Apply();
                using (var page = new SetVisitorUserDefineFieldForm()) page.Apply();
                return 0;
            });

            string succeed = SysVariable.Localizer.GetLocalizedMessage("Info_OptionUserField_Succeed").Message.Split('@')[0];
            Assert.Equal(2, messages.Count);
            Assert.All(messages, m => Assert.StartsWith(succeed, m));
        }

        // The licence page's initialize restores the database from its initial backup and reports it done.
        [Fact]
        public void LicenseInitializeRestoresTheInitialBackup()
        {
            string file = Path.Combine(Path.GetTempPath(), "jv-licence-test.bak");
            try
            {
                Assert.True(new BackUpDAL().BackUp(SysEnv.Database.DBName, file));
                SysVariable.QueryHelper.ExecuteNonQuery("INSERT INTO C_AUTH_ROLE (SYSID, ROLEID, TEMPLATEFG, ALLCOMPANYFG, DESCRIPTION) VALUES (1, 'after_licence', 0, 1, '')");

                Assert.True(new LicenseInitializeForm.LicenseDAL().InitializeLicense(SysEnv.Database.DBName, file));

                Assert.Equal(0, Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT COUNT(*) FROM C_AUTH_ROLE WHERE ROLEID = 'after_licence'")));
            }
            finally
            {
                File.Delete(file);
            }
        }

        // The login mode is refused when none is chosen, and a fingerprint mode while no administrator has
        // fingerprint data; the stored mode stays.
        [Theory]
        [InlineData(null, "Wrn_Incorrect_Insert")]
        [InlineData(2, "Wrn_Admin_NoFinger")]
        public void ALoginModeThatCannotBeUsedIsRefused(object mode, string warning)
        {
            var messages = new List<string>();
            CardHolderTests.WithMessages(messages, () =>
            {
                using (var page = new SetLoginModeForm())
                {
                    Assert.False(page.IsChanged);
                    Find<UltraComboEditor>(page, "cmbLoginMode").Value = mode;
                    page.Apply();
                }
                return 0;
            });

            StarMessage expected = SysVariable.Localizer.GetLocalizedMessage(warning);
            Assert.Single(messages);
            Assert.StartsWith(expected.Message.Split('@')[0], messages[0]);
            Assert.Equal(1, Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar("SELECT LOGINMODE FROM AC_AUTH_LOGINMODE")));
        }

        // A login mode whose save fails (the database cannot be reached by then) is reported, not left as if saved.
        [Fact]
        public void ALoginModeThatFailsToSaveIsReported()
        {
            var messages = new List<string>();
            CardHolderTests.WithMessages(messages, () =>
            {
                using (var page = new SetLoginModeForm())
                {
                    Find<UltraComboEditor>(page, "cmbLoginMode").Value = 1;
                    var helper = SysVariable.QueryHelper;
                    SysVariable.QueryHelper = new Jalrevio.Data.QueryHelper.OleDbQueryHelper(helper.DefaultConnectionString.Replace(SysEnv.Database.DBName, "jv_gone"));
                    try
                    {
                        page.Apply();
                    }
                    finally
                    {
                        SysVariable.QueryHelper = helper;
                    }
                }
                return 0;
            });

            StarMessage failed = SysVariable.Localizer.GetLocalizedMessage("Err_Action_Failed");
            failed.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Option_SetLoginMode"));
            Assert.Equal(new[] { failed.Message }, messages);
        }
    }
}
