// Stand-in for the COM component (Windows-only outside code, not here): its timer, the source of
// __xnTimer. OnTimer raises the tick on every advised sink, in advise order.
using WelraVan;

namespace Stubs
{
    public sealed class xnTimer : ConnectionPointContainer
    {
        public xnTimer() : base(typeof(__xnTimer).GUID) { }

        public void OnTimer()
        {
            foreach (__xnTimer sink in m_ConnectionPoint.Sinks())
                sink.OnTimer();
        }
    }
}
