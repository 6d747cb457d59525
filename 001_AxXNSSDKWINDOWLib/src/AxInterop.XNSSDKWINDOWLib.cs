#pragma warning disable 1591

namespace AxXNSSDKWINDOWLib {
    
    
    /// <summary>
    ///_DXnsSdkWindowEvents_OnFrameTimeChangedEventHandler delegate
    ///</summary>
    public delegate void _DXnsSdkWindowEvents_OnFrameTimeChangedEventHandler(object sender, _DXnsSdkWindowEvents_OnFrameTimeChangedEvent e);
    
    /// <summary>
    ///OnFrameTimeChanged Event wrapper class
    ///</summary>
    public class _DXnsSdkWindowEvents_OnFrameTimeChangedEvent {
        /// <summary>
        /// Holds the frame time exactly as the COM callback passed it, with no conversion or range
        /// check. It is a public mutable field, so any handler can read or overwrite it on the
        /// shared instance.
        /// </summary>
        public int tFrameTime;
        
        /// <summary>
        /// Copies the argument into the field and does nothing else, so a zero or negative frame
        /// time passes through unchanged.
        /// </summary>
        public _DXnsSdkWindowEvents_OnFrameTimeChangedEvent(int tFrameTime) {
            this.tFrameTime = tFrameTime;
        }
    }
    
    /// <summary>
    ///_DXnsSdkWindowEvents_OnImageResolutionChangedEventHandler delegate
    ///</summary>
    public delegate void _DXnsSdkWindowEvents_OnImageResolutionChangedEventHandler(object sender, _DXnsSdkWindowEvents_OnImageResolutionChangedEvent e);
    
    /// <summary>
    ///OnImageResolutionChanged Event wrapper class
    ///</summary>
    public class _DXnsSdkWindowEvents_OnImageResolutionChangedEvent {
        /// <summary>
        /// Width of the new image resolution, passed through as given; zero or negative values are
        /// not rejected.
        /// </summary>
        public int nWidth;
        
        public int nHeight;
        
        /// <summary>
        /// Stores both dimensions in the order (width, height); swapping the arguments at a call
        /// site would silently swap them in every handler.
        /// </summary>
        public _DXnsSdkWindowEvents_OnImageResolutionChangedEvent(int nWidth, int nHeight) {
            this.nWidth = nWidth;
            this.nHeight = nHeight;
        }
    }
    
    /// <summary>
    ///_DXnsSdkWindowEvents_OnLButtonDownEventHandler delegate
    ///</summary>
    public delegate void _DXnsSdkWindowEvents_OnLButtonDownEventHandler(object sender, _DXnsSdkWindowEvents_OnLButtonDownEvent e);
    
    /// <summary>
    ///OnLButtonDown Event wrapper class
    ///</summary>
    public class _DXnsSdkWindowEvents_OnLButtonDownEvent {
        /// <summary>
        /// Flags value from the left-button-down callback, stored unmasked. The other mouse
        /// wrappers below use the same three-int layout, but each is its own type so handlers
        /// cannot be attached to the wrong event.
        /// </summary>
        public int nFlags;
        
        public int nX;
        
        public int nY;
        
        /// <summary>
        /// Arguments are stored in the order (flags, x, y), matching the order the multicaster
        /// receives them from the COM callback.
        /// </summary>
        public _DXnsSdkWindowEvents_OnLButtonDownEvent(int nFlags, int nX, int nY) {
            this.nFlags = nFlags;
            this.nX = nX;
            this.nY = nY;
        }
    }
    
    /// <summary>
    ///_DXnsSdkWindowEvents_OnLButtonUpEventHandler delegate
    ///</summary>
    public delegate void _DXnsSdkWindowEvents_OnLButtonUpEventHandler(object sender, _DXnsSdkWindowEvents_OnLButtonUpEvent e);
    
    /// <summary>
    ///OnLButtonUp Event wrapper class
    ///</summary>
    public class _DXnsSdkWindowEvents_OnLButtonUpEvent {
        /// <summary>
        /// Same flags/x/y layout as the button-down wrapper, kept as a separate type for the
        /// button-up event.
        /// </summary>
        public int nFlags;
        
