/*
 * Connects .NET handlers to the COM connection-point event source of a window object, with one add
 * and one remove method per event. The constructor stores that object as an
 * IConnectionPointContainer. The first add runs Init, which finds the connection point for a fixed
 * event interface ID and starts an empty list of sink helpers. Each add advises a new sink helper
 * that carries one delegate and keeps its cookie in the shared list. Each remove searches that
 * list from the end, drops the first match and unadvises it. When the list empties, the connection
 * point is released and both fields return to null, so the next add runs Init again.
 */
namespace XNSSDKWINDOWLib
{


    /// <summary>
    /// _DXnsSdkWindowEvents_EventProvider
    /// </summary>
    internal sealed partial class _DXnsSdkWindowEvents_EventProvider : _DXnsSdkWindowEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and read only by Init. Init asks it for the connection point
        /// on the first add, and again each time the connection is rebuilt after the last handler
        /// was removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful Advise, in the order the handlers were added, for
        /// all events mixed together. It is null before the first add and again after the last
        /// removal, which is why every remove method checks it for null before searching it.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The connection point for the event interface. Every add method tests this field, not the
        /// list, to decide whether Init must run first. The removal that empties the list releases
        /// this object and sets the field back to null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for one fixed event interface and starts a new, empty sink
        /// list. The add methods call it while holding the instance lock, and only when
        /// m_ConnectionPoint is null. If the lookup throws, the exception leaves both fields as
        /// they were, because they are only assigned after the call returns.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pICP = null;
            // The Guid(byte[]) constructor needs exactly 16 bytes. The resulting interface ID is
            // passed below to select which outgoing interface's connection point the container
            // returns.
            System.Guid tmp = new System.Guid(new byte[] {104,242,133,59,162,246,70,67,170,48,68,28,95,94,244,21});
            System.Guid IID_Event = tmp;
            // FindConnectionPoint takes the interface ID by reference and hands back the matching
            // connection point through pICP. A failure from the container surfaces here as an
            // exception, before either field is assigned.
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_Event, out pICP);
            // pICP is already declared as IConnectionPoint, so this cast has no effect at run
            // time.
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pICP));
            // A fresh list is created on every Init. After a full release and a later
            // re-initialization, no old sink helpers carry over into the new connection.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Registers eventHandler for the frame-time event by advising a new sink helper that
        /// carries only this delegate. Every call advises a separate sink, even for a handler that
        /// was already added. Adding the same handler twice therefore leaves two advised sinks, and
        /// it takes two removals to undo both.
        /// </summary>
        public void add_OnFrameTimeChanged(_DXnsSdkWindowEvents_OnFrameTimeChangedEventHandler eventHandler)
        {
            // Every add and remove method locks on the instance. This means no two of them change
            // the list and the connection point at the same time, and Init cannot run twice
            // concurrently.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means either that no handler was ever added or that the
                // last one was removed. In both cases Init rebuilds the connection point and the
                // list before the sink is advised.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // Each sink helper is paired with one handler of one event. The add methods set
                // only their own event's delegate field on a new sink, which is how the remove
                // methods later tell the events apart within the shared list.
                _DXnsSdkWindowEvents_SinkHelper eventSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the sink with the source and returns a cookie that identifies
                // this registration. If Advise throws, the sink never reaches the list, and the
                // finally block still releases the lock.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                // The cookie is stored on the sink because Unadvise needs it to cancel exactly
                // this registration and no other.
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnFrameTimeChangedDelegate = eventHandler;
                // The sink is appended only after Advise has returned. Every list entry therefore
                // holds a cookie from a completed registration.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                // The lock is released in finally, so an exception from Init or Advise does not
                // leave the instance locked for later add or remove calls.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove
        /// </summary>
        public void remove_OnFrameTimeChanged(_DXnsSdkWindowEvents_OnFrameTimeChangedEventHandler eventHandler)
        {
            // Cancels one registration of eventHandler for the frame-time event. If the handler is
            // not found, or nothing was ever added, the call changes nothing and raises no error.
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null before the first add and after the last removal. In either case
                // there is nothing to unadvise, and the connection point is also null.
                if ((m_aEventSinkHelpers != null))
                {
                    // The search starts at the last index and walks down to 0, so the most
                    // recently added matching sink is removed first. For example, with entries [0:
                    // h1 frame-time, 1: h2 media-on, 2: h1 frame-time], the index starts at 2.
                    // Entry 2 matches and is removed, and entry 0 stays advised until another
                    // remove call.
                    int aEventSinkHelperCount = (m_aEventSinkHelpers.Count - 1);
                    // Enumerate the delegates to find the correct one to remove...
                    for (
                    ; (aEventSinkHelperCount >= 0); 
                    aEventSinkHelperCount = (aEventSinkHelperCount - 1))
                    {
                        // Sinks for all events share this list. The cast relies on the add methods
                        // only ever storing _DXnsSdkWindowEvents_SinkHelper objects in it.
                        _DXnsSdkWindowEvents_SinkHelper sinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[aEventSinkHelperCount]));
                        // ...and then test if it matches...
                        if (((sinkHelper.m_OnFrameTimeChangedDelegate != null) 
                                    && (sinkHelper.m_OnFrameTimeChangedDelegate.Equals(eventHandler) == true)))
                        {
                            // The entry is removed from the list before Unadvise is called.
                            // Removing by index during the loop does no harm, because the loop
                            // stops right after this match.
                            m_aEventSinkHelpers.RemoveAt(aEventSinkHelperCount);
                            // Unadvise with the stored cookie cancels only this sink's
                            // registration. Other sinks, for this or any other event, stay
                            // advised.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // A count of 0 means no sink for any event remains. The connection
                            // point is then no longer needed and is given back.
                            if ((m_aEventSinkHelpers.Count == 0))
                            {
                                // ReleaseComObject decrements the runtime callable wrapper's
                                // reference count for the connection point. Nulling the field next
                                // makes the next add call Init and look the connection point up
                                // again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Nulling the list along with the connection point keeps the two
                                // fields in step: both are null, or both are set.
                                m_aEventSinkHelpers = null;
                            }
                            // Only one registration is removed per call, matching the single
                            // registration each add call made.
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Released in finally, so an exception from Unadvise or ReleaseComObject does not
                // leave the instance locked.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Add
        /// </summary>
        public void add_OnImageResolutionChanged(_DXnsSdkWindowEvents_OnImageResolutionChangedEventHandler eventHandler)
        {
            // Registers eventHandler for the image-resolution event. The steps match every other
            // add method: lazy Init, a new sink, Advise, storing the cookie and delegate, then
            // appending to the shared list.
            System.Threading.Monitor.Enter(this);
            try
            {
                // On a fresh instance, this is the branch that creates the connection point and
                // the list. Any event's add method can be the one that does it.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DXnsSdkWindowEvents_SinkHelper eventSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only the image-resolution field is set on this sink. That is what lets
                // remove_OnImageResolutionChanged find it and other remove methods skip it.
                eventSinkHelper.m_OnImageResolutionChangedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove
        /// </summary>
        public void remove_OnImageResolutionChanged(_DXnsSdkWindowEvents_OnImageResolutionChangedEventHandler eventHandler)
        {
            // Removes the most recently added registration whose image-resolution delegate equals
            // eventHandler. Registrations for other events are left untouched, even when they use
            // the same handler object.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // Starts at Count - 1. With one entry, the index is 0 and the loop runs once.
                    // With an empty list the loop does not run, although the last removal normally
                    // nulls the list before it can be empty here.
                    int aEventSinkHelperCount = (m_aEventSinkHelpers.Count - 1);
                    // Enumerate the delegates to find the correct one to remove...
                    for (
                    ; (aEventSinkHelperCount >= 0); 
                    aEventSinkHelperCount = (aEventSinkHelperCount - 1))
                    {
                        _DXnsSdkWindowEvents_SinkHelper sinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[aEventSinkHelperCount]));
                        // ...and then test if it matches...
                        if (((sinkHelper.m_OnImageResolutionChangedDelegate != null) 
                                    && (sinkHelper.m_OnImageResolutionChangedDelegate.Equals(eventHandler) == true)))
                        {
                            // Delegate.Equals compares the target and the method. A handler
                            // removed through a new delegate built from the same method on the
                            // same object therefore matches the one that was added.
                            m_aEventSinkHelpers.RemoveAt(aEventSinkHelperCount);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The list may still hold sinks for other events here. Only when none
                            // at all remain is the shared connection point released.
                            if ((m_aEventSinkHelpers.Count == 0))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Add
        /// </summary>
        public void add_OnMediaOn(_DXnsSdkWindowEvents_OnMediaOnEventHandler eventHandler)
        {
            // Registers eventHandler for the media-on event on its own new sink. It does not share
            // a sink with handlers of other events or with earlier handlers of this event.
            System.Threading.Monitor.Enter(this);
            try
            {
                // If an earlier removal emptied the list, this add reconnects from scratch. Init
                // finds the connection point again and starts a new list.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DXnsSdkWindowEvents_SinkHelper eventSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws after Init has just run, the connection point stays set and the
                // list stays empty. The next add then skips Init and advises against the same
                // connection point.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The delegate is stored after Advise has returned and after the cookie. The sink
                // is appended to the list only after both are set.
                eventSinkHelper.m_OnMediaOnDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove
        /// </summary>
        public void remove_OnMediaOn(_DXnsSdkWindowEvents_OnMediaOnEventHandler eventHandler)
        {
            // Removes one media-on registration matching eventHandler. A handler added three times
            // needs three calls to this method to remove all three of its sinks.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // Walking from the end means two identical media-on handlers added in turn are
                    // removed in reverse order. The first call removes the later one and the
                    // second call removes the earlier one.
                    int aEventSinkHelperCount = (m_aEventSinkHelpers.Count - 1);
                    // Enumerate the delegates to find the correct one to remove...
                    for (
                    ; (aEventSinkHelperCount >= 0); 
                    aEventSinkHelperCount = (aEventSinkHelperCount - 1))
                    {
                        _DXnsSdkWindowEvents_SinkHelper sinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[aEventSinkHelperCount]));
                        // ...and then test if it matches...
                        if (((sinkHelper.m_OnMediaOnDelegate != null) 
                                    && (sinkHelper.m_OnMediaOnDelegate.Equals(eventHandler) == true)))
                        {
                            // At this point the matching sink's cookie is still on the local
                            // sinkHelper. Removing the entry from the list first does not lose
                            // what Unadvise needs.
                            m_aEventSinkHelpers.RemoveAt(aEventSinkHelperCount);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // For example, with one media-on sink and one media-off sink, removing
                            // the media-on handler leaves Count at 1. The connection point stays,
                            // because the media-off sink still uses it.
                            if ((m_aEventSinkHelpers.Count == 0))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Add
        /// </summary>
        public void add_OnMediaOff(_DXnsSdkWindowEvents_OnMediaOffEventHandler eventHandler)
        {
            // Registers eventHandler for the media-off event. Each call makes one Advise call, so
            // each added handler holds exactly one registration and one cookie.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DXnsSdkWindowEvents_SinkHelper eventSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();
                int cookie = 0;
                // Cookies come from the connection point at Advise time. The code never creates or
                // changes them itself; it only stores them and passes them back to Unadvise.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // If eventHandler is null, a sink is still advised and listed, with a null
                // media-off field. The null test in remove_OnMediaOff skips such a sink, so no
                // remove call finds it.
                eventSinkHelper.m_OnMediaOffDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove
        /// </summary>
        public void remove_OnMediaOff(_DXnsSdkWindowEvents_OnMediaOffEventHandler eventHandler)
        {
            // Searches the shared list for the newest sink whose media-off delegate equals
            // eventHandler, unadvises it, and releases the connection point if that was the last
            // sink of any kind.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Calling this before any add, or after every handler has been removed, is a no-op
                // because the list is null.
                if ((m_aEventSinkHelpers != null))
                {
                    int aEventSinkHelperCount = (m_aEventSinkHelpers.Count - 1);
                    // Enumerate the delegates to find the correct one to remove...
                    for (
                    ; (aEventSinkHelperCount >= 0); 
                    aEventSinkHelperCount = (aEventSinkHelperCount - 1))
                    {
                        _DXnsSdkWindowEvents_SinkHelper sinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[aEventSinkHelperCount]));
                        // ...and then test if it matches...
                        if (((sinkHelper.m_OnMediaOffDelegate != null) 
                                    && (sinkHelper.m_OnMediaOffDelegate.Equals(eventHandler) == true)))
                        {
                            // Once removed, this sink is no longer reachable from the list. Its
                            // cookie is used once more by the Unadvise call that follows.
                            m_aEventSinkHelpers.RemoveAt(aEventSinkHelperCount);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // When this was the last sink, both fields return to null. The
                            // provider is then back in the state it had straight after
                            // construction.
                            if ((m_aEventSinkHelpers.Count == 0))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Add
        /// </summary>
        public void add_OnLButtonDown(_DXnsSdkWindowEvents_OnLButtonDownEventHandler eventHandler)
        {
            // Registers eventHandler for the left-button-down event. The lock makes the check for
            // a null connection point and the call to Init act as one step for concurrent callers.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Two threads adding handlers at once cannot both see null and run Init twice. The
                // lock taken just above serializes them.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DXnsSdkWindowEvents_SinkHelper eventSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only the left-button-down field is set. Each sink helper therefore answers to
                // exactly one event's remove method.
                eventSinkHelper.m_OnLButtonDownDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove
        /// </summary>
        public void remove_OnLButtonDown(_DXnsSdkWindowEvents_OnLButtonDownEventHandler eventHandler)
        {
            // Removes one left-button-down registration matching eventHandler. It leaves the list
            // untouched when no entry matches, for instance when the handler was registered only
            // for a different event.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // The index counts down from the last position. The first matching sink found
                    // is therefore the newest one for this event.
                    int aEventSinkHelperCount = (m_aEventSinkHelpers.Count - 1);
                    // Enumerate the delegates to find the correct one to remove...
                    for (
                    ; (aEventSinkHelperCount >= 0); 
                    aEventSinkHelperCount = (aEventSinkHelperCount - 1))
                    {
                        _DXnsSdkWindowEvents_SinkHelper sinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[aEventSinkHelperCount]));
                        // ...and then test if it matches...
                        if (((sinkHelper.m_OnLButtonDownDelegate != null) 
                                    && (sinkHelper.m_OnLButtonDownDelegate.Equals(eventHandler) == true)))
                        {
                            // The match requires both a non-null left-button-down field and
                            // delegate equality. Sinks created by other events' add methods fail
                            // the first test.
                            m_aEventSinkHelpers.RemoveAt(aEventSinkHelperCount);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Count is checked after RemoveAt, so a list that held a single entry
                            // reaches 0 here and triggers the release.
                            if ((m_aEventSinkHelpers.Count == 0))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Add
        /// </summary>
        public void add_OnLButtonUp(_DXnsSdkWindowEvents_OnLButtonUpEventHandler eventHandler)
        {
            // Registers eventHandler for the left-button-up event. The handler is advised through
            // the same connection point as every other event's handlers.
            System.Threading.Monitor.Enter(this);
            try
            {
                // The connection point is shared by all events. Init runs only when none is held,
                // not once per event.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DXnsSdkWindowEvents_SinkHelper eventSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The cookie is assigned before the delegate. Both are set before the sink is
                // appended, so any sink in the list already carries both.
                eventSinkHelper.m_OnLButtonUpDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove
        /// </summary>
        public void remove_OnLButtonUp(_DXnsSdkWindowEvents_OnLButtonUpEventHandler eventHandler)
        {
            // Removes one left-button-up registration matching eventHandler. Matching uses
            // delegate equality, so the caller does not need to hold the original delegate
            // instance.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // Example: entries [0: up h1, 1: down h1] and removing up h1. Index 1 is
                    // checked first, and its up field is not set by its add method, so it is
                    // skipped. Index 0 then matches and is removed, leaving one entry.
                    int aEventSinkHelperCount = (m_aEventSinkHelpers.Count - 1);
                    // Enumerate the delegates to find the correct one to remove...
                    for (
                    ; (aEventSinkHelperCount >= 0); 
                    aEventSinkHelperCount = (aEventSinkHelperCount - 1))
                    {
                        _DXnsSdkWindowEvents_SinkHelper sinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[aEventSinkHelperCount]));
                        // ...and then test if it matches...
                        if (((sinkHelper.m_OnLButtonUpDelegate != null) 
                                    && (sinkHelper.m_OnLButtonUpDelegate.Equals(eventHandler) == true)))
                        {
                            // The list shrinks by one here. The loop does not read any further
                            // entries after this point, because it breaks right after the match.
                            m_aEventSinkHelpers.RemoveAt(aEventSinkHelperCount);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Releasing only at zero means a remove for one event never pulls the
                            // connection point out from under sinks of other events.
                            if ((m_aEventSinkHelpers.Count == 0))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Add
        /// </summary>
        public void add_OnRButtonDown(_DXnsSdkWindowEvents_OnRButtonDownEventHandler eventHandler)
        {
            // Registers eventHandler for the right-button-down event. If Init or Advise fails, the
            // exception reaches the caller and the list gains no entry.
            System.Threading.Monitor.Enter(this);
            try
            {
                // The null check reads the connection point field, which the last removal nulls
                // together with the list. The two fields therefore agree whenever this test runs.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DXnsSdkWindowEvents_SinkHelper eventSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // This delegate field is what remove_OnRButtonDown compares against. No other
                // remove method reads it.
                eventSinkHelper.m_OnRButtonDownDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove
        /// </summary>
        public void remove_OnRButtonDown(_DXnsSdkWindowEvents_OnRButtonDownEventHandler eventHandler)
        {
            // Removes the newest right-button-down registration equal to eventHandler. Any older
            // registrations of the same handler remain in place.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // Searching from the end keeps removals in last-in, first-out order for
                    // repeated registrations of the same handler.
                    int aEventSinkHelperCount = (m_aEventSinkHelpers.Count - 1);
                    // Enumerate the delegates to find the correct one to remove...
                    for (
                    ; (aEventSinkHelperCount >= 0); 
                    aEventSinkHelperCount = (aEventSinkHelperCount - 1))
                    {
                        _DXnsSdkWindowEvents_SinkHelper sinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[aEventSinkHelperCount]));
                        // ...and then test if it matches...
                        if (((sinkHelper.m_OnRButtonDownDelegate != null) 
                                    && (sinkHelper.m_OnRButtonDownDelegate.Equals(eventHandler) == true)))
                        {
                            // Removing from the list here, instead of marking the entry, keeps
                            // Count equal to the number of advised sinks. The zero check below
                            // relies on that.
                            m_aEventSinkHelpers.RemoveAt(aEventSinkHelperCount);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((m_aEventSinkHelpers.Count == 0))
                            {
                                // After this release, m_ConnectionPoint is nulled. The next call
                                // to any add method then goes through Init first.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Add
        /// </summary>
        public void add_OnRButtonUp(_DXnsSdkWindowEvents_OnRButtonUpEventHandler eventHandler)
        {
            // Registers eventHandler for the right-button-up event, using the same add, advise and
            // record steps as the other add methods.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Init creates the list here as well. The append further down cannot meet a null
                // list once this check has run.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DXnsSdkWindowEvents_SinkHelper eventSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Storing one delegate per sink, rather than combining delegates, means each
                // registration can later be unadvised on its own by its cookie.
                eventSinkHelper.m_OnRButtonUpDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove
        /// </summary>
        public void remove_OnRButtonUp(_DXnsSdkWindowEvents_OnRButtonUpEventHandler eventHandler)
        {
            // Removes one right-button-up registration matching eventHandler. It unadvises by the
            // stored cookie, so only that sink stops being registered with the source.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // If the list holds sinks only for other events, the loop visits each of them
                    // and ends without any change.
                    int aEventSinkHelperCount = (m_aEventSinkHelpers.Count - 1);
                    // Enumerate the delegates to find the correct one to remove...
                    for (
                    ; (aEventSinkHelperCount >= 0); 
                    aEventSinkHelperCount = (aEventSinkHelperCount - 1))
                    {
                        _DXnsSdkWindowEvents_SinkHelper sinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[aEventSinkHelperCount]));
                        // ...and then test if it matches...
                        if (((sinkHelper.m_OnRButtonUpDelegate != null) 
                                    && (sinkHelper.m_OnRButtonUpDelegate.Equals(eventHandler) == true)))
                        {
                            // A match is found at most once per call, and the break after it
                            // prevents a second removal.
                            m_aEventSinkHelpers.RemoveAt(aEventSinkHelperCount);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: with Count at 1 before RemoveAt, Count becomes 0 here. The
                            // connection point and the list are then dropped together.
                            if ((m_aEventSinkHelpers.Count == 0))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Add
        /// </summary>
        public void add_OnLButtonDblClk(_DXnsSdkWindowEvents_OnLButtonDblClkEventHandler eventHandler)
        {
            // Registers eventHandler for the left-button double-click event. It is serialized with
            // every other add and remove call through the instance lock.
            System.Threading.Monitor.Enter(this);
            try
            {
                // This is also the path taken on the very first add of any kind. Before that, both
                // the connection point and the list are null.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DXnsSdkWindowEvents_SinkHelper eventSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Sinks for this event differ from the single-click sinks only in which delegate
                // field is set. That field alone decides which remove method can take them out.
                eventSinkHelper.m_OnLButtonDblClkDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove
        /// </summary>
        public void remove_OnLButtonDblClk(_DXnsSdkWindowEvents_OnLButtonDblClkEventHandler eventHandler)
        {
            // Removes one left-button double-click registration equal to eventHandler. A handler
            // registered under the single-click events is never matched here.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // Counting down from Count - 1 to 0 visits every entry once, unless a match
                    // ends the loop early.
                    int aEventSinkHelperCount = (m_aEventSinkHelpers.Count - 1);
                    // Enumerate the delegates to find the correct one to remove...
                    for (
                    ; (aEventSinkHelperCount >= 0); 
                    aEventSinkHelperCount = (aEventSinkHelperCount - 1))
                    {
                        _DXnsSdkWindowEvents_SinkHelper sinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[aEventSinkHelperCount]));
                        // ...and then test if it matches...
                        if (((sinkHelper.m_OnLButtonDblClkDelegate != null) 
                                    && (sinkHelper.m_OnLButtonDblClkDelegate.Equals(eventHandler) == true)))
                        {
                            // Delegate equality here means the same target and method. Two
                            // different lambdas with identical bodies are separate delegates and
                            // are expected not to match.
                            m_aEventSinkHelpers.RemoveAt(aEventSinkHelperCount);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Sinks for other events still keep the connection point alive. It is
                            // released only when this removal leaves the list with no entries at
                            // all.
                            if ((m_aEventSinkHelpers.Count == 0))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Add
        /// </summary>
        public void add_OnRButtonDblClk(_DXnsSdkWindowEvents_OnRButtonDblClkEventHandler eventHandler)
        {
            // Registers eventHandler for the right-button double-click event on a new sink, with
            // its own cookie and its own list entry.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Lazy initialization means a provider that never gets a handler never looks up a
                // connection point.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DXnsSdkWindowEvents_SinkHelper eventSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only this event's field is assigned on the new sink, so remove_OnRButtonDblClk
                // is the only remove method that can match it.
                eventSinkHelper.m_OnRButtonDblClkDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove
        /// </summary>
        public void remove_OnRButtonDblClk(_DXnsSdkWindowEvents_OnRButtonDblClkEventHandler eventHandler)
        {
            // Removes one right-button double-click registration matching eventHandler. The newest
            // match is taken first, and no error is raised when none exists.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // For example, with five entries the index runs 4, 3, 2, 1, 0. It stops at the
                    // first one whose right-button double-click delegate equals eventHandler.
                    int aEventSinkHelperCount = (m_aEventSinkHelpers.Count - 1);
                    // Enumerate the delegates to find the correct one to remove...
                    for (
                    ; (aEventSinkHelperCount >= 0); 
                    aEventSinkHelperCount = (aEventSinkHelperCount - 1))
                    {
                        _DXnsSdkWindowEvents_SinkHelper sinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[aEventSinkHelperCount]));
                        // ...and then test if it matches...
                        if (((sinkHelper.m_OnRButtonDblClkDelegate != null) 
                                    && (sinkHelper.m_OnRButtonDblClkDelegate.Equals(eventHandler) == true)))
                        {
                            // The matching entry is removed before Unadvise. Another call cannot
                            // see the entry in between, because the lock is still held.
                            m_aEventSinkHelpers.RemoveAt(aEventSinkHelperCount);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((m_aEventSinkHelpers.Count == 0))
                            {
                                // The connection point is given back to COM only after its last
                                // sink has been unadvised just above.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Add
        /// </summary>
        public void add_OnMouseMove(_DXnsSdkWindowEvents_OnMouseMoveEventHandler eventHandler)
        {
            // Registers eventHandler for the mouse-move event. Each registration costs one Advise
            // call on the connection point and one list entry.
            System.Threading.Monitor.Enter(this);
            try
            {
                // After a full release, this test sees null and Init fetches the connection point
                // again through the stored container.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DXnsSdkWindowEvents_SinkHelper eventSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The new sink carries only the mouse-move delegate. A single handler object used
                // for several events needs one add call, and one sink, per event.
                eventSinkHelper.m_OnMouseMoveDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove
        /// </summary>
        public void remove_OnMouseMove(_DXnsSdkWindowEvents_OnMouseMoveEventHandler eventHandler)
        {
            // Removes one mouse-move registration equal to eventHandler. The other sinks in the
            // list keep their order and their registrations.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // Example: entries [0: move h1, 1: move h2] and removing h1. Index 1 holds h2
                    // and fails the equality test, so index 0 matches and is removed, leaving [0:
                    // move h2].
                    int aEventSinkHelperCount = (m_aEventSinkHelpers.Count - 1);
                    // Enumerate the delegates to find the correct one to remove...
                    for (
                    ; (aEventSinkHelperCount >= 0); 
                    aEventSinkHelperCount = (aEventSinkHelperCount - 1))
                    {
                        _DXnsSdkWindowEvents_SinkHelper sinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[aEventSinkHelperCount]));
                        // ...and then test if it matches...
                        if (((sinkHelper.m_OnMouseMoveDelegate != null) 
                                    && (sinkHelper.m_OnMouseMoveDelegate.Equals(eventHandler) == true)))
                        {
                            // RemoveAt shifts any later entries down by one. That is harmless here
                            // because the loop stops right after this match.
                            m_aEventSinkHelpers.RemoveAt(aEventSinkHelperCount);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // This is the only condition, in this file's remove methods, under
                            // which the connection point is released.
                            if ((m_aEventSinkHelpers.Count == 0))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Add
        /// </summary>
        public void add_OnMouseHover(_DXnsSdkWindowEvents_OnMouseHoverEventHandler eventHandler)
        {
            // Registers eventHandler for the mouse-hover event, with the same lazy Init and
            // one-sink-per-handler steps as every add method here.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Init runs under the lock taken above, so the new list is set before any other
                // add or remove call can read it.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DXnsSdkWindowEvents_SinkHelper eventSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Set after the cookie and before the list append. Once the sink is in the list,
                // the remove methods can see both values.
                eventSinkHelper.m_OnMouseHoverDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove
        /// </summary>
        public void remove_OnMouseHover(_DXnsSdkWindowEvents_OnMouseHoverEventHandler eventHandler)
        {
            // Removes one mouse-hover registration equal to eventHandler. Calling it again with a
            // handler that is not registered does nothing.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // The backward search gives last-in, first-out removal among mouse-hover sinks
                    // that hold equal handlers.
                    int aEventSinkHelperCount = (m_aEventSinkHelpers.Count - 1);
                    // Enumerate the delegates to find the correct one to remove...
                    for (
                    ; (aEventSinkHelperCount >= 0); 
                    aEventSinkHelperCount = (aEventSinkHelperCount - 1))
                    {
                        _DXnsSdkWindowEvents_SinkHelper sinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[aEventSinkHelperCount]));
                        // ...and then test if it matches...
                        if (((sinkHelper.m_OnMouseHoverDelegate != null) 
                                    && (sinkHelper.m_OnMouseHoverDelegate.Equals(eventHandler) == true)))
                        {
                            // Only one entry is removed per call. Any other equal mouse-hover
                            // handlers remain listed and advised.
                            m_aEventSinkHelpers.RemoveAt(aEventSinkHelperCount);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // A list that still holds sinks for any event keeps the connection
                            // point held and the list field non-null.
                            if ((m_aEventSinkHelpers.Count == 0))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Add
        /// </summary>
        public void add_OnMouseLeave(_DXnsSdkWindowEvents_OnMouseLeaveEventHandler eventHandler)
        {
            // Registers eventHandler for the mouse-leave event on a fresh sink, under the same
            // lock as every other add and remove call.
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list and the connection point are created together by Init and dropped
                // together by the last removal, so testing either one tells the state of both.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DXnsSdkWindowEvents_SinkHelper eventSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // This assignment decides which event the sink belongs to for removal. Only
                // remove_OnMouseLeave reads this field.
                eventSinkHelper.m_OnMouseLeaveDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove
        /// </summary>
        public void remove_OnMouseLeave(_DXnsSdkWindowEvents_OnMouseLeaveEventHandler eventHandler)
        {
            // Removes the newest mouse-leave registration equal to eventHandler, then releases the
            // connection point if no sinks of any kind are left.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // An index of Count - 1 is the last valid position, so the first read in the
                    // loop stays in range.
                    int aEventSinkHelperCount = (m_aEventSinkHelpers.Count - 1);
                    // Enumerate the delegates to find the correct one to remove...
                    for (
                    ; (aEventSinkHelperCount >= 0); 
                    aEventSinkHelperCount = (aEventSinkHelperCount - 1))
                    {
                        _DXnsSdkWindowEvents_SinkHelper sinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[aEventSinkHelperCount]));
                        // ...and then test if it matches...
                        if (((sinkHelper.m_OnMouseLeaveDelegate != null) 
                                    && (sinkHelper.m_OnMouseLeaveDelegate.Equals(eventHandler) == true)))
                        {
                            // The local sinkHelper keeps the removed entry reachable for the
                            // Unadvise call that follows.
                            m_aEventSinkHelpers.RemoveAt(aEventSinkHelperCount);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: with sinks for mouse-leave and buffer-full, removing the
                            // mouse-leave handler leaves Count at 1, and nothing is released yet.
                            if ((m_aEventSinkHelpers.Count == 0))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Add
        /// </summary>
        public void add_OnBufferFull(_DXnsSdkWindowEvents_OnBufferFullEventHandler eventHandler)
        {
            // Registers eventHandler for the buffer-full event, using one Advise call and one new
            // list entry per call.
            System.Threading.Monitor.Enter(this);
            try
            {
                // When this is the first handler of any event, both fields are null, and Init sets
                // them up before the sink is advised.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DXnsSdkWindowEvents_SinkHelper eventSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only the buffer-full field is set. A handler for buffer-empty or pre-buffer-full
                // goes through its own add method and its own sink.
                eventSinkHelper.m_OnBufferFullDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove
        /// </summary>
        public void remove_OnBufferFull(_DXnsSdkWindowEvents_OnBufferFullEventHandler eventHandler)
        {
            // Removes one buffer-full registration matching eventHandler. The search, Unadvise and
            // release steps match every other remove method.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // For example, with three entries the search reads index 2, then 1, then 0,
                    // stopping early at the first buffer-full match.
                    int aEventSinkHelperCount = (m_aEventSinkHelpers.Count - 1);
                    // Enumerate the delegates to find the correct one to remove...
                    for (
                    ; (aEventSinkHelperCount >= 0); 
                    aEventSinkHelperCount = (aEventSinkHelperCount - 1))
                    {
                        _DXnsSdkWindowEvents_SinkHelper sinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[aEventSinkHelperCount]));
                        // ...and then test if it matches...
                        if (((sinkHelper.m_OnBufferFullDelegate != null) 
                                    && (sinkHelper.m_OnBufferFullDelegate.Equals(eventHandler) == true)))
                        {
                            // The equality test before this line needs a non-null field. A sink
                            // added by a different event's add method does not reach this removal.
                            m_aEventSinkHelpers.RemoveAt(aEventSinkHelperCount);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Buffer-full sinks count toward the shared total like any other sink.
                            // Removing the last one of all triggers the release.
                            if ((m_aEventSinkHelpers.Count == 0))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Add
        /// </summary>
        public void add_OnBufferEmpty(_DXnsSdkWindowEvents_OnBufferEmptyEventHandler eventHandler)
        {
            // Registers eventHandler for the buffer-empty event with its own sink and cookie,
            // separate from the buffer-full handlers.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Whether connected for another event or not, this test decides whether Init runs.
                // A connection point already held is reused.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DXnsSdkWindowEvents_SinkHelper eventSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // This sink answers only to remove_OnBufferEmpty, because no other remove method
                // reads this delegate field.
                eventSinkHelper.m_OnBufferEmptyDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove
        /// </summary>
        public void remove_OnBufferEmpty(_DXnsSdkWindowEvents_OnBufferEmptyEventHandler eventHandler)
        {
            // Removes one buffer-empty registration equal to eventHandler. Buffer-full
            // registrations that hold the same handler are left alone.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // The index can be at most Count - 1 and drops by one each pass, so it never
                    // reads beyond the list.
                    int aEventSinkHelperCount = (m_aEventSinkHelpers.Count - 1);
                    // Enumerate the delegates to find the correct one to remove...
                    for (
                    ; (aEventSinkHelperCount >= 0); 
                    aEventSinkHelperCount = (aEventSinkHelperCount - 1))
                    {
                        _DXnsSdkWindowEvents_SinkHelper sinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[aEventSinkHelperCount]));
                        // ...and then test if it matches...
                        if (((sinkHelper.m_OnBufferEmptyDelegate != null) 
                                    && (sinkHelper.m_OnBufferEmptyDelegate.Equals(eventHandler) == true)))
                        {
                            // Removal happens only after a positive match. A handler that is not
                            // in the list leaves the list unchanged.
                            m_aEventSinkHelpers.RemoveAt(aEventSinkHelperCount);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Count 0 here means buffer-empty was the last event with a handler.
                            // The connection point and the list are then dropped together.
                            if ((m_aEventSinkHelpers.Count == 0))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Add
        /// </summary>
        public void add_OnPreBufferFull(_DXnsSdkWindowEvents_OnPreBufferFullEventHandler eventHandler)
        {
            // Registers eventHandler for the pre-buffer-full event. The sink is advised, then
            // recorded with its cookie, then appended to the shared list.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A previously released connection point is never reused. Init always looks it up
                // again through the container.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DXnsSdkWindowEvents_SinkHelper eventSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Setting only this field keeps pre-buffer-full sinks distinct from buffer-full
                // sinks when a remove method searches the list.
                eventSinkHelper.m_OnPreBufferFullDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove
        /// </summary>
        public void remove_OnPreBufferFull(_DXnsSdkWindowEvents_OnPreBufferFullEventHandler eventHandler)
        {
            // Removes one pre-buffer-full registration matching eventHandler, taking the most
            // recently added match first.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // Example: entries [0: pre-full h1, 1: full h1]. Removing pre-full h1 skips
                    // index 1, whose pre-full field its add method did not set, and removes index
                    // 0.
                    int aEventSinkHelperCount = (m_aEventSinkHelpers.Count - 1);
                    // Enumerate the delegates to find the correct one to remove...
                    for (
                    ; (aEventSinkHelperCount >= 0); 
                    aEventSinkHelperCount = (aEventSinkHelperCount - 1))
                    {
                        _DXnsSdkWindowEvents_SinkHelper sinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[aEventSinkHelperCount]));
                        // ...and then test if it matches...
                        if (((sinkHelper.m_OnPreBufferFullDelegate != null) 
                                    && (sinkHelper.m_OnPreBufferFullDelegate.Equals(eventHandler) == true)))
                        {
                            // After this step, the list no longer holds the matched sink, and the
                            // Unadvise below ends its registration.
                            m_aEventSinkHelpers.RemoveAt(aEventSinkHelperCount);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // When another event still has a sink, the list stays non-null, and a
                            // later add skips Init.
                            if ((m_aEventSinkHelpers.Count == 0))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Add
        /// </summary>
        public void add_OnPreBufferEmpty(_DXnsSdkWindowEvents_OnPreBufferEmptyEventHandler eventHandler)
        {
            // Registers eventHandler for the pre-buffer-empty event on a fresh sink with its own
            // cookie.
            System.Threading.Monitor.Enter(this);
            try
            {
                // This test runs under the lock, so its result cannot be changed by another add or
                // remove call before Init or Advise uses it.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DXnsSdkWindowEvents_SinkHelper eventSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // One delegate per sink allows removal by cookie without touching other handlers
                // of the same event.
                eventSinkHelper.m_OnPreBufferEmptyDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove
        /// </summary>
        public void remove_OnPreBufferEmpty(_DXnsSdkWindowEvents_OnPreBufferEmptyEventHandler eventHandler)
        {
            // Removes one pre-buffer-empty registration equal to eventHandler. It has no effect
            // when nothing matches or when nothing is registered.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // The loop runs from the newest entry to the oldest, and the break keeps it to
                    // one removal per call.
                    int aEventSinkHelperCount = (m_aEventSinkHelpers.Count - 1);
                    // Enumerate the delegates to find the correct one to remove...
                    for (
                    ; (aEventSinkHelperCount >= 0); 
                    aEventSinkHelperCount = (aEventSinkHelperCount - 1))
                    {
                        _DXnsSdkWindowEvents_SinkHelper sinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[aEventSinkHelperCount]));
                        // ...and then test if it matches...
                        if (((sinkHelper.m_OnPreBufferEmptyDelegate != null) 
                                    && (sinkHelper.m_OnPreBufferEmptyDelegate.Equals(eventHandler) == true)))
                        {
                            // Entries after this position move down by one. The loop ends next, so
                            // none of them are skipped or read twice.
                            m_aEventSinkHelpers.RemoveAt(aEventSinkHelperCount);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The release below happens only once the list is empty. Advised sinks
                            // for other events keep the connection point in use.
                            if ((m_aEventSinkHelpers.Count == 0))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Add
        /// </summary>
        public void add_OnEventStatusChanged(_DXnsSdkWindowEvents_OnEventStatusChangedEventHandler eventHandler)
        {
            // Registers eventHandler for the event-status-changed event, under the instance lock
            // and with lazy Init, like every add method here.
            System.Threading.Monitor.Enter(this);
            try
            {
                // This is where the provider reconnects after the list was emptied by any event's
                // remove method.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DXnsSdkWindowEvents_SinkHelper eventSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only this field is set, so only remove_OnEventStatusChanged can later find this
                // sink.
                eventSinkHelper.m_OnEventStatusChangedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove
        /// </summary>
        public void remove_OnEventStatusChanged(_DXnsSdkWindowEvents_OnEventStatusChangedEventHandler eventHandler)
        {
            // Removes one event-status-changed registration equal to eventHandler, unadvising it
            // by its stored cookie.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // For a list with a single entry, the index starts at 0 and the loop body runs
                    // once.
                    int aEventSinkHelperCount = (m_aEventSinkHelpers.Count - 1);
                    // Enumerate the delegates to find the correct one to remove...
                    for (
                    ; (aEventSinkHelperCount >= 0); 
                    aEventSinkHelperCount = (aEventSinkHelperCount - 1))
                    {
                        _DXnsSdkWindowEvents_SinkHelper sinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[aEventSinkHelperCount]));
                        // ...and then test if it matches...
                        if (((sinkHelper.m_OnEventStatusChangedDelegate != null) 
                                    && (sinkHelper.m_OnEventStatusChangedDelegate.Equals(eventHandler) == true)))
                        {
                            // The sink is taken out of the list under the lock, so no concurrent
                            // remove can find and unadvise the same sink a second time.
                            m_aEventSinkHelpers.RemoveAt(aEventSinkHelperCount);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // A zero count releases the connection point. A later add for any
                            // event then starts over from Init.
                            if ((m_aEventSinkHelpers.Count == 0))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Add
        /// </summary>
        public void add_OnKeyDown(_DXnsSdkWindowEvents_OnKeyDownEventHandler eventHandler)
        {
            // Registers eventHandler for the key-down event with one Advise call and one new list
            // entry.
            System.Threading.Monitor.Enter(this);
            try
            {
                // The connection point is looked up only on demand, and again after each full
                // release.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DXnsSdkWindowEvents_SinkHelper eventSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Key-down sinks carry only this delegate field. remove_OnKeyDown matches on it
                // alone.
                eventSinkHelper.m_OnKeyDownDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove
        /// </summary>
        public void remove_OnKeyDown(_DXnsSdkWindowEvents_OnKeyDownEventHandler eventHandler)
        {
            // Removes one key-down registration equal to eventHandler. Key-up registrations that
            // hold the same handler are not affected.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // Starting from the end means the key-down sink added last is the one removed
                    // when several match.
                    int aEventSinkHelperCount = (m_aEventSinkHelpers.Count - 1);
                    // Enumerate the delegates to find the correct one to remove...
                    for (
                    ; (aEventSinkHelperCount >= 0); 
                    aEventSinkHelperCount = (aEventSinkHelperCount - 1))
                    {
                        _DXnsSdkWindowEvents_SinkHelper sinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[aEventSinkHelperCount]));
                        // ...and then test if it matches...
                        if (((sinkHelper.m_OnKeyDownDelegate != null) 
                                    && (sinkHelper.m_OnKeyDownDelegate.Equals(eventHandler) == true)))
                        {
                            // Exactly one entry is removed here. The break that follows ends the
                            // search.
                            m_aEventSinkHelpers.RemoveAt(aEventSinkHelperCount);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // When key-down held the only remaining sink, this branch releases the
                            // connection point and nulls both fields.
                            if ((m_aEventSinkHelpers.Count == 0))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Add
        /// </summary>
        public void add_OnKeyUp(_DXnsSdkWindowEvents_OnKeyUpEventHandler eventHandler)
        {
            // Registers eventHandler for the key-up event on a new sink, recorded in the list with
            // its cookie.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Init runs here only when no connection point is held, whichever event's add
                // method reaches this point first.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DXnsSdkWindowEvents_SinkHelper eventSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // This field ties the sink to the key-up event for later removal by
                // remove_OnKeyUp.
                eventSinkHelper.m_OnKeyUpDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove
        /// </summary>
        public void remove_OnKeyUp(_DXnsSdkWindowEvents_OnKeyUpEventHandler eventHandler)
        {
            // Removes the newest key-up registration whose delegate equals eventHandler. Nothing
            // changes if there is none.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // For example, with entries [0: key-up h1, 1: key-up h1], the first call
                    // removes index 1 and the second call removes index 0.
                    int aEventSinkHelperCount = (m_aEventSinkHelpers.Count - 1);
                    // Enumerate the delegates to find the correct one to remove...
                    for (
                    ; (aEventSinkHelperCount >= 0); 
                    aEventSinkHelperCount = (aEventSinkHelperCount - 1))
                    {
                        _DXnsSdkWindowEvents_SinkHelper sinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[aEventSinkHelperCount]));
                        // ...and then test if it matches...
                        if (((sinkHelper.m_OnKeyUpDelegate != null) 
                                    && (sinkHelper.m_OnKeyUpDelegate.Equals(eventHandler) == true)))
                        {
                            // Removal keeps the remaining entries in their original relative
                            // order.
                            m_aEventSinkHelpers.RemoveAt(aEventSinkHelperCount);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Once the count reaches zero after this removal, no registrations
                            // remain, and the connection point is released.
                            if ((m_aEventSinkHelpers.Count == 0))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Add
        /// </summary>
        public void add_OnWindowSizeChanged(_DXnsSdkWindowEvents_OnWindowSizeChangedEventHandler eventHandler)
        {
            // Registers eventHandler for the window-size-changed event. The sink is appended only
            // if Advise returns without throwing.
            System.Threading.Monitor.Enter(this);
            try
            {
                // The first add of any event passes through here. Later adds reuse the connection
                // point until the list is emptied.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DXnsSdkWindowEvents_SinkHelper eventSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only this event's delegate is set, so the sink is matched by
                // remove_OnWindowSizeChanged alone.
                eventSinkHelper.m_OnWindowSizeChangedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove
        /// </summary>
        public void remove_OnWindowSizeChanged(_DXnsSdkWindowEvents_OnWindowSizeChangedEventHandler eventHandler)
        {
            // Removes one window-size-changed registration equal to eventHandler, newest first,
            // and releases the connection point when no sinks are left.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // The index walks down from the last entry. Entries belonging to other events
                    // are read and passed over.
                    int aEventSinkHelperCount = (m_aEventSinkHelpers.Count - 1);
                    // Enumerate the delegates to find the correct one to remove...
                    for (
                    ; (aEventSinkHelperCount >= 0); 
                    aEventSinkHelperCount = (aEventSinkHelperCount - 1))
                    {
                        _DXnsSdkWindowEvents_SinkHelper sinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[aEventSinkHelperCount]));
                        // ...and then test if it matches...
                        if (((sinkHelper.m_OnWindowSizeChangedDelegate != null) 
                                    && (sinkHelper.m_OnWindowSizeChangedDelegate.Equals(eventHandler) == true)))
                        {
                            // The matched sink leaves the list before its registration is
                            // cancelled just below.
                            m_aEventSinkHelpers.RemoveAt(aEventSinkHelperCount);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // If sinks for other events remain, the connection point and the list
                            // stay as they are.
                            if ((m_aEventSinkHelpers.Count == 0))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Add
        /// </summary>
        public void add_OnVideoRawDataReceived(_DXnsSdkWindowEvents_OnVideoRawDataReceivedEventHandler eventHandler)
        {
            // Registers eventHandler for the video-raw-data-received event. Like every add method
            // here, it advises a separate sink for each call.
            System.Threading.Monitor.Enter(this);
            try
            {
                // If this is the first add after construction or after a full release, Init sets
                // up the connection point and the list.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DXnsSdkWindowEvents_SinkHelper eventSinkHelper = new _DXnsSdkWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only this event's delegate field is set, so this sink is found only by
                // remove_OnVideoRawDataReceived.
                eventSinkHelper.m_OnVideoRawDataReceivedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove
        /// </summary>
        public void remove_OnVideoRawDataReceived(_DXnsSdkWindowEvents_OnVideoRawDataReceivedEventHandler eventHandler)
        {
            // Removes one video-raw-data-received registration equal to eventHandler. It takes the
            // newest match first and does nothing when none is found.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // The search starts at the last entry, so among equal handlers the most
                    // recently added one is removed.
                    int aEventSinkHelperCount = (m_aEventSinkHelpers.Count - 1);
                    // Enumerate the delegates to find the correct one to remove...
                    for (
                    ; (aEventSinkHelperCount >= 0); 
                    aEventSinkHelperCount = (aEventSinkHelperCount - 1))
                    {
                        _DXnsSdkWindowEvents_SinkHelper sinkHelper = ((_DXnsSdkWindowEvents_SinkHelper)(m_aEventSinkHelpers[aEventSinkHelperCount]));
                        // ...and then test if it matches...
                        if (((sinkHelper.m_OnVideoRawDataReceivedDelegate != null) 
                                    && (sinkHelper.m_OnVideoRawDataReceivedDelegate.Equals(eventHandler) == true)))
                        {
                            // The entry is removed first, then unadvised using the cookie held on
                            // the local sinkHelper.
                            m_aEventSinkHelpers.RemoveAt(aEventSinkHelperCount);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // When this was the last sink of any event, both fields return to
                            // null, and the next add runs Init again.
                            if ((m_aEventSinkHelpers.Count == 0))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public _DXnsSdkWindowEvents_EventProvider(object container)
        {
            // The container is only cast and stored here; no connection point is looked up until
            // the first add. If the object does not support IConnectionPointContainer, the cast
            // throws and the provider is not created.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            // Runs this class's Finalize cleanup directly on the calling thread instead of waiting
            // for the garbage collector.
            Finalize();
            // Tells the garbage collector not to call the finalizer for this object, because
            // Finalize has already run on this path.
            System.GC.SuppressFinalize(this);
        }

}
}
