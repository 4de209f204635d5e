/*
 * Receives COM event callbacks and passes each one on to at most one delegate. Each of the eight
 * event methods implements the matching _DCoordStatKeyEvents member and forwards its arguments
 * unchanged to its m_...Delegate field, doing nothing if that field is null. m_dwCookie holds the
 * number returned when the sink was registered, so the owner can later unregister it. The
 * constructor leaves every delegate unset and the cookie at 0, so the owner sets the cookie and
 * the delegate it needs after construction.
 */
using System;
using System.Runtime.InteropServices;
namespace PrimaryInterOp.MoveStatKey
{
    /// <summary>
    /// Class implementing the event interface, for sinking COM connection point events.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _DCoordStatKeyEvents_SinkHelper : _DCoordStatKeyEvents
    {
        public _DCoordStatKeyEvents_HelpEventHandler       m_HelpDelegate;
        public _DCoordStatKeyEvents_InitOKEventHandler       m_InitOKDelegate;
        public _DCoordStatKeyEvents_EnableModulProcEventHandler       m_EnableModulProcDelegate;
        public _DCoordStatKeyEvents_CheckModulProcEventHandler       m_CheckModulProcDelegate;
        public _DCoordStatKeyEvents_StatKeyClickEventHandler       m_StatKeyClickDelegate;
        public _DCoordStatKeyEvents_StatKeyDownEventHandler       m_StatKeyDownDelegate;
        public _DCoordStatKeyEvents_StatKeyUpEventHandler       m_StatKeyUpDelegate;
        public _DCoordStatKeyEvents_StateChangedEventHandler       m_StateChangedDelegate;
        /// <summary>
        /// Public so the object that registers this sink can store the Advise cookie here and read
        /// it back for Unadvise; it stays 0 until that object assigns it.
        /// </summary>
        public int       m_dwCookie;

        public void Help (String  strModule, String  strKey)
        {
            // The null check lets a sink with only one delegate set receive every callback of the
            // interface, while the callbacks whose delegate is unset return without effect.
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

        // ----------------------------------------------------------
        //		Constructor
        // -----------------------------------------------
        internal _DCoordStatKeyEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_HelpDelegate = null;
            m_InitOKDelegate = null;
            m_EnableModulProcDelegate = null;
            m_CheckModulProcDelegate = null;
            m_StatKeyClickDelegate = null;
            m_StatKeyDownDelegate = null;
            m_StatKeyUpDelegate = null;
            m_StateChangedDelegate = null;
        }
    }
}
