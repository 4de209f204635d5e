/*
 * Exposes the COM object's StatKey events as .NET events by connecting sink helpers through a COM
 * connection point. Each add_ method finds the connection point on first use in the container
 * passed to the constructor, creates a sink helper, calls Advise, and stores the returned cookie
 * and the handler in a shared helper list. Each remove_ method finds the first helper holding an
 * equal delegate for that event and unadvises its cookie. When that helper was the last one, the
 * connection point and the list are both cleared, so the next add starts over with Init. The add,
 * remove and cleanup paths all lock on the instance, and Dispose or the finalizer unadvises any
 * helpers that remain.
 */
namespace PrimaryInterOp.MoveStatKey
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Reflection;
	
	/// <summary>
	/// Implements the event interface explicitly, so subscribers reach these events only through
	/// _DIncStatKeyEvents_Event; Dispose drives the same cleanup as the finalizer.
	/// </summary>
	internal sealed class _DIncStatKeyEvents_EventProvider : _DIncStatKeyEvents_Event , IDisposable
	{
		/// <summary>
		/// Set once by the constructor and kept for the object's lifetime; Init uses it each time
		/// the connection point has to be found again.
		/// </summary>
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per subscription, whatever its event. In each helper only the
		/// delegate field for its own event is set, next to its Advise cookie. Null until the first
		/// Init and again after the last removal.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means not connected: before the first add and after the last remove. Every add_
		/// method tests it to decide whether Init must run first.
		/// </summary>
		private UCOMIConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Each explicit accessor forwards to the matching public add_ or remove_ method, so the
		/// public methods and the event syntax share one locking and bookkeeping path.
		/// </summary>
		event _DIncStatKeyEvents_HelpEventHandler _DIncStatKeyEvents_Event.Help { add { add_Help(value); } remove { remove_Help(value); } }
		event _DIncStatKeyEvents_InitOKEventHandler _DIncStatKeyEvents_Event.InitOK { add { add_InitOK(value); } remove { remove_InitOK(value); } }
		event _DIncStatKeyEvents_EnableModulProcEventHandler _DIncStatKeyEvents_Event.EnableModulProc { add { add_EnableModulProc(value); } remove { remove_EnableModulProc(value); } }
		event _DIncStatKeyEvents_CheckModulProcEventHandler _DIncStatKeyEvents_Event.CheckModulProc { add { add_CheckModulProc(value); } remove { remove_CheckModulProc(value); } }
		event _DIncStatKeyEvents_StatKeyClickEventHandler _DIncStatKeyEvents_Event.StatKeyClick { add { add_StatKeyClick(value); } remove { remove_StatKeyClick(value); } }
		event _DIncStatKeyEvents_StatKeyDownEventHandler _DIncStatKeyEvents_Event.StatKeyDown { add { add_StatKeyDown(value); } remove { remove_StatKeyDown(value); } }
		event _DIncStatKeyEvents_StatKeyUpEventHandler _DIncStatKeyEvents_Event.StatKeyUp { add { add_StatKeyUp(value); } remove { remove_StatKeyUp(value); } }
		event _DIncStatKeyEvents_StateChangedEventHandler _DIncStatKeyEvents_Event.StateChanged { add { add_StateChanged(value); } remove { remove_StateChanged(value); } }
		/// <summary>
		/// Called only under the instance lock, from an add_ method that found m_ConnectionPoint
		/// null.
		/// </summary>
		private void Init()
		{
			// The GUID names the outgoing interface whose connection point is requested; its bytes
			// are passed through unchanged.
			Guid g = new Guid ( new byte[] { 0x4a, 0xf6, 0x45, 0xfa, 0x1a, 0x6d, 0xcf, 0x11, 0x91, 0x8d, 0x0, 0x20, 0xaf, 0x3c, 0x12, 0xce } );
			m_ConnectionPointContainer.FindConnectionPoint ( ref g, out m_ConnectionPoint );
			// A fresh list is made here because the last removal sets the list to null together
			// with the connection point.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Every add_ method follows this pattern and differs only in which delegate field it sets
		/// on the helper.
		/// </summary>
		public void add_StateChanged ( _DIncStatKeyEvents_StateChangedEventHandler handler )
		{
			lock ( this )
			{
				if ( m_ConnectionPoint == null )
				{
					Init();
				}
				// Every handler gets its own helper and its own Advise call. Adding the same
				// handler twice therefore makes two connections, and it takes two removals to drop
				// both.
				_DIncStatKeyEvents_SinkHelper helper = new _DIncStatKeyEvents_SinkHelper();
				int cookie;
				// The cookie returned here is the only handle Unadvise accepts later, which is why
				// it is stored on the helper.
				m_ConnectionPoint.Advise ( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_StateChangedDelegate = handler;
				m_aEventSinkHelpers.Add ( helper );
			}
		}
		/// <summary>
		/// Every remove_ method follows this pattern, matching only helpers whose delegate field
		/// for this event is set.
		/// </summary>
		public void remove_StateChanged ( _DIncStatKeyEvents_StateChangedEventHandler handler )
		{
			lock ( this )
			{
				int index;
				// A null list means nothing is subscribed, so count is 0 and the loop is skipped.
				// Removing a handler that was never added does nothing.
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for ( index = 0; index < count; index++ )
				{
					_DIncStatKeyEvents_SinkHelper helper = (_DIncStatKeyEvents_SinkHelper)m_aEventSinkHelpers[index];
					// Equals compares target and method, so a newly built delegate for the same
					// method and target matches a stored one.
					if (((helper.m_StateChangedDelegate != null) && helper.m_StateChangedDelegate.Equals ( handler )))
					{
						// Count was read before this removal. Breaking right after the removal
						// keeps the loop from reading an index that has shifted down.
						m_aEventSinkHelpers.RemoveAt ( index );
						m_ConnectionPoint.Unadvise ( helper.m_dwCookie );
						// Count is 1 only when the removed helper was the last one. With two
						// helpers, the first removal sees count 2 and keeps the connection point,
						// and the second sees count 1 and resets it.
						if ( count == 1 )
						{
							// Setting this to null makes the next add_ call Init again, so the
							// connection point is looked up anew.
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// Same add pattern as add_StateChanged, storing the handler in m_StatKeyUpDelegate.
		/// </summary>
		public void add_StatKeyUp ( _DIncStatKeyEvents_StatKeyUpEventHandler handler )
		{
			lock ( this )
			{
				if ( m_ConnectionPoint == null )
				{
					Init();
				}
				_DIncStatKeyEvents_SinkHelper helper = new _DIncStatKeyEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise ( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_StatKeyUpDelegate = handler;
				m_aEventSinkHelpers.Add ( helper );
			}
		}
		/// <summary>
		/// Same removal pattern; only helpers with m_StatKeyUpDelegate set can match.
		/// </summary>
		public void remove_StatKeyUp ( _DIncStatKeyEvents_StatKeyUpEventHandler handler )
		{
			lock ( this )
			{
				int index;
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for ( index = 0; index < count; index++ )
				{
					_DIncStatKeyEvents_SinkHelper helper = (_DIncStatKeyEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (((helper.m_StatKeyUpDelegate != null) && helper.m_StatKeyUpDelegate.Equals ( handler )))
					{
						m_aEventSinkHelpers.RemoveAt ( index );
						m_ConnectionPoint.Unadvise ( helper.m_dwCookie );
						if ( count == 1 )
						{
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		public void add_StatKeyDown ( _DIncStatKeyEvents_StatKeyDownEventHandler handler )
		{
			lock ( this )
			{
				if ( m_ConnectionPoint == null )
				{
					Init();
				}
				_DIncStatKeyEvents_SinkHelper helper = new _DIncStatKeyEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise ( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_StatKeyDownDelegate = handler;
				m_aEventSinkHelpers.Add ( helper );
			}
		}
		public void remove_StatKeyDown ( _DIncStatKeyEvents_StatKeyDownEventHandler handler )
		{
			lock ( this )
			{
				int index;
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for ( index = 0; index < count; index++ )
				{
					_DIncStatKeyEvents_SinkHelper helper = (_DIncStatKeyEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (((helper.m_StatKeyDownDelegate != null) && helper.m_StatKeyDownDelegate.Equals ( handler )))
					{
						m_aEventSinkHelpers.RemoveAt ( index );
						m_ConnectionPoint.Unadvise ( helper.m_dwCookie );
						if ( count == 1 )
						{
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		public void add_StatKeyClick ( _DIncStatKeyEvents_StatKeyClickEventHandler handler )
		{
			lock ( this )
			{
				if ( m_ConnectionPoint == null )
				{
					Init();
				}
				_DIncStatKeyEvents_SinkHelper helper = new _DIncStatKeyEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise ( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_StatKeyClickDelegate = handler;
				m_aEventSinkHelpers.Add ( helper );
			}
		}
		public void remove_StatKeyClick ( _DIncStatKeyEvents_StatKeyClickEventHandler handler )
		{
			lock ( this )
			{
				int index;
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for ( index = 0; index < count; index++ )
				{
					_DIncStatKeyEvents_SinkHelper helper = (_DIncStatKeyEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (((helper.m_StatKeyClickDelegate != null) && helper.m_StatKeyClickDelegate.Equals ( handler )))
					{
						m_aEventSinkHelpers.RemoveAt ( index );
						m_ConnectionPoint.Unadvise ( helper.m_dwCookie );
						if ( count == 1 )
						{
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		public void add_CheckModulProc ( _DIncStatKeyEvents_CheckModulProcEventHandler handler )
		{
			lock ( this )
			{
				if ( m_ConnectionPoint == null )
				{
					Init();
				}
				_DIncStatKeyEvents_SinkHelper helper = new _DIncStatKeyEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise ( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_CheckModulProcDelegate = handler;
				m_aEventSinkHelpers.Add ( helper );
			}
		}
		public void remove_CheckModulProc ( _DIncStatKeyEvents_CheckModulProcEventHandler handler )
		{
			lock ( this )
			{
				int index;
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for ( index = 0; index < count; index++ )
				{
					_DIncStatKeyEvents_SinkHelper helper = (_DIncStatKeyEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (((helper.m_CheckModulProcDelegate != null) && helper.m_CheckModulProcDelegate.Equals ( handler )))
					{
						m_aEventSinkHelpers.RemoveAt ( index );
						m_ConnectionPoint.Unadvise ( helper.m_dwCookie );
						if ( count == 1 )
						{
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		public void add_EnableModulProc ( _DIncStatKeyEvents_EnableModulProcEventHandler handler )
		{
			lock ( this )
			{
				if ( m_ConnectionPoint == null )
				{
					Init();
				}
				_DIncStatKeyEvents_SinkHelper helper = new _DIncStatKeyEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise ( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_EnableModulProcDelegate = handler;
				m_aEventSinkHelpers.Add ( helper );
			}
		}
		public void remove_EnableModulProc ( _DIncStatKeyEvents_EnableModulProcEventHandler handler )
		{
			lock ( this )
			{
				int index;
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for ( index = 0; index < count; index++ )
				{
					_DIncStatKeyEvents_SinkHelper helper = (_DIncStatKeyEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (((helper.m_EnableModulProcDelegate != null) && helper.m_EnableModulProcDelegate.Equals ( handler )))
					{
						m_aEventSinkHelpers.RemoveAt ( index );
						m_ConnectionPoint.Unadvise ( helper.m_dwCookie );
						if ( count == 1 )
						{
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		public void add_InitOK ( _DIncStatKeyEvents_InitOKEventHandler handler )
		{
			lock ( this )
			{
				if ( m_ConnectionPoint == null )
				{
					Init();
				}
				_DIncStatKeyEvents_SinkHelper helper = new _DIncStatKeyEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise ( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_InitOKDelegate = handler;
				m_aEventSinkHelpers.Add ( helper );
			}
		}
		public void remove_InitOK ( _DIncStatKeyEvents_InitOKEventHandler handler )
		{
			lock ( this )
			{
				int index;
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for ( index = 0; index < count; index++ )
				{
					_DIncStatKeyEvents_SinkHelper helper = (_DIncStatKeyEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (((helper.m_InitOKDelegate != null) && helper.m_InitOKDelegate.Equals ( handler )))
					{
						m_aEventSinkHelpers.RemoveAt ( index );
						m_ConnectionPoint.Unadvise ( helper.m_dwCookie );
						if ( count == 1 )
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
		/// Same add pattern, storing the handler in m_HelpDelegate.
		/// </summary>
		public void add_Help ( _DIncStatKeyEvents_HelpEventHandler handler )
		{
			lock ( this )
			{
				if ( m_ConnectionPoint == null )
				{
					Init();
				}
				_DIncStatKeyEvents_SinkHelper helper = new _DIncStatKeyEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise ( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_HelpDelegate = handler;
				m_aEventSinkHelpers.Add ( helper );
			}
		}
		public void remove_Help ( _DIncStatKeyEvents_HelpEventHandler handler )
		{
			lock ( this )
			{
				int index;
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for ( index = 0; index < count; index++ )
				{
					_DIncStatKeyEvents_SinkHelper helper = (_DIncStatKeyEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (((helper.m_HelpDelegate != null) && helper.m_HelpDelegate.Equals ( handler )))
					{
						m_aEventSinkHelpers.RemoveAt ( index );
						m_ConnectionPoint.Unadvise ( helper.m_dwCookie );
						if ( count == 1 )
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
		/// The cast needs ContainerObject to implement UCOMIConnectionPointContainer, or it throws
		/// InvalidCastException here. No connection is made until the first add_ call.
		/// </summary>
		public _DIncStatKeyEvents_EventProvider ( object ContainerObject )
		{
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer) ContainerObject;
		}
		public void Dispose()
		{
			// Finalize is virtual, so invoking it through reflection runs this class's destructor
			// below, which unadvises every remaining helper.
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			// Runs after the cleanup so the garbage collector does not call the destructor a
			// second time.
			GC.SuppressFinalize(this);
		}

		~_DIncStatKeyEvents_EventProvider()
		{
			lock ( this )
			{
				// A null connection point means Init never ran or the last handler was removed, so
				// nothing is left to unadvise.
				if ( m_ConnectionPoint != null )
				{
					// The list is non-null here because Init and the last removal always set it
					// together with the connection point.
					int count = m_aEventSinkHelpers.Count;
					for ( int index = 0; index < count; index++ )
					{
						_DIncStatKeyEvents_SinkHelper helper = (_DIncStatKeyEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Unadvises every helper still in the list, for all event types, using the
						// cookie stored when it was added.
						m_ConnectionPoint.Unadvise ( helper.m_dwCookie );
					}
					// Clearing both fields leaves the object in the disconnected state, so a later
					// add_ would call Init again.
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
		}
	}
}
