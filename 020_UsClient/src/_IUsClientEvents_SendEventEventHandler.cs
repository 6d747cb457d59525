/*
 * Handler signature for SendEvent, identical in shape to the RecvEvent handler.
 */
using System.Runtime.InteropServices;

namespace UsClient
{
    [ComVisible(false)]
    public delegate void _IUsClientEvents_SendEventEventHandler([In, MarshalAs(UnmanagedType.Interface)] CUsPacket pIPacket);
}
