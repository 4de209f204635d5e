/*
 * Presents a COM control to .NET as a class whose methods and events have no managed bodies. The
 * runtime's COM interop dispatches each call to the control by the ID in its DispId attribute and
 * delivers the control's notifications as the events at the end. The class declares no fields, so
 * the control object holds every piece of state.
 */
using stdole;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PrimaryInterOp.MoveStatKey
{
  /// <summary>
  /// With no class interface generated, members are reached through the implemented interfaces. The
  /// source list is split and ended by null characters, with a double null at its close.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces("PrimaryInterOp.MoveStatKey._DMoveStatKeyEvents\0\0")]
  [Guid("FA45F623-6D1A-11CF-918D-0020AF3C12CE")]
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
  public class MoveStatKeyClass : _DMoveStatKey, MoveStatKey, _DMoveStatKeyEvents_Event
  {
    /// <summary>
    /// -552 is the standard OLE control dispatch ID for showing the about box.
    /// </summary>
    [DispId(-552)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void AboutBox();

    /// <summary>
    /// nProcID crosses as a 16-bit value and strParaList as a BSTR. The short result comes straight
    /// back from the control.
    /// </summary>
    [DispId(1001)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern short ModulProc([In] short nProcID, [In, MarshalAs(UnmanagedType.BStr)] string strParaList);

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1003)]
    public virtual extern void NewLanguage();

    [DispId(1010)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void InitOCX();

    [DispId(1011)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void ExitOCX();

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1005)]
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
    /// Dispatch IDs, not position, select the member: KeyDown uses 1114 and KeyUp uses 1113, the
    /// reverse of their declaration order.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1114)]
    public virtual extern void KeyDown([In] bool bSecond);

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1113)]
    public virtual extern void KeyUp([In] bool bSecond);

    public virtual extern event _DMoveStatKeyEvents_HelpEventHandler Help;
    public virtual extern event _DMoveStatKeyEvents_InitOKEventHandler InitOK;
    public virtual extern event _DMoveStatKeyEvents_EnableModulProcEventHandler EnableModulProc;
    public virtual extern event _DMoveStatKeyEvents_CheckModulProcEventHandler CheckModulProc;
    public virtual extern event _DMoveStatKeyEvents_StatKeyClickEventHandler StatKeyClick;
    public virtual extern event _DMoveStatKeyEvents_StatKeyDownEventHandler StatKeyDown;
    public virtual extern event _DMoveStatKeyEvents_StatKeyUpEventHandler StatKeyUp;
    public virtual extern event _DMoveStatKeyEvents_StateChangedEventHandler StateChanged;
  }
}
