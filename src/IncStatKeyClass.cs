/*
 * Wraps a creatable COM control in a .NET class whose methods and events are all extern. The
 * runtime's COM interop forwards each call to the control using the dispatch ID on that member,
 * and turns the control's outgoing notifications into the events listed at the end. No fields are
 * declared, so all state lives in the control object. The members and their dispatch IDs are the
 * same as those of the other key classes in this namespace.
 */
using stdole;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PrimaryInterOp.MoveStatKey
{
  /// <summary>
  /// ClassInterfaceType.None means no class interface is generated, so callers reach members
  /// through the implemented interfaces. The source list is separated and ended by null characters,
  /// with a double null closing it, and it names the interface whose notifications feed the events
  /// below.
  /// </summary>
  [Guid("FA45F64B-6D1A-11CF-918D-0020AF3C12CE")]
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces("PrimaryInterOp.MoveStatKey._DIncStatKeyEvents\0\0")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
  public class IncStatKeyClass : _DIncStatKey, IncStatKey, _DIncStatKeyEvents_Event
  {
    /// <summary>
    /// -552 is the standard OLE control dispatch ID for the about box, not a number chosen by this
    /// control.
    /// </summary>
    [DispId(-552)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void AboutBox();

    [DispId(1001)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern short ModulProc([In] short nProcID, [In, MarshalAs(UnmanagedType.BStr)] string strParaList);

    [DispId(1003)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void NewLanguage();

    [DispId(1010)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void InitOCX();

    [DispId(1011)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void ExitOCX();

    [DispId(1005)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void NewConDB();

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1110)]
    public virtual extern void SetText([In, MarshalAs(UnmanagedType.BStr)] string strText);

    [DispId(1111)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void SetValue([In, MarshalAs(UnmanagedType.BStr)] string strValue);

    [DispId(1112)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void SetPicture([In] short nState, [In, MarshalAs(UnmanagedType.Interface)] StdPicture pPic);

    /// <summary>
    /// Members bind by dispatch ID, not by declaration order. KeyDown is 1114 and KeyUp is 1113, so
    /// renumbering them by position would swap the two calls.
    /// </summary>
    [DispId(1114)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void KeyDown([In] bool bSecond);

    [DispId(1113)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void KeyUp([In] bool bSecond);

    public virtual extern event _DIncStatKeyEvents_HelpEventHandler Help;
    public virtual extern event _DIncStatKeyEvents_InitOKEventHandler InitOK;
    public virtual extern event _DIncStatKeyEvents_EnableModulProcEventHandler EnableModulProc;
    public virtual extern event _DIncStatKeyEvents_CheckModulProcEventHandler CheckModulProc;
    public virtual extern event _DIncStatKeyEvents_StatKeyClickEventHandler StatKeyClick;
    public virtual extern event _DIncStatKeyEvents_StatKeyDownEventHandler StatKeyDown;
    public virtual extern event _DIncStatKeyEvents_StatKeyUpEventHandler StatKeyUp;
    public virtual extern event _DIncStatKeyEvents_StateChangedEventHandler StateChanged;
  }
}
