namespace UsClient
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IUsClientEvents_CardEventEventHandler([In] short LoopID, [In] short DeviceID, [In] CCardEvent e);
    [ComVisible(false)]
    public delegate void _IUsClientEvents_IOStatusEventEventHandler([In] short LoopID, [In] short DeviceID, [In] CIOEvent e);
    [ComVisible(false)]
    public delegate void _IUsClientEvents_ExecuteReplyEventEventHandler([In] short LoopID, [In] short DeviceID, [In] CExecuteReplyEvent e);
    [ComVisible(false)]
    public delegate void _IUsClientEvents_InputEventEventHandler([In] short LoopID, [In] short DeviceID, [In] CInputEvent e);
    [ComVisible(false)]
    public delegate void _IUsClientEvents_OverTimeDoorOpenEventEventHandler([In] short LoopID, [In] short DeviceID, [In] CInputEvent e);
    [ComVisible(false)]
    public delegate void _IUsClientEvents_ForcedDoorOpenEventEventHandler([In] short LoopID, [In] short DeviceID, [In] CInputEvent e);
    [ComVisible(false)]
    public delegate void _IUsClientEvents_DoorContactLowEventEventHandler([In] short LoopID, [In] short DeviceID, [In] CInputEvent e);
    [ComVisible(false)]
    public delegate void _IUsClientEvents_ExitButtonLowEventEventHandler([In] short LoopID, [In] short DeviceID, [In] CInputEvent e);
    [ComVisible(false)]
    public delegate void _IUsClientEvents_SensorLowEventEventHandler([In] short LoopID, [In] short DeviceID, [In] CInputEvent e);
    [ComVisible(false)]
    public delegate void _IUsClientEvents_DoorContactHighEventEventHandler([In] short LoopID, [In] short DeviceID, [In] CInputEvent e);
    [ComVisible(false)]
    public delegate void _IUsClientEvents_ExitButtonHighEventEventHandler([In] short LoopID, [In] short DeviceID, [In] CInputEvent e);
    [ComVisible(false)]
    public delegate void _IUsClientEvents_SensorHighEventEventHandler([In] short LoopID, [In] short DeviceID, [In] CInputEvent e);
    [ComVisible(false)]
    public delegate void _IUsClientEvents_InputLineCutEventEventHandler([In] short LoopID, [In] short DeviceID, [In] CInputEvent e);
    [ComVisible(false)]
    public delegate void _IUsClientEvents_InputLineCutTwoEventEventHandler([In] short LoopID, [In] short DeviceID, [In] CInputEvent e);
    [ComVisible(false)]
    public delegate void _IUsClientEvents_SystemErrorEventEventHandler([In] short LoopID, [In] short DeviceID, [In] CInputEvent e);
    [ComVisible(false)]
    public delegate void _IUsClientEvents_UimUomDisconnectEventEventHandler([In] short LoopID, [In] short DeviceID, [In] CInputEvent e);
    [ComVisible(false)]
    public delegate void _IUsClientEvents_UimUomReconnectEventEventHandler([In] short LoopID, [In] short DeviceID, [In] CInputEvent e);
}