        public int nX;
        
        public int nY;
        
        public _DXnsSdkWindowEvents_OnLButtonUpEvent(int nFlags, int nX, int nY) {
            this.nFlags = nFlags;
            this.nX = nX;
            this.nY = nY;
        }
    }
    
    /// <summary>
    ///_DXnsSdkWindowEvents_OnRButtonDownEventHandler delegate
    ///</summary>
    public delegate void _DXnsSdkWindowEvents_OnRButtonDownEventHandler(object sender, _DXnsSdkWindowEvents_OnRButtonDownEvent e);
    
    /// <summary>
    ///OnRButtonDown Event wrapper class
    ///</summary>
    public class _DXnsSdkWindowEvents_OnRButtonDownEvent {
        /// <summary>
        /// Right-button-down counterpart of the left-button wrapper; the fields take the callback's
        /// values unchanged.
        /// </summary>
        public int nFlags;
        
        public int nX;
        
        public int nY;
        
        public _DXnsSdkWindowEvents_OnRButtonDownEvent(int nFlags, int nX, int nY) {
            this.nFlags = nFlags;
            this.nX = nX;
            this.nY = nY;
        }
    }
    
    /// <summary>
    ///_DXnsSdkWindowEvents_OnRButtonUpEventHandler delegate
    ///</summary>
    public delegate void _DXnsSdkWindowEvents_OnRButtonUpEventHandler(object sender, _DXnsSdkWindowEvents_OnRButtonUpEvent e);
    
    /// <summary>
    ///OnRButtonUp Event wrapper class
    ///</summary>
    public class _DXnsSdkWindowEvents_OnRButtonUpEvent {
        /// <summary>
        /// Right-button-up wrapper with the shared flags/x/y layout.
        /// </summary>
        public int nFlags;
        
        public int nX;
        
        public int nY;
        
        public _DXnsSdkWindowEvents_OnRButtonUpEvent(int nFlags, int nX, int nY) {
            this.nFlags = nFlags;
            this.nX = nX;
            this.nY = nY;
        }
    }
    
    /// <summary>
    ///_DXnsSdkWindowEvents_OnLButtonDblClkEventHandler delegate
    ///</summary>
    public delegate void _DXnsSdkWindowEvents_OnLButtonDblClkEventHandler(object sender, _DXnsSdkWindowEvents_OnLButtonDblClkEvent e);
    
    /// <summary>
    ///OnLButtonDblClk Event wrapper class
    ///</summary>
    public class _DXnsSdkWindowEvents_OnLButtonDblClkEvent {
        /// <summary>
        /// Left double-click wrapper; it holds only the flags and position of this callback, not
        /// those of the earlier clicks.
        /// </summary>
        public int nFlags;
        
        public int nX;
        
        public int nY;
        
        public _DXnsSdkWindowEvents_OnLButtonDblClkEvent(int nFlags, int nX, int nY) {
            this.nFlags = nFlags;
            this.nX = nX;
            this.nY = nY;
        }
    }
    
    /// <summary>
    ///_DXnsSdkWindowEvents_OnRButtonDblClkEventHandler delegate
    ///</summary>
    public delegate void _DXnsSdkWindowEvents_OnRButtonDblClkEventHandler(object sender, _DXnsSdkWindowEvents_OnRButtonDblClkEvent e);
    
    /// <summary>
    ///OnRButtonDblClk Event wrapper class
    ///</summary>
    public class _DXnsSdkWindowEvents_OnRButtonDblClkEvent {
        /// <summary>
        /// Right double-click wrapper with the same three fields.
        /// </summary>
        public int nFlags;
        
        public int nX;
        
        public int nY;
        
        public _DXnsSdkWindowEvents_OnRButtonDblClkEvent(int nFlags, int nX, int nY) {
            this.nFlags = nFlags;
            this.nX = nX;
            this.nY = nY;
        }
    }
    
    /// <summary>
    ///_DXnsSdkWindowEvents_OnMouseMoveEventHandler delegate
    ///</summary>
    public delegate void _DXnsSdkWindowEvents_OnMouseMoveEventHandler(object sender, _DXnsSdkWindowEvents_OnMouseMoveEvent e);
    
