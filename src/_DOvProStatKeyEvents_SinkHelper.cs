/*
 * Receives calls on the _DOvProStatKeyEvents interface and passes each one on to a delegate held
 * in a public field. The code that creates a sink fills one or more delegate fields and the
 * cookie. Each interface method then checks its own field and calls it with the arguments it
 * received. A call whose field is null is dropped without effect, and nothing in this class reads
 * m_dwCookie.
 */
using System;
using System.Runtime.InteropServices;
namespace PrimaryInterOp.MoveStatKey
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM callers reach the sink
    /// only through the event interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _DOvProStatKeyEvents_SinkHelper : _DOvProStatKeyEvents
    {

        /// <summary>
        /// There is one delegate per event, and a null field means that event is ignored; the
        /// fields are public so the creating code can assign them directly.
        /// </summary>
        public _DOvProStatKeyEvents_NewValueEventHandler m_NewValueDelegate;
        public _DOvProStatKeyEvents_StateChangedEventHandler m_StateChangedDelegate;
        public _DOvProStatKeyEvents_StatKeyUpEventHandler m_StatKeyUpDelegate;
        public _DOvProStatKeyEvents_StatKeyDownEventHandler m_StatKeyDownDelegate;
        public _DOvProStatKeyEvents_StatKeyClickEventHandler m_StatKeyClickDelegate;
        public _DOvProStatKeyEvents_CheckModulProcEventHandler m_CheckModulProcDelegate;
        public _DOvProStatKeyEvents_EnableModulProcEventHandler m_EnableModulProcDelegate;
        public _DOvProStatKeyEvents_InitOKEventHandler m_InitOKDelegate;
        public _DOvProStatKeyEvents_HelpEventHandler m_HelpDelegate;
        /// <summary>
        /// Kept for the code that connects this sink; in the Step provider in this document, the
        /// same field on its own sink carries the Advise cookie that is later passed to Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Sets every delegate to null and the cookie to 0, which are the runtime's defaults
        /// anyway, so a new sink forwards nothing until a field is assigned.
        /// </summary>
        internal _DOvProStatKeyEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_NewValueDelegate = null;
            this.m_StateChangedDelegate = null;
            this.m_StatKeyUpDelegate = null;
            this.m_StatKeyDownDelegate = null;
            this.m_StatKeyClickDelegate = null;
            this.m_CheckModulProcDelegate = null;
            this.m_EnableModulProcDelegate = null;
            this.m_InitOKDelegate = null;
            this.m_HelpDelegate = null;
        }

        public void NewValue(short nValue)
        {
            if (this.m_NewValueDelegate != null)
            {
                this.m_NewValueDelegate(nValue);
            }
        }

        public void StateChanged(short nState)
        {
            if (this.m_StateChangedDelegate != null)
            {
                this.m_StateChangedDelegate(nState);
            }
        }

        /// <summary>
        /// nState and bPlus are passed on unchanged, and so are the arguments of the down, click
        /// and module-proc events.
        /// </summary>
        public void StatKeyUp(short nState, bool bPlus)
        {
            if (this.m_StatKeyUpDelegate != null)
            {
                this.m_StatKeyUpDelegate(nState, bPlus);
            }
        }

        public void StatKeyDown(short nState, bool bPlus)
        {
            if (this.m_StatKeyDownDelegate != null)
            {
                this.m_StatKeyDownDelegate(nState, bPlus);
            }
        }

        public void StatKeyClick(short nState, bool bPlus)
        {
            if (this.m_StatKeyClickDelegate != null)
            {
                this.m_StatKeyClickDelegate(nState, bPlus);
            }
        }

        public void CheckModulProc(short nProcID, bool bCheck)
        {
            if (this.m_CheckModulProcDelegate != null)
            {
                this.m_CheckModulProcDelegate(nProcID, bCheck);
            }
        }

        public void EnableModulProc(short nProcID, bool bEnable)
        {
            if (this.m_EnableModulProcDelegate != null)
            {
                this.m_EnableModulProcDelegate(nProcID, bEnable);
            }
        }

        /// <summary>
        /// bOK is passed on unchanged to the InitOK handler.
        /// </summary>
        public void InitOK(bool bOK)
        {
            if (this.m_InitOKDelegate != null)
            {
                this.m_InitOKDelegate(bOK);
            }
        }

        /// <summary>
        /// Both strings go through as received, null included, with no check on them.
        /// </summary>
        public void Help(string strModule, string strKey)
        {
            if (this.m_HelpDelegate != null)
            {
                this.m_HelpDelegate(strModule, strKey);
            }
        }
    }
}
