/*
 * Declares the managed COM interop surface for three ActiveX status-key controls: OvJogStatKey,
 * OvProStatKey and StepStatKey. Each control has four interfaces: a dispatch interface for calling
 * the control, a source dispinterface for the events it raises, a managed event interface that
 * turns those events into .NET events, and a coclass interface that ties them together and can be
 * instantiated with new. Calls and events go through IDispatch by DispId. The Jog and Pro sets
 * match member for member, and the Step set lacks only NewValue, so code written against one set's
 * members can usually be moved to another by changing the type names.
 */
namespace PrimaryInterOp.MoveStatKey {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Each delegate below gives the managed signature of one event from a source dispinterface,
    /// and its parameter list matches the event method with the same name. ComVisible(false) keeps
    /// these delegates out of any COM export, so they are seen only by managed subscribers.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DOvJogStatKeyEvents_CheckModulProcEventHandler(short nProcID, bool bCheck);
    
    [ComVisible(false)]
    public delegate void _DOvJogStatKeyEvents_EnableModulProcEventHandler(short nProcID, bool bEnable);
    
    /// <summary>
    /// Both strings come in from the control as COM BSTRs, and the marshaller turns them into
    /// managed strings before the handler runs.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DOvJogStatKeyEvents_HelpEventHandler([MarshalAs(UnmanagedType.BStr)] string strModule, [MarshalAs(UnmanagedType.BStr)] string strKey);
    
    [ComVisible(false)]
    public delegate void _DOvJogStatKeyEvents_InitOKEventHandler(bool bOK);
    
    [ComVisible(false)]
    public delegate void _DOvJogStatKeyEvents_NewValueEventHandler(short nValue);
    
    /// <summary>
    /// Click, Down and Up share one shape: a short state value plus a flag. StateChanged carries
    /// only the state, so a handler that needs the flag has to take it from one of these three
    /// events.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DOvJogStatKeyEvents_StatKeyClickEventHandler(short nState, bool bPlus);
    
    [ComVisible(false)]
    public delegate void _DOvJogStatKeyEvents_StatKeyDownEventHandler(short nState, bool bPlus);
    
    [ComVisible(false)]
    public delegate void _DOvJogStatKeyEvents_StatKeyUpEventHandler(short nState, bool bPlus);
    
    [ComVisible(false)]
    public delegate void _DOvJogStatKeyEvents_StateChangedEventHandler(short nState);
    
    /// <summary>
    /// The Pro delegates repeat the Jog delegates exactly, but as distinct types, so a handler
    /// method can serve both controls, while a delegate instance made for one cannot be passed to
    /// the other's event.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DOvProStatKeyEvents_CheckModulProcEventHandler(short nProcID, bool bCheck);
    
    [ComVisible(false)]
    public delegate void _DOvProStatKeyEvents_EnableModulProcEventHandler(short nProcID, bool bEnable);
    
    [ComVisible(false)]
    public delegate void _DOvProStatKeyEvents_HelpEventHandler([MarshalAs(UnmanagedType.BStr)] string strModule, [MarshalAs(UnmanagedType.BStr)] string strKey);
    
    [ComVisible(false)]
    public delegate void _DOvProStatKeyEvents_InitOKEventHandler(bool bOK);
    
    [ComVisible(false)]
    public delegate void _DOvProStatKeyEvents_NewValueEventHandler(short nValue);
    
    [ComVisible(false)]
    public delegate void _DOvProStatKeyEvents_StatKeyClickEventHandler(short nState, bool bPlus);
    
    [ComVisible(false)]
    public delegate void _DOvProStatKeyEvents_StatKeyDownEventHandler(short nState, bool bPlus);
    
    [ComVisible(false)]
    public delegate void _DOvProStatKeyEvents_StatKeyUpEventHandler(short nState, bool bPlus);
    
    [ComVisible(false)]
    public delegate void _DOvProStatKeyEvents_StateChangedEventHandler(short nState);
    
    /// <summary>
    /// Step has delegates for eight events and none for NewValue, matching the eight events that
    /// _DStepStatKeyEvents declares.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DStepStatKeyEvents_CheckModulProcEventHandler(short nProcID, bool bCheck);
    
    [ComVisible(false)]
    public delegate void _DStepStatKeyEvents_EnableModulProcEventHandler(short nProcID, bool bEnable);
    
    [ComVisible(false)]
    public delegate void _DStepStatKeyEvents_HelpEventHandler([MarshalAs(UnmanagedType.BStr)] string strModule, [MarshalAs(UnmanagedType.BStr)] string strKey);
    
    [ComVisible(false)]
    public delegate void _DStepStatKeyEvents_InitOKEventHandler(bool bOK);
    
