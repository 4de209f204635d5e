/*
 * Makes a COM control usable from .NET as a class with only extern members. The runtime's COM
 * interop forwards each method call to the control by its dispatch ID and raises the control's
 * notifications as the events at the end. The methods, events and IDs match those of the other
 * base key classes. No fields are declared, so the control object keeps all state.
 */
using stdole;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PrimaryInterOp.MoveStatKey
{
  /// <summary>
  /// No class interface is generated, so members are used through the implemented interfaces. The
  /// source list is separated and ended by null characters, with a double null as its end mark.
  /// </summary>
  [ComImport]
  [ComSourceInterfaces("PrimaryInterOp.MoveStatKey._DStepStatKeyEvents\0\0")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
  [Guid("FA45F639-6D1A-11CF-918D-0020AF3C12CE")]
  public class StepStatKeyClass : _DStepStatKey, StepStatKey, _DStepStatKeyEvents_Event
  {
    /// <summary>
    /// -552 is the standard OLE control dispatch ID for the about box.
    /// </summary>
    [DispId(-552)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void AboutBox();

    /// <summary>
    /// Arguments go in as a 16-bit nProcID and a BSTR strParaList, and the control's short return
    /// value is passed back unchanged.
    /// </summary>
    [DispId(1001)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern short ModulProc([In] short nProcID, [In, MarshalAs(UnmanagedType.BStr)] string strParaList);

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1003)]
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

    [DispId(1111)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void SetValue([In, MarshalAs(UnmanagedType.BStr)] string strValue);

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1112)]
    public virtual extern void SetPicture([In] short nState, [In, MarshalAs(UnmanagedType.Interface)] StdPicture pPic);

    /// <summary>
    /// Dispatch IDs bind these calls, not their order: KeyDown is 1114 and KeyUp is 1113, so
    /// renumbering by position would swap them.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1114)]
    public virtual extern void KeyDown([In] bool bSecond);

    [DispId(1113)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void KeyUp([In] bool bSecond);

    public virtual extern event _DStepStatKeyEvents_HelpEventHandler Help;
    public virtual extern event _DStepStatKeyEvents_InitOKEventHandler InitOK;
    public virtual extern event _DStepStatKeyEvents_EnableModulProcEventHandler EnableModulProc;
    public virtual extern event _DStepStatKeyEvents_CheckModulProcEventHandler CheckModulProc;
    public virtual extern event _DStepStatKeyEvents_StatKeyClickEventHandler StatKeyClick;
    public virtual extern event _DStepStatKeyEvents_StatKeyDownEventHandler StatKeyDown;
    public virtual extern event _DStepStatKeyEvents_StatKeyUpEventHandler StatKeyUp;
    public virtual extern event _DStepStatKeyEvents_StateChangedEventHandler StateChanged;
  }
}
