/*
 * Bridges the .NET events of _DEAxisStatKeyEvents_Event to a COM connection point on the object
 * passed to the constructor. Init looks up the connection point lazily, when the first handler is
 * added. Each add_ method creates a separate _DEAxisStatKeyEvents_SinkHelper, advises it, and
 * stores it with its cookie and one delegate. Each remove_ method finds the first sink holding an
 * equal delegate, removes and unadvises it, and drops the connection point and the list when the
 * last sink goes. Dispose and the finalizer unadvise every remaining sink, and all of these paths
 * lock on the provider instance.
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
    internal sealed class _DEAxisStatKeyEvents_EventProvider : _DEAxisStatKeyEvents_Event , IDisposable
    {
        /// <summary>
        /// COM object that exposes the connection points; it is assigned once in the constructor
        /// and used only by Init to find the event connection point.
        /// </summary>
        UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Advised sinks, one per added handler, kept in step with m_ConnectionPoint: Init creates
        /// the list, and the last removal or the finalizer clears both fields together.
        /// </summary>
        ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no connection is active; each add_ method tests this field to decide whether
        /// Init must run first.
        /// </summary>
        UCOMIConnectionPoint m_ConnectionPoint;

        // ----------------------------------------------------------
        //		Constructor
        // ----------------------------------------------------------
        public _DEAxisStatKeyEvents_EventProvider( object  ContainerObject )
        {
            // The cast happens at once, so an object that does not implement the container
            // interface fails here with InvalidCastException rather than on the first add; a null
            // argument passes here and fails only later, in Init.
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer ) ContainerObject;
        }

        private void Init()
        {
            // Interface identifier of the outgoing event interface whose connection point is
            // requested.
            Guid theGuid = new Guid ("FA45F63C-6D1A-11CF-918D-0020AF3C12CE");
            // The connection point found here serves every sink until the last one is removed; the
            // container is not queried again while it is held.
            m_ConnectionPointContainer.FindConnectionPoint( ref theGuid, out m_ConnectionPoint);
            // A fresh list is made on each Init, which runs only when no connection point is held,
            // and that is also when the old list has already been cleared.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Explicit interface events forward += and -= on _DEAxisStatKeyEvents_Event to the public
        /// add_ and remove_ methods, so both routes share the same locking and bookkeeping.
        /// </summary>
        event _DEAxisStatKeyEvents_HelpEventHandler _DEAxisStatKeyEvents_Event.Help { add { add_Help(value); } remove { remove_Help(value); } }
        event _DEAxisStatKeyEvents_InitOKEventHandler _DEAxisStatKeyEvents_Event.InitOK { add { add_InitOK(value); } remove { remove_InitOK(value); } }
        event _DEAxisStatKeyEvents_EnableModulProcEventHandler _DEAxisStatKeyEvents_Event.EnableModulProc { add { add_EnableModulProc(value); } remove { remove_EnableModulProc(value); } }
        event _DEAxisStatKeyEvents_CheckModulProcEventHandler _DEAxisStatKeyEvents_Event.CheckModulProc { add { add_CheckModulProc(value); } remove { remove_CheckModulProc(value); } }
        event _DEAxisStatKeyEvents_StatKeyClickEventHandler _DEAxisStatKeyEvents_Event.StatKeyClick { add { add_StatKeyClick(value); } remove { remove_StatKeyClick(value); } }
        event _DEAxisStatKeyEvents_StatKeyDownEventHandler _DEAxisStatKeyEvents_Event.StatKeyDown { add { add_StatKeyDown(value); } remove { remove_StatKeyDown(value); } }
        event _DEAxisStatKeyEvents_StatKeyUpEventHandler _DEAxisStatKeyEvents_Event.StatKeyUp { add { add_StatKeyUp(value); } remove { remove_StatKeyUp(value); } }
        event _DEAxisStatKeyEvents_StateChangedEventHandler _DEAxisStatKeyEvents_Event.StateChanged { add { add_StateChanged(value); } remove { remove_StateChanged(value); } }

        /// <summary>
        /// Adds a new event handler for the Help event.
        /// </summary>
        public void add_Help (_DEAxisStatKeyEvents_HelpEventHandler HelpDelegate)
        {
            // Locking the instance serializes the adds, the removes and the finalizer, all of
            // which read and replace the connection point and list fields.
            lock(this)
            {
                // The first handler for any of the eight events triggers the connection point
                // lookup; later adds reuse it.
                if (m_ConnectionPoint == null) Init ();

                // Each handler gets its own sink and its own connection, so three handlers produce
                // three Advise calls and three cookies, even when all three are on one event.
                _DEAxisStatKeyEvents_SinkHelper aEventSink = new _DEAxisStatKeyEvents_SinkHelper();
                int cookie;

                // Advise runs before the delegate is stored, so an event that arrives in between
                // reaches a sink whose delegate is still null and is dropped by the sink's null
                // check; if Advise throws, the sink is never added to the list.
                m_ConnectionPoint.Advise( aEventSink, out cookie );
                // The cookie is stored so that remove_ and the finalizer can pass it to Unadvise.
                aEventSink.m_dwCookie = cookie;
                aEventSink.m_HelpDelegate = HelpDelegate;
                m_aEventSinkHelpers.Add( aEventSink );
            }
        }

        /// <summary>
        /// Removes an event handler from the Help event.
        /// </summary>
        public void remove_Help (_DEAxisStatKeyEvents_HelpEventHandler HelpDelegate)
        {
            // Takes the same lock as the add_ methods, so the list cannot change during the scan.
            lock(this)
            {
                // A null list means nothing is connected, so aCount is 0 and the loop does not
                // run; removing a handler that was never added is likewise a no-op.
                int aCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for( int i = 0; i < aCount; i++ )
                {
                    _DEAxisStatKeyEvents_SinkHelper aEventSink = (_DEAxisStatKeyEvents_SinkHelper) m_aEventSinkHelpers[i];
                    // Delegate equality compares target and method, so an equal but separately
                    // created delegate still matches; only the first matching sink is removed, so
                    // a handler added twice needs two removals.
                    if (aEventSink.m_HelpDelegate != null && aEventSink.m_HelpDelegate.Equals (HelpDelegate) )
                    {
                        // Taking the sink out of the list and unadvising its stored cookie end
                        // this handler's connection, while the other sinks on the same connection
                        // point stay advised.
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( aEventSink.m_dwCookie );
                        // aCount was read before RemoveAt, so 1 means the list is now empty: with
                        // sinks [A] and A removed, both fields become null and the next add_ runs
                        // Init again.
                        if (aCount == 1) // release held objects.
                        {
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Stopping here is required: after RemoveAt the indices shift and aCount
                        // is stale. With 2 sinks and a match at i=0, the loop would otherwise read
                        // index 1 of a one-element list, or read a null list after the release
                        // branch.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a new event handler for the InitOK event.
        /// </summary>
        public void add_InitOK (_DEAxisStatKeyEvents_InitOKEventHandler InitOKDelegate)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null) Init ();

                _DEAxisStatKeyEvents_SinkHelper aEventSink = new _DEAxisStatKeyEvents_SinkHelper();
                int cookie;

                // The cookie comes back through the out parameter and identifies this one advise
                // on the connection point, which is what later lets Unadvise target this sink
                // alone.
                m_ConnectionPoint.Advise( aEventSink, out cookie );
                aEventSink.m_dwCookie = cookie;
                aEventSink.m_InitOKDelegate = InitOKDelegate;
                m_aEventSinkHelpers.Add( aEventSink );
            }
        }

        /// <summary>
        /// Removes an event handler from the InitOK event.
        /// </summary>
        public void remove_InitOK (_DEAxisStatKeyEvents_InitOKEventHandler InitOKDelegate)
        {
            lock(this)
            {
                // With two InitOK sinks and one Help sink, aCount is 3; a match at i=1 removes and
                // unadvises that sink and keeps the connection point, because aCount is not 1.
                int aCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for( int i = 0; i < aCount; i++ )
                {
                    _DEAxisStatKeyEvents_SinkHelper aEventSink = (_DEAxisStatKeyEvents_SinkHelper) m_aEventSinkHelpers[i];
                    // The null check skips sinks that carry another event's delegate, since each
                    // sink has only one delegate field set.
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
        /// Adds a new event handler for the EnableModulProc event.
        /// </summary>
        public void add_EnableModulProc (_DEAxisStatKeyEvents_EnableModulProcEventHandler EnableModulProcDelegate)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null) Init ();

                _DEAxisStatKeyEvents_SinkHelper aEventSink = new _DEAxisStatKeyEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise( aEventSink, out cookie );
                aEventSink.m_dwCookie = cookie;
                // Only this delegate field is set and the other seven stay null, so the sink
                // ignores every other event it is advised for.
                aEventSink.m_EnableModulProcDelegate = EnableModulProcDelegate;
                m_aEventSinkHelpers.Add( aEventSink );
            }
        }

        /// <summary>
        /// Removes an event handler from the EnableModulProc event.
        /// </summary>
        public void remove_EnableModulProc (_DEAxisStatKeyEvents_EnableModulProcEventHandler EnableModulProcDelegate)
        {
            lock(this)
            {
                int aCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for( int i = 0; i < aCount; i++ )
                {
                    _DEAxisStatKeyEvents_SinkHelper aEventSink = (_DEAxisStatKeyEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if (aEventSink.m_EnableModulProcDelegate != null && aEventSink.m_EnableModulProcDelegate.Equals (EnableModulProcDelegate) )
                    {
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( aEventSink.m_dwCookie );
                        // The release branch also drops the connection point reference, so the
                        // next add_ for any event looks it up again through the container.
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
        public void add_CheckModulProc (_DEAxisStatKeyEvents_CheckModulProcEventHandler CheckModulProcDelegate)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null) Init ();

                _DEAxisStatKeyEvents_SinkHelper aEventSink = new _DEAxisStatKeyEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise( aEventSink, out cookie );
                aEventSink.m_dwCookie = cookie;
                aEventSink.m_CheckModulProcDelegate = CheckModulProcDelegate;
                m_aEventSinkHelpers.Add( aEventSink );
            }
        }

        /// <summary>
        /// Removes an event handler from the CheckModulProc event.
        /// </summary>
        public void remove_CheckModulProc (_DEAxisStatKeyEvents_CheckModulProcEventHandler CheckModulProcDelegate)
        {
            lock(this)
            {
                int aCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for( int i = 0; i < aCount; i++ )
                {
                    _DEAxisStatKeyEvents_SinkHelper aEventSink = (_DEAxisStatKeyEvents_SinkHelper) m_aEventSinkHelpers[i];
                    // Passing null removes nothing, because a stored delegate never equals null.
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
        /// Adds a new event handler for the StatKeyClick event.
        /// </summary>
        public void add_StatKeyClick (_DEAxisStatKeyEvents_StatKeyClickEventHandler StatKeyClickDelegate)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null) Init ();

                _DEAxisStatKeyEvents_SinkHelper aEventSink = new _DEAxisStatKeyEvents_SinkHelper();
                int cookie;

                // Every advised sink receives every event the source fires: with four sinks
                // connected, one StatKeyClick reaches all four, and only the sinks holding a click
                // delegate forward it.
                m_ConnectionPoint.Advise( aEventSink, out cookie );
                aEventSink.m_dwCookie = cookie;
                aEventSink.m_StatKeyClickDelegate = StatKeyClickDelegate;
                m_aEventSinkHelpers.Add( aEventSink );
            }
        }

        /// <summary>
        /// Removes an event handler from the StatKeyClick event.
        /// </summary>
        public void remove_StatKeyClick (_DEAxisStatKeyEvents_StatKeyClickEventHandler StatKeyClickDelegate)
        {
            lock(this)
            {
                int aCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for( int i = 0; i < aCount; i++ )
                {
                    _DEAxisStatKeyEvents_SinkHelper aEventSink = (_DEAxisStatKeyEvents_SinkHelper) m_aEventSinkHelpers[i];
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
        /// Adds a new event handler for the StatKeyDown event.
        /// </summary>
        public void add_StatKeyDown (_DEAxisStatKeyEvents_StatKeyDownEventHandler StatKeyDownDelegate)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null) Init ();

                _DEAxisStatKeyEvents_SinkHelper aEventSink = new _DEAxisStatKeyEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise( aEventSink, out cookie );
                aEventSink.m_dwCookie = cookie;
                aEventSink.m_StatKeyDownDelegate = StatKeyDownDelegate;
                m_aEventSinkHelpers.Add( aEventSink );
            }
        }

        /// <summary>
        /// Removes an event handler from the StatKeyDown event.
        /// </summary>
        public void remove_StatKeyDown (_DEAxisStatKeyEvents_StatKeyDownEventHandler StatKeyDownDelegate)
        {
            lock(this)
            {
                int aCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for( int i = 0; i < aCount; i++ )
                {
                    _DEAxisStatKeyEvents_SinkHelper aEventSink = (_DEAxisStatKeyEvents_SinkHelper) m_aEventSinkHelpers[i];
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
        /// Adds a new event handler for the StatKeyUp event.
        /// </summary>
        public void add_StatKeyUp (_DEAxisStatKeyEvents_StatKeyUpEventHandler StatKeyUpDelegate)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null) Init ();

                _DEAxisStatKeyEvents_SinkHelper aEventSink = new _DEAxisStatKeyEvents_SinkHelper();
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
        public void remove_StatKeyUp (_DEAxisStatKeyEvents_StatKeyUpEventHandler StatKeyUpDelegate)
        {
            lock(this)
            {
                int aCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for( int i = 0; i < aCount; i++ )
                {
                    _DEAxisStatKeyEvents_SinkHelper aEventSink = (_DEAxisStatKeyEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if (aEventSink.m_StatKeyUpDelegate != null && aEventSink.m_StatKeyUpDelegate.Equals (StatKeyUpDelegate) )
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
        /// Adds a new event handler for the StateChanged event.
        /// </summary>
        public void add_StateChanged (_DEAxisStatKeyEvents_StateChangedEventHandler StateChangedDelegate)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null) Init ();

                _DEAxisStatKeyEvents_SinkHelper aEventSink = new _DEAxisStatKeyEvents_SinkHelper();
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
        public void remove_StateChanged (_DEAxisStatKeyEvents_StateChangedEventHandler StateChangedDelegate)
        {
            lock(this)
            {
                int aCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for( int i = 0; i < aCount; i++ )
                {
                    _DEAxisStatKeyEvents_SinkHelper aEventSink = (_DEAxisStatKeyEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if (aEventSink.m_StateChangedDelegate != null && aEventSink.m_StateChangedDelegate.Equals (StateChangedDelegate) )
                    {
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( aEventSink.m_dwCookie );
                        // When the last sink of any event is removed here, the provider returns to
                        // the state it had right after construction.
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
            // Invokes Finalize on this instance through reflection; the method is virtual, so the
            // call reaches this class's finalizer and its body unadvises every remaining sink.
            typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            // Once the cleanup has run, the garbage collector is told not to run it again; a
            // further Dispose call finds m_ConnectionPoint null and does nothing.
            System.GC.SuppressFinalize (this);
        }

        /// <summary>
        /// Ends all remaining connections, whether it is reached through Dispose or run by the
        /// garbage collector.
        /// </summary>
        ~_DEAxisStatKeyEvents_EventProvider()
        {
            lock(this)
            {
                // A null connection point means no sink is advised and the list is null too, so
                // there is nothing to release and the list must not be read.
                if (m_ConnectionPoint != null)
                {
                    // Unlike remove_, this loop walks the list without removing entries, so the
                    // index and the count stay valid for the whole loop.
                    int aCount = m_aEventSinkHelpers.Count;
                    for( int i = 0; i < aCount; i++ )
                    {
                        _DEAxisStatKeyEvents_SinkHelper aEventSink = (_DEAxisStatKeyEvents_SinkHelper) m_aEventSinkHelpers[i];
                        // Each sink's own cookie is handed back; with two sinks stored, both
                        // Unadvise calls run before the fields are cleared.
                        m_ConnectionPoint.Unadvise( aEventSink.m_dwCookie );
                    }
                    // Clearing both fields makes any later Dispose or finalizer pass skip the
                    // loop.
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
