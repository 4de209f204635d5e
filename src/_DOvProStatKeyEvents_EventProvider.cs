/*
 * Lets .NET code subscribe to the events of a COM object by turning each added handler into its
 * own advised sink. The constructor only keeps the container. The first add runs Init, which looks
 * up the connection point and creates the sink list. Every add then calls Advise with a new sink
 * that holds the returned cookie and one delegate. A remove finds the first sink whose delegate
 * for that event equals the given one, unadvises its cookie and drops it. Removing the last sink
 * releases the connection point and the list, so a later add starts over. Every add and remove,
 * and the finalizer that Dispose runs, locks on the provider.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Reflection;
namespace PrimaryInterOp.MoveStatKey
{
    /// <summary>
    /// Helper class for connecting to COM connection points.
    /// </summary>
    internal sealed class _DOvProStatKeyEvents_EventProvider : _DOvProStatKeyEvents_Event , IDisposable
    {
        /// <summary>
        /// Cast from the object given to the constructor. Only Init uses it, to find the connection
        /// point.
        /// </summary>
        UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink per added handler, in the order added. It is null before the first add
        /// and again after the last remove or the finalizer.
        /// </summary>
        ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not yet initialised or fully released. The add methods test it to decide
        /// whether Init must run, so it and the sink list are set and cleared together.
        /// </summary>
        UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Each explicit interface event forwards to the matching public add_ or remove_ method, so
        /// += and -= through the interface use the same locking and sink bookkeeping.
        /// </summary>
        event _DOvProStatKeyEvents_HelpEventHandler _DOvProStatKeyEvents_Event.Help { add { add_Help(value); } remove { remove_Help(value); } }
        event _DOvProStatKeyEvents_InitOKEventHandler _DOvProStatKeyEvents_Event.InitOK { add { add_InitOK(value); } remove { remove_InitOK(value); } }
        event _DOvProStatKeyEvents_EnableModulProcEventHandler _DOvProStatKeyEvents_Event.EnableModulProc { add { add_EnableModulProc(value); } remove { remove_EnableModulProc(value); } }
        event _DOvProStatKeyEvents_CheckModulProcEventHandler _DOvProStatKeyEvents_Event.CheckModulProc { add { add_CheckModulProc(value); } remove { remove_CheckModulProc(value); } }
        event _DOvProStatKeyEvents_StatKeyClickEventHandler _DOvProStatKeyEvents_Event.StatKeyClick { add { add_StatKeyClick(value); } remove { remove_StatKeyClick(value); } }
        event _DOvProStatKeyEvents_StatKeyDownEventHandler _DOvProStatKeyEvents_Event.StatKeyDown { add { add_StatKeyDown(value); } remove { remove_StatKeyDown(value); } }
        event _DOvProStatKeyEvents_StatKeyUpEventHandler _DOvProStatKeyEvents_Event.StatKeyUp { add { add_StatKeyUp(value); } remove { remove_StatKeyUp(value); } }
        event _DOvProStatKeyEvents_StateChangedEventHandler _DOvProStatKeyEvents_Event.StateChanged { add { add_StateChanged(value); } remove { remove_StateChanged(value); } }
        event _DOvProStatKeyEvents_NewValueEventHandler _DOvProStatKeyEvents_Event.NewValue { add { add_NewValue(value); } remove { remove_NewValue(value); } }

        // ----------------------------------------------------------
        //		Constructor
        // ----------------------------------------------------------
        public _DOvProStatKeyEvents_EventProvider( object  ContainerObject )
        {
            // Only the container is stored, and no connection point is looked up until the first
            // handler is added. If the object does not implement the interface, this cast throws
            // InvalidCastException while the provider is being built.
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer ) ContainerObject;
        }

        /// <summary>
        /// Runs under the caller's lock whenever the connection point is null.
        /// </summary>
        private void Init()
        {
            // The GUID passed to FindConnectionPoint selects which outgoing interface of the
            // container the sinks are advised on.
            Guid theGuid = new Guid ("FA45F642-6D1A-11CF-918D-0020AF3C12CE");
            // The out value is stored without a null check, so if the lookup yields
            // nothing the first Advise call below fails.
            m_ConnectionPointContainer.FindConnectionPoint( ref theGuid, out m_ConnectionPoint);
            // A new list is made each time, so running Init again after a full release starts with
            // no stale sinks.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Adds a new event handler for the NewValue event.
        /// </summary>
        public void add_NewValue (_DOvProStatKeyEvents_NewValueEventHandler NewValueDelegate)
        {
            // Locking on the provider keeps the lazy Init, the Advise and the list append from
            // interleaving with other adds, removes or the finalizer on another thread.
            lock(this)
            {
                // Set-up happens on first use, and again after the last handler was removed,
                // because that path nulls the connection point.
                if (m_ConnectionPoint == null) Init ();

                // Each handler gets its own sink and its own cookie, and only this event's
                // delegate field is assigned on that sink.
                _DOvProStatKeyEvents_SinkHelper aEventSink = new _DOvProStatKeyEvents_SinkHelper();
                int cookie;

                // Advise runs before the sink is recorded, so if it throws, the list is unchanged
                // and no cookie is kept.
                m_ConnectionPoint.Advise( aEventSink, out cookie );
                // The cookie is kept on the sink so the matching remove can hand it to Unadvise.
                aEventSink.m_dwCookie = cookie;
                aEventSink.m_NewValueDelegate = NewValueDelegate;
                // Adding the same delegate twice advises two sinks, so the handler is registered
                // twice and needs two removes.
                m_aEventSinkHelpers.Add( aEventSink );
            }
        }

        /// <summary>
        /// Removes an event handler from the NewValue event.
        /// </summary>
        public void remove_NewValue (_DOvProStatKeyEvents_NewValueEventHandler NewValueDelegate)
        {
            lock(this)
            {
                // With no list, either before the first add or after a full release, the count is
                // 0 and the call does nothing.
                int aCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for( int i = 0; i < aCount; i++ )
                {
                    _DOvProStatKeyEvents_SinkHelper aEventSink = (_DOvProStatKeyEvents_SinkHelper) m_aEventSinkHelpers[i];
                    // Delegate Equals compares target and method, so a new delegate built from the
                    // same method and object still matches. The null check skips sinks made for
                    // other events, whose NewValue field is unset.
                    if (aEventSink.m_NewValueDelegate != null && aEventSink.m_NewValueDelegate.Equals (NewValueDelegate) )
                    {
                        // Removing at index i does not upset the loop, because the loop breaks
                        // right after and never uses the cached count or the index again.
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( aEventSink.m_dwCookie );
                        // aCount is the size before RemoveAt, so 1 means the list is now empty.
                        // For example, with one sink for NewValue and one for StateChanged, aCount
                        // is 2 and the connection point stays.
                        if (aCount == 1) // release held objects.
                        {
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Only the first matching sink is removed per call, so a handler added
                        // twice keeps one registration.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a new event handler for the StateChanged event.
        /// </summary>
        public void add_StateChanged (_DOvProStatKeyEvents_StateChangedEventHandler StateChangedDelegate)
        {
            lock(this)
            {
                // Same steps as add_NewValue: lazy Init, a new sink, Advise, then record the
                // cookie and delegate.
                if (m_ConnectionPoint == null) Init ();

                _DOvProStatKeyEvents_SinkHelper aEventSink = new _DOvProStatKeyEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise( aEventSink, out cookie );
                aEventSink.m_dwCookie = cookie;
                aEventSink.m_StateChangedDelegate = StateChangedDelegate;
                m_aEventSinkHelpers.Add( aEventSink );
            }
        }

        /// <summary>
        /// Removes an event handler from the StateChanged event.
        /// </summary>
        public void remove_StateChanged (_DOvProStatKeyEvents_StateChangedEventHandler StateChangedDelegate)
        {
            lock(this)
            {
                int aCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for( int i = 0; i < aCount; i++ )
                {
                    _DOvProStatKeyEvents_SinkHelper aEventSink = (_DOvProStatKeyEvents_SinkHelper) m_aEventSinkHelpers[i];
                    // Matches only sinks whose StateChanged delegate is set and equal. A sink
                    // added for another event is skipped even if it wraps the same method.
                    if (aEventSink.m_StateChangedDelegate != null && aEventSink.m_StateChangedDelegate.Equals (StateChangedDelegate) )
                    {
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( aEventSink.m_dwCookie );
                        // This test counts sinks of every event, so the connection point is
                        // released only when no handler of any kind is left.
                        if (aCount == 1) // release held objects.
                        {
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a new event handler for the StatKeyUp event.
        /// </summary>
        public void add_StatKeyUp (_DOvProStatKeyEvents_StatKeyUpEventHandler StatKeyUpDelegate)
        {
            lock(this)
            {
                // A handler added after a full release makes Init fetch the connection point again
                // before this Advise.
                if (m_ConnectionPoint == null) Init ();

                _DOvProStatKeyEvents_SinkHelper aEventSink = new _DOvProStatKeyEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise( aEventSink, out cookie );
                aEventSink.m_dwCookie = cookie;
                aEventSink.m_StatKeyUpDelegate = StatKeyUpDelegate;
                m_aEventSinkHelpers.Add( aEventSink );
            }
        }

        /// <summary>
        /// Removes an event handler from the StatKeyUp event.
        /// </summary>
        public void remove_StatKeyUp (_DOvProStatKeyEvents_StatKeyUpEventHandler StatKeyUpDelegate)
        {
            lock(this)
            {
                int aCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for( int i = 0; i < aCount; i++ )
                {
                    _DOvProStatKeyEvents_SinkHelper aEventSink = (_DOvProStatKeyEvents_SinkHelper) m_aEventSinkHelpers[i];
                    // Compares the StatKeyUp field only, so a StatKeyDown or StatKeyClick sink
                    // holding the same delegate is left alone.
                    if (aEventSink.m_StatKeyUpDelegate != null && aEventSink.m_StatKeyUpDelegate.Equals (StatKeyUpDelegate) )
                    {
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( aEventSink.m_dwCookie );
                        // As in remove_NewValue, aCount is the count before RemoveAt, so this
                        // branch runs only for the last remaining sink.
                        if (aCount == 1) // release held objects.
                        {
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a new event handler for the StatKeyDown event.
        /// </summary>
        public void add_StatKeyDown (_DOvProStatKeyEvents_StatKeyDownEventHandler StatKeyDownDelegate)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null) Init ();

                _DOvProStatKeyEvents_SinkHelper aEventSink = new _DOvProStatKeyEvents_SinkHelper();
                int cookie;

                // If Advise throws here, no sink is added and the list keeps its earlier entries.
                m_ConnectionPoint.Advise( aEventSink, out cookie );
                aEventSink.m_dwCookie = cookie;
                aEventSink.m_StatKeyDownDelegate = StatKeyDownDelegate;
                m_aEventSinkHelpers.Add( aEventSink );
            }
        }

        /// <summary>
        /// Removes an event handler from the StatKeyDown event.
        /// </summary>
        public void remove_StatKeyDown (_DOvProStatKeyEvents_StatKeyDownEventHandler StatKeyDownDelegate)
        {
            lock(this)
            {
                int aCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for( int i = 0; i < aCount; i++ )
                {
                    _DOvProStatKeyEvents_SinkHelper aEventSink = (_DOvProStatKeyEvents_SinkHelper) m_aEventSinkHelpers[i];
                    // A handler never added for StatKeyDown matches no sink, and the loop ends
                    // without any Unadvise.
                    if (aEventSink.m_StatKeyDownDelegate != null && aEventSink.m_StatKeyDownDelegate.Equals (StatKeyDownDelegate) )
                    {
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( aEventSink.m_dwCookie );
                        if (aCount == 1) // release held objects.
                        {
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a new event handler for the StatKeyClick event.
        /// </summary>
        public void add_StatKeyClick (_DOvProStatKeyEvents_StatKeyClickEventHandler StatKeyClickDelegate)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null) Init ();

                _DOvProStatKeyEvents_SinkHelper aEventSink = new _DOvProStatKeyEvents_SinkHelper();
                int cookie;

                // The out cookie is copied onto the sink right away, while the lock is still held.
                m_ConnectionPoint.Advise( aEventSink, out cookie );
                aEventSink.m_dwCookie = cookie;
                aEventSink.m_StatKeyClickDelegate = StatKeyClickDelegate;
                m_aEventSinkHelpers.Add( aEventSink );
            }
        }

        /// <summary>
        /// Removes an event handler from the StatKeyClick event.
        /// </summary>
        public void remove_StatKeyClick (_DOvProStatKeyEvents_StatKeyClickEventHandler StatKeyClickDelegate)
        {
            lock(this)
            {
                int aCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for( int i = 0; i < aCount; i++ )
                {
                    _DOvProStatKeyEvents_SinkHelper aEventSink = (_DOvProStatKeyEvents_SinkHelper) m_aEventSinkHelpers[i];
                    // Scanning in list order, the earliest added matching sink is the one removed.
                    if (aEventSink.m_StatKeyClickDelegate != null && aEventSink.m_StatKeyClickDelegate.Equals (StatKeyClickDelegate) )
                    {
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( aEventSink.m_dwCookie );
                        if (aCount == 1) // release held objects.
                        {
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a new event handler for the CheckModulProc event.
        /// </summary>
        public void add_CheckModulProc (_DOvProStatKeyEvents_CheckModulProcEventHandler CheckModulProcDelegate)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null) Init ();

                _DOvProStatKeyEvents_SinkHelper aEventSink = new _DOvProStatKeyEvents_SinkHelper();
                int cookie;

                // Each CheckModulProc handler is advised on the same connection point as the other
                // events' sinks.
                m_ConnectionPoint.Advise( aEventSink, out cookie );
                aEventSink.m_dwCookie = cookie;
                aEventSink.m_CheckModulProcDelegate = CheckModulProcDelegate;
                m_aEventSinkHelpers.Add( aEventSink );
            }
        }

        /// <summary>
        /// Removes an event handler from the CheckModulProc event.
        /// </summary>
        public void remove_CheckModulProc (_DOvProStatKeyEvents_CheckModulProcEventHandler CheckModulProcDelegate)
        {
            lock(this)
            {
                int aCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for( int i = 0; i < aCount; i++ )
                {
                    _DOvProStatKeyEvents_SinkHelper aEventSink = (_DOvProStatKeyEvents_SinkHelper) m_aEventSinkHelpers[i];
                    // The null check is needed because most sinks in the list were made for other
                    // events and hold null here.
                    if (aEventSink.m_CheckModulProcDelegate != null && aEventSink.m_CheckModulProcDelegate.Equals (CheckModulProcDelegate) )
                    {
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( aEventSink.m_dwCookie );
                        if (aCount == 1) // release held objects.
                        {
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a new event handler for the EnableModulProc event.
        /// </summary>
        public void add_EnableModulProc (_DOvProStatKeyEvents_EnableModulProcEventHandler EnableModulProcDelegate)
        {
            lock(this)
            {
                // Init also runs here if no handler for any event has been added yet.
                if (m_ConnectionPoint == null) Init ();

                _DOvProStatKeyEvents_SinkHelper aEventSink = new _DOvProStatKeyEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise( aEventSink, out cookie );
                aEventSink.m_dwCookie = cookie;
                aEventSink.m_EnableModulProcDelegate = EnableModulProcDelegate;
                m_aEventSinkHelpers.Add( aEventSink );
            }
        }

        /// <summary>
        /// Removes an event handler from the EnableModulProc event.
        /// </summary>
        public void remove_EnableModulProc (_DOvProStatKeyEvents_EnableModulProcEventHandler EnableModulProcDelegate)
        {
            lock(this)
            {
                int aCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for( int i = 0; i < aCount; i++ )
                {
                    _DOvProStatKeyEvents_SinkHelper aEventSink = (_DOvProStatKeyEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if (aEventSink.m_EnableModulProcDelegate != null && aEventSink.m_EnableModulProcDelegate.Equals (EnableModulProcDelegate) )
                    {
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( aEventSink.m_dwCookie );
                        // After this release, the next add for any event creates a fresh list
                        // through Init.
                        if (aCount == 1) // release held objects.
                        {
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a new event handler for the InitOK event.
        /// </summary>
        public void add_InitOK (_DOvProStatKeyEvents_InitOKEventHandler InitOKDelegate)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null) Init ();

                _DOvProStatKeyEvents_SinkHelper aEventSink = new _DOvProStatKeyEvents_SinkHelper();
                int cookie;

                // Every InitOK handler is advised separately, so the number of cookies equals the
                // number of live handlers.
                m_ConnectionPoint.Advise( aEventSink, out cookie );
                aEventSink.m_dwCookie = cookie;
                aEventSink.m_InitOKDelegate = InitOKDelegate;
                m_aEventSinkHelpers.Add( aEventSink );
            }
        }

        /// <summary>
        /// Removes an event handler from the InitOK event.
        /// </summary>
        public void remove_InitOK (_DOvProStatKeyEvents_InitOKEventHandler InitOKDelegate)
        {
            lock(this)
            {
                int aCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for( int i = 0; i < aCount; i++ )
                {
                    _DOvProStatKeyEvents_SinkHelper aEventSink = (_DOvProStatKeyEvents_SinkHelper) m_aEventSinkHelpers[i];
                    // Equality uses the delegate's own Equals, so a multicast delegate matches
                    // only an equal multicast delegate.
                    if (aEventSink.m_InitOKDelegate != null && aEventSink.m_InitOKDelegate.Equals (InitOKDelegate) )
                    {
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( aEventSink.m_dwCookie );
                        if (aCount == 1) // release held objects.
                        {
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a new event handler for the Help event.
        /// </summary>
        public void add_Help (_DOvProStatKeyEvents_HelpEventHandler HelpDelegate)
        {
            lock(this)
            {
                // Help is the last event handled the same way as the others: lazy Init, a new
                // sink, Advise, and a list append.
                if (m_ConnectionPoint == null) Init ();

                _DOvProStatKeyEvents_SinkHelper aEventSink = new _DOvProStatKeyEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise( aEventSink, out cookie );
                aEventSink.m_dwCookie = cookie;
                aEventSink.m_HelpDelegate = HelpDelegate;
                m_aEventSinkHelpers.Add( aEventSink );
            }
        }

        /// <summary>
        /// Removes an event handler from the Help event.
        /// </summary>
        public void remove_Help (_DOvProStatKeyEvents_HelpEventHandler HelpDelegate)
        {
            lock(this)
            {
                int aCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for( int i = 0; i < aCount; i++ )
                {
                    _DOvProStatKeyEvents_SinkHelper aEventSink = (_DOvProStatKeyEvents_SinkHelper) m_aEventSinkHelpers[i];
                    // Removing a Help handler that is not registered leaves both the list and the
                    // connection point untouched.
                    if (aEventSink.m_HelpDelegate != null && aEventSink.m_HelpDelegate.Equals (HelpDelegate) )
                    {
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( aEventSink.m_dwCookie );
                        if (aCount == 1) // release held objects.
                        {
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        // ----------------------------------------------------------------------
        /// <summary>
        /// Implements IDisposable.Dispose for automatic disposal in 'using' blocks.
        /// </summary>
        public void Dispose( )
        {
            // Runs this provider's finalizer through reflection, which unadvises every subscription
            // still advised, then stops the runtime from finalizing this instance again.
            typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            // Because the finalizer body has already cleared both fields, a later remove finds no
            // list and a later add initialises anew.
            System.GC.SuppressFinalize (this);
        }

        /// <summary>
        /// Unadvises every sink still in the list, then drops both references under the same lock
        /// as the add and remove methods.
        /// </summary>
        ~_DOvProStatKeyEvents_EventProvider()
        {
            lock(this)
            {
                // A null connection point means nothing is advised, so there is nothing to undo. A
                // non-null one implies Init also created the list.
                if (m_ConnectionPoint != null)
                {
                    // Unlike the remove methods, this loop unadvises every sink, including several
                    // for the same event.
                    int aCount = m_aEventSinkHelpers.Count;
                    for( int i = 0; i < aCount; i++ )
                    {
                        _DOvProStatKeyEvents_SinkHelper aEventSink = (_DOvProStatKeyEvents_SinkHelper) m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise( aEventSink.m_dwCookie );
                    }
                    // Clearing both fields leaves the same state as after the last remove, so a
                    // later add runs Init again.
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
