namespace PrimaryInterOp.MoveStatKey
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System.Collections;
	using System.Reflection;
	using stdole;
	
	internal sealed class _DIncStatKeyEvents_EventProvider : _DIncStatKeyEvents_Event , IDisposable
	{
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private UCOMIConnectionPoint m_ConnectionPoint;
		event _DIncStatKeyEvents_HelpEventHandler _DIncStatKeyEvents_Event.Help { add { add_Help(value); } remove { remove_Help(value); } }
		event _DIncStatKeyEvents_InitOKEventHandler _DIncStatKeyEvents_Event.InitOK { add { add_InitOK(value); } remove { remove_InitOK(value); } }
		event _DIncStatKeyEvents_EnableModulProcEventHandler _DIncStatKeyEvents_Event.EnableModulProc { add { add_EnableModulProc(value); } remove { remove_EnableModulProc(value); } }
		event _DIncStatKeyEvents_CheckModulProcEventHandler _DIncStatKeyEvents_Event.CheckModulProc { add { add_CheckModulProc(value); } remove { remove_CheckModulProc(value); } }
		event _DIncStatKeyEvents_StatKeyClickEventHandler _DIncStatKeyEvents_Event.StatKeyClick { add { add_StatKeyClick(value); } remove { remove_StatKeyClick(value); } }
		event _DIncStatKeyEvents_StatKeyDownEventHandler _DIncStatKeyEvents_Event.StatKeyDown { add { add_StatKeyDown(value); } remove { remove_StatKeyDown(value); } }
		event _DIncStatKeyEvents_StatKeyUpEventHandler _DIncStatKeyEvents_Event.StatKeyUp { add { add_StatKeyUp(value); } remove { remove_StatKeyUp(value); } }
		event _DIncStatKeyEvents_StateChangedEventHandler _DIncStatKeyEvents_Event.StateChanged { add { add_StateChanged(value); } remove { remove_StateChanged(value); } }
		/// <summary>
		/// Binds the provider to the control's event connection point. It runs lazily, under the
		/// instance lock, only when no connection point is held, so a fresh ArrayList always pairs
		/// with a fresh connection point.
		/// </summary>
		private void Init()
		{
			// The connection point is looked up once per subscription cycle and reused by every
			// add_ and remove_ until the last handler is removed.
			Guid g = new Guid ( new byte[] { 0x4a, 0xf6, 0x45, 0xfa, 0x1a, 0x6d, 0xcf, 0x11, 0x91, 0x8d, 0x0, 0x20, 0xaf, 0x3c, 0x12, 0xce } );
			m_ConnectionPointContainer.FindConnectionPoint ( ref g, out m_ConnectionPoint );
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		public void add_StateChanged ( _DIncStatKeyEvents_StateChangedEventHandler handler )
		{
			lock ( this )
			{
				if ( m_ConnectionPoint == null )
				{
					Init();
				}
				// Each handler gets its own sink helper and its own Advise cookie. Adding the same
				// delegate twice therefore makes two separate subscriptions, and the control calls
				// it twice per event.
				_DIncStatKeyEvents_SinkHelper helper = new _DIncStatKeyEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise ( helper, out cookie );
				// The cookie is the only handle Unadvise accepts, so it must be stored on the
				// helper that was advised.
				helper.m_dwCookie = cookie;
				helper.m_StateChangedDelegate = handler;
				m_aEventSinkHelpers.Add ( helper );
			}
		}
		public void remove_StateChanged ( _DIncStatKeyEvents_StateChangedEventHandler handler )
		{
			lock ( this )
			{
				int index;
				// The count is read before RemoveAt. It equals 1 only when the helper being
				// removed was the last one in the list.
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for ( index = 0; index < count; index++ )
				{
					_DIncStatKeyEvents_SinkHelper helper = (_DIncStatKeyEvents_SinkHelper)m_aEventSinkHelpers[index];
					// Delegate Equals compares the target and the method, so a new delegate built
					// from the same method and object matches. Only the first matching helper is
					// removed, once per call.
					if (((helper.m_StateChangedDelegate != null) && helper.m_StateChangedDelegate.Equals ( handler )))
					{
						// Removal happens inside the loop, which is safe only because the break
						// follows right after. Going on would skip an element and read past the
						// shrunken list.
						m_aEventSinkHelpers.RemoveAt ( index );
						m_ConnectionPoint.Unadvise ( helper.m_dwCookie );
						// Once the last sink is gone, both fields are cleared. The next add_ then
						// calls Init again and looks the connection point up anew.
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
		/// The container must implement UCOMIConnectionPointContainer. Otherwise the cast throws
		/// InvalidCastException here, before any event can be hooked.
		/// </summary>
		public _DIncStatKeyEvents_EventProvider ( object ContainerObject )
		{
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer) ContainerObject;
		}
		public void Dispose()
		{
			// MethodInfo.Invoke dispatches virtually, so this runs the type's own finalizer
			// override if one exists. SuppressFinalize then keeps the GC from running it a second
			// time.
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}

		~_DIncStatKeyEvents_EventProvider()
		{
			lock ( this )
			{
				if ( m_ConnectionPoint != null )
				{
					int count = m_aEventSinkHelpers.Count;
					for ( int index = 0; index < count; index++ )
					{
						_DIncStatKeyEvents_SinkHelper helper = (_DIncStatKeyEvents_SinkHelper)m_aEventSinkHelpers[index];
						m_ConnectionPoint.Unadvise ( helper.m_dwCookie );
					}
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
		}
	}
	/// <summary>
	/// Runtime-callable wrapper for the coordinate status key control. Every extern member is
	/// forwarded to the COM object through the DispId given, so each DispId has to match the
	/// control's type library and not the order of declaration.
	/// </summary>
	[ComImport]
	[Guid("FA45F631-6D1A-11CF-918D-0020AF3C12CE")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	[ComSourceInterfaces("PrimaryInterOp.MoveStatKey._DCoordStatKeyEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CoordStatKeyClass : _DCoordStatKey, CoordStatKey, _DCoordStatKeyEvents_Event
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public virtual extern void AboutBox();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1001)]
		public virtual extern short ModulProc([In] short nProcID, [In] [MarshalAs(UnmanagedType.BStr)] string strParaList);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1003)]
		public virtual extern void NewLanguage();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1010)]
		public virtual extern void InitOCX();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1011)]
		public virtual extern void ExitOCX();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1005)]
		public virtual extern void NewConDB();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1110)]
		public virtual extern void SetText([In] [MarshalAs(UnmanagedType.BStr)] string strText);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1111)]
		public virtual extern void SetValue([In] [MarshalAs(UnmanagedType.BStr)] string strValue);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1112)]
		public virtual extern void SetPicture([In] short nState, [In] [MarshalAs(UnmanagedType.Interface)] StdPicture pPic);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1114)]
		public virtual extern void KeyDown([In] bool bSecond);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1113)]
		public virtual extern void KeyUp([In] bool bSecond);
		public virtual extern event _DCoordStatKeyEvents_HelpEventHandler Help;
		public virtual extern event _DCoordStatKeyEvents_InitOKEventHandler InitOK;
		public virtual extern event _DCoordStatKeyEvents_EnableModulProcEventHandler EnableModulProc;
		public virtual extern event _DCoordStatKeyEvents_CheckModulProcEventHandler CheckModulProc;
		public virtual extern event _DCoordStatKeyEvents_StatKeyClickEventHandler StatKeyClick;
		public virtual extern event _DCoordStatKeyEvents_StatKeyDownEventHandler StatKeyDown;
		public virtual extern event _DCoordStatKeyEvents_StatKeyUpEventHandler StatKeyUp;
		public virtual extern event _DCoordStatKeyEvents_StateChangedEventHandler StateChanged;
	}
	[ComImport]
	[Guid("FA45F62F-6D1A-11CF-918D-0020AF3C12CE")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DCoordStatKey
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		void AboutBox();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1001)]
		short ModulProc([In] short nProcID, [In] [MarshalAs(UnmanagedType.BStr)] string strParaList);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1003)]
		void NewLanguage();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1010)]
		void InitOCX();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1011)]
		void ExitOCX();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1005)]
		void NewConDB();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1110)]
		void SetText([In] [MarshalAs(UnmanagedType.BStr)] string strText);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1111)]
		void SetValue([In] [MarshalAs(UnmanagedType.BStr)] string strValue);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1112)]
		void SetPicture([In] short nState, [In] [MarshalAs(UnmanagedType.Interface)] StdPicture pPic);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1114)]
		void KeyDown([In] bool bSecond);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1113)]
		void KeyUp([In] bool bSecond);
	}
	[ComImport]
	[Guid("FA45F630-6D1A-11CF-918D-0020AF3C12CE")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DCoordStatKeyEvents
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1004)]
		void Help([MarshalAs(UnmanagedType.BStr)] string strModule, [MarshalAs(UnmanagedType.BStr)] string strKey);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1020)]
		void InitOK(bool bOK);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1030)]
		void EnableModulProc(short nProcID, bool bEnable);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1031)]
		void CheckModulProc(short nProcID, bool bCheck);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1100)]
		void StatKeyClick(short nState, bool bPlus);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1101)]
		void StatKeyDown(short nState, bool bPlus);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1102)]
		void StatKeyUp(short nState, bool bPlus);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1103)]
		void StateChanged(short nState);
	}
	[ComVisible(false)]
	public delegate void _DCoordStatKeyEvents_CheckModulProcEventHandler(short nProcID, bool bCheck);
	[ComVisible(false)]
	public delegate void _DCoordStatKeyEvents_EnableModulProcEventHandler(short nProcID, bool bEnable);
	[ComVisible(false)]
	public delegate void _DCoordStatKeyEvents_HelpEventHandler([MarshalAs(UnmanagedType.BStr)] string strModule, [MarshalAs(UnmanagedType.BStr)] string strKey);
	[ComVisible(false)]
	public delegate void _DCoordStatKeyEvents_InitOKEventHandler(bool bOK);
	[ComVisible(false)]
	public delegate void _DCoordStatKeyEvents_StatKeyClickEventHandler(short nState, bool bPlus);
	[ComVisible(false)]
	public delegate void _DCoordStatKeyEvents_StatKeyDownEventHandler(short nState, bool bPlus);
	[ComVisible(false)]
	public delegate void _DCoordStatKeyEvents_StatKeyUpEventHandler(short nState, bool bPlus);
	[ComVisible(false)]
	public delegate void _DCoordStatKeyEvents_StateChangedEventHandler(short nState);
	[ComEventInterface(typeof(_DCoordStatKeyEvents), typeof(_DCoordStatKeyEvents_EventProvider))]
	[ComVisible(false)]
	public interface _DCoordStatKeyEvents_Event
	{
		event _DCoordStatKeyEvents_HelpEventHandler Help;
		event _DCoordStatKeyEvents_InitOKEventHandler InitOK;
		event _DCoordStatKeyEvents_EnableModulProcEventHandler EnableModulProc;
		event _DCoordStatKeyEvents_CheckModulProcEventHandler CheckModulProc;
		event _DCoordStatKeyEvents_StatKeyClickEventHandler StatKeyClick;
		event _DCoordStatKeyEvents_StatKeyDownEventHandler StatKeyDown;
		event _DCoordStatKeyEvents_StatKeyUpEventHandler StatKeyUp;
		event _DCoordStatKeyEvents_StateChangedEventHandler StateChanged;
	}
	[ComImport]
	[Guid("FA45F62F-6D1A-11CF-918D-0020AF3C12CE")]
	[CoClass(typeof(CoordStatKeyClass))]
	public interface CoordStatKey : _DCoordStatKey, _DCoordStatKeyEvents_Event
	{
	}
	/// <summary>
	/// Wrapper for the dom status key control. It has the same member set and DispIds as
	/// CoordStatKeyClass but its own CLSID and event source interface.
	/// </summary>
	[ComImport]
	[Guid("FA45F628-6D1A-11CF-918D-0020AF3C12CE")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("PrimaryInterOp.MoveStatKey._DDomStatKeyEvents\0\0")]
	public class DomStatKeyClass : _DDomStatKey, DomStatKey, _DDomStatKeyEvents_Event
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public virtual extern void AboutBox();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1001)]
		public virtual extern short ModulProc([In] short nProcID, [In] [MarshalAs(UnmanagedType.BStr)] string strParaList);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1003)]
		public virtual extern void NewLanguage();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1010)]
		public virtual extern void InitOCX();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1011)]
		public virtual extern void ExitOCX();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1005)]
		public virtual extern void NewConDB();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1110)]
		public virtual extern void SetText([In] [MarshalAs(UnmanagedType.BStr)] string strText);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1111)]
		public virtual extern void SetValue([In] [MarshalAs(UnmanagedType.BStr)] string strValue);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1112)]
		public virtual extern void SetPicture([In] short nState, [In] [MarshalAs(UnmanagedType.Interface)] StdPicture pPic);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1114)]
		public virtual extern void KeyDown([In] bool bSecond);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1113)]
		public virtual extern void KeyUp([In] bool bSecond);
		public virtual extern event _DDomStatKeyEvents_HelpEventHandler Help;
		public virtual extern event _DDomStatKeyEvents_InitOKEventHandler InitOK;
		public virtual extern event _DDomStatKeyEvents_EnableModulProcEventHandler EnableModulProc;
		public virtual extern event _DDomStatKeyEvents_CheckModulProcEventHandler CheckModulProc;
		public virtual extern event _DDomStatKeyEvents_StatKeyClickEventHandler StatKeyClick;
		public virtual extern event _DDomStatKeyEvents_StatKeyDownEventHandler StatKeyDown;
		public virtual extern event _DDomStatKeyEvents_StatKeyUpEventHandler StatKeyUp;
		public virtual extern event _DDomStatKeyEvents_StateChangedEventHandler StateChanged;
	}
	[ComImport]
	[Guid("FA45F626-6D1A-11CF-918D-0020AF3C12CE")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DDomStatKey
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		void AboutBox();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1001)]
		short ModulProc([In] short nProcID, [In] [MarshalAs(UnmanagedType.BStr)] string strParaList);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1003)]
		void NewLanguage();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1010)]
		void InitOCX();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1011)]
		void ExitOCX();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1005)]
		void NewConDB();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1110)]
		void SetText([In] [MarshalAs(UnmanagedType.BStr)] string strText);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1111)]
		void SetValue([In] [MarshalAs(UnmanagedType.BStr)] string strValue);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1112)]
		void SetPicture([In] short nState, [In] [MarshalAs(UnmanagedType.Interface)] StdPicture pPic);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1114)]
		void KeyDown([In] bool bSecond);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1113)]
		void KeyUp([In] bool bSecond);
	}
	[ComImport]
	[Guid("FA45F627-6D1A-11CF-918D-0020AF3C12CE")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DDomStatKeyEvents
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1004)]
		void Help([MarshalAs(UnmanagedType.BStr)] string strModule, [MarshalAs(UnmanagedType.BStr)] string strKey);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1020)]
		void InitOK(bool bOK);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1030)]
		void EnableModulProc(short nProcID, bool bEnable);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1031)]
		void CheckModulProc(short nProcID, bool bCheck);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1100)]
		void StatKeyClick(short nState, bool bPlus);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1101)]
		void StatKeyDown(short nState, bool bPlus);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1102)]
		void StatKeyUp(short nState, bool bPlus);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1103)]
		void StateChanged(short nState);
	}
	[ComVisible(false)]
	public delegate void _DDomStatKeyEvents_CheckModulProcEventHandler(short nProcID, bool bCheck);
	[ComVisible(false)]
	public delegate void _DDomStatKeyEvents_EnableModulProcEventHandler(short nProcID, bool bEnable);
	[ComVisible(false)]
	public delegate void _DDomStatKeyEvents_HelpEventHandler([MarshalAs(UnmanagedType.BStr)] string strModule, [MarshalAs(UnmanagedType.BStr)] string strKey);
	[ComVisible(false)]
	public delegate void _DDomStatKeyEvents_InitOKEventHandler(bool bOK);
	[ComVisible(false)]
	public delegate void _DDomStatKeyEvents_StatKeyClickEventHandler(short nState, bool bPlus);
	[ComVisible(false)]
	public delegate void _DDomStatKeyEvents_StatKeyDownEventHandler(short nState, bool bPlus);
	[ComVisible(false)]
	public delegate void _DDomStatKeyEvents_StatKeyUpEventHandler(short nState, bool bPlus);
	[ComVisible(false)]
	public delegate void _DDomStatKeyEvents_StateChangedEventHandler(short nState);
	[ComEventInterface(typeof(_DDomStatKeyEvents), typeof(_DDomStatKeyEvents_EventProvider))]
	[ComVisible(false)]
	public interface _DDomStatKeyEvents_Event
	{
		event _DDomStatKeyEvents_HelpEventHandler Help;
		event _DDomStatKeyEvents_InitOKEventHandler InitOK;
		event _DDomStatKeyEvents_EnableModulProcEventHandler EnableModulProc;
		event _DDomStatKeyEvents_CheckModulProcEventHandler CheckModulProc;
		event _DDomStatKeyEvents_StatKeyClickEventHandler StatKeyClick;
		event _DDomStatKeyEvents_StatKeyDownEventHandler StatKeyDown;
		event _DDomStatKeyEvents_StatKeyUpEventHandler StatKeyUp;
		event _DDomStatKeyEvents_StateChangedEventHandler StateChanged;
	}
	[ComImport]
	[Guid("FA45F626-6D1A-11CF-918D-0020AF3C12CE")]
	[CoClass(typeof(DomStatKeyClass))]
	public interface DomStatKey : _DDomStatKey, _DDomStatKeyEvents_Event
	{
	}
	/// <summary>
	/// Axis state codes run from 0 to 10 and are typed short, matching the short values the
	/// controls exchange.
	/// </summary>
	[Guid("FA45F640-6D1A-11CF-918D-0020AF3C12CE")]
	public abstract class EAxisState
	{
		public const short eStateRob = 0;
		public const short eStateExt = 1;
		/// <summary>
		/// The values from here on are contiguous. Code that walks them as a range relies on there
		/// being no gaps.
		/// </summary>
		public const short eStateRobExt1 = 2;
		public const short eStateRobExt2 = 3;
		public const short eStateRobRoot = 4;
		public const short eStateRobKin1 = 5;
		public const short eStateRobKin2 = 6;
		public const short eStateRobKin3 = 7;
		public const short eStateRobKin4 = 8;
		public const short eStateRobKin5 = 9;
		public const short eStateRobKin6 = 10;
	}
	/// <summary>
	/// Wrapper for the external axis status key control. It adds GetKeyMove to the common key
	/// members.
	/// </summary>
	[ComImport]
	[ComSourceInterfaces("PrimaryInterOp.MoveStatKey._DEAxisStatKeyEvents\0\0")]
	[Guid("FA45F63D-6D1A-11CF-918D-0020AF3C12CE")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	public class EAxisStatKeyClass : _DEAxisStatKey, EAxisStatKey, _DEAxisStatKeyEvents_Event
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public virtual extern void AboutBox();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1001)]
		public virtual extern short ModulProc([In] short nProcID, [In] [MarshalAs(UnmanagedType.BStr)] string strParaList);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1003)]
		public virtual extern void NewLanguage();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1010)]
		public virtual extern void InitOCX();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1011)]
		public virtual extern void ExitOCX();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1005)]
		public virtual extern void NewConDB();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1110)]
		public virtual extern void SetText([In] [MarshalAs(UnmanagedType.BStr)] string strText);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1111)]
		public virtual extern void SetValue([In] [MarshalAs(UnmanagedType.BStr)] string strValue);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1112)]
		public virtual extern void SetPicture([In] short nState, [In] [MarshalAs(UnmanagedType.Interface)] StdPicture pPic);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1114)]
		public virtual extern void KeyDown([In] bool bSecond);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1113)]
		public virtual extern void KeyUp([In] bool bSecond);
		/// <summary>
		/// Reads the jog movement of all six axes in a single COM call. The out parameters are
		/// filled by the control and carry no managed default if the call fails.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void GetKeyMove([Out] out short pnAxis1, [Out] out short pnAxis2, [Out] out short pnAxis3, [Out] out short pnAxis4, [Out] out short pnAxis5, [Out] out short pnAxis6);
		public virtual extern event _DEAxisStatKeyEvents_HelpEventHandler Help;
		public virtual extern event _DEAxisStatKeyEvents_InitOKEventHandler InitOK;
		public virtual extern event _DEAxisStatKeyEvents_EnableModulProcEventHandler EnableModulProc;
		public virtual extern event _DEAxisStatKeyEvents_CheckModulProcEventHandler CheckModulProc;
		public virtual extern event _DEAxisStatKeyEvents_StatKeyClickEventHandler StatKeyClick;
		public virtual extern event _DEAxisStatKeyEvents_StatKeyDownEventHandler StatKeyDown;
		public virtual extern event _DEAxisStatKeyEvents_StatKeyUpEventHandler StatKeyUp;
		public virtual extern event _DEAxisStatKeyEvents_StateChangedEventHandler StateChanged;
	}
	[ComImport]
	[Guid("FA45F63B-6D1A-11CF-918D-0020AF3C12CE")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DEAxisStatKey
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		void AboutBox();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1001)]
		short ModulProc([In] short nProcID, [In] [MarshalAs(UnmanagedType.BStr)] string strParaList);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1003)]
		void NewLanguage();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1010)]
		void InitOCX();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1011)]
		void ExitOCX();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1005)]
		void NewConDB();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1110)]
		void SetText([In] [MarshalAs(UnmanagedType.BStr)] string strText);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1111)]
		void SetValue([In] [MarshalAs(UnmanagedType.BStr)] string strValue);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1112)]
		void SetPicture([In] short nState, [In] [MarshalAs(UnmanagedType.Interface)] StdPicture pPic);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1114)]
		void KeyDown([In] bool bSecond);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1113)]
		void KeyUp([In] bool bSecond);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		void GetKeyMove([Out] out short pnAxis1, [Out] out short pnAxis2, [Out] out short pnAxis3, [Out] out short pnAxis4, [Out] out short pnAxis5, [Out] out short pnAxis6);
	}
	[ComImport]
	[Guid("FA45F63C-6D1A-11CF-918D-0020AF3C12CE")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DEAxisStatKeyEvents
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1004)]
		void Help([MarshalAs(UnmanagedType.BStr)] string strModule, [MarshalAs(UnmanagedType.BStr)] string strKey);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1020)]
		void InitOK(bool bOK);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1030)]
		void EnableModulProc(short nProcID, bool bEnable);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1031)]
		void CheckModulProc(short nProcID, bool bCheck);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1100)]
		void StatKeyClick(short nState, bool bPlus);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1101)]
		void StatKeyDown(short nState, bool bPlus);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1102)]
		void StatKeyUp(short nState, bool bPlus);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1103)]
		void StateChanged(short nState);
	}
	[ComVisible(false)]
	public delegate void _DEAxisStatKeyEvents_CheckModulProcEventHandler(short nProcID, bool bCheck);
	[ComVisible(false)]
	public delegate void _DEAxisStatKeyEvents_EnableModulProcEventHandler(short nProcID, bool bEnable);
	[ComVisible(false)]
	public delegate void _DEAxisStatKeyEvents_HelpEventHandler([MarshalAs(UnmanagedType.BStr)] string strModule, [MarshalAs(UnmanagedType.BStr)] string strKey);
	[ComVisible(false)]
	public delegate void _DEAxisStatKeyEvents_InitOKEventHandler(bool bOK);
	[ComVisible(false)]
	public delegate void _DEAxisStatKeyEvents_StatKeyClickEventHandler(short nState, bool bPlus);
	[ComVisible(false)]
	public delegate void _DEAxisStatKeyEvents_StatKeyDownEventHandler(short nState, bool bPlus);
	[ComVisible(false)]
	public delegate void _DEAxisStatKeyEvents_StatKeyUpEventHandler(short nState, bool bPlus);
	[ComVisible(false)]
	public delegate void _DEAxisStatKeyEvents_StateChangedEventHandler(short nState);
	[ComEventInterface(typeof(_DEAxisStatKeyEvents), typeof(_DEAxisStatKeyEvents_EventProvider))]
	[ComVisible(false)]
	public interface _DEAxisStatKeyEvents_Event
	{
		event _DEAxisStatKeyEvents_HelpEventHandler Help;
		event _DEAxisStatKeyEvents_InitOKEventHandler InitOK;
		event _DEAxisStatKeyEvents_EnableModulProcEventHandler EnableModulProc;
		event _DEAxisStatKeyEvents_CheckModulProcEventHandler CheckModulProc;
		event _DEAxisStatKeyEvents_StatKeyClickEventHandler StatKeyClick;
		event _DEAxisStatKeyEvents_StatKeyDownEventHandler StatKeyDown;
		event _DEAxisStatKeyEvents_StatKeyUpEventHandler StatKeyUp;
		event _DEAxisStatKeyEvents_StateChangedEventHandler StateChanged;
	}
	[ComImport]
	[Guid("FA45F63B-6D1A-11CF-918D-0020AF3C12CE")]
	[CoClass(typeof(EAxisStatKeyClass))]
	public interface EAxisStatKey : _DEAxisStatKey, _DEAxisStatKeyEvents_Event
	{
	}
}
