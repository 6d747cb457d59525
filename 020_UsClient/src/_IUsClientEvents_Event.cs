namespace UsClient
{
    using System.Runtime.InteropServices;

    /// <summary>.NET events of the _IUsClientEvents source interface.</summary>
    [ComVisible(false)]
    public interface _IUsClientEvents_Event
    {
        event _IUsClientEvents_SendEventEventHandler SendEvent;
        event _IUsClientEvents_RecvEventEventHandler RecvEvent;
        event _IUsClientEvents_ServerEventEventHandler ServerEvent;
        event _IUsClientEvents_OnDisconnectedEventHandler OnDisconnected;
        event _IUsClientEvents_OnConnectedEventHandler OnConnected;
        event _IUsClientEvents_CardEventEventHandler CardEvent;
        event _IUsClientEvents_IOStatusEventEventHandler IOStatusEvent;
        event _IUsClientEvents_InputEventEventHandler InputEvent;
        event _IUsClientEvents_OverTimeDoorOpenEventEventHandler OverTimeDoorOpenEvent;
        event _IUsClientEvents_ForcedDoorOpenEventEventHandler ForcedDoorOpenEvent;
        event _IUsClientEvents_DoorContactLowEventEventHandler DoorContactLowEvent;
        event _IUsClientEvents_ExitButtonLowEventEventHandler ExitButtonLowEvent;
        event _IUsClientEvents_SensorLowEventEventHandler SensorLowEvent;
        event _IUsClientEvents_DoorContactHighEventEventHandler DoorContactHighEvent;
        event _IUsClientEvents_ExitButtonHighEventEventHandler ExitButtonHighEvent;
        event _IUsClientEvents_SensorHighEventEventHandler SensorHighEvent;
        event _IUsClientEvents_InputLineCutEventEventHandler InputLineCutEvent;
        event _IUsClientEvents_InputLineCutTwoEventEventHandler InputLineCutTwoEvent;
        event _IUsClientEvents_ExecuteReplyEventEventHandler ExecuteReplyEvent;
        event _IUsClientEvents_SystemErrorEventEventHandler SystemErrorEvent;
        event _IUsClientEvents_UimUomDisconnectEventEventHandler UimUomDisconnectEvent;
        event _IUsClientEvents_UimUomReconnectEventEventHandler UimUomReconnectEvent;
    }
}