    /// <summary>
    ///OnMouseMove Event wrapper class
    ///</summary>
    public class _DXnsSdkWindowEvents_OnMouseMoveEvent {
        /// <summary>
        /// Mouse-move wrapper; a new instance is built for every move callback, so handlers should
        /// not keep references expecting later updates.
        /// </summary>
        public int nFlags;
        
        public int nX;
        
        public int nY;
        
        public _DXnsSdkWindowEvents_OnMouseMoveEvent(int nFlags, int nX, int nY) {
            this.nFlags = nFlags;
            this.nX = nX;
            this.nY = nY;
        }
    }
    
    /// <summary>
    ///_DXnsSdkWindowEvents_OnEventStatusChangedEventHandler delegate
    ///</summary>
    public delegate void _DXnsSdkWindowEvents_OnEventStatusChangedEventHandler(object sender, _DXnsSdkWindowEvents_OnEventStatusChangedEvent e);
    
    /// <summary>
    ///OnEventStatusChanged Event wrapper class
    ///</summary>
    public class _DXnsSdkWindowEvents_OnEventStatusChangedEvent {
        /// <summary>
        /// Carries both the previous and the new status, so a handler can react to the transition
        /// itself; the code does not check that they differ.
        /// </summary>
        public int nOldEventStatus;
        
        public int nNewEventStatus;
        
        public _DXnsSdkWindowEvents_OnEventStatusChangedEvent(int nOldEventStatus, int nNewEventStatus) {
            this.nOldEventStatus = nOldEventStatus;
            this.nNewEventStatus = nNewEventStatus;
        }
    }
    
    /// <summary>
    ///_DXnsSdkWindowEvents_OnKeyDownEventHandler delegate
    ///</summary>
    public delegate void _DXnsSdkWindowEvents_OnKeyDownEventHandler(object sender, _DXnsSdkWindowEvents_OnKeyDownEvent e);
    
    /// <summary>
    ///OnKeyDown Event wrapper class
    ///</summary>
    public class _DXnsSdkWindowEvents_OnKeyDownEvent {
        /// <summary>
        /// Key-down data kept as three raw ints in the order (char, repeat count, flags), exactly
        /// as received.
        /// </summary>
        public int nChar;
        
        public int nRepCnt;
        
        public int nFlags;
        
        public _DXnsSdkWindowEvents_OnKeyDownEvent(int nChar, int nRepCnt, int nFlags) {
            this.nChar = nChar;
            this.nRepCnt = nRepCnt;
            this.nFlags = nFlags;
        }
    }
    
    /// <summary>
    ///_DXnsSdkWindowEvents_OnKeyUpEventHandler delegate
    ///</summary>
    public delegate void _DXnsSdkWindowEvents_OnKeyUpEventHandler(object sender, _DXnsSdkWindowEvents_OnKeyUpEvent e);
    
    /// <summary>
    ///OnKeyUp Event wrapper class
    ///</summary>
    public class _DXnsSdkWindowEvents_OnKeyUpEvent {
        /// <summary>
        /// Key-up wrapper with the same three-int layout as key-down.
        /// </summary>
        public int nChar;
        
        public int nRepCnt;
        
        public int nFlags;
        
        public _DXnsSdkWindowEvents_OnKeyUpEvent(int nChar, int nRepCnt, int nFlags) {
            this.nChar = nChar;
            this.nRepCnt = nRepCnt;
            this.nFlags = nFlags;
        }
    }
    
    /// <summary>
    ///_DXnsSdkWindowEvents_OnWindowSizeChangedEventHandler delegate
    ///</summary>
    public delegate void _DXnsSdkWindowEvents_OnWindowSizeChangedEventHandler(object sender, _DXnsSdkWindowEvents_OnWindowSizeChangedEvent e);
    
    /// <summary>
    ///OnWindowSizeChanged Event wrapper class
    ///</summary>
    public class _DXnsSdkWindowEvents_OnWindowSizeChangedEvent {
        /// <summary>
        /// Holds the new window width as an int, passed through from the callback unchanged.
        /// </summary>
        public int lWidth;
        
