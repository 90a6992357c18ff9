// Stand-in for the control's connection point for IDCubeEvents.
namespace CubeInterop.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using DataDynamics.DynamiCube.Interop;

    /// <summary>
    /// Keeps each advised sink under its own cookie and raises events on them by DispId, as
    /// IDispatch.Invoke does for a real control.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ConnectionPointStub : IConnectionPoint
    {
        private readonly IConnectionPointContainer m_container;
        private readonly Dictionary<int, object> m_sinks = new Dictionary<int, object>();
        private int m_lastCookie;

        public ConnectionPointStub(IConnectionPointContainer container)
        {
            m_container = container;
        }

        /// <summary>
        /// The number of sinks advised and not yet unadvised.
        /// </summary>
        public int SinkCount
        {
            get { return m_sinks.Count; }
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(IDCubeEvents).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = m_container;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++m_lastCookie;
            m_sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            m_sinks.Remove(dwCookie);
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Calls the IDCubeEvents member with this DispId on every sink; ref arguments come back
        /// in args.
        /// </summary>
        public void Raise(int dispId, object[] args)
        {
            MethodInfo method = typeof(IDCubeEvents).GetMethods().Single(candidate => candidate.GetCustomAttribute<DispIdAttribute>().Value == dispId);
            foreach (object sink in m_sinks.Values.ToList())
                method.Invoke(sink, args);
        }
    }
}
