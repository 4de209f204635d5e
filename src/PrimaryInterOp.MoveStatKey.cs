namespace PrimaryInterOp.MoveStatKey
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System.Collections;
	using System.Reflection;
	using stdole;
	
	internal sealed partial class _DIncStatKeyEvents_EventProvider : _DIncStatKeyEvents_Event , IDisposable
	{
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private UCOMIConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Binds the provider to the control's event connection point. It runs lazily, under the
		/// instance lock, only when no connection point is held, so a fresh ArrayList always pairs
		/// with a fresh connection point.
		/// </summary>
		private void Init()
		{
			UCOMIConnectionPoint tmp = null;
			// The connection point is looked up once per subscription cycle and reused by every
			// add_ and remove_ until the last handler is removed.
			Guid g = new Guid ( new byte[] { 0x4a, 0xf6, 0x45, 0xfa, 0x1a, 0x6d, 0xcf, 0x11, 0x91, 0x8d, 0x0, 0x20, 0xaf, 0x3c, 0x12, 0xce } );
			m_ConnectionPointContainer.FindConnectionPoint ( ref g, out tmp);
			m_ConnectionPoint = (UCOMIConnectionPoint)tmp;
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
				int count = m_aEventSinkHelpers.Count;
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
				int count = m_aEventSinkHelpers.Count;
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
				int count = m_aEventSinkHelpers.Count;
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
				int count = m_aEventSinkHelpers.Count;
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
				int count = m_aEventSinkHelpers.Count;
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
				int count = m_aEventSinkHelpers.Count;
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
				int count = m_aEventSinkHelpers.Count;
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
				int count = m_aEventSinkHelpers.Count;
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
	} ;
	/// <summary>
	/// Runtime-callable wrapper for the coordinate status key control. Every extern member is
	/// forwarded to the COM object through the DispId given, so each DispId has to match the
	/// control's type library and not the order of declaration.
	/// </summary>
	[ComImport]
	[Guid("FA45F631-6D1A-11CF-918D-0020AF3C12CE")]
	[TypeLibType((short)0x22)]
	[ComSourceInterfaces("PrimaryInterOp.MoveStatKey._DCoordStatKeyEvents\0\0")]
	[ClassInterface((short)0x0)]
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
	}
	/// <summary>
	/// Wrapper for the dom status key control. It has the same member set and DispIds as
	/// CoordStatKeyClass but its own CLSID and event source interface.
	/// </summary>
	[ComImport]
	[Guid("FA45F628-6D1A-11CF-918D-0020AF3C12CE")]
	[TypeLibType((short)0x22)]
	[ClassInterface((short)0x0)]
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
		public const short eStateRobExt1 = 0x2;
		public const short eStateRobExt2 = 0x3;
		public const short eStateRobRoot = 0x4;
		public const short eStateRobKin1 = 0x5;
		public const short eStateRobKin2 = 0x6;
		public const short eStateRobKin3 = 0x7;
		public const short eStateRobKin4 = 0x8;
		public const short eStateRobKin5 = 0x9;
		public const short eStateRobKin6 = 0xa;
	}
	/// <summary>
	/// Wrapper for the external axis status key control. It adds GetKeyMove to the common key
	/// members.
	/// </summary>
	[ComImport]
	[ComSourceInterfaces("PrimaryInterOp.MoveStatKey._DEAxisStatKeyEvents\0\0")]
	[Guid("FA45F63D-6D1A-11CF-918D-0020AF3C12CE")]
	[ClassInterface((short)0x0)]
	[TypeLibType((short)0x22)]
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
	}
}
