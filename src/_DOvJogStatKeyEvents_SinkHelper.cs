/*
 * Receives calls on the _DOvJogStatKeyEvents interface and passes each one to the delegate field
 * for that event, doing nothing when that field is null. The delegate fields and the cookie are
 * public and are set from outside after construction. The constructor starts every field at null
 * or zero. With ClassInterfaceType.None, COM sees only the implemented event interface and no
 * generated class interface.
 */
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
        /// There is one delegate per event method. Any subset may be set, and an unset one makes
        /// that event a no-op for this sink.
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
        /// Holds whatever value an owner stores to identify this sink's subscription. It stays zero
        /// until someone assigns it.
        /// </summary>
        public int       m_dwCookie;

        public void NewValue (short  nValue)
        {
            // The null check lets a sink with no NewValue handler ignore the call instead of
            // throwing NullReferenceException.
            if( m_NewValueDelegate != null)
                m_NewValueDelegate (nValue);
        }

        public void StateChanged (short  nState)
        {
            if( m_StateChangedDelegate != null)
                m_StateChangedDelegate (nState);
        }

        /// <summary>
        /// Both arguments reach the handler unchanged and in the same order, and the same holds for
        /// the other two-argument events below.
        /// </summary>
        public void StatKeyUp (short  nState, Boolean  bPlus)
        {
            if( m_StatKeyUpDelegate != null)
                m_StatKeyUpDelegate (nState, bPlus);
        }

        public void StatKeyDown (short  nState, Boolean  bPlus)
        {
            if( m_StatKeyDownDelegate != null)
                m_StatKeyDownDelegate (nState, bPlus);
        }

        public void StatKeyClick (short  nState, Boolean  bPlus)
        {
            if( m_StatKeyClickDelegate != null)
                m_StatKeyClickDelegate (nState, bPlus);
        }

        public void CheckModulProc (short  nProcID, Boolean  bCheck)
        {
            if( m_CheckModulProcDelegate != null)
                m_CheckModulProcDelegate (nProcID, bCheck);
        }

        public void EnableModulProc (short  nProcID, Boolean  bEnable)
        {
            if( m_EnableModulProcDelegate != null)
                m_EnableModulProcDelegate (nProcID, bEnable);
        }

        public void InitOK (Boolean  bOK)
        {
            if( m_InitOKDelegate != null)
                m_InitOKDelegate (bOK);
        }

        /// <summary>
        /// The two strings are passed on as received, including null.
        /// </summary>
        public void Help (String  strModule, String  strKey)
        {
            if( m_HelpDelegate != null)
                m_HelpDelegate (strModule, strKey);
        }

        // ----------------------------------------------------------
        //		Constructor
        // -----------------------------------------------
        internal _DOvJogStatKeyEvents_SinkHelper()
        {
            // These match the defaults the runtime already gives fields, so a new sink forwards
            // nothing until a delegate is assigned.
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
