namespace UsClient
{
    using System.Collections;

    /// <summary>
    /// Coclass interfaces, result collection, event payloads and the members of the newer type
    /// library that the callers use but the older interop in this folder lacks. The managed
    /// coclasses behind them come from the UsClient server stand-in (stubs/UsClient).
    /// </summary>
    public interface CUsClient : IUsClient, _IUsClientEvents_Event
    {
    }

    public partial interface IUsClient
    {
        short SiteID { get; }
    }

    public interface CUsPacket : IUsPacket
    {
    }

    public partial interface IUsPacket
    {
        enumError LastError { get; }
        short LoopID { get; }
        short DeviceID { get; }
        enumPacketVersion PacketVersion { get; }
        enumEventType PacketEventType { get; }
        int Timeouts { get; set; }
        enumProtocolError ProtocolError { get; }
        CPacketResults PacketResults { get; }
        IPacketSTAR PacketSTAR { get; }
        IPacketLX PacketLX { get; }
        IPacketFGR PacketFGR { get; }
        IPacketMAC PacketMAC { get; }
        IPacketITDC PacketITDC { get; }
        IPacketEL PacketEL { get; }
        IPacketIMDC PacketIMDC { get; }
    }

    public interface CPacketResults : IPacketResults
    {
    }

    public partial interface IPacketResults
    {
        int Count { get; }
        /// <summary>The reply data as one string (the values of the results in order).</summary>
        string Strings { get; }
        CPacketResult this[object Index] { get; }
    }

    public interface IPacketResult
    {
        string Name { get; }
        string Value { get; }
    }

    public interface CPacketResult : IPacketResult
    {
    }

    public interface CUsPacketRFL200C : IUsPacketRFL200C
    {
    }

    public enum enumError
    {
        etSucceeded,
        etFailed,
        etNotConnected,
        etTimeout
    }

    /// <summary>Card read event data.</summary>
    public interface CCardEvent
    {
        string CardID { get; }
        System.DateTime DateTimes { get; }
        enumDeviceType DevType { get; }
        string EventNo { get; }
        string ReaderNo { get; }
        string Status { get; }
        string Strings { get; }
    }

    /// <summary>Input, door and line-cut event data.</summary>
    public interface CInputEvent
    {
        System.DateTime DateTimes { get; }
        enumDeviceType DevType { get; }
        string EventNo { get; }
        string ReaderNo { get; }
        string Status { get; }
        string Strings { get; }
    }

    /// <summary>Input/output status event data.</summary>
    public interface CIOEvent
    {
        enumDeviceType DevType { get; }
        string Input { get; }
        string Output { get; }
        string Strings { get; }
    }

    /// <summary>Reply to a loop/device status request.</summary>
    public interface CExecuteReplyEvent
    {
        string DeviceStatus { get; }
        string EventType { get; }
        string LoopStatus { get; }
        string Status { get; }
    }
}
