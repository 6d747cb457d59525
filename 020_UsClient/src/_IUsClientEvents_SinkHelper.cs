/*
 * Receives calls through the _IUsClientEvents interface and relays each one to the delegate field
 * for that method, with one field per interface method. Every relay method checks its field for
 * null first, so an event with no handler assigned is dropped without error. Only code in this
 * assembly can construct the sink, because the constructor is internal; that code assigns the
 * delegate fields and m_dwCookie. The sink never reads m_dwCookie after the constructor sets it to
 * zero.
 */
namespace UsClient
{

    /// <summary>
    /// FHidden marks the type as hidden in a type library. ClassInterfaceType.None stops COM from
    /// generating a class interface, so COM callers reach this object only through
    /// _IUsClientEvents, the interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IUsClientEvents_SinkHelper : UsClient._IUsClientEvents
    {

        /// <summary>
        /// The delegate fields are public, so the owner can assign, replace or clear a handler
        /// directly. A null field means that event is ignored, and a later assignment takes effect
        /// on the next incoming call.
        /// </summary>
        public UsClient._IUsClientEvents_SendEventEventHandler m_SendEventDelegate;

        public UsClient._IUsClientEvents_RecvEventEventHandler m_RecvEventDelegate;

        public UsClient._IUsClientEvents_ServerEventEventHandler m_ServerEventDelegate;

        public UsClient._IUsClientEvents_OnDisconnectedEventHandler m_OnDisconnectedDelegate;

        public UsClient._IUsClientEvents_OnConnectedEventHandler m_OnConnectedDelegate;

        public UsClient._IUsClientEvents_CardEventEventHandler m_CardEventDelegate;

        public UsClient._IUsClientEvents_IOStatusEventEventHandler m_IOStatusEventDelegate;

        public UsClient._IUsClientEvents_InputEventEventHandler m_InputEventDelegate;

        public UsClient._IUsClientEvents_OverTimeDoorOpenEventEventHandler m_OverTimeDoorOpenEventDelegate;

        public UsClient._IUsClientEvents_ForcedDoorOpenEventEventHandler m_ForcedDoorOpenEventDelegate;

        public UsClient._IUsClientEvents_DoorContactLowEventEventHandler m_DoorContactLowEventDelegate;

        public UsClient._IUsClientEvents_ExitButtonLowEventEventHandler m_ExitButtonLowEventDelegate;

        public UsClient._IUsClientEvents_SensorLowEventEventHandler m_SensorLowEventDelegate;

        public UsClient._IUsClientEvents_DoorContactHighEventEventHandler m_DoorContactHighEventDelegate;

        public UsClient._IUsClientEvents_ExitButtonHighEventEventHandler m_ExitButtonHighEventDelegate;

        public UsClient._IUsClientEvents_SensorHighEventEventHandler m_SensorHighEventDelegate;

        public UsClient._IUsClientEvents_InputLineCutEventEventHandler m_InputLineCutEventDelegate;

        public UsClient._IUsClientEvents_InputLineCutTwoEventEventHandler m_InputLineCutTwoEventDelegate;

        public UsClient._IUsClientEvents_ExecuteReplyEventEventHandler m_ExecuteReplyEventDelegate;

        public UsClient._IUsClientEvents_SystemErrorEventEventHandler m_SystemErrorEventDelegate;

        public UsClient._IUsClientEvents_UimUomDisconnectEventEventHandler m_UimUomDisconnectEventDelegate;

        public UsClient._IUsClientEvents_UimUomReconnectEventEventHandler m_UimUomReconnectEventDelegate;

        /// <summary>
        /// Starts at zero and is stored here for the owning code; no method in this class reads or
        /// writes it after construction.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Passes the packet through unchanged. Any exception thrown by the handler propagates back
        /// to whoever invoked this interface method.
        /// </summary>
        public void SendEvent(UsClient.CUsPacket a)
        {
            if ((m_SendEventDelegate != null))
            {
                m_SendEventDelegate(a);
                // Nothing follows the if block, so this return gives the same result as falling
                // through; either way the method returns nothing to the caller.
                return;
            }
        }

        public void RecvEvent(UsClient.CUsPacket a)
        {
            if ((m_RecvEventDelegate != null))
            {
                m_RecvEventDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Keeps the argument order a, b, c, d exactly as received, so the handler's signature must
        /// match this interface method's signature.
        /// </summary>
        public void ServerEvent(short a, short b, UsClient.enumEventType c, UsClient.CUsPacket d)
        {
            if ((m_ServerEventDelegate != null))
            {
                m_ServerEventDelegate(a, b, c, d);
                return;
            }
        }

        /// <summary>
        /// The disconnect reason arrives as an enumDisconnectType value and reaches the handler
        /// unconverted.
        /// </summary>
        public void OnDisconnected(UsClient.enumDisconnectType a)
        {
            if ((m_OnDisconnectedDelegate != null))
            {
                m_OnDisconnectedDelegate(a);
                return;
            }
        }

        /// <summary>
        /// The bool is forwarded as is; this class does not decide what true or false means.
        /// </summary>
        public void OnConnected(bool a)
        {
            if ((m_OnConnectedDelegate != null))
            {
                m_OnConnectedDelegate(a);
                return;
            }
        }

        /// <summary>
        /// The card, IO status and input events share the same shape: two shorts followed by an
        /// event object. The shorts are passed through without being read or checked here.
        /// </summary>
        public void CardEvent(short a, short b, UsClient.CCardEvent c)
        {
            if ((m_CardEventDelegate != null))
            {
                m_CardEventDelegate(a, b, c);
                return;
            }
        }

        public void IOStatusEvent(short a, short b, UsClient.CIOEvent c)
        {
            if ((m_IOStatusEventDelegate != null))
            {
                m_IOStatusEventDelegate(a, b, c);
                return;
            }
        }

        public void InputEvent(short a, short b, UsClient.CInputEvent c)
        {
            if ((m_InputEventDelegate != null))
            {
                m_InputEventDelegate(a, b, c);
                return;
            }
        }

        /// <summary>
        /// From this method through UimUomReconnectEvent, every method except ExecuteReplyEvent
        /// takes a CInputEvent. A handler therefore cannot tell these events apart by payload type,
        /// only by which delegate field it was assigned to.
        /// </summary>
        public void OverTimeDoorOpenEvent(short a, short b, UsClient.CInputEvent c)
        {
            if ((m_OverTimeDoorOpenEventDelegate != null))
            {
                m_OverTimeDoorOpenEventDelegate(a, b, c);
                return;
            }
        }

        public void ForcedDoorOpenEvent(short a, short b, UsClient.CInputEvent c)
        {
            if ((m_ForcedDoorOpenEventDelegate != null))
            {
                m_ForcedDoorOpenEventDelegate(a, b, c);
                return;
            }
        }

        /// <summary>
        /// The Low and High variants for door contact, exit button and sensor are separate
        /// interface methods with separate fields. A handler must be assigned to each one it should
        /// receive; setting only the Low field leaves the matching High event dropped.
        /// </summary>
        public void DoorContactLowEvent(short a, short b, UsClient.CInputEvent c)
        {
            if ((m_DoorContactLowEventDelegate != null))
            {
                m_DoorContactLowEventDelegate(a, b, c);
                return;
            }
        }

        public void ExitButtonLowEvent(short a, short b, UsClient.CInputEvent c)
        {
            if ((m_ExitButtonLowEventDelegate != null))
            {
                m_ExitButtonLowEventDelegate(a, b, c);
                return;
            }
        }

        public void SensorLowEvent(short a, short b, UsClient.CInputEvent c)
        {
            if ((m_SensorLowEventDelegate != null))
            {
                m_SensorLowEventDelegate(a, b, c);
                return;
            }
        }

        public void DoorContactHighEvent(short a, short b, UsClient.CInputEvent c)
        {
            if ((m_DoorContactHighEventDelegate != null))
            {
                m_DoorContactHighEventDelegate(a, b, c);
                return;
            }
        }

        public void ExitButtonHighEvent(short a, short b, UsClient.CInputEvent c)
        {
            if ((m_ExitButtonHighEventDelegate != null))
            {
                m_ExitButtonHighEventDelegate(a, b, c);
                return;
            }
        }

        public void SensorHighEvent(short a, short b, UsClient.CInputEvent c)
        {
            if ((m_SensorHighEventDelegate != null))
            {
                m_SensorHighEventDelegate(a, b, c);
                return;
            }
        }

        /// <summary>
        /// InputLineCutEvent and InputLineCutTwoEvent have distinct delegate fields even though
        /// their signatures are identical.
        /// </summary>
        public void InputLineCutEvent(short a, short b, UsClient.CInputEvent c)
        {
            if ((m_InputLineCutEventDelegate != null))
            {
                m_InputLineCutEventDelegate(a, b, c);
                return;
            }
        }

        public void InputLineCutTwoEvent(short a, short b, UsClient.CInputEvent c)
        {
            if ((m_InputLineCutTwoEventDelegate != null))
            {
                m_InputLineCutTwoEventDelegate(a, b, c);
                return;
            }
        }

        /// <summary>
        /// This is the only relay that carries a CExecuteReplyEvent, so its delegate type differs
        /// from the surrounding CInputEvent handlers.
        /// </summary>
        public void ExecuteReplyEvent(short a, short b, UsClient.CExecuteReplyEvent c)
        {
            if ((m_ExecuteReplyEventDelegate != null))
            {
                m_ExecuteReplyEventDelegate(a, b, c);
                return;
            }
        }

        /// <summary>
        /// SystemErrorEvent reuses CInputEvent as its payload type rather than a dedicated error
        /// type.
        /// </summary>
        public void SystemErrorEvent(short a, short b, UsClient.CInputEvent c)
        {
            if ((m_SystemErrorEventDelegate != null))
            {
                m_SystemErrorEventDelegate(a, b, c);
                return;
            }
        }

        /// <summary>
        /// The disconnect and reconnect notifications here go to two independent fields. Clearing
        /// one does not affect the other.
        /// </summary>
        public void UimUomDisconnectEvent(short a, short b, UsClient.CInputEvent c)
        {
            if ((m_UimUomDisconnectEventDelegate != null))
            {
                m_UimUomDisconnectEventDelegate(a, b, c);
                return;
            }
        }

        public void UimUomReconnectEvent(short a, short b, UsClient.CInputEvent c)
        {
            if ((m_UimUomReconnectEventDelegate != null))
            {
                m_UimUomReconnectEventDelegate(a, b, c);
                return;
            }
        }

        /// <summary>
        /// C# fields already default to null and zero, so these assignments change nothing at run
        /// time; they only make the starting state visible. Straight after construction, every
        /// incoming event is dropped until the owner assigns a delegate.
        /// </summary>
        internal _IUsClientEvents_SinkHelper()
            : base()
        {
            m_dwCookie = 0;
            m_SendEventDelegate = null;
            m_RecvEventDelegate = null;
            m_ServerEventDelegate = null;
            m_OnDisconnectedDelegate = null;
            m_OnConnectedDelegate = null;
            m_CardEventDelegate = null;
            m_IOStatusEventDelegate = null;
            m_InputEventDelegate = null;
            m_OverTimeDoorOpenEventDelegate = null;
            m_ForcedDoorOpenEventDelegate = null;
            m_DoorContactLowEventDelegate = null;
            m_ExitButtonLowEventDelegate = null;
            m_SensorLowEventDelegate = null;
            m_DoorContactHighEventDelegate = null;
            m_ExitButtonHighEventDelegate = null;
            m_SensorHighEventDelegate = null;
            m_InputLineCutEventDelegate = null;
            m_InputLineCutTwoEventDelegate = null;
            m_ExecuteReplyEventDelegate = null;
            m_SystemErrorEventDelegate = null;
            m_UimUomDisconnectEventDelegate = null;
            m_UimUomReconnectEventDelegate = null;
        }
    }
}
