/*
 * Bridges a COM object's connection-point event protocol to ordinary .NET events. Each add
 * accessor advises a new sink helper on the object's connection point and records it with its
 * cookie and the handler. Each remove accessor finds the first helper holding an equal handler,
 * unadvises it by that cookie and drops it. All events share one connection point and one helper
 * list, which Init creates on first subscription from the container given to the constructor. When
 * the last helper of any event is removed, the connection point is released and both fields are
 * nulled, so the next subscription runs Init again. Every accessor locks on this instance, so only
 * one of them changes the shared state at a time.
 */
#pragma warning disable 1591

namespace XNSSDKDEVICELib
{
    
    
    /// <summary>
    /// _DXnsSdkDevice Wrapper class implementation
    /// </summary>
    internal sealed partial class _DXnsSdkDeviceEvents_EventProvider : _DXnsSdkDeviceEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Container passed to the constructor and kept for the provider's whole life. Init queries
        /// it every time the connection point has to be found, including after a teardown.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One sink helper per live subscription, across all events together. It is null before the
        /// first Init and after the last helper is removed. Its count, taken before a removal,
        /// decides whether the connection point is released.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// The connection point all helpers are advised on. Add accessors treat null as "not
        /// initialised" and call Init. Remove accessors null it together with the list when the
        /// final helper goes.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the device's outgoing event interface and starts an
        /// empty helper list. It is called only from add accessors, under the instance lock, while
        /// m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            // Receives the connection point found by the lookup below.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Interface identifier of the outgoing event interface, built from a 16-byte array in
            // the layout the Guid byte-array constructor expects. The COM object must advertise a
            // connection point for exactly this identifier.
            System.Guid tmp = new System.Guid(new byte[] {
                        201,
                        246,
                        70,
                        119,
                        71,
                        190,
                        29,
                        77,
                        149,
                        239,
                        26,
                        57,
                        217,
                        108,
                        201,
                        197});
            // If the container has no matching connection point, the call fails with an exception,
            // both fields stay unchanged, and the next add tries again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // Init runs only while the connection point is null. In this code that is before the
            // first subscription or after the teardown that also nulls the list, so no advised
            // helper is discarded here.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// OnSearchOverLap Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnSearchOverLapEventHandler OnSearchOverLap
        {
            // Subscribing works in one locked step. It makes sure the connection point exists,
            // advises a fresh sink helper on it, and records the helper with its cookie and this
            // handler so the remove accessor can find and unadvise it later.
            add
            {
                // Every add and remove accessor of every event locks on this same object. The
                // shared connection point and helper list are therefore changed by one accessor at
                // a time, and no subscriber sees a half-finished teardown.
                System.Threading.Monitor.Enter(this);
                try
                {
                    // The connection point is null both before the first subscription and after
                    // the last helper is unsubscribed. This one check covers first use and re-use
                    // after teardown.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    // Each subscription gets its own helper and its own advisory. Adding the same
                    // delegate twice makes two helpers with two cookies rather than sharing one.
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    // Advise hands the helper to the COM object as an event sink and returns a
                    // cookie naming that advisory. If it throws, the finally block still releases
                    // the lock and the helper is never added, so the list holds only advised
                    // helpers.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Only the OnSearchOverLap slot of this helper is set. Its other delegate
                    // slots stay null, which lets the remove accessors of other events skip it.
                    helper.m_OnSearchOverLapDelegate = value;
                    // The list grows by one per successful add, so its count equals the number of
                    // live advisories across all events of this provider.
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribing finds the first helper whose OnSearchOverLap delegate equals value,
            // unadvises it by its cookie and drops it. If that helper was the only one left, the
            // connection point is released as well.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // The list is null before any subscription and after full teardown. Removing a
                    // handler then does nothing and raises no error.
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // The count is read once. Every removal path ends in break, so the loop
                        // never indexes the list again after a RemoveAt.
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // Delegate equality compares target and method, so a different
                                // delegate instance built from the same method on the same object
                                // still matches. Helpers made for other events have a null slot
                                // here and are passed over.
                                if (((helper.m_OnSearchOverLapDelegate != null) 
                                            && (helper.m_OnSearchOverLapDelegate.Equals(value) == true)))
                                {
                                    // The entry leaves the list before Unadvise runs. If Unadvise
                                    // throws, the helper is already gone from the list while the
                                    // connection point stays held.
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // len is the count before this removal. With 3 helpers, len is
                                    // 3, so two remain and the connection point is kept. With 1
                                    // helper, len is 1 and control falls through to the release
                                    // below.
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// Releases the runtime callable wrapper of the connection
									// point now that no helper is advised on it. The container
									// reference from the constructor is kept for a later Init.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									// Nulling both fields returns the provider to its initial
									// state. The next add sees a null connection point, calls Init
									// and gets a fresh list.
									this.m_ConnectionPoint = null;									 
									this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                // Reached only when this helper did not match. If no helper
                                // matches, i reaches len, the loop ends, and nothing changes.
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnSearchPosList Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnSearchPosListEventHandler OnSearchPosList
        {
            // Uses the same subscription scheme as the other events. Each call makes one new
            // advised helper, stores it with its cookie, and shares the connection point and list
            // with every other event.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    // The cookie returned here is the only handle Unadvise accepts, so it is
                    // copied onto the helper before the helper is stored.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnSearchPosListDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removes one OnSearchPosList subscription under the shared lock. The other events'
            // subscriptions are not affected unless this was the last helper of all.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // Only a helper carrying an OnSearchPosList delegate can match.
                                // The first equal one found is taken, so a handler subscribed
                                // twice needs two removals.
                                if (((helper.m_OnSearchPosListDelegate != null) 
                                            && (helper.m_OnSearchPosListDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // Suppose the list holds one OnSearchPosList helper and one
                                    // OnGetBandwidth helper. len is 2, so after removal the loop
                                    // breaks and the OnGetBandwidth subscription keeps using the
                                    // connection point.
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnEndSearchPos Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnEndSearchPosEventHandler OnEndSearchPos
        {
            add
            {
                // The lock is taken before the null check. Otherwise two first subscriptions could
                // both run Init and create two connection points and two lists.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        // Init looks up the connection point by interface identifier and creates
                        // an empty helper list. An exception from the lookup reaches the
                        // subscriber and leaves the connection point null.
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Stored after Advise succeeds. The helper carries this handler in its
                    // OnEndSearchPos slot only.
                    helper.m_OnEndSearchPosDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // A null list means either no subscription yet or a completed teardown. Either
                    // way there is nothing to unadvise.
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                if (((helper.m_OnEndSearchPosDelegate != null) 
                                            && (helper.m_OnEndSearchPosDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // Only when this helper was the single remaining one does
                                    // control continue to release the connection point.
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// OnGetPtzPosSpeed Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnGetPtzPosSpeedEventHandler OnGetPtzPosSpeed
        {
            // Adds the handler by creating and advising a dedicated sink helper under the instance
            // lock.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    // If this fails, the list is unchanged, because the Add call below never runs.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnGetPtzPosSpeedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removal mirrors the other events: match by delegate equality in this event's slot,
            // RemoveAt, Unadvise by cookie, and teardown only when the list held just this helper.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                // The add accessors are the only code that inserts into the list,
                                // so it holds only sink helpers and this cast never meets another
                                // type.
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                if (((helper.m_OnGetPtzPosSpeedDelegate != null) 
                                            && (helper.m_OnGetPtzPosSpeedDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// Teardown releases the COM reference, then nulls the
									// connection point and the list so later adds reinitialise.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

		
        /// <summary>
        /// OnPowerRestart Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnPowerRestartEventHandler OnPowerRestart
        {
            add
            {
                // The lock is released in the finally block, so an exception from Init or Advise
                // does not leave the monitor held.
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Null here means no advisory currently exists for any event of this provider.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    // Registers the helper as a sink for the device's outgoing interface, once per
                    // subscription.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnPowerRestartDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribing a handler that was never added, or was already removed, scans the list
            // and changes nothing.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                if (((helper.m_OnPowerRestartDelegate != null) 
                                            && (helper.m_OnPowerRestartDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									// Unadvising by the cookie stored at subscription time ends
									// delivery to this helper only. Other helpers keep their
									// advisories.
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        // Other helpers remain, whether for OnPowerRestart or any
                                        // other event, so the connection point stays alive.
                                        break;
                                    }
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnGetHPtzList Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnGetHPtzListEventHandler OnGetHPtzList
        {
            // Subscribes to OnGetHPtzList. Shared state is created on demand through Init and one
            // helper is appended.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Setting only this slot ties the helper to OnGetHPtzList for the remove
                    // accessor's search.
                    helper.m_OnGetHPtzListDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removes an OnGetHPtzList subscription under the same instance lock as all other
            // accessors.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // len is taken from the shared list, so it counts helpers of every event,
                        // not just OnGetHPtzList.
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                if (((helper.m_OnGetHPtzListDelegate != null) 
                                            && (helper.m_OnGetHPtzListDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// Reached only when len was 1, meaning the list is now empty.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnDeviceDetected2 Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnDeviceDetected2EventHandler OnDeviceDetected2
        {
            // Each add creates a new advisory, even if value is already subscribed.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    // cookie receives the advisory handle from Advise. Its starting value of 0 is
                    // simply overwritten.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnDeviceDetected2Delegate = value;
                    // Appending after Advise keeps list entries and live advisories one to one.
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // Skips helpers whose OnDeviceDetected2 slot is null, which covers
                                // every helper created by another event's add accessor.
                                if (((helper.m_OnDeviceDetected2Delegate != null) 
                                            && (helper.m_OnDeviceDetected2Delegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									// Runs after the entry has already left the list.
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// Unsubscribing the sole remaining handler of any event tears
									// down the connection point here.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnDeviceInstalled Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnDeviceInstalledEventHandler OnDeviceInstalled
        {
            // Subscribes value to OnDeviceInstalled through a new helper. Repeat subscriptions
            // each get their own helper and cookie.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        // Runs on the first subscription and after every full teardown. Otherwise
                        // the existing connection point is reused.
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnDeviceInstalledDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removes at most one helper per call: the first in list order whose OnDeviceInstalled
            // delegate equals value.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // The null test comes first, so Equals is never called on a
                                // missing delegate.
                                if (((helper.m_OnDeviceInstalledDelegate != null) 
                                            && (helper.m_OnDeviceInstalledDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        // If two OnDeviceInstalled handlers are subscribed and one
                                        // is removed, len is 2. This break keeps the other
                                        // advisory and the connection point.
                                        break;
                                    }
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnRecordingErrorEvent Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnRecordingErrorEventEventHandler OnRecordingErrorEvent
        {
            // Subscribes to OnRecordingErrorEvent. The helper list and connection point are the
            // same objects every other event here uses.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    // An exception from Advise reaches the caller after the lock is released, and
                    // no entry is recorded.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnRecordingErrorEventDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes from OnRecordingErrorEvent. A null or empty list, or no equal delegate,
            // leaves everything unchanged.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // Matching relies on delegate equality, so removal works with a
                                // newly built delegate for the same method and target.
                                if (((helper.m_OnRecordingErrorEventDelegate != null) 
                                            && (helper.m_OnRecordingErrorEventDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// The last helper is gone, so the connection point is released
									// and both fields are cleared.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnGetBandwidth Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnGetBandwidthEventHandler OnGetBandwidth
        {
            add
            {
                // Locks on the monitor of this instance, which all events share and serialise on.
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Lazy start: no connection point is looked up until some handler subscribes.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    // Storing the cookie on the helper lets removal unadvise exactly this
                    // subscription later.
                    helper.m_dwCookie = cookie;
                    helper.m_OnGetBandwidthDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Either nothing was ever subscribed, or the last subscription already tore
                    // everything down.
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                if (((helper.m_OnGetBandwidthDelegate != null) 
                                            && (helper.m_OnGetBandwidthDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // Compares with the count before removal. A count of one means
                                    // this was the last helper.
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

		
        /// <summary>
        /// OnFanStatusChanged Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnFanStatusChangedEventHandler OnFanStatusChanged
        {
            // Adds value as an OnFanStatusChanged handler by advising a new sink helper on the
            // shared connection point.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The helper's other slots remain null, so it matches only OnFanStatusChanged
                    // removals.
                    helper.m_OnFanStatusChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Finds, unadvises and drops the first helper holding an equal OnFanStatusChanged
            // delegate.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                if (((helper.m_OnFanStatusChangedDelegate != null) 
                                            && (helper.m_OnFanStatusChangedDelegate.Equals(value) == true)))
                                {
                                    // Removing by index shifts later entries down. The break that
                                    // follows on every path keeps the stale index and len from
                                    // being used again.
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// Runs only for the last remaining helper.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnControlLocalNameChanged Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnControlLocalNameChangedEventHandler OnControlLocalNameChanged
        {
            // Follows the common pattern: lock, lazy Init, new helper, Advise, record cookie and
            // delegate, append.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    // Keeps the advisory cookie so the matching remove can end this advisory.
                    helper.m_dwCookie = cookie;
                    helper.m_OnControlLocalNameChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removes one OnControlLocalNameChanged subscription, if an equal delegate is found.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // Captured before any removal. This value, not the count after removal,
                        // drives the teardown decision.
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                if (((helper.m_OnControlLocalNameChangedDelegate != null) 
                                            && (helper.m_OnControlLocalNameChangedDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									// A null list makes later remove calls return early until the
									// next add reinitialises.
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnDeviceDetected Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnDeviceDetectedEventHandler OnDeviceDetected
        {
            // Subscribes to OnDeviceDetected. It is independent of OnDeviceDetected2, which has
            // its own slot on the helper.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    // Makes one advisory per helper.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnDeviceDetectedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // Only the OnDeviceDetected slot is examined. A helper subscribed
                                // through OnDeviceDetected2 with the same delegate does not match
                                // here.
                                if (((helper.m_OnDeviceDetectedDelegate != null) 
                                            && (helper.m_OnDeviceDetectedDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        // More helpers were present before removal, so the
                                        // connection point stays in place.
                                        break;
                                    }
									// Drops the connection point reference once no sinks are
									// advised on it.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

		
        /// <summary>
        /// OnConnectFailed Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnConnectFailedEventHandler OnConnectFailed
        {
            // Adds an OnConnectFailed handler through its own advised helper.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        // An exception from Init leaves this add after the lock is released, and
                        // no helper is created.
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnConnectFailedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removes an OnConnectFailed handler. A handler that is not found is silently ignored.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                if (((helper.m_OnConnectFailedDelegate != null) 
                                            && (helper.m_OnConnectFailedDelegate.Equals(value) == true)))
                                {
                                    // Drops the entry first, then ends its advisory.
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// Tears down when no subscriptions of any event remain.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnSearchCalendar Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnSearchCalendarEventHandler OnSearchCalendar
        {
            // Subscribes to OnSearchCalendar.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    // Advises on the connection point Init found. The cookie returned identifies
                    // this helper's advisory.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnSearchCalendarDelegate = value;
                    // Recorded only after Advise succeeds.
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes from OnSearchCalendar.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // Matches on this slot only. A helper of another event has a null
                                // slot here and is skipped.
                                if (((helper.m_OnSearchCalendarDelegate != null) 
                                            && (helper.m_OnSearchCalendarDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									// With the connection point null, the next add on any event
									// calls Init again.
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

		
        /// <summary>
        /// OnSearchDay Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnSearchDayEventHandler OnSearchDay
        {
            // Subscribes to OnSearchDay, with one helper per call.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Checked under the lock, so concurrent first subscriptions cannot both
                    // initialise.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Only this slot is set on the helper.
                    helper.m_OnSearchDayDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes from OnSearchDay.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                if (((helper.m_OnSearchDayDelegate != null) 
                                            && (helper.m_OnSearchDayDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // len counted helpers of all events before removal. More than
                                    // one means others remain advised.
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

		
        /// <summary>
        /// OnGetPresetList Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnGetPresetListEventHandler OnGetPresetList
        {
            // Subscribes to OnGetPresetList.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    // The helper is the only place this cookie is kept.
                    helper.m_dwCookie = cookie;
                    helper.m_OnGetPresetListDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes from OnGetPresetList.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                if (((helper.m_OnGetPresetListDelegate != null) 
                                            && (helper.m_OnGetPresetListDelegate.Equals(value) == true)))
                                {
                                    // Removing this index leaves the remaining helpers in their
                                    // original order.
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// The last helper was removed, so the connection point is
									// released and the state reset.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnUploadSoftwareProgress Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnUploadSoftwareProgressEventHandler OnUploadSoftwareProgress
        {
            // Subscribes to OnUploadSoftwareProgress. Adding one delegate repeatedly creates
            // repeated advisories.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    // Advise may throw, and the lock is still released by finally.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnUploadSoftwareProgressDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes from OnUploadSoftwareProgress.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // Only the first equal delegate in insertion order is removed per
                                // call.
                                if (((helper.m_OnUploadSoftwareProgressDelegate != null) 
                                            && (helper.m_OnUploadSoftwareProgressDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        // Other subscriptions remain, so the connection point is
                                        // kept.
                                        break;
                                    }
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnImportConfigProgress Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnImportConfigProgressEventHandler OnImportConfigProgress
        {
            // Subscribes to OnImportConfigProgress through a new helper on the shared connection
            // point.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The handler goes into the OnImportConfigProgress slot. The remaining slots
                    // stay null.
                    helper.m_OnImportConfigProgressDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes from OnImportConfigProgress. A null list or no match returns without
            // change.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // Helpers created for other events never match here, even with an
                                // equal delegate, because their slot for this event is null.
                                if (((helper.m_OnImportConfigProgressDelegate != null) 
                                            && (helper.m_OnImportConfigProgressDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// The list had one entry before removal, so nothing is advised
									// any more and the connection point is released.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnExportConfigProgress Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnExportConfigProgressEventHandler OnExportConfigProgress
        {
            // Subscribes to OnExportConfigProgress.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    // Records the cookie so Unadvise can name this advisory later.
                    helper.m_dwCookie = cookie;
                    helper.m_OnExportConfigProgressDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes from OnExportConfigProgress.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                if (((helper.m_OnExportConfigProgressDelegate != null) 
                                            && (helper.m_OnExportConfigProgressDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									// Ends the advisory whose cookie was saved when this handler
									// was added.
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// No helper remains, so the connection point reference is
									// released before both fields are nulled.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnDeviceStatusChanged Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnDeviceStatusChangedEventHandler OnDeviceStatusChanged
        {
            // Subscribes to OnDeviceStatusChanged, initialising on demand.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    // One Advise call per subscription, each giving its own cookie.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnDeviceStatusChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes from OnDeviceStatusChanged.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // Equal delegate in this slot means a match. The search stops at
                                // the first one.
                                if (((helper.m_OnDeviceStatusChangedDelegate != null) 
                                            && (helper.m_OnDeviceStatusChangedDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// Teardown after the final helper of any event is removed.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnControlStatusChanged Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnControlStatusChangedEventHandler OnControlStatusChanged
        {
            // Subscribes to OnControlStatusChanged.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Ties this helper to OnControlStatusChanged by filling only that slot.
                    helper.m_OnControlStatusChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes from OnControlStatusChanged.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                if (((helper.m_OnControlStatusChangedDelegate != null) 
                                            && (helper.m_OnControlStatusChangedDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									// Unadvises using the cookie kept on the removed helper.
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        // len was above 1, so other helpers are still advised and
                                        // the loop simply stops.
                                        break;
                                    }
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnControlCapabilityChanged Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnControlCapabilityChangedEventHandler OnControlCapabilityChanged
        {
            // Subscribes to OnControlCapabilityChanged.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        // Needed when no subscription exists, because the connection point and
                        // list are both absent then.
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnControlCapabilityChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes from OnControlCapabilityChanged.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // A helper matches only if its OnControlCapabilityChanged delegate
                                // is present and equal to value.
                                if (((helper.m_OnControlCapabilityChangedDelegate != null) 
                                            && (helper.m_OnControlCapabilityChangedDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// Runs when this was the only helper left in the shared list.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnMotionEvent Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnMotionEventEventHandler OnMotionEvent
        {
            // Subscribes to OnMotionEvent through a dedicated helper.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    // The helper becomes a sink on the device's connection point, and the cookie
                    // comes back for later removal.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnMotionEventDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes from OnMotionEvent.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // The first equal OnMotionEvent delegate wins. Later duplicates
                                // stay subscribed until removed separately.
                                if (((helper.m_OnMotionEventDelegate != null) 
                                            && (helper.m_OnMotionEventDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// No helpers remain, so the connection point reference is
									// released.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnSensorEvent Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnSensorEventEventHandler OnSensorEvent
        {
            // Subscribes to OnSensorEvent.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Only this event's slot is assigned on the new helper.
                    helper.m_OnSensorEventDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes from OnSensorEvent. Nothing happens if the list is null or holds no
            // equal delegate.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // Matches by delegate equality within the OnSensorEvent slot.
                                if (((helper.m_OnSensorEventDelegate != null) 
                                            && (helper.m_OnSensorEventDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// The sole helper was removed, so the provider is reset to its
									// uninitialised state.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnVideoLossEvent Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnVideoLossEventEventHandler OnVideoLossEvent
        {
            // Subscribes to OnVideoLossEvent.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    // Advise failing here means no helper is stored and the lock is released by
                    // finally.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnVideoLossEventDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes from OnVideoLossEvent.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // Helpers for other events are skipped because this slot is null
                                // on them.
                                if (((helper.m_OnVideoLossEventDelegate != null) 
                                            && (helper.m_OnVideoLossEventDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// The final helper is gone, so the connection point and list
									// are cleared.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

		
        /// <summary>
        /// OnHDDFailed Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnHDDFailedEventHandler OnHDDFailed
        {
            // Subscribes to OnHDDFailed.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    // The helper carries its own cookie for the matching remove.
                    helper.m_dwCookie = cookie;
                    helper.m_OnHDDFailedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes from OnHDDFailed.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // Only helpers holding an OnHDDFailed delegate equal to value
                                // qualify. The first one found is removed.
                                if (((helper.m_OnHDDFailedDelegate != null) 
                                            && (helper.m_OnHDDFailedDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// Releases and resets once no subscription of any event
									// remains.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnHDDFulled Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnHDDFulledEventHandler OnHDDFulled
        {
            // Subscribes to OnHDDFulled.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    // One advisory per helper, and one helper per subscription.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnHDDFulledDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes from OnHDDFulled.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // A null slot means this helper belongs to another event and
                                // cannot match.
                                if (((helper.m_OnHDDFulledDelegate != null) 
                                            && (helper.m_OnHDDFulledDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// len was 1, so the list is empty now and the connection point
									// is released.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnPasswordChanged Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnPasswordChangedEventHandler OnPasswordChanged
        {
            // Subscribes to OnPasswordChanged.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Stores the handler in the OnPasswordChanged slot only.
                    helper.m_OnPasswordChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes from OnPasswordChanged.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // Matches the first helper whose OnPasswordChanged delegate equals
                                // value.
                                if (((helper.m_OnPasswordChangedDelegate != null) 
                                            && (helper.m_OnPasswordChangedDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// Tears down the shared connection point after the last
									// subscription.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnBackupProgress Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnBackupProgressEventHandler OnBackupProgress
        {
            // Subscribes to OnBackupProgress.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    // Advises the helper and receives the cookie identifying this advisory.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnBackupProgressDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes from OnBackupProgress.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // Delegate equality in this slot selects the helper to remove.
                                if (((helper.m_OnBackupProgressDelegate != null) 
                                            && (helper.m_OnBackupProgressDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// No subscriptions remain, so the connection point is released
									// and both fields are nulled.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnNewMedia Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnNewMediaEventHandler OnNewMedia
        {
            // Subscribes to OnNewMedia.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Only the OnNewMedia slot is filled, so other events' removals pass this
                    // helper by.
                    helper.m_OnNewMediaDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes from OnNewMedia.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // The first equal OnNewMedia delegate is chosen. A missing
                                // delegate never matches.
                                if (((helper.m_OnNewMediaDelegate != null) 
                                            && (helper.m_OnNewMediaDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// Releases the connection point after removing the final
									// helper.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

		
        /// <summary>
        /// OnFanBroken Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnFanBrokenEventHandler OnFanBroken
        {
            // Subscribes to OnFanBroken.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    // One Advise per subscription. Its cookie is saved on the helper just below.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnFanBrokenDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes from OnFanBroken.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // Matches in the OnFanBroken slot only. OnFanStatusChanged helpers
                                // are separate and ignored here.
                                if (((helper.m_OnFanBrokenDelegate != null) 
                                            && (helper.m_OnFanBrokenDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// The last helper was removed, so the connection point is
									// released.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnPtzControlFailed Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnPtzControlFailedEventHandler OnPtzControlFailed
        {
            // Subscribes to OnPtzControlFailed.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    // Registers this helper as a sink and obtains its cookie.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnPtzControlFailedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes from OnPtzControlFailed.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // A non-null, equal OnPtzControlFailed delegate identifies the
                                // helper to drop.
                                if (((helper.m_OnPtzControlFailedDelegate != null) 
                                            && (helper.m_OnPtzControlFailedDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// Teardown runs only when len was 1.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnAlarmOutControlFailed Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnAlarmOutControlFailedEventHandler OnAlarmOutControlFailed
        {
            // Subscribes to OnAlarmOutControlFailed.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The handler goes into the OnAlarmOutControlFailed slot. All other slots stay
                    // null.
                    helper.m_OnAlarmOutControlFailedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes from OnAlarmOutControlFailed.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // The first equal delegate found in this slot is removed. Others
                                // are left in place.
                                if (((helper.m_OnAlarmOutControlFailedDelegate != null) 
                                            && (helper.m_OnAlarmOutControlFailedDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// Nothing is advised any more, so the connection point is
									// released.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnControlRemoteNameChanged Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnControlRemoteNameChangedEventHandler OnControlRemoteNameChanged
        {
            // Subscribes to OnControlRemoteNameChanged.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    // Advises the helper. The cookie is needed later for Unadvise.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnControlRemoteNameChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes from OnControlRemoteNameChanged.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // Only the OnControlRemoteNameChanged slot is compared. The
                                // separate local-name event uses a different slot.
                                if (((helper.m_OnControlRemoteNameChangedDelegate != null) 
                                            && (helper.m_OnControlRemoteNameChangedDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// Teardown once the shared list had only this helper.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnGetMotionGrid Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnGetMotionGridEventHandler OnGetMotionGrid
        {
            // Subscribes to OnGetMotionGrid.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Only this slot is assigned on the helper.
                    helper.m_OnGetMotionGridDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes from OnGetMotionGrid.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // Matches the first helper holding an equal OnGetMotionGrid
                                // delegate.
                                if (((helper.m_OnGetMotionGridDelegate != null) 
                                            && (helper.m_OnGetMotionGridDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// The final helper is gone, so the connection point and list
									// are cleared.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnMotionSearch Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnMotionSearchEventHandler OnMotionSearch
        {
            // Subscribes to OnMotionSearch.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    // One advisory per subscription, identified by the returned cookie.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnMotionSearchDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes from OnMotionSearch.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // A null OnMotionSearch slot rules the helper out before Equals is
                                // reached.
                                if (((helper.m_OnMotionSearchDelegate != null) 
                                            && (helper.m_OnMotionSearchDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// Resets the provider after removing its last subscription.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnCallbackEvent Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnCallbackEventEventHandler OnCallbackEvent
        {
            // Subscribes to OnCallbackEvent.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The handler is kept in the OnCallbackEvent slot of this helper only.
                    helper.m_OnCallbackEventDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes from OnCallbackEvent.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // Delegate equality in this slot picks the helper. Only the first
                                // match is removed.
                                if (((helper.m_OnCallbackEventDelegate != null) 
                                            && (helper.m_OnCallbackEventDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// Releases the connection point once no helper of any event
									// remains.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnRecvSerialData Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnRecvSerialDataEventHandler OnRecvSerialData
        {
            // Subscribes to OnRecvSerialData.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    // Advises the new helper and receives its cookie.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnRecvSerialDataDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes from OnRecvSerialData.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // Helpers without an OnRecvSerialData delegate are skipped.
                                if (((helper.m_OnRecvSerialDataDelegate != null) 
                                            && (helper.m_OnRecvSerialDataDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// The list held only this helper, so the connection point is
									// released.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnTalkFailed Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnTalkFailedEventHandler OnTalkFailed
        {
            // Subscribes to OnTalkFailed.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Assigns the handler to the OnTalkFailed slot alone.
                    helper.m_OnTalkFailedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes from OnTalkFailed.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // Removes the first helper whose OnTalkFailed delegate equals
                                // value.
                                if (((helper.m_OnTalkFailedDelegate != null) 
                                            && (helper.m_OnTalkFailedDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// Teardown after the final subscription is removed.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnIvOccurEvent Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnIvOccurEventEventHandler OnIvOccurEvent
        {
            // Subscribes to OnIvOccurEvent.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    // Advise registers the sink. The cookie identifies it for Unadvise.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnIvOccurEventDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes from OnIvOccurEvent.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // Only a present and equal OnIvOccurEvent delegate matches.
                                if (((helper.m_OnIvOccurEventDelegate != null) 
                                            && (helper.m_OnIvOccurEventDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// No helpers remain, so the connection point is released and
									// both fields are nulled.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// OnGetPtzPos Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnGetPtzPosEventHandler OnGetPtzPos
        {
            // Subscribes to OnGetPtzPos. It is separate from OnGetPtzPosSpeed, which uses its own
            // slot.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Sets only the OnGetPtzPos slot on the helper.
                    helper.m_OnGetPtzPosDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes from OnGetPtzPos.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // Compares within the OnGetPtzPos slot. Helpers for
                                // OnGetPtzPosSpeed have a null slot here and are skipped.
                                if (((helper.m_OnGetPtzPosDelegate != null) 
                                            && (helper.m_OnGetPtzPosDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// The last helper was removed, so the connection point is
									// released.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

		/// <summary>
        /// OnAreaZoomMoving Event wrapper for _DXnsSdkDevice
        /// </summary>
        public event _DXnsSdkDeviceEvents_OnAreaZoomMovingEventHandler OnAreaZoomMoving
        {
            // Subscribes to OnAreaZoomMoving.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _DXnsSdkDeviceEvents_SinkHelper helper = new _DXnsSdkDeviceEvents_SinkHelper();
                    int cookie = 0;
                    // Advises the new helper and keeps the returned cookie.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnAreaZoomMovingDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Unsubscribes from OnAreaZoomMoving.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int len = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < len))
                        {
                            do 
                            {
                                _DXnsSdkDeviceEvents_SinkHelper helper = ((_DXnsSdkDeviceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // Matches the first helper holding an equal OnAreaZoomMoving
                                // delegate.
                                if (((helper.m_OnAreaZoomMovingDelegate != null) 
                                            && (helper.m_OnAreaZoomMovingDelegate.Equals(value) == true)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if ((len > 1))
                                    {
                                        break;
                                    }
									// Final teardown when this was the only helper in the list.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint); 
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
                                }
                                i = (i + 1);
                            }
                            while ((i < len));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public _DXnsSdkDeviceEvents_EventProvider(object container)
        {
            // Only stores the container. The connection point lookup is deferred to Init on the
            // first subscription. An object that does not implement IConnectionPointContainer
            // makes this cast throw InvalidCastException.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            // Runs this instance's Finalize method directly as the disposal step.
            this.Finalize();
            // Stops the garbage collector from running the finalizer again, since Dispose has
            // already run it.
            System.GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore 1591
