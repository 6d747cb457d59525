// The aximp-made wrapper class of the XnsSdkWindow OCX, for the managed stand-in: a Control (Mono has no
// working AxHost) that hosts the stand-in window, forwards the methods its callers use and raises the
// control's events, which reach it through AxXnsSdkWindowEventMulticaster on the connection point.
using System;
using System.ComponentModel;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace AxXNSSDKWINDOWLib
{
    public class AxXnsSdkWindow : Control, ISupportInitialize
    {
        private XNSSDKWINDOWLib._DXnsSdkWindow ocx;
        private AxXnsSdkWindowEventMulticaster eventMulticaster;
        private IConnectionPoint connectionPoint;
        private int cookie;

        public AxXnsSdkWindow()
        {
            XNSSDKWINDOWLib.XnsSdkWindowClass window = new XNSSDKWINDOWLib.XnsSdkWindowClass();
            window.Dock = DockStyle.Fill;
            Controls.Add(window);
            ocx = window;
            eventMulticaster = new AxXnsSdkWindowEventMulticaster(this);
            Guid iid = typeof(XNSSDKWINDOWLib._DXnsSdkWindowEvents).GUID;
            ((IConnectionPointContainer)window).FindConnectionPoint(ref iid, out connectionPoint);
            connectionPoint.Advise(eventMulticaster, out cookie);
        }

        /// <summary>Persisted OCX state from the designer; the stand-in keeps none.</summary>
        public AxHost.State OcxState { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        public virtual int Initialize(int nReserved1, int nReserved2) { return ocx.Initialize(nReserved1, nReserved2); }

        public virtual int Start(int nMediaSource) { return ocx.Start(nMediaSource); }

        public virtual int Stop() { return ocx.Stop(); }

        public virtual int GetControlID() { return ocx.GetControlID(); }

        public virtual int SetOSDOnOff(int nOSDType, int bOnOff) { return ocx.SetOSDOnOff(nOSDType, bOnOff); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && connectionPoint != null)
            {
                connectionPoint.Unadvise(cookie);
                connectionPoint = null;
            }
            base.Dispose(disposing);
        }

        public event _DXnsSdkWindowEvents_OnFrameTimeChangedEventHandler OnFrameTimeChanged;
        internal void RaiseOnOnFrameTimeChanged(object sender, _DXnsSdkWindowEvents_OnFrameTimeChangedEvent e) { if (OnFrameTimeChanged != null) OnFrameTimeChanged(sender, e); }
        public event _DXnsSdkWindowEvents_OnImageResolutionChangedEventHandler OnImageResolutionChanged;
        internal void RaiseOnOnImageResolutionChanged(object sender, _DXnsSdkWindowEvents_OnImageResolutionChangedEvent e) { if (OnImageResolutionChanged != null) OnImageResolutionChanged(sender, e); }
        public event EventHandler OnMediaOn;
        internal void RaiseOnOnMediaOn(object sender, EventArgs e) { if (OnMediaOn != null) OnMediaOn(sender, e); }
        public event EventHandler OnMediaOff;
        internal void RaiseOnOnMediaOff(object sender, EventArgs e) { if (OnMediaOff != null) OnMediaOff(sender, e); }
        public event _DXnsSdkWindowEvents_OnLButtonDownEventHandler OnLButtonDown;
        internal void RaiseOnOnLButtonDown(object sender, _DXnsSdkWindowEvents_OnLButtonDownEvent e) { if (OnLButtonDown != null) OnLButtonDown(sender, e); }
        public event _DXnsSdkWindowEvents_OnLButtonUpEventHandler OnLButtonUp;
        internal void RaiseOnOnLButtonUp(object sender, _DXnsSdkWindowEvents_OnLButtonUpEvent e) { if (OnLButtonUp != null) OnLButtonUp(sender, e); }
        public event _DXnsSdkWindowEvents_OnRButtonDownEventHandler OnRButtonDown;
        internal void RaiseOnOnRButtonDown(object sender, _DXnsSdkWindowEvents_OnRButtonDownEvent e) { if (OnRButtonDown != null) OnRButtonDown(sender, e); }
        public event _DXnsSdkWindowEvents_OnRButtonUpEventHandler OnRButtonUp;
        internal void RaiseOnOnRButtonUp(object sender, _DXnsSdkWindowEvents_OnRButtonUpEvent e) { if (OnRButtonUp != null) OnRButtonUp(sender, e); }
        public event _DXnsSdkWindowEvents_OnLButtonDblClkEventHandler OnLButtonDblClk;
        internal void RaiseOnOnLButtonDblClk(object sender, _DXnsSdkWindowEvents_OnLButtonDblClkEvent e) { if (OnLButtonDblClk != null) OnLButtonDblClk(sender, e); }
        public event _DXnsSdkWindowEvents_OnRButtonDblClkEventHandler OnRButtonDblClk;
        internal void RaiseOnOnRButtonDblClk(object sender, _DXnsSdkWindowEvents_OnRButtonDblClkEvent e) { if (OnRButtonDblClk != null) OnRButtonDblClk(sender, e); }
        public event _DXnsSdkWindowEvents_OnMouseMoveEventHandler OnMouseMove;
        internal void RaiseOnOnMouseMove(object sender, _DXnsSdkWindowEvents_OnMouseMoveEvent e) { if (OnMouseMove != null) OnMouseMove(sender, e); }
        public event EventHandler OnMouseHover;
        internal void RaiseOnOnMouseHover(object sender, EventArgs e) { if (OnMouseHover != null) OnMouseHover(sender, e); }
        public event EventHandler OnMouseLeave;
        internal void RaiseOnOnMouseLeave(object sender, EventArgs e) { if (OnMouseLeave != null) OnMouseLeave(sender, e); }
        public event EventHandler OnBufferFull;
        internal void RaiseOnOnBufferFull(object sender, EventArgs e) { if (OnBufferFull != null) OnBufferFull(sender, e); }
        public event EventHandler OnBufferEmpty;
        internal void RaiseOnOnBufferEmpty(object sender, EventArgs e) { if (OnBufferEmpty != null) OnBufferEmpty(sender, e); }
        public event EventHandler OnPreBufferFull;
        internal void RaiseOnOnPreBufferFull(object sender, EventArgs e) { if (OnPreBufferFull != null) OnPreBufferFull(sender, e); }
        public event EventHandler OnPreBufferEmpty;
        internal void RaiseOnOnPreBufferEmpty(object sender, EventArgs e) { if (OnPreBufferEmpty != null) OnPreBufferEmpty(sender, e); }
        public event _DXnsSdkWindowEvents_OnEventStatusChangedEventHandler OnEventStatusChanged;
        internal void RaiseOnOnEventStatusChanged(object sender, _DXnsSdkWindowEvents_OnEventStatusChangedEvent e) { if (OnEventStatusChanged != null) OnEventStatusChanged(sender, e); }
        public event _DXnsSdkWindowEvents_OnKeyDownEventHandler OnKeyDown;
        internal void RaiseOnOnKeyDown(object sender, _DXnsSdkWindowEvents_OnKeyDownEvent e) { if (OnKeyDown != null) OnKeyDown(sender, e); }
        public event _DXnsSdkWindowEvents_OnKeyUpEventHandler OnKeyUp;
        internal void RaiseOnOnKeyUp(object sender, _DXnsSdkWindowEvents_OnKeyUpEvent e) { if (OnKeyUp != null) OnKeyUp(sender, e); }
        public event _DXnsSdkWindowEvents_OnWindowSizeChangedEventHandler OnWindowSizeChanged;
        internal void RaiseOnOnWindowSizeChanged(object sender, _DXnsSdkWindowEvents_OnWindowSizeChangedEvent e) { if (OnWindowSizeChanged != null) OnWindowSizeChanged(sender, e); }
    }
}
