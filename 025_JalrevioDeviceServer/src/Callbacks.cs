/*
 * Defines two event severity levels, where each alias equals Normal or Alarm, and handler
 * delegates that each take one event argument object for card, connection status, reply, IO, input
 * and server events.
 */
namespace Jalrevio.Device.Server
{
    public enum EventErrorLevel
    {
        Normal,
        Alarm,
        // Older names the monitoring screens still use for the same two levels.
        Info = Normal,
        EVENT = Normal,
        AbNormal = Alarm,
        ALARM = Alarm
    }

    public delegate void CardEventHandler(CardEventArgs e);

    public delegate void ConnectionStatusChangeEventHandler(ConnectionStatusChangeEventArgs e);

    public delegate void ExecutionReplyEventHandler(ExecutionReplyEventArgs e);

    public delegate void IOStatusEventHandler(IOEventArgs e);

    public delegate void InputEventHandler(InputEventArgs e);

    public delegate void ServerEventHandler(ServerEventArgs e);
}
