using System.Collections.Generic;
using Jalrevio.Device.Server;
using UsClient;
using Xunit;

namespace Jalrevio.Tests
{
    /// <summary>
    /// Jalrevio.Device.Server's Connection against the UsClient server stand-in on this machine:
    /// each site id gets its own simulated server and controllers.
    /// </summary>
    public class ConnectionTests
    {
        private static Connection Connected(short site, ConnectionManager manager = null)
        {
            Connection conn = new Connection(site, "Site" + site, "127.0.0.1", "5000", "pw", "test");
            (manager ?? new ConnectionManager()).Add(conn);
            Assert.True(conn.Connect());
            return conn;
        }

        private static Dictionary<string, string> Results(ResponseData data)
        {
            Dictionary<string, string> map = new Dictionary<string, string>();
            foreach (IPacketResult r in data.ReponsePacket.PacketResults) map[r.Name] = r.Value;
            return map;
        }

        [Fact]
        public void Connect_ToServerOnThisMachine_RaisesStatusChange()
        {
            ConnectionManager manager = new ConnectionManager();
            List<ConnectionStatusChangeEventArgs> changes = new List<ConnectionStatusChangeEventArgs>();
            manager.ConnectionStatusChanged += changes.Add;
            Connection conn = Connected(101, manager);

            Assert.True(conn.IsConnect);
            Assert.Equal(101, Assert.Single(changes).ConnectionId);
            Assert.True(conn.Disconnect());
            Assert.False(conn.IsConnect);
            Assert.False(changes[1].IsConnect);
        }

        [Fact]
        public void Cardholder_SentToFingerReader_IsReadBack()
        {
            Connection conn = Connected(102);
            Assert.True(conn.SendCardDataToBioDevice(1, 2, "B30", "12345678", "4321", "01", "1", "0").Succeed);

            ResponseData read = conn.ReceiveCardData(1, 2, "B30", "12345678");

            Assert.True(read.Succeed);
            Assert.Equal("4321", Results(read)["Password"]);
            Assert.Equal("01", Results(read)["TS"]);
        }

        [Fact]
        public void Bn2_ShortCardNumber_IsPaddedAndMarked()
        {
            Connection conn = Connected(103);
            conn.SendCardDataToBioDevice(1, 1, "BN2", "12345", "0000", "01", "1", "0");

            Dictionary<string, string> card = Results(conn.ReceiveCardData(1, 1, "BN2", "12345"));

            Assert.Equal("8", card["IDDigit"]);
            Assert.Equal("0000012345", card["CardID"]);
        }

        [Fact]
        public void UnregisteredCard_ReadFailsWithDeviceError()
        {
            Connection conn = Connected(104);
            conn.SendCardDataToBioDevice(1, 1, "B30", "555", "0000", "01", "1", "0");
            Assert.True(conn.UnregisterCard(1, 1, "B30", "555").Succeed);

            ResponseData read = conn.ReceiveCardData(1, 1, "B30", "555");

            Assert.False(read.Succeed);
            Assert.Equal("R", read.ErrCode);
            Assert.Equal("Reason_errR", read.Reason);
        }

        [Fact]
        public void BatchReceive_ReturnsEachCardWithItsFinger_ThenFails()
        {
            Connection conn = Connected(113);
            conn.SendCardDataToBioDevice(1, 1, "B30", "111", "0001", "01", "1", "1");
            conn.SendCardDataToBioDevice(1, 1, "B30", "222", "0002", "01", "1", "0");
            Assert.True(conn.SendFingerData(1, 1, "B30", "", "111", "0", "TEMPLATE").Succeed);

            Dictionary<string, string> first = Results(conn.BatchReceiveUserData(1, 1, "B30", enumBatchFlag.First));
            Dictionary<string, string> next = Results(conn.BatchReceiveUserData(1, 1, "B30", enumBatchFlag.Next));

            Assert.Equal("111", first["CardID"]);
            Assert.Equal("TEMPLATE", first["Finger"]);
            Assert.Equal("0002", next["Password"]);
            Assert.False(next.ContainsKey("Finger"));
            Assert.False(conn.BatchReceiveUserData(1, 1, "B30", enumBatchFlag.Next).Succeed);
        }

        [Fact]
        public void Timeschedule_Sent_IsReadBack()
        {
            Connection conn = Connected(105);
            Assert.True(conn.SendTimescheduleData("C04", 2, 3, "05", "08001800", "02").Succeed);

            Dictionary<string, string> ts = Results(conn.RecvTimescheduleData("C04", 2, 3, "05"));

            Assert.Equal("08001800", ts["TS"]);
            Assert.Equal("02", ts["HolidayNo"]);
        }