        public int lHeight;
        
        public _DXnsSdkWindowEvents_OnWindowSizeChangedEvent(int lWidth, int lHeight) {
            this.lWidth = lWidth;
            this.lHeight = lHeight;
        }
    }
    
    /// <summary>
    ///Handles event from default interface of axXNSSDKWINDOWLib.AxXnsSdkWindow
    ///</summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxXnsSdkWindowEventMulticaster : XNSSDKWINDOWLib._DXnsSdkWindowEvents {
        
        /// <summary>
        ///Wrapping class of the AxXnsSdkWindow
        ///</summary>
        private AxXnsSdkWindow parent;
        
        /// <summary>
        ///Constructor
        ///</summary>
        public AxXnsSdkWindowEventMulticaster(AxXnsSdkWindow parent) {
            // Every forwarding method below dereferences this field, so a null parent only fails
            // with a NullReferenceException when the first event arrives, not here.
            this.parent = parent;
        }
        
        /// <summary>
        /// Builds a new argument object for each callback and passes the parent control, not the
        /// multicaster, as sender, so subscribers see the control they attached to. Each method is
        /// virtual, so a subclass can override it to filter or change an event before it is
        /// forwarded.
        /// </summary>
        public virtual void OnFrameTimeChanged(int tFrameTime) {
            _DXnsSdkWindowEvents_OnFrameTimeChangedEvent e = new _DXnsSdkWindowEvents_OnFrameTimeChangedEvent(tFrameTime);
            parent.RaiseOnOnFrameTimeChanged(parent, e);
        }
        
        /// <summary>
        /// Packs width and height into one wrapper so handlers receive both values together.
        /// </summary>
        public virtual void OnImageResolutionChanged(int nWidth, int nHeight) {
            _DXnsSdkWindowEvents_OnImageResolutionChangedEvent e = new _DXnsSdkWindowEvents_OnImageResolutionChangedEvent(nWidth, nHeight);
            parent.RaiseOnOnImageResolutionChanged(parent, e);
        }
        
