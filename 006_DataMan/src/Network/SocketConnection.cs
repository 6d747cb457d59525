/*
 * Abstract transport. Subclasses implement connecting, disconnecting, sending a header with an
 * optional body and extra bytes, asynchronous receiving, and the OnResponse, OnEvent and OnMedia
 * handlers. Results go out through six callback events, each carrying a StateObject. Every Fire
 * helper invokes its event when a handler is attached and otherwise calls CloseWorker, so the
 * worker shuts down the first time a notification arrives that the owner has not subscribed to.
 * The multicast and search hooks do nothing by default, so only subclasses that need them override
 * them.
 */
using System;
using System.Net;
using System.Net.Sockets;

using DataMan.Enumerations;
using DataMan.EventArgs;
using DataMan.Structs;

namespace DataMan.Network
{
    abstract class SocketConnection
    {
        public delegate void SocketEventSink(StateObject state);

        protected Socket _socket = null;
        /// <summary>
        /// Receive state shared with subclasses: the flag starts true, the pending packet starts
        /// null, and the 8192-byte buffer is allocated once for each connection object.
        /// </summary>
        protected bool _packetComplete = true;
        protected Packet<VNP_HEADER> _packet = null;
        protected byte[] _buf = new byte[8192];

        public bool IsConnection
        {
            get
            {
                // Socket.Connected reflects the most recent operation, so it can stay true after
                // the peer has gone until a send or receive fails.
                return (_socket != null && _socket.Connected);
            }
        }

        public event SocketEventSink Connect_Callback = null;
        public event SocketEventSink Disconnect_Callback = null;
        public event SocketEventSink Send_Callback = null;
        public event SocketEventSink Response_Callback = null;
        public event SocketEventSink Event_Callback = null;
        public event SocketEventSink Media_Callback = null;

        public abstract void Connect(string address, Int32 port);
        public abstract void Disconnect();
        public abstract void Disconnect(Description description);
        public abstract void CloseWorker();

        public abstract void BeginSend<T>(T packetHeader);
        public abstract void BeginSend<T1, T2>(T1 packetHeader, T2 packetBody);
        public abstract void BeginSend<T1, T2>(T1 packetHeader, T2 packetBody, Byte[] extendedData);
        protected abstract void BeginReceive(int size);

        protected abstract void OnConnect(IAsyncResult ar);
        protected abstract void OnDisconnect(IAsyncResult ar);
        protected abstract void OnSend(IAsyncResult ar);
        protected abstract void OnReceive(IAsyncResult ar);

        protected abstract void OnResponse();
        protected abstract void OnEvent();
        protected abstract void OnMedia();

        public abstract void OnThread();

        public virtual void ChangeNetworkEndPoint()
        {
        }

        /// <summary>
        /// Returns false by default, which tells callers there is no multicast support unless a
        /// subclass overrides it.
        /// </summary>
        public virtual bool StartMulticast(Int32 multicastPort) { return false; }
        public virtual void JoinMulticastGroup(IPAddress multicastAddress) { }
        public virtual void DropMulticastGroup(IPAddress multicastAddress) { }

        public virtual void StartReceiveSearch() { }
        public virtual void EndReceiveSearch() { }

        /// <summary>
        /// A missing handler means there is nobody to deliver to, so the worker is closed rather
        /// than the state being dropped silently. The same rule holds for all six Fire methods.
        /// </summary>
        protected void FireConnect_Callback(StateObject state)
        {
            if (Connect_Callback != null)
                Connect_Callback(state);
            else
                CloseWorker();
        }

        protected void FireDisconnect_Callback(StateObject state)
        {
            if (Disconnect_Callback != null)
                Disconnect_Callback(state);
            else
                CloseWorker();
        }

        protected void FireSend_Callback(StateObject state)
        {
            if (Send_Callback != null)
                Send_Callback(state);
            else
                CloseWorker();
        }

        protected void FireResponse_Callback(StateObject state)
        {
            if (Response_Callback != null)
                Response_Callback(state);
            else
                CloseWorker();
        }

        protected void FireEvent_Callback(StateObject state)
        {
            if (Event_Callback != null)
                Event_Callback(state);
            else
                CloseWorker();
        }

        protected void FireMedia_Callback(StateObject state)
        {
            if (Media_Callback != null)
                Media_Callback(state);
            else
                CloseWorker();
        }
    }
}
