namespace Jalrevio.Device.Server
{
    public enum EventErrorLevel
    {
        Normal,
        Alarm
    }

    /// <summary>
    /// Handlers take a single argument object and no sender parameter.
    /// </summary>
    public delegate void CardEventHandler(CardEventArgs e);

    public delegate void ConnectionStatusChangeEventHandler(ConnectionStatusChangeEventArgs e);

    public delegate void ExecutionReplyEventHandler(ExecutionReplyEventArgs e);

    public delegate void IOStatusEventHandler(IOEventArgs e);

    public delegate void InputEventHandler(InputEventArgs e);

    public delegate void ServerEventHandler(ServerEventArgs e);
}
