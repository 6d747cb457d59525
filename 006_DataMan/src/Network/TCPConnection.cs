// Written from its callers: the TCP link of the control and media sessions. A packet is the VNP header
// (type and body length first) followed by the body; responses, events and media are handed to the
// matching callback as Packet<VNP_CMD_HEADER>, Packet<VNP_EVT_HEADER> or Packet<VNP_MEDIA_HEADER>.
using System;
using System.IO;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using DataMan.Enumerations;
using DataMan.EventArgs;
using DataMan.Structs;
using DataMan.Utility;

namespace DataMan.Network
{
    internal class TCPConnection : SocketConnection
    {
        private readonly MemoryStream _received = new MemoryStream();
        private int _total;
        protected byte[] _stream;

        public TCPConnection()
        {
        }

        public TCPConnection(VNP_MREQ_MTYPE mediaType)
        {
        }

        public override void Connect(string address, int port)
        {
            _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                _socket.BeginConnect(address, port, OnConnect, null);
            }
            catch (Exception)
            {
                FireConnect_Callback(State(ResponseCode.Connect_Failed, Description.ConnectionNotEstablished));
            }
        }

        public override void Disconnect()
        {
            Disconnect(Description.Default);
        }

        public override void Disconnect(Description description)
        {
            Socket socket = _socket;
            _socket = null;
            if (socket == null)
                return;
            socket.Close();
            FireDisconnect_Callback(State(ResponseCode.Disconnect_OK, description));
        }

        public override void CloseWorker()
        {
            Socket socket = _socket;
            _socket = null;
            if (socket != null)
                socket.Close();
        }

        public override void BeginSend<T>(T packetHeader)
        {
            Send(Bytes(packetHeader));
        }

        public override void BeginSend<T1, T2>(T1 packetHeader, T2 packetBody)
        {
            Send(Bytes(packetHeader), Bytes(packetBody));
        }

        public override void BeginSend<T1, T2>(T1 packetHeader, T2 packetBody, byte[] extendedData)
        {
            Send(Bytes(packetHeader), Bytes(packetBody), extendedData);
        }

        private static byte[] Bytes(object obj)
        {
            byte[] data = obj as byte[];
            if (data != null)
                return data;
            data = new byte[Marshal.SizeOf(obj)];
            ObjectByteArrayConverter.ObjectToByteArray(obj, ref data);
            return data;
        }

        private void Send(params byte[][] parts)
        {
            MemoryStream ms = new MemoryStream();
            foreach (byte[] part in parts)
                ms.Write(part, 0, part.Length);
            byte[] data = ms.ToArray();
            try
            {
                _socket.Send(data);
                FireSend_Callback(new StateObject { Packet = new Packet<VNP_CMD_HEADER>(data, data.Length) });
            }
            catch (Exception)
            {
                if (_socket != null)
                    Disconnect(Description.FailedToSend);
            }
        }

        protected override void BeginReceive(int size)
        {
            try
            {
                _socket.BeginReceive(_buf, 0, Math.Min(size, _buf.Length), SocketFlags.None, OnReceive, null);
            }
            catch (Exception)
            {
                if (_socket != null)
                    Disconnect(Description.FailedToReceive);
            }
        }

        protected override void OnConnect(IAsyncResult ar)
        {
            try
            {
                _socket.EndConnect(ar);
            }
            catch (Exception)
            {
                _socket = null;
                FireConnect_Callback(State(ResponseCode.Connect_Failed, Description.ConnectionNotEstablished));
                return;
            }
            FireConnect_Callback(State(ResponseCode.Connect_OK, Description.Default));
            BeginReceive(Marshal.SizeOf(typeof(VNP_HEADER)));
        }

        protected override void OnDisconnect(IAsyncResult ar)
        {
        }

        protected override void OnSend(IAsyncResult ar)
        {
        }

        protected override void OnReceive(IAsyncResult ar)
        {
            int read;
            try
            {
                read = _socket.EndReceive(ar);
            }
            catch (Exception)
            {
                if (_socket != null)
                    Disconnect(Description.FailedToReceive);
                return;
            }
            if (read == 0)
            {
                Disconnect(Description.ConnectionForciblyClosed);
                return;
            }
            _received.Write(_buf, 0, read);

            int prefix = Marshal.SizeOf(typeof(VNP_HEADER));
            if (_packetComplete && _received.Length >= prefix)
            {
                _packet = new Packet<VNP_HEADER>(_received.ToArray(), prefix);
                _total = HeaderSize(_packet.PacketHeader.type) + (int)_packet.PacketHeader.length;
                _packetComplete = false;
            }
            int remaining = (_packetComplete ? prefix : _total) - (int)_received.Length;
            if (remaining <= 0)
            {
                _stream = _received.ToArray();
                _received.SetLength(0);
                _packetComplete = true;
                Dispatch(_packet.PacketHeader.type);
                remaining = prefix;
            }
            if (_socket != null)
                BeginReceive(remaining);
        }

        protected static int HeaderSize(vnp_packetType type)
        {
            if (type == vnp_packetType.VNP_EVENT)
                return Marshal.SizeOf(typeof(VNP_EVT_HEADER));
            if (type == vnp_packetType.VNP_MEDIA)
                return Marshal.SizeOf(typeof(VNP_MEDIA_HEADER));
            return Marshal.SizeOf(typeof(VNP_CMD_HEADER));
        }

        protected void Dispatch(vnp_packetType type)
        {
            if (type == vnp_packetType.VNP_EVENT)
                OnEvent();
            else if (type == vnp_packetType.VNP_MEDIA)
                OnMedia();
            else
                OnResponse();
        }

        protected override void OnResponse()
        {
            FireResponse_Callback(new StateObject { Packet = new Packet<VNP_CMD_HEADER>(_stream, _stream.Length) });
        }

        protected override void OnEvent()
        {
            FireEvent_Callback(new StateObject { Packet = new Packet<VNP_EVT_HEADER>(_stream, _stream.Length) });
        }

        protected override void OnMedia()
        {
            FireMedia_Callback(new StateObject { Packet = new Packet<VNP_MEDIA_HEADER>(_stream, _stream.Length) });
        }

        public override void OnThread()
        {
        }

        protected static StateObject State(ResponseCode responseCode, Description description)
        {
            return new StateObject { EventArgs = new DeviceEventArgs { ResponseCode = responseCode, Description = description } };
        }
    }

    /// <summary>
    /// Written from its callers: the same packets over UDP, one datagram per packet.
    /// </summary>
    internal class UDPConnection : TCPConnection
    {
        public override void Connect(string address, int port)
        {
            try
            {
                _socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                _socket.Connect(address, port);
            }
            catch (Exception)
            {
                _socket = null;
                FireConnect_Callback(State(ResponseCode.Connect_Failed, Description.ConnectionNotEstablished));
                return;
            }
            FireConnect_Callback(State(ResponseCode.Connect_OK, Description.Default));
            BeginReceive(_buf.Length);
        }

        protected override void OnReceive(IAsyncResult ar)
        {
            int read;
            try
            {
                read = _socket.EndReceive(ar);
            }
            catch (Exception)
            {
                if (_socket != null)
                    Disconnect(Description.FailedToReceive);
                return;
            }
            if (read >= Marshal.SizeOf(typeof(VNP_HEADER)))
            {
                _stream = new byte[read];
                Array.Copy(_buf, _stream, read);
                Dispatch(new Packet<VNP_HEADER>(_stream, read).PacketHeader.type);
            }
            if (_socket != null)
                BeginReceive(_buf.Length);
        }
    }
}