    [ComVisible(false)]
    public delegate void _DStepStatKeyEvents_StatKeyClickEventHandler(short nState, bool bPlus);
    
    [ComVisible(false)]
    public delegate void _DStepStatKeyEvents_StatKeyDownEventHandler(short nState, bool bPlus);
    
    [ComVisible(false)]
    public delegate void _DStepStatKeyEvents_StatKeyUpEventHandler(short nState, bool bPlus);
    
    [ComVisible(false)]
    public delegate void _DStepStatKeyEvents_StateChangedEventHandler(short nState);
    
    /// <summary>
    /// Dispatch interface for calls into the Jog control. InterfaceIsIDispatch makes every call an
    /// IDispatch::Invoke by DispId, so member order here does not affect binding, but each DispId
    /// must match the control's own. FHidden marks the interface as hidden in type-library
    /// browsers, and FDispatchable marks it as callable through IDispatch.
    /// </summary>
    [ComImport()]
    [GuidAttribute("FA45F644-6D1A-11CF-918D-0020AF3C12CE")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DOvJogStatKey {
        
        /// <summary>
        /// -552 is the reserved standard dispatch ID that OLE controls use for their AboutBox
        /// method. The methods here have no managed body, and the runtime routes each call to the
        /// COM object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(-552)]
        void AboutBox();
        
        /// <summary>
        /// Takes a short ID and a parameter list passed as one BSTR, and returns a short. Any
        /// splitting or checking of the list happens inside the control.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1001)]
        short ModulProc([In] short nProcID, [In, MarshalAs(UnmanagedType.BStr)] string strParaList);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1003)]
        void NewLanguage();
        
