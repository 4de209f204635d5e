using System;
using System.Runtime.InteropServices;
namespace PrimaryInterOp.MoveStatKey
{
    /// <summary>
    /// Class implementing the event interface, for sinking COM connection point events.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _DOvJogStatKeyEvents_SinkHelper : _DOvJogStatKeyEvents
    {
        /// <summary>
        /// One field per event, but the provider sets exactly one of them on each sink. The other
        /// fields stay null and those callbacks do nothing.
        /// </summary>
        public _DOvJogStatKeyEvents_NewValueEventHandler       m_NewValueDelegate;
        public _DOvJogStatKeyEvents_StateChangedEventHandler       m_StateChangedDelegate;
        public _DOvJogStatKeyEvents_StatKeyUpEventHandler       m_StatKeyUpDelegate;
        public _DOvJogStatKeyEvents_StatKeyDownEventHandler       m_StatKeyDownDelegate;
        public _DOvJogStatKeyEvents_StatKeyClickEventHandler       m_StatKeyClickDelegate;
        public _DOvJogStatKeyEvents_CheckModulProcEventHandler       m_CheckModulProcDelegate;
        public _DOvJogStatKeyEvents_EnableModulProcEventHandler       m_EnableModulProcDelegate;
        public _DOvJogStatKeyEvents_InitOKEventHandler       m_InitOKDelegate;
        public _DOvJogStatKeyEvents_HelpEventHandler       m_HelpDelegate;
        /// <summary>
        /// Set by the provider from the cookie that Advise returns, and passed back to Unadvise
        /// when this sink is removed.
        /// </summary>
        public int       m_dwCookie;

        /// <summary>
        /// Called by the COM control through the event interface. Each callback checks its delegate
        /// for null, because a sink carries a handler for only one event and the control calls
        /// every method of the interface.
        /// </summary>
        public void NewValue (short  MotorNumber)
        {
            if( m_NewValueDelegate != null)
                m_NewValueDelegate (MotorNumber);
        }

        public void StateChanged (short  MotorNumber)
        {
            if( m_StateChangedDelegate != null)
                m_StateChangedDelegate (MotorNumber);
        }

        public void StatKeyUp (short  KeyNumber, Boolean  AdditionalData)
        {
            if( m_StatKeyUpDelegate != null)
                m_StatKeyUpDelegate (KeyNumber, AdditionalData);
        }

        public void StatKeyDown (short  KeyNumber, Boolean  AdditionalData)
        {
            if( m_StatKeyDownDelegate != null)
                m_StatKeyDownDelegate (KeyNumber, AdditionalData);
        }

        public void StatKeyClick (short  KeyNumber, Boolean  AdditionalData)
        {
            if( m_StatKeyClickDelegate != null)
                m_StatKeyClickDelegate (KeyNumber, AdditionalData);
        }

        public void CheckModulProc (short  MotorNumber, Boolean  AdditionalData)
        {
            if( m_CheckModulProcDelegate != null)
                m_CheckModulProcDelegate (MotorNumber, AdditionalData);
        }

        public void EnableModulProc (short  MotorNumber, Boolean  AdditionalData)
        {
            if( m_EnableModulProcDelegate != null)
                m_EnableModulProcDelegate (MotorNumber, AdditionalData);
        }

        public void InitOK (Boolean  InitData)
        {
            if( m_InitOKDelegate != null)
                m_InitOKDelegate (InitData);
        }

        /// <summary>
        /// The two strings are passed through as received, with no check or conversion.
        /// </summary>
        public void Help (String  MotorName, String  HelpDirectory)
        {
            if( m_HelpDelegate != null)
                m_HelpDelegate (MotorName, HelpDirectory);
        }

        // ----------------------------------------------------------
        //		Constructor
        // -----------------------------------------------
        internal _DOvJogStatKeyEvents_SinkHelper()
        {
            // Zero until the provider stores the cookie returned by Advise.
            m_dwCookie = 0;
            m_NewValueDelegate = null;
            m_StateChangedDelegate = null;
            m_StatKeyUpDelegate = null;
            m_StatKeyDownDelegate = null;
            m_StatKeyClickDelegate = null;
            m_CheckModulProcDelegate = null;
            m_EnableModulProcDelegate = null;
            m_InitOKDelegate = null;
            m_HelpDelegate = null;
        }
    }
}
