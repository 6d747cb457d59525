using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.AccessControl.TimeSchedule;
using Jalrevio.Enterprise.AccessControl.Visitor;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Management.InitDevice;
using Jalrevio.Localization;
using Xunit;

namespace Jalrevio.Tests
{
    public class MessageTests
    {
        [Fact]
        public void StarMessageComposesItsPiecesIntoTheText()
        {
            var message = new StarMessage(StarMessage.MessageType.Warning, "Door @DOOR of site @SITE is open.  ");
            message.AddMessagePiece("@DOOR", "Front");
            message.AddMessagePiece("@SITE", "Old");
            message.AddMessagePiece("@SITE", "Main");

            Assert.Equal("Door Front of site Main is open.", message.Message);
            Assert.Equal("Door @DOOR of site @SITE is open.", message.RawMessage);
            Assert.False(message.AddMessagePiece(null, "x"));
            Assert.Equal(string.Empty, new StarMessage(null).Message);
        }

        [Fact]
        public void LocalizedExceptionMessageChoosesTheTextForAnErrorNumberAndLanguage()
        {
            var messages = new LocalizedExceptionMessage();
            string group = messages.ErrorCodes[18456];

            Assert.Equal("ConfigXMLFile", group);
            Assert.Contains("Config.xml 파일", messages.getMessage("KOR_LANG", group));
            Assert.Contains("Confirm the connection string", messages.getMessage("ENG_LANG", group));
            Assert.True(messages.ErrorCodeExists(1231, "Network"));
            Assert.False(messages.ErrorCodeExists(1231, "Database"));
            Assert.False(messages.ErrorCodeExists(999999, "Network"));
        }

        [Fact]
        public void LocalizedExceptionMessageFallsBackToEnglishButNotToDefault()
        {
            var messages = new LocalizedExceptionMessage();

            Assert.Equal(messages.ENG_LANG["Network"], messages.getMessage("eng_lang", "Network"));
            Assert.Throws<KeyNotFoundException>(() => messages.getMessage("USER_LANG1", "Network"));
            Assert.Throws<KeyNotFoundException>(() => messages.getMessage("None", "Default"));
        }

        [Fact]
        public void StarExceptionTakesItsMessageFromTheLocalizer()
        {
            var localizer = new OneMessageLocalizer(new StarMessage(StarMessage.MessageType.Error, "Card @NO is in use."));

            var exception = new StarException(localizer, "M0042");
            exception.StarMessage.AddMessagePiece("@NO", "1001");

            Assert.Equal("M0042", localizer.AskedCode);
            Assert.Equal("Card 1001 is in use.", exception.Message);
            Assert.Equal(StarMessage.MessageType.Error, exception.StarMessage.Type);
            Assert.Equal("Plain", new StarException(new StarMessage("Plain")).Message);
        }

        private sealed class OneMessageLocalizer : ILocalizer
        {
            private readonly StarMessage _message;
            public string AskedCode;
            public OneMessageLocalizer(StarMessage message) { _message = message; }
            public StarMessage GetLocalizedMessage(string languageCode) { AskedCode = languageCode; return _message; }

