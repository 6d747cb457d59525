/*
 * Handler signature for ServerEvent, carrying LoopID, DeviceID, the enumEventType and the packet.
 */
using System.Runtime.InteropServices;

namespace UsClient
{
    [ComVisible(false)]
    public delegate void _IUsClientEvents_ServerEventEventHandler([In] short LoopID, [In] short DeviceID, [In] enumEventType EventType, [In, MarshalAs(UnmanagedType.Interface)] CUsPacket pIPacket);
}
