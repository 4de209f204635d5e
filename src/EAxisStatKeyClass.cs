/*
 * Declares the creatable COM class behind EAxisStatKey. Its members are the Coord and Dom set plus
 * GetKeyMove, and all of them are extern. The runtime forwards method calls by DispId to the COM
 * object and routes handler adds and removes through the provider named on
 * _DEAxisStatKeyEvents_Event.
 */
namespace PrimaryInterOp.MoveStatKey
{
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using stdole;
	
	/// <summary>
	/// ComSourceInterfaces names _DEAxisStatKeyEvents as the source, in a list ended by two null
	/// characters. FCanCreate and FControl mark the class as a creatable control, and
	/// ClassInterface None means hosts use EAxisStatKey or _DEAxisStatKey rather than a generated
	/// class interface.
	/// </summary>
	[ComImport]
	[ComSourceInterfaces("PrimaryInterOp.MoveStatKey._DEAxisStatKeyEvents\0\0")]
	[Guid("FA45F63D-6D1A-11CF-918D-0020AF3C12CE")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	public class EAxisStatKeyClass : _DEAxisStatKey, EAxisStatKey, _DEAxisStatKeyEvents_Event
	{
		/// <summary>
		/// The DispIds repeat those on _DEAxisStatKey, from -552 through the 1000 range, so a call
		/// on the class reaches the same member as a call through the interface.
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
		/// This member is found only on the EAxis class. DispId 3 must match the interface
		/// declaration, and a single call returns all six out values together.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void GetKeyMove([Out] out short pnAxis1, [Out] out short pnAxis2, [Out] out short pnAxis3, [Out] out short pnAxis4, [Out] out short pnAxis5, [Out] out short pnAxis6);
		/// <summary>
		/// The events use the EAxis delegate types, with the same signatures as the Coord and Dom
		/// events.
		/// </summary>
		public virtual extern event _DEAxisStatKeyEvents_HelpEventHandler Help;
		public virtual extern event _DEAxisStatKeyEvents_InitOKEventHandler InitOK;
		public virtual extern event _DEAxisStatKeyEvents_EnableModulProcEventHandler EnableModulProc;
		public virtual extern event _DEAxisStatKeyEvents_CheckModulProcEventHandler CheckModulProc;
		public virtual extern event _DEAxisStatKeyEvents_StatKeyClickEventHandler StatKeyClick;
		public virtual extern event _DEAxisStatKeyEvents_StatKeyDownEventHandler StatKeyDown;
		public virtual extern event _DEAxisStatKeyEvents_StatKeyUpEventHandler StatKeyUp;
		public virtual extern event _DEAxisStatKeyEvents_StateChangedEventHandler StateChanged;
	}
}