            public byte DefaultSystemId => throw new NotImplementedException();
            public LanguageType DefaultLanguageType { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
            public event LocalizeEventHandler LanguageChanged { add { } remove { } }
            public void OnLanguageChanged(LanguageType languageType) => throw new NotImplementedException();
            public string GetLocalizedForm(string languageCode) => throw new NotImplementedException();
            public string GetLocalizedForm(LanguageType languageType, string languageCode) => throw new NotImplementedException();
            public string[] GetLocalizedForm(params string[] languageCode) => throw new NotImplementedException();
            public string[] GetLocalizedForm(LanguageType languageType, params string[] languageCode) => throw new NotImplementedException();
            public string GetLocalizedLabel(string languageCode) => throw new NotImplementedException();
            public string GetLocalizedLabel(LanguageType languageType, string languageCode) => throw new NotImplementedException();
            public string[] GetLocalizedLabel(params string[] languageCodes) => throw new NotImplementedException();
            public string[] GetLocalizedLabel(LanguageType languageType, params string[] languageCodes) => throw new NotImplementedException();
            public string GetLocalizedTooltip(string languageCode) => throw new NotImplementedException();
            public string GetLocalizedTooltip(LanguageType languageType, string languageCode) => throw new NotImplementedException();
            public StarMessage GetLocalizedMessage(LanguageType languageType, string languageCode) => throw new NotImplementedException();
            public LocalizableStarMessage GetLocalizableMessage(string languageCode) => throw new NotImplementedException();
            public LocalizableStarMessage GetLocalizableMessage(LanguageType languageType, string languageCode) => throw new NotImplementedException();
            public LocalizableStarMessage GetLocalizableMessage(string languageCode, string reasonCode) => throw new NotImplementedException();
            public LocalizableStarMessage GetLocalizableMessage(LanguageType languageType, string languageCode, string reasonCode) => throw new NotImplementedException();
            public void CacheAllLocalizedText() => throw new NotImplementedException();
            public void ClearCachedAllLocalizedText() => throw new NotImplementedException();
            public void CacheLocalizedForm() => throw new NotImplementedException();
            public void ClearCachedLocalizedForm() => throw new NotImplementedException();
            public void CacheLocalizedTooltip() => throw new NotImplementedException();
            public void ClearCachedLocalizedTooltip() => throw new NotImplementedException();
            public void CacheLocalizedMessage() => throw new NotImplementedException();
            public void ClearCachedLocalizedMessage() => throw new NotImplementedException();
        }
    }

    // Messages the program shows come whole, with no @@ piece left unfilled: a time schedule's send to a controller
    // (the line the Action report shows), and the legacy visitor form refusing an expiry before the registration.
    [Collection("config.xml")]
    public class ShownMessageTests : IClassFixture<EnterpriseFixture>
    {
        [Fact]
        public void AScheduleSendAndARefusedVisitorDateShowWholeMessages()
        {
            Assert.True(EnterpriseFixture.LogIn("admin", "admin"));
            const short site = 132;
            var connection = new Connection(site, "Site" + site, "127.0.0.1", "5000", "", "test");
            SysVariable.ServerConnectionManager.Add(connection);
            Assert.True(connection.Connect());
            var messages = new List<string>();
            CardHolderTests.WithMessages(messages, () =>
            {
                using (var form = new SetTimeScheduleForm())
                {
                    CardHolderTests.Field<UltraTextEditor>(form, "tbxTimeScheduleName").Text = "Sent " + Guid.NewGuid().ToString("N").Substring(0, 6);
                    CardHolderTests.Call(form, "SetTimeScheduleForm_DataSave", new ActionArgs("Tool_Save", null));
                    var device = CardHolderTests.Field<DeviceCommDM>(form, "deviceCommDM");
                    device.SiteID = site; device.LoopID = 1; device.DeviceID = 1; device.DeviceType = "C34"; device.DeviceNm = "Ctrl1";
                    var sent = (ActionResult)CardHolderTests.Call(form, "SetTimeScheduleForm_SendToDevice", new ActionArgs("Tool_Send", null));
                    messages.AddRange(sent.LogMessages.Select(m => m.Message));
                }
                using (var form = new RegVisitorForm { MenuId = "Menu_RegVisitor" })
                {
                    form.Show();
                    Application.DoEvents();
                    form.Controls.Find("tbxVisitorName", true).Single().Text = "Late " + Guid.NewGuid().ToString("N").Substring(0, 6);
                    ((UltraCalendarCombo)form.Controls.Find("cmbRegisterDate", true).Single()).Value = DateTime.Today;
                    ((UltraCalendarCombo)form.Controls.Find("cmbExpireDate", true).Single()).Value = DateTime.Today.AddDays(-1);
                    VisitorRegistrationTests.Press(form, "Tool_Save");
                }
                return 0;
            });
            SysVariable.ServerConnectionManager.Remove(site);

            Assert.Equal(2, messages.Count);
            Assert.Matches(@"^Sending to Ctrl1 \d+ completed successfully\.$", messages[0]);
            Assert.Equal(SysVariable.Localizer.GetLocalizedMessage("Wrn_Date_Great").Message, messages[1]);
        }
    }
}