        /// <summary>
        /// InitOCX and ExitOCX sit at DispIds 1010 and 1011. The Events interface raises InitOK
        /// with a success flag at DispId 1020.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1010)]
        void InitOCX();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1011)]
        void ExitOCX();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1005)]
        void NewConDB();
        
        /// <summary>
        /// SetText and SetValue both take a single BSTR. SetValue takes its value as text, while
        /// the NewValue event reports a short.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1110)]
        void SetText([In, MarshalAs(UnmanagedType.BStr)] string strText);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1111)]
        void SetValue([In, MarshalAs(UnmanagedType.BStr)] string strValue);
        
        /// <summary>
        /// The picture goes across as an OLE picture interface pointer from stdole, together with a
        /// short state, so each state value can have its own image.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1112)]
        void SetPicture([In] short nState, [In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture pPic);
        
        /// <summary>
        /// KeyDown has DispId 1114 and KeyUp has 1113, the reverse of their order in the source.
        /// This is harmless only because binding uses the DispIds. A reorder or rename must leave
        /// the attributes as they are.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1114)]
        void KeyDown([In] bool bSecond);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1113)]
        void KeyUp([In] bool bSecond);
    }
    
    /// <summary>
    /// Source dispinterface that the Jog control fires events on. It is not marked hidden, unlike
    /// _DOvJogStatKey. Its DispIds must match those the control fires, or the events never reach
    /// the managed handlers.
    /// </summary>
    [ComImport()]
    [GuidAttribute("FA45F645-6D1A-11CF-918D-0020AF3C12CE")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DOvJogStatKeyEvents {
        
        /// <summary>
        /// Help has DispId 1004, between the 1003 and 1005 used by methods on _DOvJogStatKey. The
        /// two interfaces have separate DispId spaces, so the numbers only need to be unique within
        /// each interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1004)]
        void Help([MarshalAs(UnmanagedType.BStr)] string strModule, [MarshalAs(UnmanagedType.BStr)] string strKey);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1020)]
        void InitOK(bool bOK);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1030)]
        void EnableModulProc(short nProcID, bool bEnable);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1031)]
        void CheckModulProc(short nProcID, bool bCheck);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1100)]
        void StatKeyClick(short nState, bool bPlus);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1101)]
        void StatKeyDown(short nState, bool bPlus);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1102)]
        void StatKeyUp(short nState, bool bPlus);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1103)]
        void StateChanged(short nState);
        
        /// <summary>
        /// NewValue has DispId 1, well apart from the 1000-range IDs of the other events, and
        /// carries a short value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        void NewValue(short nValue);
    }
    
    /// <summary>
    /// Managed event view of _DOvJogStatKeyEvents. ComEventInterfaceAttribute names both the source
    /// interface and the provider type. When a handler is added or removed, the runtime passes the
    /// work to that provider, which connects to or disconnects from the control's connection point.
    /// It is ComVisible(false), so it stays a managed-only view.
    /// </summary>
    [ComEventInterfaceAttribute(typeof(_DOvJogStatKeyEvents), typeof(_DOvJogStatKeyEvents_EventProvider))]
    [ComVisibleAttribute(false)]
    public interface _DOvJogStatKeyEvents_Event {
        
        /// <summary>
        /// Each event name matches a method on _DOvJogStatKeyEvents, and its delegate type has the
        /// same parameter list as that method.
        /// </summary>
        event _DOvJogStatKeyEvents_HelpEventHandler Help;
        event _DOvJogStatKeyEvents_InitOKEventHandler InitOK;
        event _DOvJogStatKeyEvents_EnableModulProcEventHandler EnableModulProc;
        event _DOvJogStatKeyEvents_CheckModulProcEventHandler CheckModulProc;
        event _DOvJogStatKeyEvents_StatKeyClickEventHandler StatKeyClick;
        event _DOvJogStatKeyEvents_StatKeyDownEventHandler StatKeyDown;
        event _DOvJogStatKeyEvents_StatKeyUpEventHandler StatKeyUp;
        event _DOvJogStatKeyEvents_StateChangedEventHandler StateChanged;
        event _DOvJogStatKeyEvents_NewValueEventHandler NewValue;
    }
    
    /// <summary>
    /// Its GUID is the same as _DOvJogStatKey, so casting the COM object to this interface asks for
    /// the control's dispatch interface. CoClassAttribute lets C# code write new OvJogStatKey(),
    /// which creates an OvJogStatKeyClass. The one reference then gives both the methods and the
    /// events.
    /// </summary>
    [ComImport()]
    [GuidAttribute("FA45F644-6D1A-11CF-918D-0020AF3C12CE")]
    [CoClassAttribute(typeof(OvJogStatKeyClass))]
    public interface OvJogStatKey : _DOvJogStatKey, _DOvJogStatKeyEvents_Event {
    }
    
    /// <summary>
    /// Dispatch interface for the Pro control. Its members and DispIds are the same as those of
    /// _DOvJogStatKey, and only the GUID differs.
    /// </summary>
    [ComImport()]
    [GuidAttribute("FA45F641-6D1A-11CF-918D-0020AF3C12CE")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DOvProStatKey {
        
        /// <summary>
        /// -552 is the reserved AboutBox DispId. DispIds 1001 to 1114 below follow the Jog
        /// interface, including the swapped KeyDown and KeyUp numbers.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(-552)]
        void AboutBox();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1001)]
        short ModulProc([In] short nProcID, [In, MarshalAs(UnmanagedType.BStr)] string strParaList);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1003)]
        void NewLanguage();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1010)]
        void InitOCX();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1011)]
        void ExitOCX();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1005)]
        void NewConDB();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1110)]
        void SetText([In, MarshalAs(UnmanagedType.BStr)] string strText);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1111)]
        void SetValue([In, MarshalAs(UnmanagedType.BStr)] string strValue);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1112)]
        void SetPicture([In] short nState, [In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture pPic);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1114)]
        void KeyDown([In] bool bSecond);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1113)]
        void KeyUp([In] bool bSecond);
    }
    
    /// <summary>
    /// Source dispinterface of the Pro control. It declares the same nine events with the same
    /// DispIds as the Jog version, NewValue at DispId 1 included.
    /// </summary>
    [ComImport()]
    [GuidAttribute("FA45F642-6D1A-11CF-918D-0020AF3C12CE")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DOvProStatKeyEvents {
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1004)]
        void Help([MarshalAs(UnmanagedType.BStr)] string strModule, [MarshalAs(UnmanagedType.BStr)] string strKey);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1020)]
        void InitOK(bool bOK);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1030)]
        void EnableModulProc(short nProcID, bool bEnable);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1031)]
        void CheckModulProc(short nProcID, bool bCheck);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1100)]
        void StatKeyClick(short nState, bool bPlus);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1101)]
        void StatKeyDown(short nState, bool bPlus);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1102)]
        void StatKeyUp(short nState, bool bPlus);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1103)]
        void StateChanged(short nState);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        void NewValue(short nValue);
    }
    
    /// <summary>
    /// Connects Pro events through the provider type it names. Handlers must be Pro delegate types,
    /// because the Jog delegates are separate types even though their signatures match.
    /// </summary>
    [ComEventInterfaceAttribute(typeof(_DOvProStatKeyEvents), typeof(_DOvProStatKeyEvents_EventProvider))]
    [ComVisibleAttribute(false)]
    public interface _DOvProStatKeyEvents_Event {
        
        event _DOvProStatKeyEvents_HelpEventHandler Help;
        event _DOvProStatKeyEvents_InitOKEventHandler InitOK;
        event _DOvProStatKeyEvents_EnableModulProcEventHandler EnableModulProc;
        event _DOvProStatKeyEvents_CheckModulProcEventHandler CheckModulProc;
        event _DOvProStatKeyEvents_StatKeyClickEventHandler StatKeyClick;
        event _DOvProStatKeyEvents_StatKeyDownEventHandler StatKeyDown;
        event _DOvProStatKeyEvents_StatKeyUpEventHandler StatKeyUp;
        event _DOvProStatKeyEvents_StateChangedEventHandler StateChanged;
        event _DOvProStatKeyEvents_NewValueEventHandler NewValue;
    }
    
    /// <summary>
    /// Coclass interface for the Pro control. It shares its GUID with _DOvProStatKey, and new
    /// OvProStatKey() creates an OvProStatKeyClass.
    /// </summary>
    [ComImport()]
    [GuidAttribute("FA45F641-6D1A-11CF-918D-0020AF3C12CE")]
    [CoClassAttribute(typeof(OvProStatKeyClass))]
    public interface OvProStatKey : _DOvProStatKey, _DOvProStatKeyEvents_Event {
    }
    
    /// <summary>
    /// Dispatch interface for the Step control. It has the same eleven methods and DispIds as the
    /// other two controls, so calls into it look the same.
    /// </summary>
    [ComImport()]
    [GuidAttribute("FA45F637-6D1A-11CF-918D-0020AF3C12CE")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DStepStatKey {
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(-552)]
        void AboutBox();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1001)]
        short ModulProc([In] short nProcID, [In, MarshalAs(UnmanagedType.BStr)] string strParaList);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1003)]
        void NewLanguage();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1010)]
        void InitOCX();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1011)]
        void ExitOCX();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1005)]
        void NewConDB();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1110)]
        void SetText([In, MarshalAs(UnmanagedType.BStr)] string strText);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1111)]
        void SetValue([In, MarshalAs(UnmanagedType.BStr)] string strValue);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1112)]
        void SetPicture([In] short nState, [In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture pPic);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1114)]
        void KeyDown([In] bool bSecond);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1113)]
        void KeyUp([In] bool bSecond);
    }
    
    /// <summary>
    /// The Step source dispinterface declares eight events and has no NewValue at DispId 1. If the
    /// control fired that ID anyway, no managed event would match it.
    /// </summary>
    [ComImport()]
    [GuidAttribute("FA45F638-6D1A-11CF-918D-0020AF3C12CE")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DStepStatKeyEvents {
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1004)]
        void Help([MarshalAs(UnmanagedType.BStr)] string strModule, [MarshalAs(UnmanagedType.BStr)] string strKey);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1020)]
        void InitOK(bool bOK);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1030)]
        void EnableModulProc(short nProcID, bool bEnable);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1031)]
        void CheckModulProc(short nProcID, bool bCheck);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1100)]
        void StatKeyClick(short nState, bool bPlus);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1101)]
        void StatKeyDown(short nState, bool bPlus);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1102)]
        void StatKeyUp(short nState, bool bPlus);
        
        /// <summary>
        /// StateChanged is the last event here, so a Step handler learns of changes only through
        /// the state value and the key events.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1103)]
        void StateChanged(short nState);
    }
    
    /// <summary>
    /// Managed event view for Step. It has eight events, one per method of _DStepStatKeyEvents, and
    /// is connected through the provider type it names.
    /// </summary>
    [ComEventInterfaceAttribute(typeof(_DStepStatKeyEvents), typeof(_DStepStatKeyEvents_EventProvider))]
    [ComVisibleAttribute(false)]
    public interface _DStepStatKeyEvents_Event {
        
        event _DStepStatKeyEvents_HelpEventHandler Help;
        event _DStepStatKeyEvents_InitOKEventHandler InitOK;
        event _DStepStatKeyEvents_EnableModulProcEventHandler EnableModulProc;
        event _DStepStatKeyEvents_CheckModulProcEventHandler CheckModulProc;
        event _DStepStatKeyEvents_StatKeyClickEventHandler StatKeyClick;
        event _DStepStatKeyEvents_StatKeyDownEventHandler StatKeyDown;
        event _DStepStatKeyEvents_StatKeyUpEventHandler StatKeyUp;
        event _DStepStatKeyEvents_StateChangedEventHandler StateChanged;
    }
    
    /// <summary>
    /// Coclass interface for the Step control. It shares its GUID with _DStepStatKey, and new
    /// StepStatKey() creates a StepStatKeyClass that exposes the calls and the eight events.
    /// </summary>
    [ComImport()]
    [GuidAttribute("FA45F637-6D1A-11CF-918D-0020AF3C12CE")]
    [CoClassAttribute(typeof(StepStatKeyClass))]
    public interface StepStatKey : _DStepStatKey, _DStepStatKeyEvents_Event {
    }
}
