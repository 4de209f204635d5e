/*
 * Exposes a COM control whose calls and events pass through the runtime's COM interop and are
 * matched to the control by dispatch ID. It carries the same base members and IDs as the other key
 * classes, plus two setters with the low IDs 8 and 9 and four extra events. No state is held here;
 * every extern member forwards to the control instance, which owns it.
 */
using stdole;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PrimaryInterOp.MoveStatKey
{
  /// <summary>
  /// The null-separated, double-null-ended source list names the interface that raises the events
  /// declared below, including the four not found on the simpler key classes. FCanCreate together
  /// with FControl marks the type as creatable and as a control.
  /// </summary>
  [Guid("FA45F635-6D1A-11CF-918D-0020AF3C12CE")]
  [ComSourceInterfaces("PrimaryInterOp.MoveStatKey._DModeStatKeyEvents\0\0")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
  public class ModeStatKeyClass : _DModeStatKey, ModeStatKey, _DModeStatKeyEvents_Event
  {
    /// <summary>
    /// -552 is the standard OLE control about-box dispatch ID.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(-552)]
    public virtual extern void AboutBox();

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1001)]
    public virtual extern short ModulProc([In] short nProcID, [In, MarshalAs(UnmanagedType.BStr)] string strParaList);

    [DispId(1003)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void NewLanguage();

    [DispId(1010)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void InitOCX();

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1011)]
    public virtual extern void ExitOCX();

    [DispId(1005)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void NewConDB();

    [DispId(1110)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void SetText([In, MarshalAs(UnmanagedType.BStr)] string strText);

    [DispId(1111)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void SetValue([In, MarshalAs(UnmanagedType.BStr)] string strValue);

    [DispId(1112)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void SetPicture([In] short nState, [In, MarshalAs(UnmanagedType.Interface)] StdPicture pPic);

    /// <summary>
    /// KeyDown has ID 1114 and KeyUp has 1113. IDs, not declaration order, bind these members, so
    /// keep each ID as the control defines it.
    /// </summary>
    [DispId(1114)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void KeyDown([In] bool bSecond);

    [DispId(1113)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void KeyUp([In] bool bSecond);

    /// <summary>
    /// The six axis values are passed as separate shorts, by position. Swapping two arguments swaps
    /// the values the control receives for those axes.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(8)]
    public virtual extern void SetKeyMove([In] short nAxis1, [In] short nAxis2, [In] short nAxis3, [In] short nAxis4, [In] short nAxis5, [In] short nAxis6);

    /// <summary>
    /// nState is a plain short with no range check on this side, so any value, including ones
    /// outside the named constants, reaches the control as given.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(9)]
    public virtual extern void SetIncState([In] short nState);

    public virtual extern event _DModeStatKeyEvents_HelpEventHandler Help;
    public virtual extern event _DModeStatKeyEvents_InitOKEventHandler InitOK;
    public virtual extern event _DModeStatKeyEvents_EnableModulProcEventHandler EnableModulProc;
    public virtual extern event _DModeStatKeyEvents_CheckModulProcEventHandler CheckModulProc;
    public virtual extern event _DModeStatKeyEvents_StatKeyClickEventHandler StatKeyClick;
    public virtual extern event _DModeStatKeyEvents_StatKeyDownEventHandler StatKeyDown;
    public virtual extern event _DModeStatKeyEvents_StatKeyUpEventHandler StatKeyUp;
    public virtual extern event _DModeStatKeyEvents_StateChangedEventHandler StateChanged;
    public virtual extern event _DModeStatKeyEvents_NewModeOPEventHandler NewModeOP;
    public virtual extern event _DModeStatKeyEvents_SafetySwitchChangedEventHandler SafetySwitchChanged;
    public virtual extern event _DModeStatKeyEvents_DrivesOkChangedEventHandler DrivesOkChanged;
    public virtual extern event _DModeStatKeyEvents_NewIncStateEventHandler NewIncState;
  }
}
