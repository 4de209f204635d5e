/*
 * Declares the late-bound COM contracts for three key controls, Coord, Dom and EAxis, each built
 * from the same four parts. The parts are a hidden dispatch interface of methods the host calls, a
 * dispatch source interface of events the control raises, one delegate per event with that event's
 * signature, and an _Event interface whose ComEventInterface attribute names the provider the
 * runtime builds when a handler is first added. A coclass interface per control then joins the
 * method and event sides, and its CoClass attribute lets `new` on that interface create the
 * matching class. Every call and every event is matched by DispId through IDispatch, not by the
 * order of declaration. The three sets differ only in names, GUIDs and the extra GetKeyMove method
 * on EAxis.
 */
namespace PrimaryInterOp.MoveStatKey
{
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using stdole;
	
	/// <summary>
	/// IDispatch-only interface: each call goes out through IDispatch::Invoke with the member's
	/// DispId. Changing a DispId therefore reaches a different control member or none, while
	/// reordering members changes nothing. FHidden keeps it out of type browsers, and hosts
	/// normally reach it through CoordStatKey.
	/// </summary>
	[ComImport]
	[Guid("FA45F62F-6D1A-11CF-918D-0020AF3C12CE")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DCoordStatKey
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		void AboutBox();
		/// <summary>
		/// Sends the procedure number and the parameter string, as a BSTR, in one dispatch call
		/// under id 1001, and returns the control's short result unchanged. The EnableModulProc and
		/// CheckModulProc events carry a procedure number of the same short type.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1001)]
		short ModulProc([In] short nProcID, [In] [MarshalAs(UnmanagedType.BStr)] string strParaList);
		/// <summary>
		/// NewLanguage (1003), InitOCX (1010), ExitOCX (1011) and NewConDB (1005) take no arguments
		/// and return nothing, so the call carries no data in either direction beyond its DispId.
		/// </summary>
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
		/// <summary>
		/// SetText (1110) and SetValue (1111) each send one string marshalled as a BSTR; a null
		/// managed string goes across as a null BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1110)]
		void SetText([In] [MarshalAs(UnmanagedType.BStr)] string strText);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1111)]
		void SetValue([In] [MarshalAs(UnmanagedType.BStr)] string strValue);
		/// <summary>
		/// The picture goes across as an OLE StdPicture interface pointer, together with a short
		/// state number of the same type as nState in the StatKey events.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1112)]
		void SetPicture([In] short nState, [In] [MarshalAs(UnmanagedType.Interface)] StdPicture pPic);
		/// <summary>
		/// KeyDown carries DispId 1114 and KeyUp 1113, the reverse of their declaration order.
		/// Because dispatch goes by id, each method must keep its own id even if the members are
		/// moved.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1114)]
		void KeyDown([In] bool bSecond);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1113)]
		void KeyUp([In] bool bSecond);
	}
	/// <summary>
	/// Source interface that the control calls out on. Its GUID is the one the Coord event provider
	/// passes to FindConnectionPoint, so the two must stay equal or adding a handler fails to find
	/// the connection point.
	/// </summary>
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
		/// <summary>
		/// The four StatKey events use ids 1100 to 1103. Click, Down and Up each carry a short
		/// state number and a bPlus flag, while StateChanged carries the state alone.
		/// </summary>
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
	/// <summary>
	/// ComVisible(false) keeps the delegate types out of what COM sees, since they serve managed
	/// handlers only. Each delegate takes the parameters of the event method with the same name, in
	/// the same order and with the same marshalling.
	/// </summary>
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
	/// <summary>
	/// When a handler is added through this interface on a COM object, the runtime creates
	/// _DCoordStatKeyEvents_EventProvider with that object and routes every add and remove to it.
	/// The provider then joins the _DCoordStatKeyEvents source named first in the attribute.
	/// </summary>
	[ComEventInterface(typeof(_DCoordStatKeyEvents), typeof(_DCoordStatKeyEvents_EventProvider))]
	[ComVisible(false)]
	public interface _DCoordStatKeyEvents_Event
	{
		/// <summary>
		/// Each event's name matches a method of _DCoordStatKeyEvents, and its type is the delegate
		/// built for that method.
		/// </summary>
		event _DCoordStatKeyEvents_HelpEventHandler Help;
		event _DCoordStatKeyEvents_InitOKEventHandler InitOK;
		event _DCoordStatKeyEvents_EnableModulProcEventHandler EnableModulProc;
		event _DCoordStatKeyEvents_CheckModulProcEventHandler CheckModulProc;
		event _DCoordStatKeyEvents_StatKeyClickEventHandler StatKeyClick;
		event _DCoordStatKeyEvents_StatKeyDownEventHandler StatKeyDown;
		event _DCoordStatKeyEvents_StatKeyUpEventHandler StatKeyUp;
		event _DCoordStatKeyEvents_StateChangedEventHandler StateChanged;
	}
	/// <summary>
	/// Shares its GUID with _DCoordStatKey, so a cast to it resolves to that dispatch interface.
	/// CoClass lets `new CoordStatKey()` create CoordStatKeyClass, and inheriting the _Event
	/// interface lets the same reference take event handlers.
	/// </summary>
	[ComImport]
	[Guid("FA45F62F-6D1A-11CF-918D-0020AF3C12CE")]
	[CoClass(typeof(CoordStatKeyClass))]
	public interface CoordStatKey : _DCoordStatKey, _DCoordStatKeyEvents_Event
	{
	}
	/// <summary>
	/// Same members and DispIds as _DCoordStatKey under a GUID of its own, so a change to an id
	/// here affects only calls to the Dom control.
	/// </summary>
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
	/// <summary>
	/// Same events and DispIds as _DCoordStatKeyEvents under a GUID of its own.
	/// </summary>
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
	/// <summary>
	/// These have the same signatures as the Coord delegates but are distinct types. A handler
	/// created as a Coord delegate has to be wrapped in a new Dom delegate before it can be added
	/// to a Dom event.
	/// </summary>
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
	/// <summary>
	/// Names _DDomStatKeyEvents_EventProvider as the provider the runtime builds for the Dom
	/// control's events, following the same pattern as the Coord _Event interface.
	/// </summary>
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
	/// <summary>
	/// Shares its GUID with _DDomStatKey, and CoClass points `new DomStatKey()` at DomStatKeyClass.
	/// </summary>
	[ComImport]
	[Guid("FA45F626-6D1A-11CF-918D-0020AF3C12CE")]
	[CoClass(typeof(DomStatKeyClass))]
	public interface DomStatKey : _DDomStatKey, _DDomStatKeyEvents_Event
	{
	}
	/// <summary>
	/// Has the same members and DispIds as the Coord and Dom method interfaces, plus GetKeyMove.
	/// </summary>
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
		/// <summary>
		/// This member exists only on the EAxis interfaces, and its DispId 3 lies far below every
		/// other id used here. One call fills all six shorts, so the six values come from the same
		/// call to the control. After the call, C# treats every out variable as assigned.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		void GetKeyMove([Out] out short pnAxis1, [Out] out short pnAxis2, [Out] out short pnAxis3, [Out] out short pnAxis4, [Out] out short pnAxis5, [Out] out short pnAxis6);
	}
	/// <summary>
	/// Same events and DispIds as the Coord and Dom source interfaces under a GUID of its own; the
	/// EAxis control adds no events of its own.
	/// </summary>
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
	/// <summary>
	/// Names _DEAxisStatKeyEvents_EventProvider as the provider the runtime builds for EAxis
	/// events.
	/// </summary>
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
	/// <summary>
	/// Shares its GUID with _DEAxisStatKey, and CoClass makes `new EAxisStatKey()` create
	/// EAxisStatKeyClass, so GetKeyMove is reachable from the same reference.
	/// </summary>
	[ComImport]
	[Guid("FA45F63B-6D1A-11CF-918D-0020AF3C12CE")]
	[CoClass(typeof(EAxisStatKeyClass))]
	public interface EAxisStatKey : _DEAxisStatKey, _DEAxisStatKeyEvents_Event
	{
	}
}
