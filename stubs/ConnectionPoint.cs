// Stand-in for the COM component (Windows-only outside code, not here): the connection point of
// its event sources, and the container that hands it out.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Stubs
{
    public abstract class ConnectionPointContainer : IConnectionPointContainer
    {
        internal const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        internal readonly ConnectionPoint m_ConnectionPoint;

        protected ConnectionPointContainer(Guid iid)
        {
            m_ConnectionPoint = new ConnectionPoint(iid, this);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            m_ConnectionPoint.GetConnectionInterface(out Guid iid);
            if (riid != iid)
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            ppCP = m_ConnectionPoint;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
    }

    internal sealed class ConnectionPoint : IConnectionPoint
    {
        private readonly Guid m_IID;
        private readonly IConnectionPointContainer m_Container;
        // Cookies grow with each Advise, so key order is advise order.
        private readonly SortedDictionary<int, object> m_Sinks = new SortedDictionary<int, object>();
        private int m_LastCookie;

        internal ConnectionPoint(Guid iid, IConnectionPointContainer container)
        {
            m_IID = iid;
            m_Container = container;
        }

        /// <summary>
        /// The sinks advised now, in advise order; a copy, so a sink may unadvise while called.
        /// </summary>
        internal List<object> Sinks() => new List<object>(m_Sinks.Values);

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++m_LastCookie;
            m_Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!m_Sinks.Remove(dwCookie))
                throw new COMException("No connection for cookie " + dwCookie, ConnectionPointContainer.CONNECT_E_NOCONNECTION);
        }

        public void GetConnectionInterface(out Guid pIID) => pIID = m_IID;

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = m_Container;

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
