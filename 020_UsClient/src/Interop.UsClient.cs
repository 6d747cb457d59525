/*
 * Connects .NET event handlers to a COM object that exposes its events through connection points,
 * for the event interface of the wrapped client. The constructor stores the container. The first
 * add_ accessor called by any event triggers Init, which finds the connection point and creates
 * the list of sink helpers. Each add_ accessor then creates its own sink helper, advises it on the
 * shared connection point, and records the returned cookie and the handler on that helper. Each
 * remove_ accessor finds the matching helper, unadvises it by its cookie, and releases the
 * connection point once the last helper is gone. All add and remove accessors lock the provider
 * instance, so they share one connection point and one helper list.
 */
namespace UsClient {
    using System;
    using System.Collections;
    
    
    /// <summary>
    ///Event provider wrapper class for _IUsClientEvents_Event event interface
    ///</summary>
    internal sealed partial class _IUsClientEvents_EventProvider : _IUsClientEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Container given to the constructor; Init asks it for the connection point, and nothing
        /// else in this class reads it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One entry per successful add_ call, each a sink helper holding its own cookie; null
        /// until the first add and again after the last remove, created only by Init.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Shared by every event; null means not yet initialised or fully released, and that null
        /// state is what sends the next add_ call through Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// constructor
        ///</summary>
        public _IUsClientEvents_EventProvider(object pContainer) {
            // The cast throws InvalidCastException for an object that does not implement
            // IConnectionPointContainer, while null passes the cast; no COM call is made here,
            // since the connection point is looked up lazily on the first add.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        
        /// <summary>
        /// initializes connection point for event _IUsClientEvents_Event
        ///</summary>
        private void Init() {
            // Runs only from an add_ accessor, under its lock, when m_ConnectionPoint is null; it
            // replaces the helper list with a new empty one.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // Interface identifier passed to FindConnectionPoint to select which outgoing
            // interface of the container to connect to; changing any byte asks the container for a
            // different connection point.
            System.Guid tmpIID = new System.Guid(new byte[] {
                        182,
                        175,
                        39,
                        130,
                        6,
                        185,
                        32,
                        68,
                        189,
                        220,
                        12,
                        180,
                        51,
                        26,
                        134,
                        212});
            // FindConnectionPoint takes the identifier by ref, hence the local copy; if the
            // container has no point for it, the call does not yield a usable connection point and
            // the following Advise in the add_ accessor cannot proceed.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            // Stored only after the lookup, so the field stays null if FindConnectionPoint throws,
            // and the next add_ call retries Init.
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
            // create ArrayList for cookies
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// add event handler for event SendEvent
        ///</summary>
        public void add_SendEvent(_IUsClientEvents_SendEventEventHandler pHandler) {
            // Locking the provider serialises this accessor with every other add_ and remove_,
            // because all of them read and replace the same connection point and helper list.
            lock(this) {
                // First subscription, or first after the last handler was removed and the
                // connection point released; Init then looks it up again and starts a new list.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // A new sink helper per handler, even for a handler already added, so each
                // subscription has its own COM advise and its own cookie.
                _IUsClientEvents_SinkHelper callback = new _IUsClientEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper with the COM source and returns a cookie that
                // identifies this one registration; it is the only value Unadvise accepts later.
                this.m_ConnectionPoint.Advise(callback, out cookie);
                // The cookie is kept on the helper, because remove_SendEvent finds the helper by
                // delegate and needs the cookie to undo exactly this advise.
                callback.m_dwCookie = cookie;
                // Only the SendEvent field of this helper is assigned; its other delegate fields
                // are left as this code does not set them, which is how remove_ accessors of other
                // events skip it.
                callback.m_SendEventDelegate = pHandler;
                // Listing the helper keeps it reachable from managed code and makes it findable by
                // remove_SendEvent; adding the same handler twice yields two entries and two
                // cookies.
                this.m_aEventSinkHelpers.Add(callback);
            }
        }
        
        /// <summary>
        ///remove event handler for event SendEvent
        ///</summary>
        public void remove_SendEvent(_IUsClientEvents_SendEventEventHandler pHandler) {
            // Same lock as the add_ accessors, so the list count taken below cannot change while
            // the loop runs.
            lock(this) {
                // Null when no handler was ever added or all were removed; removing then does
                // nothing and throws nothing.
                if ((this.m_aEventSinkHelpers != null)) {
                    // Count before removal: a value of 1 means the entry found below is the last
                    // one, so removing it leaves the list empty.
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < size); index = (index + 1)) {
                        _IUsClientEvents_SinkHelper callback = ((_IUsClientEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Matches on the SendEvent field alone, using delegate equality (same
                        // target and method); a handler that was never added matches nothing and
                        // the call returns silently.
                        if ((((callback.m_SendEventDelegate != null) 
                                    && callback.m_SendEventDelegate.Equals(pHandler)) 
                                    == true)) {
                            // Removing inside the loop is only possible because the loop stops
                            // right after; the indexes of later entries shift down by one.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Uses the cookie saved at add time, so only this helper stops
                            // receiving calls; other handlers for this or any event keep their own
                            // advises.
                            this.m_ConnectionPoint.Unadvise(callback.m_dwCookie);
                            // Example: add A then B gives a list of two; removing A sees size 2
                            // and keeps the connection point; removing B then sees size 1 and
                            // releases it.
                            if ((size == 1)) {
                                // Releases the runtime callable wrapper for the connection point
                                // once no helper remains advised on it.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Nulling both fields returns the provider to its starting state,
                                // so the next add_ call of any event goes through Init again.
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match, so a handler added twice must be
                            // removed twice to drop both helpers.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// add event handler for event RecvEvent
        ///</summary>
        public void add_RecvEvent(_IUsClientEvents_RecvEventEventHandler pHandler) {
            // Same pattern as add_SendEvent; the lock also covers the Init call, so two threads
            // adding at once cannot both look up the connection point.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Separate helper for RecvEvent, advised on the same connection point that the
                // other events share.
                _IUsClientEvents_SinkHelper callback = new _IUsClientEvents_SinkHelper();
                int cookie = 0;
                // Each Advise call adds one more sink to the COM source, so the source has as many
                // sinks as there are entries in the helper list.
                this.m_ConnectionPoint.Advise(callback, out cookie);
                callback.m_dwCookie = cookie;
                // Only the RecvEvent field is assigned, which is what remove_RecvEvent tests when
                // it searches the list.
                callback.m_RecvEventDelegate = pHandler;
                this.m_aEventSinkHelpers.Add(callback);
            }
        }
        
        /// <summary>
        ///remove event handler for event RecvEvent
        ///</summary>
        public void remove_RecvEvent(_IUsClientEvents_RecvEventEventHandler pHandler) {
            // Mirrors remove_SendEvent but searches only helpers whose RecvEvent field is set.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < size); index = (index + 1)) {
                        _IUsClientEvents_SinkHelper callback = ((_IUsClientEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Helpers added for other events do not match here even when the same
                        // method was wrapped in a different delegate type, since only this field
                        // is compared.
                        if ((((callback.m_RecvEventDelegate != null) 
                                    && callback.m_RecvEventDelegate.Equals(pHandler)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(callback.m_dwCookie);
                            // Example: a SendEvent helper and a RecvEvent helper give size 2, so
                            // removing the RecvEvent one keeps the connection point alive for the
                            // SendEvent helper.
                            if ((size == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// add event handler for event ServerEvent
        ///</summary>
        public void add_ServerEvent(_IUsClientEvents_ServerEventEventHandler pHandler) {
            // Lock covers lookup, advise and list update as one step for ServerEvent
            // subscriptions.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IUsClientEvents_SinkHelper callback = new _IUsClientEvents_SinkHelper();
                int cookie = 0;
                // The cookie returned here is unique to this helper's registration, which is the
                // value remove_ServerEvent later passes to Unadvise.
                this.m_ConnectionPoint.Advise(callback, out cookie);
                callback.m_dwCookie = cookie;
                // Assigned after Advise has returned, so the helper already owns its cookie when
                // the handler is stored.
                callback.m_ServerEventDelegate = pHandler;
                this.m_aEventSinkHelpers.Add(callback);
            }
        }
        
        /// <summary>
        ///remove event handler for event ServerEvent
        ///</summary>
        public void remove_ServerEvent(_IUsClientEvents_ServerEventEventHandler pHandler) {
            // Finds the ServerEvent helper by handler equality and undoes only its advise.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < size); index = (index + 1)) {
                        _IUsClientEvents_SinkHelper callback = ((_IUsClientEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // A null ServerEvent field on a helper means it was added for another
                        // event and is skipped.
                        if ((((callback.m_ServerEventDelegate != null) 
                                    && callback.m_ServerEventDelegate.Equals(pHandler)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(callback.m_dwCookie);
                            // Release happens only when this removal empties the list; with other
                            // helpers still listed the connection point must stay open for them.
                            if ((size == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// add event handler for event OnDisconnected
        ///</summary>
        public void add_OnDisconnected(_IUsClientEvents_OnDisconnectedEventHandler pHandler) {
            // The disconnection handler subscribes like any other event and can be the one that
            // triggers Init.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IUsClientEvents_SinkHelper callback = new _IUsClientEvents_SinkHelper();
                int cookie = 0;
                // Advise happens under the lock, so the cookie and the list entry are recorded
                // before any other accessor can run.
                this.m_ConnectionPoint.Advise(callback, out cookie);
                callback.m_dwCookie = cookie;
                // Only the OnDisconnected field is set on this helper.
                callback.m_OnDisconnectedDelegate = pHandler;
                this.m_aEventSinkHelpers.Add(callback);
            }
        }
        
        /// <summary>
        ///remove event handler for event OnDisconnected
        ///</summary>
        public void remove_OnDisconnected(_IUsClientEvents_OnDisconnectedEventHandler pHandler) {
            // Same removal rules as the other events: first match only, silent when absent,
            // release when the list was of size 1.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < size); index = (index + 1)) {
                        _IUsClientEvents_SinkHelper callback = ((_IUsClientEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Delegate equality here means a new delegate over the same method and
                        // target still matches the stored one.
                        if ((((callback.m_OnDisconnectedDelegate != null) 
                                    && callback.m_OnDisconnectedDelegate.Equals(pHandler)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(callback.m_dwCookie);
                            // After this release, m_ConnectionPoint is null until the next add_
                            // accessor of any event runs Init.
                            if ((size == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// add event handler for event OnConnected
        ///</summary>
        public void add_OnConnected(_IUsClientEvents_OnConnectedEventHandler pHandler) {
            // Same lazy initialisation as the other add_ accessors; the event chosen first makes
            // no difference to the lookup.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IUsClientEvents_SinkHelper callback = new _IUsClientEvents_SinkHelper();
                int cookie = 0;
                // Every advise on the shared point counts separately, so ten OnConnected handlers
                // mean ten sinks at the source.
                this.m_ConnectionPoint.Advise(callback, out cookie);
                callback.m_dwCookie = cookie;
                // Only the OnConnected field is assigned; the helper is matched by this field at
                // removal.
                callback.m_OnConnectedDelegate = pHandler;
                this.m_aEventSinkHelpers.Add(callback);
            }
        }
        
        /// <summary>
        ///remove event handler for event OnConnected
        ///</summary>
        public void remove_OnConnected(_IUsClientEvents_OnConnectedEventHandler pHandler) {
            // Searches only among helpers whose OnConnected field is set and equal to the handler.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < size); index = (index + 1)) {
                        _IUsClientEvents_SinkHelper callback = ((_IUsClientEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((callback.m_OnConnectedDelegate != null) 
                                    && callback.m_OnConnectedDelegate.Equals(pHandler)) 
                                    == true)) {
                            // Unadvise is called after the list entry is removed, using the cookie
                            // read from the helper just taken out.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(callback.m_dwCookie);
                            // Example: one OnConnected handler alone gives size 1, so removing it
                            // releases the point and nulls the list.
                            if ((size == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// add event handler for event CardEvent
        ///</summary>
        public void add_CardEvent(_IUsClientEvents_CardEventEventHandler pHandler) {
            // Card event subscription follows the shared add pattern under the provider lock.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IUsClientEvents_SinkHelper callback = new _IUsClientEvents_SinkHelper();
                int cookie = 0;
                // The out cookie overwrites the local initialised to zero, so the stored value
                // always comes from Advise.
                this.m_ConnectionPoint.Advise(callback, out cookie);
                callback.m_dwCookie = cookie;
                // Only the CardEvent field holds the handler; the cookie on the same helper ties
                // it to this one advise.
                callback.m_CardEventDelegate = pHandler;
                this.m_aEventSinkHelpers.Add(callback);
            }
        }
        
        /// <summary>
        ///remove event handler for event CardEvent
        ///</summary>
        public void remove_CardEvent(_IUsClientEvents_CardEventEventHandler pHandler) {
            // Removes one CardEvent subscription per call, matched by delegate equality.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < size); index = (index + 1)) {
                        _IUsClientEvents_SinkHelper callback = ((_IUsClientEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((callback.m_CardEventDelegate != null) 
                                    && callback.m_CardEventDelegate.Equals(pHandler)) 
                                    == true)) {
                            // Entries after this index shift down, which is harmless because the
                            // loop breaks right after the removal.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(callback.m_dwCookie);
                            // Only the last remaining helper of any event triggers the release,
                            // not the last CardEvent helper.
                            if ((size == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// add event handler for event IOStatusEvent
        ///</summary>
        public void add_IOStatusEvent(_IUsClientEvents_IOStatusEventEventHandler pHandler) {
            // IOStatus subscription; same lock, lazy Init and one helper per handler.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IUsClientEvents_SinkHelper callback = new _IUsClientEvents_SinkHelper();
                int cookie = 0;
                // Advise connects this helper to the same connection point already used by helpers
                // of every other event.
                this.m_ConnectionPoint.Advise(callback, out cookie);
                callback.m_dwCookie = cookie;
                // Only the IOStatusEvent field is set, letting removal tell these helpers apart
                // from the rest.
                callback.m_IOStatusEventDelegate = pHandler;
                this.m_aEventSinkHelpers.Add(callback);
            }
        }
        
        /// <summary>
        ///remove event handler for event IOStatusEvent
        ///</summary>
        public void remove_IOStatusEvent(_IUsClientEvents_IOStatusEventEventHandler pHandler) {
            // Searches for the first helper whose IOStatusEvent field equals the given handler.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < size); index = (index + 1)) {
                        _IUsClientEvents_SinkHelper callback = ((_IUsClientEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((callback.m_IOStatusEventDelegate != null) 
                                    && callback.m_IOStatusEventDelegate.Equals(pHandler)) 
                                    == true)) {
                            // Removing from the list and unadvising together keep the list and the
                            // source's set of sinks the same size.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(callback.m_dwCookie);
                            // Example: three helpers of mixed events give size 3 here, so no
                            // release; the point is released only when the size read is 1.
                            if ((size == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// add event handler for event InputEvent
        ///</summary>
        public void add_InputEvent(_IUsClientEvents_InputEventEventHandler pHandler) {
            // Input event subscription, following the same advise-and-record steps as the other
            // add_ accessors.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IUsClientEvents_SinkHelper callback = new _IUsClientEvents_SinkHelper();
                int cookie = 0;
                // A cookie is issued per call, so two adds of the same handler produce two
                // distinct cookies.
                this.m_ConnectionPoint.Advise(callback, out cookie);
                callback.m_dwCookie = cookie;
                // Only the InputEvent field is assigned on the new helper.
                callback.m_InputEventDelegate = pHandler;
                this.m_aEventSinkHelpers.Add(callback);
            }
        }
        
        /// <summary>
        ///remove event handler for event InputEvent
        ///</summary>
        public void remove_InputEvent(_IUsClientEvents_InputEventEventHandler pHandler) {
            // Removes at most one InputEvent helper per call.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < size); index = (index + 1)) {
                        _IUsClientEvents_SinkHelper callback = ((_IUsClientEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The null check guards the Equals call on helpers created for other
                        // events, whose InputEvent field is not set.
                        if ((((callback.m_InputEventDelegate != null) 
                                    && callback.m_InputEventDelegate.Equals(pHandler)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(callback.m_dwCookie);
                            // When the list held only this helper, the shared point is released
                            // and both fields return to null.
                            if ((size == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// add event handler for event OverTimeDoorOpenEvent
        ///</summary>
        public void add_OverTimeDoorOpenEvent(_IUsClientEvents_OverTimeDoorOpenEventEventHandler pHandler) {
            // Subscription for the door-open-over-time event, through the shared connection point.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IUsClientEvents_SinkHelper callback = new _IUsClientEvents_SinkHelper();
                int cookie = 0;
                // Each handler gets its own advise rather than being combined with others on one
                // sink.
                this.m_ConnectionPoint.Advise(callback, out cookie);
                callback.m_dwCookie = cookie;
                // Stores the handler only on the OverTimeDoorOpenEvent field.
                callback.m_OverTimeDoorOpenEventDelegate = pHandler;
                this.m_aEventSinkHelpers.Add(callback);
            }
        }
        
        /// <summary>
        ///remove event handler for event OverTimeDoorOpenEvent
        ///</summary>
        public void remove_OverTimeDoorOpenEvent(_IUsClientEvents_OverTimeDoorOpenEventEventHandler pHandler) {
            // Removal for this event compares only the OverTimeDoorOpenEvent field of each listed
            // helper.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < size); index = (index + 1)) {
                        _IUsClientEvents_SinkHelper callback = ((_IUsClientEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((callback.m_OverTimeDoorOpenEventDelegate != null) 
                                    && callback.m_OverTimeDoorOpenEventDelegate.Equals(pHandler)) 
                                    == true)) {
                            // Taking the helper out of the list before Unadvise still works
                            // because the local variable keeps the helper and its cookie.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(callback.m_dwCookie);
                            // Size counts helpers of all events, so an open subscription of any
                            // other event keeps the point alive.
                            if ((size == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// add event handler for event ForcedDoorOpenEvent
        ///</summary>
        public void add_ForcedDoorOpenEvent(_IUsClientEvents_ForcedDoorOpenEventEventHandler pHandler) {
            // Forced door open subscription, same steps as the other add_ accessors.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IUsClientEvents_SinkHelper callback = new _IUsClientEvents_SinkHelper();
                int cookie = 0;
                // The cookie identifies this registration at the source and is the only link used
                // to undo it.
                this.m_ConnectionPoint.Advise(callback, out cookie);
                callback.m_dwCookie = cookie;
                // Only the ForcedDoorOpenEvent field is set; matching at removal depends on it.
                callback.m_ForcedDoorOpenEventDelegate = pHandler;
                this.m_aEventSinkHelpers.Add(callback);
            }
        }
        
        /// <summary>
        ///remove event handler for event ForcedDoorOpenEvent
        ///</summary>
        public void remove_ForcedDoorOpenEvent(_IUsClientEvents_ForcedDoorOpenEventEventHandler pHandler) {
            // Returns without effect when the list is null or no helper matches.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < size); index = (index + 1)) {
                        _IUsClientEvents_SinkHelper callback = ((_IUsClientEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((callback.m_ForcedDoorOpenEventDelegate != null) 
                                    && callback.m_ForcedDoorOpenEventDelegate.Equals(pHandler)) 
                                    == true)) {
                            // Index-based removal of the exact helper found, not a value search,
                            // so duplicates further along stay listed.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(callback.m_dwCookie);
                            // Example: after a forced-door handler and an input handler are added,
                            // removing the forced-door one sees size 2 and keeps the point.
                            if ((size == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// add event handler for event DoorContactLowEvent
        ///</summary>
        public void add_DoorContactLowEvent(_IUsClientEvents_DoorContactLowEventEventHandler pHandler) {
            // Door contact low subscription; Init runs here only if no connection point is held.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IUsClientEvents_SinkHelper callback = new _IUsClientEvents_SinkHelper();
                int cookie = 0;
                // Advise and list insertion happen together under the lock, keeping list entries
                // and advised sinks matched one to one.
                this.m_ConnectionPoint.Advise(callback, out cookie);
                callback.m_dwCookie = cookie;
                // Only the DoorContactLowEvent field receives the handler.
                callback.m_DoorContactLowEventDelegate = pHandler;
                this.m_aEventSinkHelpers.Add(callback);
            }
        }
        
        /// <summary>
        ///remove event handler for event DoorContactLowEvent
        ///</summary>
        public void remove_DoorContactLowEvent(_IUsClientEvents_DoorContactLowEventEventHandler pHandler) {
            // Matches only helpers created through add_DoorContactLowEvent.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < size); index = (index + 1)) {
                        _IUsClientEvents_SinkHelper callback = ((_IUsClientEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((callback.m_DoorContactLowEventDelegate != null) 
                                    && callback.m_DoorContactLowEventDelegate.Equals(pHandler)) 
                                    == true)) {
                            // Once removed here, the helper is no longer reachable from this
                            // provider.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(callback.m_dwCookie);
                            // A size of 1 read before removal means nothing else is advised, so
                            // the point can be released.
                            if ((size == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// add event handler for event ExitButtonLowEvent
        ///</summary>
        public void add_ExitButtonLowEvent(_IUsClientEvents_ExitButtonLowEventEventHandler pHandler) {
            // Exit button low subscription, handled like every other event on the shared point.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IUsClientEvents_SinkHelper callback = new _IUsClientEvents_SinkHelper();
                int cookie = 0;
                // One more sink registered with the source; its cookie is recorded right after.
                this.m_ConnectionPoint.Advise(callback, out cookie);
                callback.m_dwCookie = cookie;
                // Only the ExitButtonLowEvent field is assigned.
                callback.m_ExitButtonLowEventDelegate = pHandler;
                this.m_aEventSinkHelpers.Add(callback);
            }
        }
        
        /// <summary>
        ///remove event handler for event ExitButtonLowEvent
        ///</summary>
        public void remove_ExitButtonLowEvent(_IUsClientEvents_ExitButtonLowEventEventHandler pHandler) {
            // Removes the first ExitButtonLowEvent helper equal to the handler.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < size); index = (index + 1)) {
                        _IUsClientEvents_SinkHelper callback = ((_IUsClientEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((callback.m_ExitButtonLowEventDelegate != null) 
                                    && callback.m_ExitButtonLowEventDelegate.Equals(pHandler)) 
                                    == true)) {
                            // The loop variable is not advanced after removal because the break
                            // follows.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(callback.m_dwCookie);
                            // Release only when this was the single remaining helper across all
                            // events.
                            if ((size == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// add event handler for event SensorLowEvent
        ///</summary>
        public void add_SensorLowEvent(_IUsClientEvents_SensorLowEventEventHandler pHandler) {
            // Sensor low subscription under the same lock and lazy initialisation.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IUsClientEvents_SinkHelper callback = new _IUsClientEvents_SinkHelper();
                int cookie = 0;
                // The cookie from this Advise is specific to this sensor-low helper.
                this.m_ConnectionPoint.Advise(callback, out cookie);
                callback.m_dwCookie = cookie;
                // Only the SensorLowEvent field is assigned.
                callback.m_SensorLowEventDelegate = pHandler;
                this.m_aEventSinkHelpers.Add(callback);
            }
        }
        
        /// <summary>
        ///remove event handler for event SensorLowEvent
        ///</summary>
        public void remove_SensorLowEvent(_IUsClientEvents_SensorLowEventEventHandler pHandler) {
            // Matches only on the SensorLowEvent field; handlers of other events are untouched.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < size); index = (index + 1)) {
                        _IUsClientEvents_SinkHelper callback = ((_IUsClientEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((callback.m_SensorLowEventDelegate != null) 
                                    && callback.m_SensorLowEventDelegate.Equals(pHandler)) 
                                    == true)) {
                            // Entry removal and Unadvise below undo exactly the pair of steps done
                            // by the matching add.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(callback.m_dwCookie);
                            // Example: if the sensor-low helper is the only entry, size is 1 and
                            // the point is released.
                            if ((size == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// add event handler for event DoorContactHighEvent
        ///</summary>
        public void add_DoorContactHighEvent(_IUsClientEvents_DoorContactHighEventEventHandler pHandler) {
            // Door contact high subscription, separate from the low variant, with its own helper
            // field.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IUsClientEvents_SinkHelper callback = new _IUsClientEvents_SinkHelper();
                int cookie = 0;
                // Registers this helper as an additional sink on the shared point.
                this.m_ConnectionPoint.Advise(callback, out cookie);
                callback.m_dwCookie = cookie;
                // Only the DoorContactHighEvent field is set, distinct from DoorContactLowEvent,
                // so the two never match each other's removal.
                callback.m_DoorContactHighEventDelegate = pHandler;
                this.m_aEventSinkHelpers.Add(callback);
            }
        }
        
        /// <summary>
        ///remove event handler for event DoorContactHighEvent
        ///</summary>
        public void remove_DoorContactHighEvent(_IUsClientEvents_DoorContactHighEventEventHandler pHandler) {
            // Searches DoorContactHighEvent helpers only.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < size); index = (index + 1)) {
                        _IUsClientEvents_SinkHelper callback = ((_IUsClientEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((callback.m_DoorContactHighEventDelegate != null) 
                                    && callback.m_DoorContactHighEventDelegate.Equals(pHandler)) 
                                    == true)) {
                            // After removal the remaining helpers keep their order.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(callback.m_dwCookie);
                            // The last helper of any kind triggers release of the shared point.
                            if ((size == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// add event handler for event ExitButtonHighEvent
        ///</summary>
        public void add_ExitButtonHighEvent(_IUsClientEvents_ExitButtonHighEventEventHandler pHandler) {
            // Exit button high subscription following the same steps.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IUsClientEvents_SinkHelper callback = new _IUsClientEvents_SinkHelper();
                int cookie = 0;
                // One advise and one cookie per call, as with every add_ accessor here.
                this.m_ConnectionPoint.Advise(callback, out cookie);
                callback.m_dwCookie = cookie;
                // Only the ExitButtonHighEvent field receives the handler.
                callback.m_ExitButtonHighEventDelegate = pHandler;
                this.m_aEventSinkHelpers.Add(callback);
            }
        }
        
        /// <summary>
        ///remove event handler for event ExitButtonHighEvent
        ///</summary>
        public void remove_ExitButtonHighEvent(_IUsClientEvents_ExitButtonHighEventEventHandler pHandler) {
            // Removes one matching ExitButtonHighEvent helper, or nothing.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < size); index = (index + 1)) {
                        _IUsClientEvents_SinkHelper callback = ((_IUsClientEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((callback.m_ExitButtonHighEventDelegate != null) 
                                    && callback.m_ExitButtonHighEventDelegate.Equals(pHandler)) 
                                    == true)) {
                            // The list shrinks by exactly one here whichever entry matched.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(callback.m_dwCookie);
                            // Size read before the removal decides whether the point is released.
                            if ((size == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// add event handler for event SensorHighEvent
        ///</summary>
        public void add_SensorHighEvent(_IUsClientEvents_SensorHighEventEventHandler pHandler) {
            // Sensor high subscription, same lazy lookup of the connection point.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IUsClientEvents_SinkHelper callback = new _IUsClientEvents_SinkHelper();
                int cookie = 0;
                // Adds this helper as a sink; other events' helpers remain advised alongside it.
                this.m_ConnectionPoint.Advise(callback, out cookie);
                callback.m_dwCookie = cookie;
                // Only the SensorHighEvent field is assigned.
                callback.m_SensorHighEventDelegate = pHandler;
                this.m_aEventSinkHelpers.Add(callback);
            }
        }
        
        /// <summary>
        ///remove event handler for event SensorHighEvent
        ///</summary>
        public void remove_SensorHighEvent(_IUsClientEvents_SensorHighEventEventHandler pHandler) {
            // Compares only the SensorHighEvent field of each helper.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < size); index = (index + 1)) {
                        _IUsClientEvents_SinkHelper callback = ((_IUsClientEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((callback.m_SensorHighEventDelegate != null) 
                                    && callback.m_SensorHighEventDelegate.Equals(pHandler)) 
                                    == true)) {
                            // Removing by index targets the exact helper the loop found.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(callback.m_dwCookie);
                            // Example: two sensor-high handlers added, then both removed: the
                            // first removal sees size 2, the second sees size 1 and releases.
                            if ((size == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// add event handler for event InputLineCutEvent
        ///</summary>
        public void add_InputLineCutEvent(_IUsClientEvents_InputLineCutEventEventHandler pHandler) {
            // Input line cut subscription, using the shared point and a new helper.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IUsClientEvents_SinkHelper callback = new _IUsClientEvents_SinkHelper();
                int cookie = 0;
                // Cookie obtained per registration for later Unadvise.
                this.m_ConnectionPoint.Advise(callback, out cookie);
                callback.m_dwCookie = cookie;
                // Only the InputLineCutEvent field is set, separate from the InputLineCutTwoEvent
                // field.
                callback.m_InputLineCutEventDelegate = pHandler;
                this.m_aEventSinkHelpers.Add(callback);
            }
        }
        
        /// <summary>
        ///remove event handler for event InputLineCutEvent
        ///</summary>
        public void remove_InputLineCutEvent(_IUsClientEvents_InputLineCutEventEventHandler pHandler) {
            // Searches InputLineCutEvent helpers only; the second line-cut event has its own field
            // and accessor.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < size); index = (index + 1)) {
                        _IUsClientEvents_SinkHelper callback = ((_IUsClientEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((callback.m_InputLineCutEventDelegate != null) 
                                    && callback.m_InputLineCutEventDelegate.Equals(pHandler)) 
                                    == true)) {
                            // Removes the matched helper before its advise is undone.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(callback.m_dwCookie);
                            // Release requires the list to have held this helper alone.
                            if ((size == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// add event handler for event InputLineCutTwoEvent
        ///</summary>
        public void add_InputLineCutTwoEvent(_IUsClientEvents_InputLineCutTwoEventEventHandler pHandler) {
            // Second line cut subscription, independent from the first through its own delegate
            // field.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IUsClientEvents_SinkHelper callback = new _IUsClientEvents_SinkHelper();
                int cookie = 0;
                // Adds another sink to the shared point for this handler.
                this.m_ConnectionPoint.Advise(callback, out cookie);
                callback.m_dwCookie = cookie;
                // Only the InputLineCutTwoEvent field holds the handler.
                callback.m_InputLineCutTwoEventDelegate = pHandler;
                this.m_aEventSinkHelpers.Add(callback);
            }
        }
        
        /// <summary>
        ///remove event handler for event InputLineCutTwoEvent
        ///</summary>
        public void remove_InputLineCutTwoEvent(_IUsClientEvents_InputLineCutTwoEventEventHandler pHandler) {
            // Removes the first helper whose InputLineCutTwoEvent field equals the handler.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < size); index = (index + 1)) {
                        _IUsClientEvents_SinkHelper callback = ((_IUsClientEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((callback.m_InputLineCutTwoEventDelegate != null) 
                                    && callback.m_InputLineCutTwoEventDelegate.Equals(pHandler)) 
                                    == true)) {
                            // Each removal here pairs with one add and one cookie.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(callback.m_dwCookie);
                            // The point stays open while helpers of any other event remain.
                            if ((size == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// add event handler for event ExecuteReplyEvent
        ///</summary>
        public void add_ExecuteReplyEvent(_IUsClientEvents_ExecuteReplyEventEventHandler pHandler) {
            // Execute reply subscription under the same lock and initialisation.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IUsClientEvents_SinkHelper callback = new _IUsClientEvents_SinkHelper();
                int cookie = 0;
                // The returned cookie is unique to this helper's registration.
                this.m_ConnectionPoint.Advise(callback, out cookie);
                callback.m_dwCookie = cookie;
                // Only the ExecuteReplyEvent field is assigned.
                callback.m_ExecuteReplyEventDelegate = pHandler;
                this.m_aEventSinkHelpers.Add(callback);
            }
        }
        
        /// <summary>
        ///remove event handler for event ExecuteReplyEvent
        ///</summary>
        public void remove_ExecuteReplyEvent(_IUsClientEvents_ExecuteReplyEventEventHandler pHandler) {
            // Matches ExecuteReplyEvent helpers by delegate equality.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < size); index = (index + 1)) {
                        _IUsClientEvents_SinkHelper callback = ((_IUsClientEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((callback.m_ExecuteReplyEventDelegate != null) 
                                    && callback.m_ExecuteReplyEventDelegate.Equals(pHandler)) 
                                    == true)) {
                            // Removal by index followed by the break keeps the loop from reading a
                            // shifted entry.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(callback.m_dwCookie);
                            // Release and nulling only when this was the single listed helper.
                            if ((size == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// add event handler for event SystemErrorEvent
        ///</summary>
        public void add_SystemErrorEvent(_IUsClientEvents_SystemErrorEventEventHandler pHandler) {
            // System error subscription; it shares the connection point with all other events.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IUsClientEvents_SinkHelper callback = new _IUsClientEvents_SinkHelper();
                int cookie = 0;
                // Registers this helper as a sink and receives its cookie.
                this.m_ConnectionPoint.Advise(callback, out cookie);
                callback.m_dwCookie = cookie;
                // Only the SystemErrorEvent field is assigned.
                callback.m_SystemErrorEventDelegate = pHandler;
                this.m_aEventSinkHelpers.Add(callback);
            }
        }
        
        /// <summary>
        ///remove event handler for event SystemErrorEvent
        ///</summary>
        public void remove_SystemErrorEvent(_IUsClientEvents_SystemErrorEventEventHandler pHandler) {
            // Removes one SystemErrorEvent subscription per call, or none if absent.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < size); index = (index + 1)) {
                        _IUsClientEvents_SinkHelper callback = ((_IUsClientEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((callback.m_SystemErrorEventDelegate != null) 
                                    && callback.m_SystemErrorEventDelegate.Equals(pHandler)) 
                                    == true)) {
                            // The list entry goes first; the saved cookie on the local helper is
                            // still used below.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(callback.m_dwCookie);
                            // With other helpers still listed, only this advise is undone and the
                            // point stays held.
                            if ((size == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// add event handler for event UimUomDisconnectEvent
        ///</summary>
        public void add_UimUomDisconnectEvent(_IUsClientEvents_UimUomDisconnectEventEventHandler pHandler) {
            // Disconnect subscription for this event type, following the shared add pattern.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IUsClientEvents_SinkHelper callback = new _IUsClientEvents_SinkHelper();
                int cookie = 0;
                // Advise adds the helper as a sink; its cookie is stored just after.
                this.m_ConnectionPoint.Advise(callback, out cookie);
                callback.m_dwCookie = cookie;
                // Only the UimUomDisconnectEvent field is assigned.
                callback.m_UimUomDisconnectEventDelegate = pHandler;
                this.m_aEventSinkHelpers.Add(callback);
            }
        }
        
        /// <summary>
        ///remove event handler for event UimUomDisconnectEvent
        ///</summary>
        public void remove_UimUomDisconnectEvent(_IUsClientEvents_UimUomDisconnectEventEventHandler pHandler) {
            // Compares only the UimUomDisconnectEvent field of each listed helper.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < size); index = (index + 1)) {
                        _IUsClientEvents_SinkHelper callback = ((_IUsClientEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((callback.m_UimUomDisconnectEventDelegate != null) 
                                    && callback.m_UimUomDisconnectEventDelegate.Equals(pHandler)) 
                                    == true)) {
                            // Removes the exact helper found by the search.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(callback.m_dwCookie);
                            // Example: with this helper and a reconnect helper listed, size is 2
                            // and the point is kept.
                            if ((size == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// add event handler for event UimUomReconnectEvent
        ///</summary>
        public void add_UimUomReconnectEvent(_IUsClientEvents_UimUomReconnectEventEventHandler pHandler) {
            // Reconnect subscription, paired in name with the disconnect event but managed
            // independently.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IUsClientEvents_SinkHelper callback = new _IUsClientEvents_SinkHelper();
                int cookie = 0;
                // Each handler adds its own sink and cookie at the source.
                this.m_ConnectionPoint.Advise(callback, out cookie);
                callback.m_dwCookie = cookie;
                // Only the UimUomReconnectEvent field is assigned.
                callback.m_UimUomReconnectEventDelegate = pHandler;
                this.m_aEventSinkHelpers.Add(callback);
            }
        }
        
        /// <summary>
        ///remove event handler for event UimUomReconnectEvent
        ///</summary>
        public void remove_UimUomReconnectEvent(_IUsClientEvents_UimUomReconnectEventEventHandler pHandler) {
            // Removes the first reconnect helper whose delegate equals the handler.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < size); index = (index + 1)) {
                        _IUsClientEvents_SinkHelper callback = ((_IUsClientEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((callback.m_UimUomReconnectEventDelegate != null) 
                                    && callback.m_UimUomReconnectEventDelegate.Equals(pHandler)) 
                                    == true)) {
                            // One entry removed per call, matching one earlier add.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(callback.m_dwCookie);
                            // Release when the list held only this helper; the next add of any
                            // event runs Init again.
                            if ((size == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only suppresses finalization; the connection point and listed helpers are not touched
        /// here and stay advised until their handlers are removed.
        /// </summary>
        public void Dispose() {
            // (was this.Finalize(): C# refuses the call; the class has no finalizer, so it ran object.Finalize, which does nothing)
            System.GC.SuppressFinalize(this);
        }
    }
}
