using System;
using System.Collections.Generic;
using Jalrevio.Device.Server;
using UsClient;
using Xunit;

namespace Jalrevio.Tests
{
    /// <summary>
    /// Jalrevio.Device.Server's handling of the events the controllers send unasked.
    /// </summary>
    public class EventTests
    {
        private sealed class CardData : CCardEvent
        {
            public CardData(enumDeviceType type, string eventNo, string status) { DevType = type; EventNo = eventNo; Status = status; }
            public string CardID => "12345678";
            public DateTime DateTimes => new DateTime(2024, 1, 2);
            public enumDeviceType DevType { get; }
            public string EventNo { get; }
            public string ReaderNo => "1";
            public string Status { get; }
            public string Strings => "";
        }

        [Fact]
        public void EachDeviceEventReachesItsOwnManagerEvent()
        {
            ConnectionManager manager = new ConnectionManager();
            List<string> raised = new List<string>();
            manager.DoorForceOpened += e => raised.Add("forced");
            manager.DoorOverTimeOpened += e => raised.Add("overtime");
            manager.InputEventOccurred += e => raised.Add("input");
            manager.IOLineCut += e => raised.Add("linecut");
            manager.DoorStatusChanged += e => raised.Add("door");
            manager.IOStatusChanged += e => raised.Add("io " + e.Output);
            Connection conn = new Connection(120, "Site120", "127.0.0.1", "5000", "pw", "test");
            manager.Add(conn);
            Assert.True(conn.Connect());

            var device = UsClientServer.Device(120, 1, 1);
            device.RaiseInputEvent("ForcedDoorOpenEvent", "1", "3", "1");
            device.RaiseInputEvent("OverTimeDoorOpenEvent", "1", "3", "2");
            device.RaiseInputEvent("InputEvent", "1", "4", "1");
            device.RaiseInputEvent("InputLineCutTwoEvent", "1", "5", "1");
            device.RaiseInputEvent("ExitButtonLowEvent", "1", "6", "1");
            device.RaiseInputEvent("SensorHighEvent", "1", "7", "1");
            device.RaiseIOStatus("0000", "0100");

            Assert.Equal(new[] { "forced", "overtime", "input", "linecut", "io 0100" }, raised);
        }

        [Fact]
        public void SeverityFollowsTheTableOfTheControllerFamily()
        {
            var judge = new EventErrorLevelJudge();

            Assert.Equal(EventErrorLevel.Normal, judge.GetErrorLevel(enumDeviceType.PD_USERSCCARD, "20"));
            Assert.Equal(EventErrorLevel.Alarm, judge.GetErrorLevel(enumDeviceType.PD_USERSCCARD, "21"));
            Assert.Equal(EventErrorLevel.Normal, judge.GetErrorLevel(enumDeviceType.PD_USERSMCENTPD, "50"));
            Assert.Equal(EventErrorLevel.Alarm, judge.GetErrorLevel(enumDeviceType.PD_USERSMCENTPD, "5A"));
            Assert.Equal(EventErrorLevel.Normal, judge.GetErrorLevel(enumDeviceType.IP_USERSCCARD, "21"));
            Assert.Equal(EventErrorLevel.Normal, judge.GetErrorLevel("C04", "21"));
        }

        [Fact]
        public void CardEventStatusIsCodedByTheReadersFamily()
        {
            var star = new CardEventArgs(1, 2, 3, new CardData(enumDeviceType.WDT_READER, "2", "7"), EventErrorLevel.Alarm);
            var itdc = new CardEventArgs(1, 2, 3, new CardData(enumDeviceType.WDT_DES, "2", "7"), EventErrorLevel.Alarm);
            var unknown = new CardEventArgs(1, 2, 3, new CardData(enumDeviceType.US_C33, "2", "7"), EventErrorLevel.Normal);

            Assert.Equal("C0427", star.Status);
            Assert.Equal("ABER", star.StatusCode);
            Assert.Equal("ADRS", itdc.StatusCode);
            Assert.Equal("27", unknown.Status);
            Assert.Equal("", unknown.StatusCode);
        }
    }
}
