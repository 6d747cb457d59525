namespace UsClient
{
    /// <summary>
    /// C# cannot let the add_/remove_ methods of the provider implement the interface's event
    /// accessors directly (tlbimp emits that in IL); these explicit events hand on to them.
    /// </summary>
    internal sealed partial class _IUsClientEvents_EventProvider
    {
        event _IUsClientEvents_SendEventEventHandler _IUsClientEvents_Event.SendEvent { add { add_SendEvent(value); } remove { remove_SendEvent(value); } }
        event _IUsClientEvents_RecvEventEventHandler _IUsClientEvents_Event.RecvEvent { add { add_RecvEvent(value); } remove { remove_RecvEvent(value); } }
        event _IUsClientEvents_ServerEventEventHandler _IUsClientEvents_Event.ServerEvent { add { add_ServerEvent(value); } remove { remove_ServerEvent(value); } }
        event _IUsClientEvents_OnDisconnectedEventHandler _IUsClientEvents_Event.OnDisconnected { add { add_OnDisconnected(value); } remove { remove_OnDisconnected(value); } }
        event _IUsClientEvents_OnConnectedEventHandler _IUsClientEvents_Event.OnConnected { add { add_OnConnected(value); } remove { remove_OnConnected(value); } }
        event _IUsClientEvents_CardEventEventHandler _IUsClientEvents_Event.CardEvent { add { add_CardEvent(value); } remove { remove_CardEvent(value); } }
        event _IUsClientEvents_IOStatusEventEventHandler _IUsClientEvents_Event.IOStatusEvent { add { add_IOStatusEvent(value); } remove { remove_IOStatusEvent(value); } }
        event _IUsClientEvents_InputEventEventHandler _IUsClientEvents_Event.InputEvent { add { add_InputEvent(value); } remove { remove_InputEvent(value); } }
        event _IUsClientEvents_OverTimeDoorOpenEventEventHandler _IUsClientEvents_Event.OverTimeDoorOpenEvent { add { add_OverTimeDoorOpenEvent(value); } remove { remove_OverTimeDoorOpenEvent(value); } }
        event _IUsClientEvents_ForcedDoorOpenEventEventHandler _IUsClientEvents_Event.ForcedDoorOpenEvent { add { add_ForcedDoorOpenEvent(value); } remove { remove_ForcedDoorOpenEvent(value); } }
        event _IUsClientEvents_DoorContactLowEventEventHandler _IUsClientEvents_Event.DoorContactLowEvent { add { add_DoorContactLowEvent(value); } remove { remove_DoorContactLowEvent(value); } }
        event _IUsClientEvents_ExitButtonLowEventEventHandler _IUsClientEvents_Event.ExitButtonLowEvent { add { add_ExitButtonLowEvent(value); } remove { remove_ExitButtonLowEvent(value); } }
        event _IUsClientEvents_SensorLowEventEventHandler _IUsClientEvents_Event.SensorLowEvent { add { add_SensorLowEvent(value); } remove { remove_SensorLowEvent(value); } }
        event _IUsClientEvents_DoorContactHighEventEventHandler _IUsClientEvents_Event.DoorContactHighEvent { add { add_DoorContactHighEvent(value); } remove { remove_DoorContactHighEvent(value); } }
        event _IUsClientEvents_ExitButtonHighEventEventHandler _IUsClientEvents_Event.ExitButtonHighEvent { add { add_ExitButtonHighEvent(value); } remove { remove_ExitButtonHighEvent(value); } }
        event _IUsClientEvents_SensorHighEventEventHandler _IUsClientEvents_Event.SensorHighEvent { add { add_SensorHighEvent(value); } remove { remove_SensorHighEvent(value); } }
        event _IUsClientEvents_InputLineCutEventEventHandler _IUsClientEvents_Event.InputLineCutEvent { add { add_InputLineCutEvent(value); } remove { remove_InputLineCutEvent(value); } }
        event _IUsClientEvents_InputLineCutTwoEventEventHandler _IUsClientEvents_Event.InputLineCutTwoEvent { add { add_InputLineCutTwoEvent(value); } remove { remove_InputLineCutTwoEvent(value); } }
        event _IUsClientEvents_ExecuteReplyEventEventHandler _IUsClientEvents_Event.ExecuteReplyEvent { add { add_ExecuteReplyEvent(value); } remove { remove_ExecuteReplyEvent(value); } }
        event _IUsClientEvents_SystemErrorEventEventHandler _IUsClientEvents_Event.SystemErrorEvent { add { add_SystemErrorEvent(value); } remove { remove_SystemErrorEvent(value); } }
        event _IUsClientEvents_UimUomDisconnectEventEventHandler _IUsClientEvents_Event.UimUomDisconnectEvent { add { add_UimUomDisconnectEvent(value); } remove { remove_UimUomDisconnectEvent(value); } }
        event _IUsClientEvents_UimUomReconnectEventEventHandler _IUsClientEvents_Event.UimUomReconnectEvent { add { add_UimUomReconnectEvent(value); } remove { remove_UimUomReconnectEvent(value); } }
    }
}
