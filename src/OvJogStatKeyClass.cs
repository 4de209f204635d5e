/*
 * Binds a COM control to a .NET class with extern members only, so every call goes through the
 * runtime's COM interop to the control, matched by dispatch ID. It has the same methods and IDs as
 * the other key classes, plus one extra event, NewValue. The control object, not this class, owns
 * all state, since no fields are declared.
 */
using stdole;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PrimaryInterOp.MoveStatKey
{
  /// <summary>
  /// Members are reached through the implemented interfaces, because no class interface is
  /// generated. The source list is null-separated with a closing double null, and the interface it
  /// names raises all nine events below.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
  [ComSourceInterfaces("PrimaryInterOp.MoveStatKey._DOvJogStatKeyEvents\0\0")]
  [ComImport]
  [Guid("FA45F646-6D1A-11CF-918D-0020AF3C12CE")]
  public class OvJogStatKeyClass : _DOvJogStatKey, OvJogStatKey, _DOvJogStatKeyEvents_Event
  {
    /// <summary>
    /// -552 is the standard OLE control dispatch ID for the about box.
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

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1010)]
    public virtual extern void InitOCX();

    [DispId(1011)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void ExitOCX();

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1005)]
    public virtual extern void NewConDB();

    [DispId(1110)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void SetText([In, MarshalAs(UnmanagedType.BStr)] string strText);

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1111)]
    public virtual extern void SetValue([In, MarshalAs(UnmanagedType.BStr)] string strValue);

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1112)]
    public virtual extern void SetPicture([In] short nState, [In, MarshalAs(UnmanagedType.Interface)] StdPicture pPic);

    /// <summary>
    /// Binding is by dispatch ID: KeyDown is 1114 and KeyUp is 1113, so keep these IDs even if the
    /// declarations are reordered.
    /// </summary>
    [DispId(1114)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void KeyDown([In] bool bSecond);

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1113)]
    public virtual extern void KeyUp([In] bool bSecond);

    public virtual extern event _DOvJogStatKeyEvents_HelpEventHandler Help;
    public virtual extern event _DOvJogStatKeyEvents_InitOKEventHandler InitOK;
    public virtual extern event _DOvJogStatKeyEvents_EnableModulProcEventHandler EnableModulProc;
    public virtual extern event _DOvJogStatKeyEvents_CheckModulProcEventHandler CheckModulProc;
    public virtual extern event _DOvJogStatKeyEvents_StatKeyClickEventHandler StatKeyClick;
    public virtual extern event _DOvJogStatKeyEvents_StatKeyDownEventHandler StatKeyDown;
    public virtual extern event _DOvJogStatKeyEvents_StatKeyUpEventHandler StatKeyUp;
    public virtual extern event _DOvJogStatKeyEvents_StateChangedEventHandler StateChanged;
    /// <summary>
    /// This is the only member beyond the set shared with the simpler key classes; it comes from
    /// the same source interface as the other events.
    /// </summary>
    public virtual extern event _DOvJogStatKeyEvents_NewValueEventHandler NewValue;
  }
}
