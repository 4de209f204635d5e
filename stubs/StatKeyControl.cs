// Stand-in, not the real thing: one status-key ActiveX control and the runtime's COM event hookup,
// for machines without COM. It holds the control's event connection point and raises events on the
// advised sinks as IDispatch::Invoke would; Events<T>() creates the event provider as the runtime
// does for `key.Event += handler`. The control's own methods are not here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace PrimaryInterOp.MoveStatKey.Stubs
{
    public sealed class StatKeyControl : UCOMIConnectionPointContainer, UCOMIConnectionPoint
    {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        readonly Type m_EventsInterface;
        readonly Dictionary<int, object> m_Sinks = new Dictionary<int, object>();
        int m_NextCookie;

        /// <param name="controlClass">A control class such as typeof(ModeStatKeyClass).</param>
        public StatKeyControl(Type controlClass)
        {
            var source = (ComSourceInterfacesAttribute)Attribute.GetCustomAttribute(controlClass, typeof(ComSourceInterfacesAttribute));
            m_EventsInterface = controlClass.Assembly.GetType(source.Value.Split('\0')[0], true);
        }

        public int AdvisedSinks { get { return m_Sinks.Count; } }

        public int FindConnectionPointCalls { get; private set; }

        /// <summary>Creates the provider named by T's ComEventInterface attribute over this control.</summary>
        public T Events<T>()
        {
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
            return (T)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, new object[] { this }, null);
        }

        /// <summary>Calls the events-interface method with this DispId on every advised sink.</summary>
        public void Raise(int dispId, params object[] args)
        {
            MethodInfo method = m_EventsInterface.GetMethods().Single(m =>
                ((DispIdAttribute)Attribute.GetCustomAttribute(m, typeof(DispIdAttribute))).Value == dispId);
            foreach (object sink in m_Sinks.Values.ToList())
                method.Invoke(sink, args);
        }

        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
        {
            FindConnectionPointCalls++;
            if (riid != m_EventsInterface.GUID)
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++m_NextCookie;
            m_Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!m_Sinks.Remove(dwCookie))
                throw new COMException("Unknown cookie " + dwCookie, CONNECT_E_NOCONNECTION);
        }

        public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
        public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
        public void EnumConnections(out UCOMIEnumConnections ppEnum) { throw new NotImplementedException(); }
    }
}
