/*
 * Declares the creatable COM class behind DomStatKey, with the same shape as the Coord class.
 * Every method and event is extern: the runtime forwards method calls by DispId, and routes
 * handler adds and removes through the provider named on _DDomStatKeyEvents_Event.
 */
namespace PrimaryInterOp.MoveStatKey
{
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using stdole;
	
	/// <summary>
	/// The attributes match those on the Coord class apart from their order, which has no effect.
	/// ComSourceInterfaces names _DDomStatKeyEvents as the source, and ClassInterface None leaves
	/// DomStatKey and _DDomStatKey as the interfaces hosts use.
	/// </summary>
	[ComImport]
	[Guid("FA45F628-6D1A-11CF-918D-0020AF3C12CE")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("PrimaryInterOp.MoveStatKey._DDomStatKeyEvents\0\0")]
	public class DomStatKeyClass : _DDomStatKey, DomStatKey, _DDomStatKeyEvents_Event
	{
		/// <summary>
		/// The DispIds here must match those on _DDomStatKey member for member, so that the class
		/// and interface routes reach the same control member.
		/// </summary>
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
		/// The event delegate types are the Dom ones, so handlers written as Coord delegates do not
		/// fit these events.
		/// </summary>
		public virtual extern event _DDomStatKeyEvents_HelpEventHandler Help;
		public virtual extern event _DDomStatKeyEvents_InitOKEventHandler InitOK;
		public virtual extern event _DDomStatKeyEvents_EnableModulProcEventHandler EnableModulProc;
		public virtual extern event _DDomStatKeyEvents_CheckModulProcEventHandler CheckModulProc;
		public virtual extern event _DDomStatKeyEvents_StatKeyClickEventHandler StatKeyClick;
		public virtual extern event _DDomStatKeyEvents_StatKeyDownEventHandler StatKeyDown;
		public virtual extern event _DDomStatKeyEvents_StatKeyUpEventHandler StatKeyUp;
		public virtual extern event _DDomStatKeyEvents_StateChangedEventHandler StateChanged;
	}
}
