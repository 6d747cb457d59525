// The rest of the tlbimp interop for the XnsSdkWindow OCX (the part the event provider beside it needs):
// the control's dispatch interface with the methods its callers use, the source interface its events
// arrive on, the event delegates and the sink helper the provider advises. The control itself is the
// managed stand-in XNSSDKWINDOWLib.XnsSdkWindowClass in stubs/XnsSdk.
using System.Runtime.InteropServices;

namespace XNSSDKWINDOWLib
{
    [Guid("3B85F268-F6A2-4346-AA30-441C5F5EF415")]
    public interface _DXnsSdkWindowEvents
    {
        void OnFrameTimeChanged(int tFrameTime);
        void OnImageResolutionChanged(int nWidth, int nHeight);
        void OnMediaOn();
        void OnMediaOff();
        void OnLButtonDown(int nFlags, int nX, int nY);
        void OnLButtonUp(int nFlags, int nX, int nY);
        void OnRButtonDown(int nFlags, int nX, int nY);
        void OnRButtonUp(int nFlags, int nX, int nY);
        void OnLButtonDblClk(int nFlags, int nX, int nY);
        void OnRButtonDblClk(int nFlags, int nX, int nY);
        void OnMouseMove(int nFlags, int nX, int nY);
        void OnMouseHover();
        void OnMouseLeave();
        void OnBufferFull();
        void OnBufferEmpty();
        void OnPreBufferFull();
        void OnPreBufferEmpty();
        void OnEventStatusChanged(int nOldEventStatus, int nNewEventStatus);
        void OnKeyDown(int nChar, int nRepCnt, int nFlags);
        void OnKeyUp(int nChar, int nRepCnt, int nFlags);
        void OnWindowSizeChanged(int lWidth, int lHeight);
    }

    public interface _DXnsSdkWindow
    {
        int Initialize(int nReserved1, int nReserved2);
        int Start(int nMediaSource);
        int Stop();
        int GetControlID();
        int SetOSDOnOff(int nOSDType, int bOnOff);
    }

    /// <summary>Event side of the coclass; the provider adds and removes its handlers itself.</summary>
    public interface _DXnsSdkWindowEvents_Event
    {
    }

