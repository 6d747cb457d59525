/*
 * Disconnect causes numbered from 0x3E8 (1000), so ByServer is 1001 and ByClient is 1002.
 */
namespace UsClient
{
    public enum enumDisconnectType
    {
        ByUnknown = 0x3E8,
        ByServer,
        ByClient
    }
}
