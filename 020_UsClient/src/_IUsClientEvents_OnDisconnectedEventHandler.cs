/*
 * Handler signature for OnDisconnected, receiving the enumDisconnectType cause, not exposed to
 * COM.
 */
using System.Runtime.InteropServices;

namespace UsClient
{
    [ComVisible(false)]
    public delegate void _IUsClientEvents_OnDisconnectedEventHandler([In] enumDisconnectType disconnectType);
}
