/*
 * Declares the .NET view of three dispatch-based COM controls, IncStatKey, ModeStatKey and
 * MoveStatKey, so managed code can create them, call them and handle their callbacks. Each control
 * has five parts. A hidden call dispinterface carries the outgoing calls by DispId. An events
 * dispinterface lists the callbacks. One delegate per callback gives its handler signature, an
 * _Event interface exposes those delegates as events, and a public interface joins calls and
 * events and names the class to create. ModeStatKey adds two calls and four events, while the Inc
 * and Move sets match member for member and differ only in Guids.
 */
namespace PrimaryInterOp.MoveStatKey
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// This is the call interface for IncStatKey. InterfaceIsIDispatch sends every call through
    /// IDispatch::Invoke with the member's DispId, so changing an id silently targets a different
    /// member, while reordering declarations changes nothing. The same Guid is reused by IncStatKey
    /// below, so a cast to either asks the object for one interface id. FHidden only keeps the
    /// interface out of type-library browsers.
    /// </summary>
    [
        ComImport(), 
        Guid("FA45F649-6D1A-11CF-918D-0020AF3C12CE"), 
        TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden), 
        InterfaceType(ComInterfaceType.InterfaceIsIDispatch)
    ]
    public interface _DIncStatKey
    {
        /// <summary>
        /// -552 is the standard ActiveX about-box DispId, shared by all three controls, which is
        /// why this member sits outside the 1001-and-up numbering of the rest.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();

        /// <summary>
        /// This is the only call on this interface that returns a value, a short coming back from
        /// the control. nProcID selects the procedure, and strParaList travels as one BSTR, so the
        /// caller must pack any parameters into a single string.
        /// </summary>
        [DispId(1001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short ModulProc([In] short nProcID, [In, MarshalAs(UnmanagedType.BStr)] string strParaList);

        [DispId(1003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewLanguage();

        /// <summary>
        /// InitOCX is paired with ExitOCX at 1011. Neither returns anything, so any outcome can
        /// only come back through the events interface, not from the call itself.
        /// </summary>
        [DispId(1010), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void InitOCX();

        [DispId(1011), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ExitOCX();

        [DispId(1005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewConDB();

        /// <summary>
        /// SetValue at 1111 also takes a BSTR rather than a number, so callers format values as
        /// strings before passing them.
        /// </summary>
        [DispId(1110), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetText([In, MarshalAs(UnmanagedType.BStr)] string strText);

        [DispId(1111), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetValue([In, MarshalAs(UnmanagedType.BStr)] string strValue);

        /// <summary>
        /// The picture crosses as a COM interface pointer of stdole.StdPicture, so the caller needs
        /// a stdole picture object. nState is a short that picks which state the picture is
        /// assigned to.
        /// </summary>
        [DispId(1112), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPicture([In] short nState, [In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture pPic);

        /// <summary>
        /// KeyDown and KeyUp have swapped DispIds (1114 and 1113) relative to their order here;
        /// the ids, not the declaration order, decide which method runs, so do not renumber them to
        /// look sequential.
        /// </summary>
        [DispId(1114), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyDown([In] bool bSecond);

        [DispId(1113), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyUp([In] bool bSecond);
    }

    /// <summary>
    /// This is the callback interface for IncStatKey. Its Guid ends in 64A, one above the call
    /// interface's 649, and this id, not the call interface's, identifies the event source. Managed
    /// code does not implement it directly; handlers are attached through _DIncStatKeyEvents_Event.
    /// </summary>
    [
        ComImport(), 
        Guid("FA45F64A-6D1A-11CF-918D-0020AF3C12CE"), 
        TypeLibType(TypeLibTypeFlags.FDispatchable), 
        InterfaceType(ComInterfaceType.InterfaceIsIDispatch)
    ]
    public interface _DIncStatKeyEvents
    {
        /// <summary>
        /// Event ids here (1004, 1020, 1030, 1031, 1100 to 1103) differ from every call-side id on
        /// this control.
        /// </summary>
        [DispId(1004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Help([MarshalAs(UnmanagedType.BStr)] string strModule, [MarshalAs(UnmanagedType.BStr)] string strKey);

        [DispId(1020), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void InitOK(bool bOK);

        /// <summary>
        /// The short argument has the same type as ModulProc's nProcID, paired with a bool flag.
        /// The same shape is used by CheckModulProc at 1031.
        /// </summary>
        [DispId(1030), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EnableModulProc(short nProcID, bool bEnable);

        [DispId(1031), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CheckModulProc(short nProcID, bool bCheck);

        /// <summary>
        /// StatKeyClick, StatKeyDown and StatKeyUp share the (short nState, bool bPlus) shape at
        /// consecutive ids 1100 to 1102. StateChanged at 1103 carries the state alone.
        /// </summary>
        [DispId(1100), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StatKeyClick(short nState, bool bPlus);

        [DispId(1101), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StatKeyDown(short nState, bool bPlus);

        [DispId(1102), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StatKeyUp(short nState, bool bPlus);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1103)]
        void StateChanged(short nState);
    }

    /// <summary>
    /// Each delegate mirrors the parameters of the same-named method in _DIncStatKeyEvents, so a
    /// handler receives the callback's arguments one for one. Changing a parameter type on only one
    /// side breaks that match. ComVisible(false) keeps the delegates out of any type library
    /// exported from this assembly.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DIncStatKeyEvents_CheckModulProcEventHandler(short nProcID, bool bCheck);

    [ComVisible(false)]
    public delegate void _DIncStatKeyEvents_EnableModulProcEventHandler(short nProcID, bool bEnable);

    /// <summary>
    /// The BStr marshalling is kept on both string parameters so the handler's strings match the
    /// events interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DIncStatKeyEvents_HelpEventHandler([MarshalAs(UnmanagedType.BStr)] string strModule, [MarshalAs(UnmanagedType.BStr)] string strKey);

    [ComVisible(false)]
    public delegate void _DIncStatKeyEvents_InitOKEventHandler(bool bOK);

    [ComVisible(false)]
    public delegate void _DIncStatKeyEvents_StatKeyClickEventHandler(short nState, bool bPlus);

    [ComVisible(false)]
    public delegate void _DIncStatKeyEvents_StatKeyDownEventHandler(short nState, bool bPlus);

    [ComVisible(false)]
    public delegate void _DIncStatKeyEvents_StatKeyUpEventHandler(short nState, bool bPlus);

    [ComVisible(false)]
    public delegate void _DIncStatKeyEvents_StateChangedEventHandler(short nState);

    /// <summary>
    /// ComEventInterface names the source interface and the provider type, and the runtime routes
    /// adding or removing a handler through that provider. That means += on these events goes to
    /// _DIncStatKeyEvents_EventProvider rather than to any member of the control.
    /// </summary>
    [
        ComEventInterface(typeof(_DIncStatKeyEvents), typeof(_DIncStatKeyEvents_EventProvider)), 
        ComVisible(false)
    ]
    public interface _DIncStatKeyEvents_Event
    {
        /// <summary>
        /// The eight events match the eight methods of _DIncStatKeyEvents by name and delegate
        /// signature.
        /// </summary>
        event _DIncStatKeyEvents_HelpEventHandler Help;
        event _DIncStatKeyEvents_InitOKEventHandler InitOK;
        event _DIncStatKeyEvents_EnableModulProcEventHandler EnableModulProc;
        event _DIncStatKeyEvents_CheckModulProcEventHandler CheckModulProc;
        event _DIncStatKeyEvents_StatKeyClickEventHandler StatKeyClick;
        event _DIncStatKeyEvents_StatKeyDownEventHandler StatKeyDown;
        event _DIncStatKeyEvents_StatKeyUpEventHandler StatKeyUp;
        event _DIncStatKeyEvents_StateChangedEventHandler StateChanged;
    }

    /// <summary>
    /// This interface shares _DIncStatKey's Guid and combines its calls with its events, so one
    /// reference serves both. Because of CoClass and ComImport, C# code can write new IncStatKey(),
    /// which creates an IncStatKeyClass and returns it typed as this interface.
    /// </summary>
    [
        ComImport(), 
        Guid("FA45F649-6D1A-11CF-918D-0020AF3C12CE"), 
        CoClass(typeof(IncStatKeyClass))
    ]
    public interface IncStatKey : _DIncStatKey, _DIncStatKeyEvents_Event
    {
    }

    /// <summary>
    /// This is the call interface for ModeStatKey. It carries the same eleven members and DispIds
    /// as _DIncStatKey plus SetKeyMove and SetIncState, under its own Guid ending in 633.
    /// </summary>
    [
        ComImport(), 
        Guid("FA45F633-6D1A-11CF-918D-0020AF3C12CE"), 
        TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden), 
        InterfaceType(ComInterfaceType.InterfaceIsIDispatch)
    ]
    public interface _DModeStatKey
    {
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();

        /// <summary>
        /// The attribute order differs from _DIncStatKey, but the id is the same 1001; order inside
        /// an attribute list has no effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1001)]
        short ModulProc([In] short nProcID, [In, MarshalAs(UnmanagedType.BStr)] string strParaList);

        [DispId(1003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewLanguage();

        [DispId(1010), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void InitOCX();

        [DispId(1011), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ExitOCX();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1005)]
        void NewConDB();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1110)]
        void SetText([In, MarshalAs(UnmanagedType.BStr)] string strText);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1111)]
        void SetValue([In, MarshalAs(UnmanagedType.BStr)] string strValue);

        [DispId(1112), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPicture([In] short nState, [In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture pPic);

        /// <summary>
        /// The same swapped 1114 and 1113 pair as on _DIncStatKey applies here and on
        /// _DMoveStatKey.
        /// </summary>
        [DispId(1114), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyDown([In] bool bSecond);

        [DispId(1113), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyUp([In] bool bSecond);

        /// <summary>
        /// Uses low DispIds (8 and 9) that do not collide with the shared 1001 to 1114 range. Six
        /// axis values are always passed; there is no count argument, so unused axes must still be
        /// supplied.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetKeyMove([In] short nAxis1, [In] short nAxis2, [In] short nAxis3, [In] short nAxis4, [In] short nAxis5, [In] short nAxis6);

        /// <summary>
        /// SetIncState uses id 9, right after SetKeyMove's 8, and takes a single short. It exists
        /// only on ModeStatKey, so IncStatKey and MoveStatKey references cannot reach it.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetIncState([In] short nState);
    }

    /// <summary>
    /// This is the callback interface for ModeStatKey, with a Guid ending in 634, one above its
    /// call interface. It holds the eight shared events plus four of its own.
    /// </summary>
    [
        ComImport(), 
        Guid("FA45F634-6D1A-11CF-918D-0020AF3C12CE"), 
        TypeLibType(TypeLibTypeFlags.FDispatchable), 
        InterfaceType(ComInterfaceType.InterfaceIsIDispatch)
    ]
    public interface _DModeStatKeyEvents
    {
        [DispId(1004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Help([MarshalAs(UnmanagedType.BStr)] string strModule, [MarshalAs(UnmanagedType.BStr)] string strKey);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1020)]
        void InitOK(bool bOK);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1030)]
        void EnableModulProc(short nProcID, bool bEnable);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1031)]
        void CheckModulProc(short nProcID, bool bCheck);

        [DispId(1100), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StatKeyClick(short nState, bool bPlus);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1101)]
        void StatKeyDown(short nState, bool bPlus);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1102)]
        void StatKeyUp(short nState, bool bPlus);

        [DispId(1103), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StateChanged(short nState);

        /// <summary>
        /// The four extra events use ids 1 to 4, below the shared 1004 to 1103 range, so they
        /// cannot collide with the callbacks common to all three controls.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewModeOP([In] short nModeOP);

        /// <summary>
        /// Both SafetySwitchChanged and DrivesOkChanged carry a single bool, which dispatch passes
        /// as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void SafetySwitchChanged([In] bool bSafetySwitch);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void DrivesOkChanged([In] bool bOK);

        /// <summary>
        /// NewIncState carries a short, the same type as SetIncState's argument, though these
        /// declarations do not tie the two together.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void NewIncState([In] short nState);
    }

    /// <summary>
    /// There are twelve delegates, one per method of _DModeStatKeyEvents, declared in alphabetical
    /// order. That order has no effect, since each event is matched by name and signature.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DModeStatKeyEvents_CheckModulProcEventHandler(short nProcID, bool bCheck);

    /// <summary>
    /// [In] matches the events interface declaration. For a bool passed by value it does not change
    /// how the value arrives.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DModeStatKeyEvents_DrivesOkChangedEventHandler([In] bool bOK);

    [ComVisible(false)]
    public delegate void _DModeStatKeyEvents_EnableModulProcEventHandler(short nProcID, bool bEnable);

    [ComVisible(false)]
    public delegate void _DModeStatKeyEvents_HelpEventHandler([MarshalAs(UnmanagedType.BStr)] string strModule, [MarshalAs(UnmanagedType.BStr)] string strKey);

    [ComVisible(false)]
    public delegate void _DModeStatKeyEvents_InitOKEventHandler(bool bOK);

    [ComVisible(false)]
    public delegate void _DModeStatKeyEvents_NewIncStateEventHandler([In] short nState);

    [ComVisible(false)]
    public delegate void _DModeStatKeyEvents_NewModeOPEventHandler([In] short nModeOP);

    [ComVisible(false)]
    public delegate void _DModeStatKeyEvents_SafetySwitchChangedEventHandler([In] bool bSafetySwitch);

    [ComVisible(false)]
    public delegate void _DModeStatKeyEvents_StatKeyClickEventHandler(short nState, bool bPlus);

    [ComVisible(false)]
    public delegate void _DModeStatKeyEvents_StatKeyDownEventHandler(short nState, bool bPlus);

    [ComVisible(false)]
    public delegate void _DModeStatKeyEvents_StatKeyUpEventHandler(short nState, bool bPlus);

    [ComVisible(false)]
    public delegate void _DModeStatKeyEvents_StateChangedEventHandler(short nState);

    /// <summary>
    /// This declares twelve events, the eight shared ones followed by the four that exist only on
    /// ModeStatKey.
    /// </summary>
    [
        ComEventInterface(typeof(_DModeStatKeyEvents), typeof(_DModeStatKeyEvents_EventProvider)), 
        ComVisible(false)
    ]
    public interface _DModeStatKeyEvents_Event
    {
        event _DModeStatKeyEvents_HelpEventHandler Help;
        event _DModeStatKeyEvents_InitOKEventHandler InitOK;
        event _DModeStatKeyEvents_EnableModulProcEventHandler EnableModulProc;
        event _DModeStatKeyEvents_CheckModulProcEventHandler CheckModulProc;
        event _DModeStatKeyEvents_StatKeyClickEventHandler StatKeyClick;
        event _DModeStatKeyEvents_StatKeyDownEventHandler StatKeyDown;
        event _DModeStatKeyEvents_StatKeyUpEventHandler StatKeyUp;
        event _DModeStatKeyEvents_StateChangedEventHandler StateChanged;
        /// <summary>
        /// These last four events have no counterpart on IncStatKey or MoveStatKey.
        /// </summary>
        event _DModeStatKeyEvents_NewModeOPEventHandler NewModeOP;
        event _DModeStatKeyEvents_SafetySwitchChangedEventHandler SafetySwitchChanged;
        event _DModeStatKeyEvents_DrivesOkChangedEventHandler DrivesOkChanged;
        event _DModeStatKeyEvents_NewIncStateEventHandler NewIncState;
    }

    /// <summary>
    /// This interface shares _DModeStatKey's Guid. Through CoClass, new ModeStatKey() creates a
    /// ModeStatKeyClass exposing calls and all twelve events through one reference.
    /// </summary>
    [
        ComImport(), 
        Guid("FA45F633-6D1A-11CF-918D-0020AF3C12CE"), 
        CoClass(typeof(ModeStatKeyClass))
    ]
    public interface ModeStatKey : _DModeStatKey, _DModeStatKeyEvents_Event
    {
    }

    /// <summary>
    /// This is the call interface for MoveStatKey. It has the same eleven members and DispIds as
    /// _DIncStatKey under its own Guid ending in 621. The two are separate .NET types, so a value
    /// typed as one is not assignable to the other even though every member lines up.
    /// </summary>
    [
        ComImport(), 
        Guid("FA45F621-6D1A-11CF-918D-0020AF3C12CE"), 
        TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden), 
        InterfaceType(ComInterfaceType.InterfaceIsIDispatch)
    ]
    public interface _DMoveStatKey
    {
        /// <summary>
        /// This is the same about-box id as on the other two controls.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1001)]
        short ModulProc([In] short nProcID, [In, MarshalAs(UnmanagedType.BStr)] string strParaList);

        [DispId(1003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewLanguage();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1010)]
        void InitOCX();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1011)]
        void ExitOCX();

        [DispId(1005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewConDB();

        [DispId(1110), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetText([In, MarshalAs(UnmanagedType.BStr)] string strText);

        [DispId(1111), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetValue([In, MarshalAs(UnmanagedType.BStr)] string strValue);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1112)]
        void SetPicture([In] short nState, [In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture pPic);

        /// <summary>
        /// KeyDown takes the higher id here too, as on the other two call interfaces.
        /// </summary>
        [DispId(1114), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyDown([In] bool bSecond);

        [DispId(1113), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyUp([In] bool bSecond);
    }

    /// <summary>
    /// This is the callback interface for MoveStatKey, with a Guid ending in 622, one above its
    /// call interface. Its eight methods and ids match _DIncStatKeyEvents exactly.
    /// </summary>
    [
        ComImport(), 
        Guid("FA45F622-6D1A-11CF-918D-0020AF3C12CE"), 
        TypeLibType(TypeLibTypeFlags.FDispatchable), 
        InterfaceType(ComInterfaceType.InterfaceIsIDispatch)
    ]
    public interface _DMoveStatKeyEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1004)]
        void Help([MarshalAs(UnmanagedType.BStr)] string strModule, [MarshalAs(UnmanagedType.BStr)] string strKey);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1020)]
        void InitOK(bool bOK);

        [DispId(1030), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EnableModulProc(short nProcID, bool bEnable);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1031)]
        void CheckModulProc(short nProcID, bool bCheck);

        /// <summary>
        /// The three key callbacks share the (short nState, bool bPlus) shape at ids 1100 to 1102.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1100)]
        void StatKeyClick(short nState, bool bPlus);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1101)]
        void StatKeyDown(short nState, bool bPlus);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1102)]
        void StatKeyUp(short nState, bool bPlus);

        [DispId(1103), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StateChanged(short nState);
    }

    /// <summary>
    /// The eight delegates mirror _DMoveStatKeyEvents parameter for parameter, as the IncStatKey
    /// delegates do for their interface. They are distinct types, so a handler typed for one
    /// control cannot be attached to another without conversion.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMoveStatKeyEvents_CheckModulProcEventHandler(short nProcID, bool bCheck);

    [ComVisible(false)]
    public delegate void _DMoveStatKeyEvents_EnableModulProcEventHandler(short nProcID, bool bEnable);

    [ComVisible(false)]
    public delegate void _DMoveStatKeyEvents_HelpEventHandler([MarshalAs(UnmanagedType.BStr)] string strModule, [MarshalAs(UnmanagedType.BStr)] string strKey);

    [ComVisible(false)]
    public delegate void _DMoveStatKeyEvents_InitOKEventHandler(bool bOK);

    [ComVisible(false)]
    public delegate void _DMoveStatKeyEvents_StatKeyClickEventHandler(short nState, bool bPlus);

    [ComVisible(false)]
    public delegate void _DMoveStatKeyEvents_StatKeyDownEventHandler(short nState, bool bPlus);

    [ComVisible(false)]
    public delegate void _DMoveStatKeyEvents_StatKeyUpEventHandler(short nState, bool bPlus);

    [ComVisible(false)]
    public delegate void _DMoveStatKeyEvents_StateChangedEventHandler(short nState);

    /// <summary>
    /// Adding or removing handlers is routed through _DMoveStatKeyEvents_EventProvider named here.
    /// </summary>
    [
        ComEventInterface(typeof(_DMoveStatKeyEvents), typeof(_DMoveStatKeyEvents_EventProvider)), 
        ComVisible(false)
    ]
    public interface _DMoveStatKeyEvents_Event
    {
        event _DMoveStatKeyEvents_HelpEventHandler Help;
        event _DMoveStatKeyEvents_InitOKEventHandler InitOK;
        event _DMoveStatKeyEvents_EnableModulProcEventHandler EnableModulProc;
        event _DMoveStatKeyEvents_CheckModulProcEventHandler CheckModulProc;
        event _DMoveStatKeyEvents_StatKeyClickEventHandler StatKeyClick;
        event _DMoveStatKeyEvents_StatKeyDownEventHandler StatKeyDown;
        event _DMoveStatKeyEvents_StatKeyUpEventHandler StatKeyUp;
        event _DMoveStatKeyEvents_StateChangedEventHandler StateChanged;
    }

    /// <summary>
    /// This interface shares _DMoveStatKey's Guid. CoClass lets new MoveStatKey() create a
    /// MoveStatKeyClass typed as this combined call-and-event interface.
    /// </summary>
    [
        ComImport(), 
        Guid("FA45F621-6D1A-11CF-918D-0020AF3C12CE"), 
        CoClass(typeof(MoveStatKeyClass))
    ]
    public interface MoveStatKey : _DMoveStatKey, _DMoveStatKeyEvents_Event
    {
    }
}
