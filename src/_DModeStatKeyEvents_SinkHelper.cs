/*
 * Receives callbacks from a COM event source through the _DModeStatKeyEvents interface and
 * forwards each one to the matching .NET delegate field, if that field is set. Besides the eight
 * events shared with the other sink helpers, it carries four more: NewModeOP, SafetySwitchChanged,
 * DrivesOkChanged and NewIncState. With ClassInterface(None) no class interface is generated, so
 * COM callers reach the sink only through the interfaces it implements. The sink neither connects
 * nor disconnects itself: code in the same assembly creates it through the internal constructor
 * and fills in the delegate fields and the cookie.
 */
using System;
using System.Runtime.InteropServices;
namespace PrimaryInterOp.MoveStatKey
{
    /// <summary>
    /// Class implementing the event interface, for sinking COM connection point events.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _DModeStatKeyEvents_SinkHelper : _DModeStatKeyEvents
    {
        /// <summary>
        /// The fields are public so the creating code can assign them directly; a method whose
        /// field is null ignores its event.
        /// </summary>
        public _DModeStatKeyEvents_HelpEventHandler       m_HelpDelegate;
        public _DModeStatKeyEvents_InitOKEventHandler       m_InitOKDelegate;
        public _DModeStatKeyEvents_EnableModulProcEventHandler       m_EnableModulProcDelegate;
        public _DModeStatKeyEvents_CheckModulProcEventHandler       m_CheckModulProcDelegate;
        public _DModeStatKeyEvents_StatKeyClickEventHandler       m_StatKeyClickDelegate;
        public _DModeStatKeyEvents_StatKeyDownEventHandler       m_StatKeyDownDelegate;
        public _DModeStatKeyEvents_StatKeyUpEventHandler       m_StatKeyUpDelegate;
        public _DModeStatKeyEvents_StateChangedEventHandler       m_StateChangedDelegate;
        /// <summary>
        /// The last four delegate fields have no counterpart in the Dom, EAxis and Inc sinks, which
        /// implement eight-event interfaces.
        /// </summary>
        public _DModeStatKeyEvents_NewModeOPEventHandler       m_NewModeOPDelegate;
        public _DModeStatKeyEvents_SafetySwitchChangedEventHandler       m_SafetySwitchChangedDelegate;
        public _DModeStatKeyEvents_DrivesOkChangedEventHandler       m_DrivesOkChangedDelegate;
        public _DModeStatKeyEvents_NewIncStateEventHandler       m_NewIncStateDelegate;
        /// <summary>
        /// Connection cookie carried with the sink for whoever connected it; nothing in this class
        /// reads it, and it stays 0 until assigned.
        /// </summary>
        public int       m_dwCookie;

        public void Help (String  strModule, String  strKey)
        {
            // Arguments are passed through unchanged, and an exception thrown by the handler
            // propagates out of this method.
            if( m_HelpDelegate != null)
                m_HelpDelegate (strModule, strKey);
        }

        public void InitOK (Boolean  bOK)
        {
            if( m_InitOKDelegate != null)
                m_InitOKDelegate (bOK);
        }

        public void EnableModulProc (short  nProcID, Boolean  bEnable)
        {
            if( m_EnableModulProcDelegate != null)
                m_EnableModulProcDelegate (nProcID, bEnable);
        }

        public void CheckModulProc (short  nProcID, Boolean  bCheck)
        {
            if( m_CheckModulProcDelegate != null)
                m_CheckModulProcDelegate (nProcID, bCheck);
        }

        public void StatKeyClick (short  nState, Boolean  bPlus)
        {
            if( m_StatKeyClickDelegate != null)
                m_StatKeyClickDelegate (nState, bPlus);
        }

        public void StatKeyDown (short  nState, Boolean  bPlus)
        {
            if( m_StatKeyDownDelegate != null)
                m_StatKeyDownDelegate (nState, bPlus);
        }

        public void StatKeyUp (short  nState, Boolean  bPlus)
        {
            if( m_StatKeyUpDelegate != null)
                m_StatKeyUpDelegate (nState, bPlus);
        }

        public void StateChanged (short  nState)
        {
            if( m_StateChangedDelegate != null)
                m_StateChangedDelegate (nState);
        }

        public void NewModeOP (short  nModeOP)
        {
            // nModeOP is forwarded as the raw short received from the source, with no range check
            // here.
            if( m_NewModeOPDelegate != null)
                m_NewModeOPDelegate (nModeOP);
        }

        public void SafetySwitchChanged (Boolean  bSafetySwitch)
        {
            if( m_SafetySwitchChangedDelegate != null)
                m_SafetySwitchChangedDelegate (bSafetySwitch);
        }

        public void DrivesOkChanged (Boolean  bOK)
        {
            if( m_DrivesOkChangedDelegate != null)
                m_DrivesOkChangedDelegate (bOK);
        }

        public void NewIncState (short  nState)
        {
            if( m_NewIncStateDelegate != null)
                m_NewIncStateDelegate (nState);
        }

        // ----------------------------------------------------------
        //		Constructor
        // -----------------------------------------------
        internal _DModeStatKeyEvents_SinkHelper()
        {
            // Every field starts unset and the cookie at 0; until assignments are made, all twelve
            // event methods return without effect.
            m_dwCookie = 0;
            m_HelpDelegate = null;
            m_InitOKDelegate = null;
            m_EnableModulProcDelegate = null;
            m_CheckModulProcDelegate = null;
            m_StatKeyClickDelegate = null;
            m_StatKeyDownDelegate = null;
            m_StatKeyUpDelegate = null;
            m_StateChangedDelegate = null;
            m_NewModeOPDelegate = null;
            m_SafetySwitchChangedDelegate = null;
            m_DrivesOkChangedDelegate = null;
            m_NewIncStateDelegate = null;
        }
    }
}
