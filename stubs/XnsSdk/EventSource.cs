// Stand-in for the COM connection-point plumbing of the XNS SDK OCXs: the one connection point of a control's
// source interface. Sinks are advised and unadvised by cookie as COM does; events reach them on the thread
// that created the control (posted through a hidden window of that thread, as an ActiveX control posts its
// events through its window; Mono's WindowsFormsSynchronizationContext would post them to the process's first
// UI thread instead), or at once on the calling thread where that thread has no synchronization context.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using System.Windows.Forms;

namespace XnsSdk
{
    public sealed class EventSource<TSink> : IConnectionPointContainer, IConnectionPoint where TSink : class
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200), CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);
        private readonly Dictionary<int, TSink> sinks = new Dictionary<int, TSink>();
        private readonly Control window = SynchronizationContext.Current != null ? new Control() : null;
        private readonly IConnectionPointContainer container;
        private int lastCookie;

        public EventSource(IConnectionPointContainer container)
        {
            this.container = container;
            if (window != null) window.CreateControl();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(TSink).GUID) throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            ppCP = this;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }

        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }

        public void GetConnectionInterface(out Guid pIID) { pIID = typeof(TSink).GUID; }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { ppCPC = container; }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            TSink sink = pUnkSink as TSink;
            if (sink == null) throw new COMException("The sink does not implement " + typeof(TSink).Name, CONNECT_E_CANNOTCONNECT);
            lock (sinks)
            {
                pdwCookie = ++lastCookie;
                sinks.Add(pdwCookie, sink);
            }
        }

        public void Unadvise(int dwCookie)
        {
            lock (sinks)
            {
                if (!sinks.Remove(dwCookie)) throw new COMException("No connection " + dwCookie, CONNECT_E_NOCONNECTION);
            }
        }

        /// <summary>Calls the event on every sink advised when it fires.</summary>
        public void Raise(Action<TSink> call)
        {
            SendOrPostCallback fire = delegate
            {
                TSink[] current;
                lock (sinks) current = sinks.Values.ToArray();
                foreach (TSink sink in current) call(sink);
            };
            if (window != null) window.BeginInvoke(fire, new object[] { null });
            else fire(null);
        }
    }
}