    public delegate void _DXnsSdkWindowEvents_OnFrameTimeChangedEventHandler(int tFrameTime);
    public delegate void _DXnsSdkWindowEvents_OnImageResolutionChangedEventHandler(int nWidth, int nHeight);
    public delegate void _DXnsSdkWindowEvents_OnMediaOnEventHandler();
    public delegate void _DXnsSdkWindowEvents_OnMediaOffEventHandler();
    public delegate void _DXnsSdkWindowEvents_OnLButtonDownEventHandler(int nFlags, int nX, int nY);
    public delegate void _DXnsSdkWindowEvents_OnLButtonUpEventHandler(int nFlags, int nX, int nY);
    public delegate void _DXnsSdkWindowEvents_OnRButtonDownEventHandler(int nFlags, int nX, int nY);
    public delegate void _DXnsSdkWindowEvents_OnRButtonUpEventHandler(int nFlags, int nX, int nY);
    public delegate void _DXnsSdkWindowEvents_OnLButtonDblClkEventHandler(int nFlags, int nX, int nY);
    public delegate void _DXnsSdkWindowEvents_OnRButtonDblClkEventHandler(int nFlags, int nX, int nY);
    public delegate void _DXnsSdkWindowEvents_OnMouseMoveEventHandler(int nFlags, int nX, int nY);
    public delegate void _DXnsSdkWindowEvents_OnMouseHoverEventHandler();
    public delegate void _DXnsSdkWindowEvents_OnMouseLeaveEventHandler();
    public delegate void _DXnsSdkWindowEvents_OnBufferFullEventHandler();
    public delegate void _DXnsSdkWindowEvents_OnBufferEmptyEventHandler();
    public delegate void _DXnsSdkWindowEvents_OnPreBufferFullEventHandler();
    public delegate void _DXnsSdkWindowEvents_OnPreBufferEmptyEventHandler();
    public delegate void _DXnsSdkWindowEvents_OnEventStatusChangedEventHandler(int nOldEventStatus, int nNewEventStatus);
    public delegate void _DXnsSdkWindowEvents_OnKeyDownEventHandler(int nChar, int nRepCnt, int nFlags);
    public delegate void _DXnsSdkWindowEvents_OnKeyUpEventHandler(int nChar, int nRepCnt, int nFlags);
    public delegate void _DXnsSdkWindowEvents_OnWindowSizeChangedEventHandler(int lWidth, int lHeight);
    public delegate void _DXnsSdkWindowEvents_OnVideoRawDataReceivedEventHandler();

    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DXnsSdkWindowEvents_SinkHelper : _DXnsSdkWindowEvents
    {
        public int m_dwCookie;
        public _DXnsSdkWindowEvents_OnFrameTimeChangedEventHandler m_OnFrameTimeChangedDelegate;
        public _DXnsSdkWindowEvents_OnImageResolutionChangedEventHandler m_OnImageResolutionChangedDelegate;
        public _DXnsSdkWindowEvents_OnMediaOnEventHandler m_OnMediaOnDelegate;
        public _DXnsSdkWindowEvents_OnMediaOffEventHandler m_OnMediaOffDelegate;
        public _DXnsSdkWindowEvents_OnLButtonDownEventHandler m_OnLButtonDownDelegate;
        public _DXnsSdkWindowEvents_OnLButtonUpEventHandler m_OnLButtonUpDelegate;
        public _DXnsSdkWindowEvents_OnRButtonDownEventHandler m_OnRButtonDownDelegate;
        public _DXnsSdkWindowEvents_OnRButtonUpEventHandler m_OnRButtonUpDelegate;
        public _DXnsSdkWindowEvents_OnLButtonDblClkEventHandler m_OnLButtonDblClkDelegate;
        public _DXnsSdkWindowEvents_OnRButtonDblClkEventHandler m_OnRButtonDblClkDelegate;
        public _DXnsSdkWindowEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public _DXnsSdkWindowEvents_OnMouseHoverEventHandler m_OnMouseHoverDelegate;
        public _DXnsSdkWindowEvents_OnMouseLeaveEventHandler m_OnMouseLeaveDelegate;
        public _DXnsSdkWindowEvents_OnBufferFullEventHandler m_OnBufferFullDelegate;
        public _DXnsSdkWindowEvents_OnBufferEmptyEventHandler m_OnBufferEmptyDelegate;
        public _DXnsSdkWindowEvents_OnPreBufferFullEventHandler m_OnPreBufferFullDelegate;
        public _DXnsSdkWindowEvents_OnPreBufferEmptyEventHandler m_OnPreBufferEmptyDelegate;
        public _DXnsSdkWindowEvents_OnEventStatusChangedEventHandler m_OnEventStatusChangedDelegate;
        public _DXnsSdkWindowEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public _DXnsSdkWindowEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public _DXnsSdkWindowEvents_OnWindowSizeChangedEventHandler m_OnWindowSizeChangedDelegate;
        public _DXnsSdkWindowEvents_OnVideoRawDataReceivedEventHandler m_OnVideoRawDataReceivedDelegate;

        public void OnFrameTimeChanged(int tFrameTime) { if (m_OnFrameTimeChangedDelegate != null) m_OnFrameTimeChangedDelegate(tFrameTime); }
        public void OnImageResolutionChanged(int nWidth, int nHeight) { if (m_OnImageResolutionChangedDelegate != null) m_OnImageResolutionChangedDelegate(nWidth, nHeight); }
        public void OnMediaOn() { if (m_OnMediaOnDelegate != null) m_OnMediaOnDelegate(); }
        public void OnMediaOff() { if (m_OnMediaOffDelegate != null) m_OnMediaOffDelegate(); }
        public void OnLButtonDown(int nFlags, int nX, int nY) { if (m_OnLButtonDownDelegate != null) m_OnLButtonDownDelegate(nFlags, nX, nY); }
        public void OnLButtonUp(int nFlags, int nX, int nY) { if (m_OnLButtonUpDelegate != null) m_OnLButtonUpDelegate(nFlags, nX, nY); }
        public void OnRButtonDown(int nFlags, int nX, int nY) { if (m_OnRButtonDownDelegate != null) m_OnRButtonDownDelegate(nFlags, nX, nY); }
        public void OnRButtonUp(int nFlags, int nX, int nY) { if (m_OnRButtonUpDelegate != null) m_OnRButtonUpDelegate(nFlags, nX, nY); }
        public void OnLButtonDblClk(int nFlags, int nX, int nY) { if (m_OnLButtonDblClkDelegate != null) m_OnLButtonDblClkDelegate(nFlags, nX, nY); }
        public void OnRButtonDblClk(int nFlags, int nX, int nY) { if (m_OnRButtonDblClkDelegate != null) m_OnRButtonDblClkDelegate(nFlags, nX, nY); }
        public void OnMouseMove(int nFlags, int nX, int nY) { if (m_OnMouseMoveDelegate != null) m_OnMouseMoveDelegate(nFlags, nX, nY); }
        public void OnMouseHover() { if (m_OnMouseHoverDelegate != null) m_OnMouseHoverDelegate(); }
        public void OnMouseLeave() { if (m_OnMouseLeaveDelegate != null) m_OnMouseLeaveDelegate(); }
        public void OnBufferFull() { if (m_OnBufferFullDelegate != null) m_OnBufferFullDelegate(); }
        public void OnBufferEmpty() { if (m_OnBufferEmptyDelegate != null) m_OnBufferEmptyDelegate(); }
        public void OnPreBufferFull() { if (m_OnPreBufferFullDelegate != null) m_OnPreBufferFullDelegate(); }
        public void OnPreBufferEmpty() { if (m_OnPreBufferEmptyDelegate != null) m_OnPreBufferEmptyDelegate(); }
        public void OnEventStatusChanged(int nOldEventStatus, int nNewEventStatus) { if (m_OnEventStatusChangedDelegate != null) m_OnEventStatusChangedDelegate(nOldEventStatus, nNewEventStatus); }
        public void OnKeyDown(int nChar, int nRepCnt, int nFlags) { if (m_OnKeyDownDelegate != null) m_OnKeyDownDelegate(nChar, nRepCnt, nFlags); }
        public void OnKeyUp(int nChar, int nRepCnt, int nFlags) { if (m_OnKeyUpDelegate != null) m_OnKeyUpDelegate(nChar, nRepCnt, nFlags); }
        public void OnWindowSizeChanged(int lWidth, int lHeight) { if (m_OnWindowSizeChangedDelegate != null) m_OnWindowSizeChangedDelegate(lWidth, lHeight); }
    }

    internal sealed partial class _DXnsSdkWindowEvents_EventProvider
    {
        /// <summary>Ends every connection still advised (what Dispose calls).</summary>
        private new void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_DXnsSdkWindowEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
