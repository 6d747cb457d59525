/*
 * Holds the same TWAIN command values as the AccessControl.Visitor enum, with each value written
 * out explicitly.
 */
namespace Jalrevio.Enterprise.Common
{
    public enum TwainCommand : int
    {
        Not = -1,
        Null = 0,
        TransferReady = 1,
        CloseRequest = 2,
        CloseOk = 3,
        DeviceEvent = 4,
    }
}