        /// <summary>
        /// Callbacks with no COM arguments get a fresh, empty EventArgs on each call instead of a
        /// custom wrapper.
        /// </summary>
        public virtual void OnMediaOn() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnMediaOn(parent, e);
        }
        
        /// <summary>
        /// Media-off has the same no-data shape as media-on and goes to its own raise method.
        /// </summary>
        public virtual void OnMediaOff() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnMediaOff(parent, e);
        }
        
        /// <summary>
        /// Mouse callbacks keep the COM argument order (flags, x, y) when building the wrapper; the
        /// coordinates are not converted here.
        /// </summary>
        public virtual void OnLButtonDown(int nFlags, int nX, int nY) {
            _DXnsSdkWindowEvents_OnLButtonDownEvent e = new _DXnsSdkWindowEvents_OnLButtonDownEvent(nFlags, nX, nY);
            parent.RaiseOnOnLButtonDown(parent, e);
        }
        
        public virtual void OnLButtonUp(int nFlags, int nX, int nY) {
            _DXnsSdkWindowEvents_OnLButtonUpEvent e = new _DXnsSdkWindowEvents_OnLButtonUpEvent(nFlags, nX, nY);
            parent.RaiseOnOnLButtonUp(parent, e);
        }
        
        public virtual void OnRButtonDown(int nFlags, int nX, int nY) {
            _DXnsSdkWindowEvents_OnRButtonDownEvent e = new _DXnsSdkWindowEvents_OnRButtonDownEvent(nFlags, nX, nY);
            parent.RaiseOnOnRButtonDown(parent, e);
        }
        
        public virtual void OnRButtonUp(int nFlags, int nX, int nY) {
            _DXnsSdkWindowEvents_OnRButtonUpEvent e = new _DXnsSdkWindowEvents_OnRButtonUpEvent(nFlags, nX, nY);
            parent.RaiseOnOnRButtonUp(parent, e);
        }
        
        /// <summary>
        /// Double-clicks arrive through a separate callback and raise a separate event, so they are
        /// not reported as plain button-down events by this class.
        /// </summary>
        public virtual void OnLButtonDblClk(int nFlags, int nX, int nY) {
            _DXnsSdkWindowEvents_OnLButtonDblClkEvent e = new _DXnsSdkWindowEvents_OnLButtonDblClkEvent(nFlags, nX, nY);
            parent.RaiseOnOnLButtonDblClk(parent, e);
        }
        
        public virtual void OnRButtonDblClk(int nFlags, int nX, int nY) {
            _DXnsSdkWindowEvents_OnRButtonDblClkEvent e = new _DXnsSdkWindowEvents_OnRButtonDblClkEvent(nFlags, nX, nY);
            parent.RaiseOnOnRButtonDblClk(parent, e);
        }
        
        /// <summary>
        /// A wrapper object is allocated for every mouse-move callback, so handlers on this event
        /// run as often as the callback fires.
        /// </summary>
        public virtual void OnMouseMove(int nFlags, int nX, int nY) {
            _DXnsSdkWindowEvents_OnMouseMoveEvent e = new _DXnsSdkWindowEvents_OnMouseMoveEvent(nFlags, nX, nY);
            parent.RaiseOnOnMouseMove(parent, e);
        }
        
        /// <summary>
        /// Hover and leave carry no position; handlers that need coordinates must keep them from
        /// the mouse-move event.
        /// </summary>
        public virtual void OnMouseHover() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnMouseHover(parent, e);
        }
        
        public virtual void OnMouseLeave() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnMouseLeave(parent, e);
        }
        
        /// <summary>
        /// The four buffer callbacks (full, empty, pre-full, pre-empty) each raise their own event
        /// with empty EventArgs, so a handler can tell them apart only by which event it subscribed
        /// to.
        /// </summary>
        public virtual void OnBufferFull() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnBufferFull(parent, e);
        }
        
        public virtual void OnBufferEmpty() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnBufferEmpty(parent, e);
        }
        
        public virtual void OnPreBufferFull() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnPreBufferFull(parent, e);
        }
        
        public virtual void OnPreBufferEmpty() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnPreBufferEmpty(parent, e);
        }
        
        /// <summary>
        /// Forwards the old and new status together in one wrapper so the pair stays consistent for
        /// every handler.
        /// </summary>
        public virtual void OnEventStatusChanged(int nOldEventStatus, int nNewEventStatus) {
            _DXnsSdkWindowEvents_OnEventStatusChangedEvent e = new _DXnsSdkWindowEvents_OnEventStatusChangedEvent(nOldEventStatus, nNewEventStatus);
            parent.RaiseOnOnEventStatusChanged(parent, e);
        }
        
        /// <summary>
        /// Key callbacks pass (char, repeat count, flags) straight into the wrapper without
        /// translating them into .NET key types.
        /// </summary>
        public virtual void OnKeyDown(int nChar, int nRepCnt, int nFlags) {
            _DXnsSdkWindowEvents_OnKeyDownEvent e = new _DXnsSdkWindowEvents_OnKeyDownEvent(nChar, nRepCnt, nFlags);
            parent.RaiseOnOnKeyDown(parent, e);
        }
        
        public virtual void OnKeyUp(int nChar, int nRepCnt, int nFlags) {
            _DXnsSdkWindowEvents_OnKeyUpEvent e = new _DXnsSdkWindowEvents_OnKeyUpEvent(nChar, nRepCnt, nFlags);
            parent.RaiseOnOnKeyUp(parent, e);
        }
        
        /// <summary>
        /// Window size change is forwarded as a width/height pair; like the other callbacks, it
        /// adds no checks or state of its own before raising the parent's event.
        /// </summary>
        public virtual void OnWindowSizeChanged(int lWidth, int lHeight) {
            _DXnsSdkWindowEvents_OnWindowSizeChangedEvent e = new _DXnsSdkWindowEvents_OnWindowSizeChangedEvent(lWidth, lHeight);
            parent.RaiseOnOnWindowSizeChanged(parent, e);
        }
    }
}
#pragma warning restore 1591
