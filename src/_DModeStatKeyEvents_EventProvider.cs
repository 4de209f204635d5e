/*
 * Exposes a COM connection-point event source as .NET events for twelve event kinds. Each
 * subscription made through an add_ method gets its own sink object. That sink is registered with
 * the connection point through Advise, and its cookie and handler are stored in a shared list. The
 * connection point is looked up lazily from the container given to the constructor when the first
 * handler arrives. It is released when the last sink is removed, or all at once by the finalizer
 * or Dispose. Every change to the list and the connection-point reference happens under
 * lock(this).
 */
namespace PrimaryInterOp.MoveStatKey
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Implementing the event interface lets callers use ordinary += and -=, while each
    /// subscription becomes a separate Advise registration on the COM source. IDisposable lets an
    /// owner end all registrations at a chosen time instead of waiting for the finalizer.
    /// </summary>
    internal sealed class _DModeStatKeyEvents_EventProvider : _DModeStatKeyEvents_Event, IDisposable
    {

        /// <summary>
        /// Holds one _DModeStatKeyEvents_SinkHelper per live subscription, in the order they were
        /// added. It is null until the first add and is set back to null when the last sink is
        /// removed or the provider is torn down, so null means no registrations exist.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Set by Init and cleared together with the list. The add methods test it for null to
        /// decide whether Init must run before Advise.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Set once by the constructor and read only by Init. It is asked for the connection point
        /// each time the provider goes from no subscribers to one.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Each of the twelve explicit event accessors forwards to the matching public add_ or
        /// remove_ method. Subscribing through the interface and calling those methods directly
        /// therefore share the same locking and bookkeeping.
        /// </summary>
        event _DModeStatKeyEvents_HelpEventHandler _DModeStatKeyEvents_Event.Help { add { add_Help(value); } remove { remove_Help(value); } }
        event _DModeStatKeyEvents_InitOKEventHandler _DModeStatKeyEvents_Event.InitOK { add { add_InitOK(value); } remove { remove_InitOK(value); } }
        event _DModeStatKeyEvents_EnableModulProcEventHandler _DModeStatKeyEvents_Event.EnableModulProc { add { add_EnableModulProc(value); } remove { remove_EnableModulProc(value); } }
        event _DModeStatKeyEvents_CheckModulProcEventHandler _DModeStatKeyEvents_Event.CheckModulProc { add { add_CheckModulProc(value); } remove { remove_CheckModulProc(value); } }
        event _DModeStatKeyEvents_StatKeyClickEventHandler _DModeStatKeyEvents_Event.StatKeyClick { add { add_StatKeyClick(value); } remove { remove_StatKeyClick(value); } }
        event _DModeStatKeyEvents_StatKeyDownEventHandler _DModeStatKeyEvents_Event.StatKeyDown { add { add_StatKeyDown(value); } remove { remove_StatKeyDown(value); } }
        event _DModeStatKeyEvents_StatKeyUpEventHandler _DModeStatKeyEvents_Event.StatKeyUp { add { add_StatKeyUp(value); } remove { remove_StatKeyUp(value); } }
        event _DModeStatKeyEvents_StateChangedEventHandler _DModeStatKeyEvents_Event.StateChanged { add { add_StateChanged(value); } remove { remove_StateChanged(value); } }
        event _DModeStatKeyEvents_NewModeOPEventHandler _DModeStatKeyEvents_Event.NewModeOP { add { add_NewModeOP(value); } remove { remove_NewModeOP(value); } }
        event _DModeStatKeyEvents_SafetySwitchChangedEventHandler _DModeStatKeyEvents_Event.SafetySwitchChanged { add { add_SafetySwitchChanged(value); } remove { remove_SafetySwitchChanged(value); } }
        event _DModeStatKeyEvents_DrivesOkChangedEventHandler _DModeStatKeyEvents_Event.DrivesOkChanged { add { add_DrivesOkChanged(value); } remove { remove_DrivesOkChanged(value); } }
        event _DModeStatKeyEvents_NewIncStateEventHandler _DModeStatKeyEvents_Event.NewIncState { add { add_NewIncState(value); } remove { remove_NewIncState(value); } }

        public _DModeStatKeyEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException when the object does not implement
            // UCOMIConnectionPointContainer. No COM call is made here, because the connection
            // point is only requested on the first subscription.
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }

        /// <summary>
        /// Registers a handler for CheckModulProc. The nine steps here are the same in every add_
        /// method; only the delegate field that receives the handler differs.
        /// </summary>
        public void add_CheckModulProc(_DModeStatKeyEvents_CheckModulProcEventHandler handler)
        {
            // Locking on the instance makes Init, Advise and the list append atomic with respect
            // to the remove methods and the finalizer, which take the same lock.
            lock (this)
            {
                // The field is null at start and again after the last handler was removed, so
                // subscribing after a full unsubscribe re-runs Init and fetches the connection
                // point anew.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // A fresh sink is made per handler, even for the same event kind or the same
                // delegate added twice. This gives every subscription its own cookie, so removing
                // one handler unregisters only that sink.
                _DModeStatKeyEvents_SinkHelper sink = new _DModeStatKeyEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the sink with the COM source and hands back a cookie naming
                // that registration. If Advise throws, nothing is added to the list and the
                // exception leaves the lock.
                this.m_ConnectionPoint.Advise(sink, out cookie);
                // The cookie is kept on the sink because Unadvise, in the remove methods and the
                // finalizer, needs it to end exactly this registration.
                sink.m_dwCookie = cookie;
                // Only this one delegate field is set, so the sink can later be found only by
                // remove_CheckModulProc; its other delegate fields stay null.
                sink.m_CheckModulProcDelegate = handler;
                // Appending keeps the list in registration order, and the remove methods scan it
                // from the front.
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        public void add_DrivesOkChanged(_DModeStatKeyEvents_DrivesOkChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DModeStatKeyEvents_SinkHelper sink = new _DModeStatKeyEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // Same steps as add_CheckModulProc, with the handler stored in the DrivesOkChanged
                // field that remove_DrivesOkChanged compares against.
                sink.m_DrivesOkChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        public void add_EnableModulProc(_DModeStatKeyEvents_EnableModulProcEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DModeStatKeyEvents_SinkHelper sink = new _DModeStatKeyEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // The EnableModulProc field is the one remove_EnableModulProc matches on.
                sink.m_EnableModulProcDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        public void add_Help(_DModeStatKeyEvents_HelpEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DModeStatKeyEvents_SinkHelper sink = new _DModeStatKeyEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // The Help field is the one remove_Help matches on.
                sink.m_HelpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        public void add_InitOK(_DModeStatKeyEvents_InitOKEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DModeStatKeyEvents_SinkHelper sink = new _DModeStatKeyEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // The InitOK field is the one remove_InitOK matches on.
                sink.m_InitOKDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        public void add_NewIncState(_DModeStatKeyEvents_NewIncStateEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DModeStatKeyEvents_SinkHelper sink = new _DModeStatKeyEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // The NewIncState field is the one remove_NewIncState matches on.
                sink.m_NewIncStateDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        public void add_NewModeOP(_DModeStatKeyEvents_NewModeOPEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DModeStatKeyEvents_SinkHelper sink = new _DModeStatKeyEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // The NewModeOP field is the one remove_NewModeOP matches on.
                sink.m_NewModeOPDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        public void add_SafetySwitchChanged(_DModeStatKeyEvents_SafetySwitchChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DModeStatKeyEvents_SinkHelper sink = new _DModeStatKeyEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // The SafetySwitchChanged field is the one remove_SafetySwitchChanged matches on.
                sink.m_SafetySwitchChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        public void add_StateChanged(_DModeStatKeyEvents_StateChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DModeStatKeyEvents_SinkHelper sink = new _DModeStatKeyEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // The StateChanged field is the one remove_StateChanged matches on.
                sink.m_StateChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        public void add_StatKeyClick(_DModeStatKeyEvents_StatKeyClickEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DModeStatKeyEvents_SinkHelper sink = new _DModeStatKeyEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // The StatKeyClick field is the one remove_StatKeyClick matches on.
                sink.m_StatKeyClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        public void add_StatKeyDown(_DModeStatKeyEvents_StatKeyDownEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DModeStatKeyEvents_SinkHelper sink = new _DModeStatKeyEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // The StatKeyDown field is the one remove_StatKeyDown matches on.
                sink.m_StatKeyDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        public void add_StatKeyUp(_DModeStatKeyEvents_StatKeyUpEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DModeStatKeyEvents_SinkHelper sink = new _DModeStatKeyEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // The StatKeyUp field is the one remove_StatKeyUp matches on.
                sink.m_StatKeyUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Runs the finalizer body at once, which unadvises every sink. It then tells the garbage
        /// collector not to run the finalizer again. A second Dispose runs the body again, but the
        /// body skips everything once m_ConnectionPoint is null.
        /// </summary>
        public void Dispose()
        {
            // Object.Finalize is protected, so it is found through reflection with NonPublic and
            // Instance flags. Invoking it on this dispatches virtually to this class's destructor
            // below.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unregisters every sink, whichever event it carries, then drops both the connection point
        /// and the list so later calls see the no-subscriber state.
        /// </summary>
        ~_DModeStatKeyEvents_EventProvider()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    // The count is read once, and the loop does not change the list, so every
                    // index stays valid. Example: with three sinks holding cookies c1, c2 and c3,
                    // Unadvise is called with c1, then c2, then c3.
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        _DModeStatKeyEvents_SinkHelper helper = (_DModeStatKeyEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Clearing both fields makes a repeated call skip this block and makes a later
                    // add call Init again.
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }

        /// <summary>
        /// Looks up the connection point for one fixed outgoing interface and starts an empty sink
        /// list. It is only called from an add method, with the lock held, while m_ConnectionPoint
        /// is null.
        /// </summary>
        private void Init()
        {
            // The interface ID is built from a fixed 16-byte array in the Guid byte-array layout.
            // It must match an event interface the container exposes, or FindConnectionPoint
            // fails.
            Guid riid = new Guid(new byte[] { 0x34, 0xf6, 0x45, 0xfa, 0x1a, 0x6d, 0xcf, 0x11, 0x91, 0x8d, 0x0, 0x20, 0xaf, 0x3c, 0x12, 0xce });
            // FindConnectionPoint writes the result straight into the field. If it throws, the
            // list is not created and the calling add method leaves through the exception before
            // reaching Advise.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out this.m_ConnectionPoint);
            // Creating the list after the lookup means every new connection point starts with a
            // fresh, empty list.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Finds the first sink whose CheckModulProc delegate equals the handler, removes it from
        /// the list and unadvises its cookie. A handler that isn't found, or a call made when
        /// nothing is subscribed, changes nothing. If the same delegate was added twice, one call
        /// removes only one of the two registrations.
        /// </summary>
        public void remove_CheckModulProc(_DModeStatKeyEvents_CheckModulProcEventHandler handler)
        {
            lock (this)
            {
                // A null list means no subscriptions exist. cnt becomes 0 and the loop is skipped,
                // so m_ConnectionPoint, which is then null as well, is never touched.
                int cnt = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                int i = 0;
                while (i < cnt)
                {
                    _DModeStatKeyEvents_SinkHelper helper = (_DModeStatKeyEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    // Delegate Equals compares target and method, so a new delegate built from the
                    // same instance and method matches. Sinks registered for other events have
                    // this field null and are skipped.
                    if ((helper.m_CheckModulProcDelegate != null) && helper.m_CheckModulProcDelegate.Equals(handler))
                    {
                        // The sink leaves the list before Unadvise, but the local helper reference
                        // keeps its cookie available for the call.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // cnt was read before RemoveAt, so cnt <= 1 means the list is now empty.
                        // Example: with sinks [A for Help, B for StatKeyUp], removing B sees cnt
                        // 2, so A stays and the connection point is kept. Removing A afterwards
                        // sees cnt 1, so both fields are cleared and the next add calls Init.
                        if (cnt <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        // Only one sink is removed per call.
                        break;
                    }
                    else
                    {
                        // i advances only on a miss, since a hit leaves the loop.
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Same scan as remove_CheckModulProc, matching the DrivesOkChanged field that
        /// add_DrivesOkChanged fills.
        /// </summary>
        public void remove_DrivesOkChanged(_DModeStatKeyEvents_DrivesOkChangedEventHandler handler)
        {
            lock (this)
            {
                int cnt = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                int i = 0;
                while (i < cnt)
                {
                    _DModeStatKeyEvents_SinkHelper helper = (_DModeStatKeyEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    if ((helper.m_DrivesOkChangedDelegate != null) && helper.m_DrivesOkChangedDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        // The cookie ends only this sink's registration; other sinks on the same
                        // connection point keep receiving calls.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (cnt <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                    else
                    {
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Same scan as remove_CheckModulProc, matching the EnableModulProc field.
        /// </summary>
        public void remove_EnableModulProc(_DModeStatKeyEvents_EnableModulProcEventHandler handler)
        {
            lock (this)
            {
                int cnt = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                int i = 0;
                while (i < cnt)
                {
                    _DModeStatKeyEvents_SinkHelper helper = (_DModeStatKeyEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    if ((helper.m_EnableModulProcDelegate != null) && helper.m_EnableModulProcDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (cnt <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                    else
                    {
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Same scan as remove_CheckModulProc, matching the Help field.
        /// </summary>
        public void remove_Help(_DModeStatKeyEvents_HelpEventHandler handler)
        {
            lock (this)
            {
                int cnt = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                int i = 0;
                while (i < cnt)
                {
                    _DModeStatKeyEvents_SinkHelper helper = (_DModeStatKeyEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    if ((helper.m_HelpDelegate != null) && helper.m_HelpDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (cnt <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                    else
                    {
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Same scan as remove_CheckModulProc, matching the InitOK field.
        /// </summary>
        public void remove_InitOK(_DModeStatKeyEvents_InitOKEventHandler handler)
        {
            lock (this)
            {
                int cnt = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                int i = 0;
                while (i < cnt)
                {
                    _DModeStatKeyEvents_SinkHelper helper = (_DModeStatKeyEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    if ((helper.m_InitOKDelegate != null) && helper.m_InitOKDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (cnt <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                    else
                    {
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Same scan as remove_CheckModulProc, matching the NewIncState field.
        /// </summary>
        public void remove_NewIncState(_DModeStatKeyEvents_NewIncStateEventHandler handler)
        {
            lock (this)
            {
                int cnt = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                int i = 0;
                while (i < cnt)
                {
                    _DModeStatKeyEvents_SinkHelper helper = (_DModeStatKeyEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    if ((helper.m_NewIncStateDelegate != null) && helper.m_NewIncStateDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (cnt <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                    else
                    {
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Same scan as remove_CheckModulProc, matching the NewModeOP field.
        /// </summary>
        public void remove_NewModeOP(_DModeStatKeyEvents_NewModeOPEventHandler handler)
        {
            lock (this)
            {
                int cnt = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                int i = 0;
                while (i < cnt)
                {
                    _DModeStatKeyEvents_SinkHelper helper = (_DModeStatKeyEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    if ((helper.m_NewModeOPDelegate != null) && helper.m_NewModeOPDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (cnt <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                    else
                    {
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Same scan as remove_CheckModulProc, matching the SafetySwitchChanged field.
        /// </summary>
        public void remove_SafetySwitchChanged(_DModeStatKeyEvents_SafetySwitchChangedEventHandler handler)
        {
            lock (this)
            {
                int cnt = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                int i = 0;
                while (i < cnt)
                {
                    _DModeStatKeyEvents_SinkHelper helper = (_DModeStatKeyEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    if ((helper.m_SafetySwitchChangedDelegate != null) && helper.m_SafetySwitchChangedDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (cnt <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                    else
                    {
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Same scan as remove_CheckModulProc, matching the StateChanged field.
        /// </summary>
        public void remove_StateChanged(_DModeStatKeyEvents_StateChangedEventHandler handler)
        {
            lock (this)
            {
                int cnt = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                int i = 0;
                while (i < cnt)
                {
                    _DModeStatKeyEvents_SinkHelper helper = (_DModeStatKeyEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    if ((helper.m_StateChangedDelegate != null) && helper.m_StateChangedDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (cnt <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                    else
                    {
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Same scan as remove_CheckModulProc, matching the StatKeyClick field.
        /// </summary>
        public void remove_StatKeyClick(_DModeStatKeyEvents_StatKeyClickEventHandler handler)
        {
            lock (this)
            {
                int cnt = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                int i = 0;
                while (i < cnt)
                {
                    _DModeStatKeyEvents_SinkHelper helper = (_DModeStatKeyEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    if ((helper.m_StatKeyClickDelegate != null) && helper.m_StatKeyClickDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (cnt <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                    else
                    {
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Same scan as remove_CheckModulProc, matching the StatKeyDown field.
        /// </summary>
        public void remove_StatKeyDown(_DModeStatKeyEvents_StatKeyDownEventHandler handler)
        {
            lock (this)
            {
                int cnt = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                int i = 0;
                while (i < cnt)
                {
                    _DModeStatKeyEvents_SinkHelper helper = (_DModeStatKeyEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    if ((helper.m_StatKeyDownDelegate != null) && helper.m_StatKeyDownDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (cnt <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                    else
                    {
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Same scan as remove_CheckModulProc, matching the StatKeyUp field.
        /// </summary>
        public void remove_StatKeyUp(_DModeStatKeyEvents_StatKeyUpEventHandler handler)
        {
            lock (this)
            {
                int cnt = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                int i = 0;
                while (i < cnt)
                {
                    _DModeStatKeyEvents_SinkHelper helper = (_DModeStatKeyEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    if ((helper.m_StatKeyUpDelegate != null) && helper.m_StatKeyUpDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // When this was the last sink of any kind, the connection point is dropped
                        // here as well, just as in the other remove methods.
                        if (cnt <= 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                    else
                    {
                        i++;
                    }
                }
            }
        }
    }
}
