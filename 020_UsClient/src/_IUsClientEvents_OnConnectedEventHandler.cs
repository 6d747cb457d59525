/*
 * Managed handler signature for the OnConnected callback, hidden from COM by ComVisible(false).
 */
using System.Runtime.InteropServices;

namespace UsClient
{
    [ComVisible(false)]
    public delegate void _IUsClientEvents_OnConnectedEventHandler([In] bool bConnect);
}