        [Fact]
        public void Timeschedule_ToFingerReader_SendsNothingAndIsNotReportedSent()
        {
            Connection conn = Connected(114);
            Assert.True(conn.SendTimescheduleData("C04", 2, 3, "05", "08001800", "02").Succeed);

            ResponseData data = conn.SendTimescheduleData("B30", 1, 1, "06", "00002359", "00");

            Assert.False(data.Succeed);
            Assert.Equal("Reason_NotUsed", data.Reason);
        }

        [Fact]
        public void OperationMode_OnMac_SendsScheduleTenAsAAndEmptyModeAsZero()
        {
            Connection conn = Connected(106);
            conn.SetOperationMode("C10", 1, 1, "1", "", "10");

            Dictionary<string, string> mode = Results(conn.RecvOperationMode("C10", 1, 1, "1"));

            Assert.Equal("0", mode["Mode"]);
            Assert.Equal("A", mode["TS"]);
        }

        [Fact]
        public void InactiveConnection_CommandsFailOrThrow()
        {
            Connection conn = new Connection(107, "Site107", "127.0.0.1", "5000", "pw");

            ResponseData data = conn.SetOperationMode("C10", 1, 1, "1", "1", "01");

            Assert.False(data.Succeed);
            Assert.Equal("Reason_etNotConnected", data.Reason);
            Assert.Throws<System.Exception>(() => conn.RegisterCardToSTAR(1, 1, "C04", "1", "0000", "01", "1", "0"));
        }

        [Fact]
        public void RegisterCardToSTAR_UnknownModel_SendsNothing()
        {
            Connection conn = Connected(112);

            ResponseData data = conn.RegisterCardToSTAR(1, 1, "X99", "1", "0000", "01", "1", "0");

            Assert.False(data.Succeed);
            Assert.Equal("Reason_NotUsed", data.Reason);
            Assert.Equal("0", Results(conn.CardIdNumber("C10", 1, 1))["Count"]);
        }

        [Fact]
        public void SendFingerData_UnknownModel_DoesNotResendThePreviousCommand()
        {
            Connection conn = Connected(114);
            Assert.True(conn.SendCardDataToBioDevice(1, 1, "B30", "111", "0001", "01", "1", "1").Succeed);

            ResponseData data = conn.SendFingerData(1, 2, "C04", "", "111", "0", "TEMPLATE");

            Assert.False(data.Succeed);
            Assert.Equal("Reason_NotUsed", data.Reason);
        }

        [Fact]
        public void CardRead_AtDevice_ReachesManagerEvent()
        {
            ConnectionManager manager = new ConnectionManager();
            List<CardEventArgs> reads = new List<CardEventArgs>();
            manager.CardRead += reads.Add;
            Connected(108, manager);

            UsClientServer.Device(108, 3, 4).RaiseCardEvent("12345678", "2", "1", "0");

            CardEventArgs e = Assert.Single(reads);
            Assert.Equal("12345678", e.CardId);
            Assert.Equal(108, e.Site);
            Assert.Equal(3, e.Loop);
            Assert.Equal(4, e.Device);
        }

        [Fact]
        public void DoorContact_AtDevice_ReachesDoorStatusChanged()
        {
            ConnectionManager manager = new ConnectionManager();
            List<InputEventArgs> doors = new List<InputEventArgs>();
            manager.DoorStatusChanged += doors.Add;
            Connected(109, manager);

            UsClientServer.Device(109, 1, 2).RaiseInputEvent("DoorContactHighEvent", "1", "3", "1");

            Assert.Equal(2, Assert.Single(doors).Device);
        }

        [Fact]
        public void LoopPollingSuspend_ThenResume()
        {
            Connection conn = Connected(110);

            PollingDM poll = conn.LoopPollingSuspend(false);

            Assert.True(poll.Succeed);
            Assert.Equal("Suspend", poll.Status);
            Assert.True(conn.LoopPollingResume());
        }

        [Fact]
        public void LoopStatusRequest_ReplyReachesManagerEvent()
        {
            ConnectionManager manager = new ConnectionManager();
            List<ExecutionReplyEventArgs> replies = new List<ExecutionReplyEventArgs>();
            manager.ReplyToLoopStatusRequest += replies.Add;
            Connection conn = Connected(111, manager);
            conn.SendTimescheduleData("C04", 4, 7, "01", "00002359", "00");

            Assert.True(conn.RequestLoopStatus(4, 0).Succeed);

            Assert.Equal("007", Assert.Single(replies).DeviceStatus);
        }
    }
}
