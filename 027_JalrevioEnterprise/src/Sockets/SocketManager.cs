/*
 * Talks to networked devices over UDP. The constructor picks the host's first IPv4 address, opens
 * the send and receive sockets, and starts one background thread for each receive port: 6010,
 * 6006, 5001 and 5050. The Send methods build request datagrams and send them by broadcast or to
 * one address. Most are a four-byte header, the host IP, a reply port and a CRC inside a DLE/STX
 * ... DLE/ETX frame. Each receive thread blocks in ReceiveFrom, decodes what arrives through
 * DecodingReceivePacket, and raises socketReceivePacketHandler on that thread, tagged with
 * SysVariable.g_jobForm and a job kind. The global job fields in SysVariable decide both which
 * dispatcher sends and how replies are labelled.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Text;
using CRC16Lib;
using System.Runtime.InteropServices;
using System.Threading;
using Jalrevio.Functions;
using Jalrevio.Forms;

namespace Jalrevio.Enterprise.Sockets
{
    /// <summary>
    /// Owns nine sockets and four receive threads from construction until udpSocketStop or Dispose
    /// closes the sockets.
    /// </summary>
    public sealed class SocketManager : IDisposable
    {
        #region private field
        /// <summary>
        /// Subscriber delegate behind socketReceivePacketHandler. The receive loops invoke it
        /// directly. While it is null the call throws NullReferenceException, the inner catch
        /// continues, and that datagram is dropped.
        /// </summary>
        private SocketReceivePacketHandler h = null;
        /// <summary>
        /// Host IPv4 address chosen in the constructor, held as dotted text. The request builders
        /// copy its ASCII bytes into the 16-byte IP field.
        /// </summary>
        readonly string _ServerIP = string.Empty;
        /// <summary>
        /// Threads running the four receive loops. IsBackground lets the process exit while they
        /// are still blocked in ReceiveFrom.
        /// </summary>
        private Thread receivePacketThreadMAC = null;
        private Thread receivePacketThread = null;
        private Thread receivePacketThreadIIM = null;
        private Thread receivePacketThreadILAN = null;
        /// <summary>
        /// Local endpoints the four receive sockets bind to, on any interface. They are also passed
        /// by ref to ReceiveFrom, which overwrites each one with the sender of the last datagram.
        /// </summary>
        EndPoint remoteEPMAC = new IPEndPoint(IPAddress.Any, 6006);
        EndPoint remoteEP = new IPEndPoint(IPAddress.Any, 6010);
        EndPoint remoteEPIIM = new IPEndPoint(IPAddress.Any, 5001);
        EndPoint remoteEPILAN = new IPEndPoint(IPAddress.Any, 5050);


        /// <summary>
        /// Broadcast-enabled send sockets. _socket carries the RIM broadcasts and the RIM and iMDC
        /// register broadcasts, and _socketMAC carries most port-6006 broadcasts. _socketIIM and
        /// _socketILAN are bound to the host address on 5001 and 5050.
        /// </summary>
        private Socket _socketMAC = null;
        private Socket _socket = null;
        private Socket _socketIIM = null;
        private Socket _socketILAN = null;
        /// <summary>
        /// Unicast sender for requests addressed to one device by IP. No options are set on it, and
        /// it is bound implicitly on first use.
        /// </summary>
        private Socket _handSocket = null;
        /// <summary>
        /// Blocking receive sockets, one per reply port, each read by its own thread.
        /// </summary>
        private Socket _receiveSocket = null;
        private Socket _receiveSocketMAC = null;
        private Socket _receiveSocketIIM = null;
        private Socket _receiveSocketILAN = null;
        /// <summary>
        /// Shared counter. Each receive loop increments it once per iteration, and each SendPacket
        /// or ReceivePacket dispatcher resets it to zero.
        /// </summary>
        private int count;
        #endregion
        /// <summary>
        /// Win32 ShowWindow from User32, taking a window handle and a show command; it returns
        /// nonzero if the window was visible before the call.
        /// </summary>
        [DllImport("User32", EntryPoint = "ShowWindow")]
        private static extern int ShowWindow(IntPtr hwnd, int nCmdShow);


        #region constructor
        /// <summary>
        /// Builds everything in one pass: address lookup, send sockets, receive sockets, then the
        /// threads. A Bind failure throws out of the constructor before any thread starts.
        /// </summary>
        public SocketManager()
        {
            Thread.Sleep(3);
            long _ip = 0;
            // Takes the first address that passes Func.isIPAddress and whose family is
            // InterNetwork (IPv4), then stops. On a host with several interfaces, the order Dns
            // returns decides which one is used. The same text is published to Func.IPAddress.
            foreach (IPAddress ip in Dns.GetHostAddresses(Dns.GetHostName()))
            {
                if (Func.isIPAddress(ip.ToString()) && ip.AddressFamily.ToString() == "InterNetwork")
                {
                    _ServerIP = ip.ToString();
                    Func.IPAddress = ip.ToString();
                    // _ip keeps the chosen address as the long from IPAddress.Address, which the
                    // IPEndPoint(long, int) constructor accepts back. If no address qualifies, _ip
                    // stays 0, which IPEndPoint reads as IPAddress.Any.
                    _ip = ip.Address;
                    break;
                }
            }
            // A UDP socket must have Broadcast set before it can send to 255.255.255.255.
            // EnableBroadcast sets that same option through the property.
            _socketMAC = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            _socketMAC.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, true);
            _socketMAC.EnableBroadcast = true;

            _socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            _socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, true);
            _socket.EnableBroadcast = true;

            _socketIIM = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            _socketIIM.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, true);
            _socketIIM.EnableBroadcast = true;
            // Binding the IIM sender, and the ILAN sender below, to the host address fixes the
            // interface its datagrams leave from and their source port, 5001 and 5050.
            _socketIIM.Bind(new IPEndPoint(_ip, 5001));

            _socketILAN = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            _socketILAN.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, true);
            _socketILAN.EnableBroadcast = true;
            _socketILAN.Bind(new IPEndPoint(_ip, 5050));
  
            // No broadcast option here, so _handSocket is only used for unicast sends to a parsed
            // IP.
            _handSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);

            _receiveSocketMAC = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            // ReuseAddress must be set before Bind to take effect. It lets each receive socket
            // share its port with other sockets, as 5001 and 5050 are shared with the IIM and ILAN
            // senders bound above.
            _receiveSocketMAC.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            _receiveSocketMAC.Bind(remoteEPMAC);

            _receiveSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            _receiveSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            _receiveSocket.Bind(remoteEP);

            _receiveSocketIIM = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            _receiveSocketIIM.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            _receiveSocketIIM.Bind(remoteEPIIM);

            _receiveSocketILAN = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            _receiveSocketILAN.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            _receiveSocketILAN.Bind(remoteEPILAN);
            // The threads start only after all four receive sockets are bound. Each loop calls
            // ReceiveFrom at once, and ReceiveFrom on an unbound socket throws, which would end
            // that loop.
            receivePacketThread = new Thread(new ThreadStart(ReceiveDatas));
            receivePacketThread.IsBackground = true;
            receivePacketThread.Start();
            receivePacketThreadIIM = new Thread(new ThreadStart(ReceiveDatasIIM));
            receivePacketThreadIIM.IsBackground = true;
            receivePacketThreadIIM.Start();

            receivePacketThreadILAN = new Thread(new ThreadStart(ReceiveDatasILAN));
            receivePacketThreadILAN.IsBackground = true;
            receivePacketThreadILAN.Start();

            receivePacketThreadMAC = new Thread(new ThreadStart(ReceiveDatasMAC));
            receivePacketThreadMAC.IsBackground = true;
            receivePacketThreadMAC.Start();
        }
        #endregion

        #region Destructure
        /// <summary>
        /// SocketManager has no finalizer of its own, so the receive threads keep running until
        /// this method or udpSocketStop is called.
        /// </summary>
        public void Dispose()
        {
            udpSocketStop();
        }
        /// <summary>
        /// Closing a receive socket makes its blocked ReceiveFrom throw. That exception lands in
        /// the outer catch of the loop and ends the thread, so this is the only way the receive
        /// threads stop. _handSocket is closed here as well.
        /// </summary>
        public void udpSocketStop()
        {
            // Each socket is closed only if it was created. The send sockets are closed first,
            // then the receive sockets the threads are blocked on.
            if (_socketMAC != null)
            {
                _socketMAC.Close();
            }
            if (_socket != null)
            {
                _socket.Close();
            }
            if (_socketIIM != null)
            {
                _socketIIM.Close();
            }
            if (_socketILAN != null)
            {
                _socketILAN.Close();
            }
            if (_handSocket != null)
            {
                _handSocket.Close();
            }
            if (_receiveSocketMAC != null)
            {
                _receiveSocketMAC.Close();
            }
            if (_receiveSocket != null)
            {
                _receiveSocket.Close();
            }
            if (_receiveSocketIIM != null)
            {
                _receiveSocketIIM.Close();
            }
            if (_receiveSocketILAN != null)
            {
                _receiveSocketILAN.Close();
            }
        }
        #endregion

        #region Send and Receive Method
        /// <summary>
        /// Public face of h. Handlers run on whichever receive thread got the datagram, not on the
        /// UI thread, so Windows Forms handlers must marshal before touching controls.
        /// </summary>
        public event SocketReceivePacketHandler socketReceivePacketHandler
        {
            // Synchronized locks this instance around add and remove, so concurrent subscriptions
            // don't lose each other's delegates. The receive loops read h without taking that
            // lock.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { h += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { h -= value; }
        }

        /// <summary>
        /// Sends the request chosen by SysVariable.g_jobGubun. Only RIMBroadcasting and
        /// MACBroadcasting build and send a packet. command and state become bytes 1 and 2 of the
        /// request header.
        /// </summary>
        public void SendPacket(SysConstant.Commands command, SysConstant.States state, string strPort)
        {
            try
            {
                count = 0;
                // g_jobGubun is a process-wide setting read at call time. The receive threads read
                // the same field to tag replies, so changing it between a send and its reply
                // changes the tag the subscriber sees.
                switch (SysVariable.g_jobGubun)
                {
                    case SysConstant.SocketGubun.RIMBroadcasting:
                        SendPacket_RIMBroadcast(SysVariable.g_jobGubun, command, state);
                        break;
                    case SysConstant.SocketGubun.MACBroadcasting:
                        SendPacket_MACBroadcast(SysVariable.g_jobGubun, command, state);
                        break;
                    // These cases, and any job not listed, do nothing: no packet is built and no
                    // error is raised.
                    case SysConstant.SocketGubun.RIMInformationDown:
                        break;
                    case SysConstant.SocketGubun.IMDCBroadcasting:
                        break;
                    case SysConstant.SocketGubun.IMDCInformationDown:
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// IIM counterpart switched on g_jobGubunIIM. Only IIM7100Broadcasting sends the broadcast
        /// probe; any other value only resets count.
        /// </summary>
        public void SendPacketIIM(SysConstant.Commands command, SysConstant.States state, string strPort)
        {
            try
            {
                count = 0;
                switch (SysVariable.g_jobGubunIIM)
                {
                    case SysConstant.SocketGubun.IIM7100Broadcasting:
                        SendPacket_IIMBroadcast(SysVariable.g_jobGubunIIM, command, state);
                        break;
                    case SysConstant.SocketGubun.IMDCInformationDown:
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// ILAN counterpart switched on g_jobGubunILAN. Only ILANBroadcasting sends; any other
        /// value only resets count.
        /// </summary>
        public void SendPacketILAN(SysConstant.Commands command, SysConstant.States state, string strPort)
        {
            try
            {
                count = 0;
                switch (SysVariable.g_jobGubunILAN)
                {
                    case SysConstant.SocketGubun.ILANBroadcasting:
                        SendPacket_ILANBroadcast(SysVariable.g_jobGubunILAN, command, state);
                        break;
                    case SysConstant.SocketGubun.IMDCInformationDown:
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Every case body is empty, so whatever g_jobGubun holds, the call only resets count.
        /// Replies arrive through the receive threads, not through this method.
        /// </summary>
        public void ReceivePacket(SysConstant.Commands command, SysConstant.States state, string strPort)
        {
            try
            {
                count = 0;
                switch (SysVariable.g_jobGubun)
                {
                    case SysConstant.SocketGubun.RIMBroadcasting:
                        break;
                    case SysConstant.SocketGubun.RIMInformationDown:
                        break;
                    case SysConstant.SocketGubun.IMDCBroadcasting:
                        break;
                    case SysConstant.SocketGubun.IMDCInformationDown:
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Like ReceivePacket, this only resets count whatever g_jobGubunIIM holds.
        /// </summary>
        public void ReceivePacketIIM(SysConstant.Commands command, SysConstant.States state, string strPort)
        {
            try
            {
                count = 0;
                switch (SysVariable.g_jobGubunIIM)
                {
                    case SysConstant.SocketGubun.IIM7100Broadcasting:
                        break;
                    case SysConstant.SocketGubun.IMDCInformationDown:
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Like ReceivePacket, this only resets count whatever g_jobGubunILAN holds.
        /// </summary>
        public void ReceivePacketILAN(SysConstant.Commands command, SysConstant.States state, string strPort)
        {
            try
            {
                count = 0;
                switch (SysVariable.g_jobGubunILAN)
                {
                    case SysConstant.SocketGubun.ILANBroadcasting:
                        break;
                    case SysConstant.SocketGubun.IMDCInformationDown:
                        break;
                }
            }
            catch
            {
            }
        }

        #region RIM

        /// <summary>
        /// Broadcasts the RIM request to SysVariable.RIMPORT through _socket. Any exception, from
        /// building or sending, is swallowed, and the caller gets no indication.
        /// </summary>
        public void SendPacket_RIMBroadcast(SysConstant.SocketGubun jobGubun, SysConstant.Commands command, SysConstant.States state)
        {
            try
            {
                // On a UDP socket BeginConnect sends nothing. It only sets a default peer and
                // binds the socket if needed. The datagram itself goes out through BeginSendTo
                // below, which names its own endpoint.
                IPEndPoint remoteEP = new IPEndPoint(IPAddress.Broadcast, SysVariable.RIMPORT);  //Destination Socket 
                _socket.BeginConnect(remoteEP, new AsyncCallback(Connected), _socket);
                ASCIIEncoding _ascii = new ASCIIEncoding();

                // Layout before encoding: 4 header bytes, 16 bytes of host IP text, 2 port bytes
                // and 2 CRC bytes, 24 bytes in all.
                MemoryStream requestDataPacket = new MemoryStream();
                requestDataPacket.WriteByte((byte)0x01);               //Packet Type(request)
                requestDataPacket.WriteByte((byte)command);            //Command Type(ex:Devices info search)
                requestDataPacket.WriteByte((byte)state);              //(devices : product name search ,col : system information BroadCasting) 
                requestDataPacket.WriteByte((byte)0x00);               // - device Classification

                // GetBytes replaces the 16-byte array, so _serverBIP's length is the length of the
                // address text, not 16. The loop below pads the rest.
                byte[] _serverBIP = new byte[16];               // packet 16byte 
                _serverBIP = _ascii.GetBytes(_ServerIP.ToString());
                requestDataPacket.Write(_serverBIP, 0, _serverBIP.Length);

                // Pads the IP field to 16 bytes. For a 12-character address it writes 4 zeros.
                // Dotted IPv4 text has at most 15 characters, so at least one zero follows.
                for (int i = 0; i < (16 - _serverBIP.Length); i++)
                {
                    requestDataPacket.WriteByte((byte)0x00);
                }

                // BitConverter.GetBytes(6010) gives four bytes in host order, and only the first
                // two are written. On a little-endian host, 6010 = 0x177A goes out as 7A 17. 6010
                // is the port _receiveSocket listens on.
                requestDataPacket.Write(System.BitConverter.GetBytes(6010), 0, 2);   // UDP Port binding

                // The CRC covers the 22 bytes written so far, header through port. None of the DLE
                // framing added later is included.
                CRCClass _crc = new CRCClass();
                UInt16 crcCode = _crc.update_crc(requestDataPacket.ToArray(), (UInt16)(requestDataPacket.Length));  //CRC
                // convertCRCCode swaps the two CRC bytes, and GetBytes then writes the result low
                // byte first. On a little-endian host the CRC therefore goes out high byte first.
                requestDataPacket.Write(BitConverter.GetBytes(convertCRCCode(crcCode)), 0, 2);

                // The frame body is Incoder's output, not the raw packet, so its length can differ
                // from the 24 bytes built above.
                MemoryStream incordedData = DecodingReceivePacket.Incoder(requestDataPacket);

                // Frame: DLE STX, the encoded body, DLE ETX. The sent length is four bytes more
                // than the encoded body.
                MemoryStream sendTxBuffer = new MemoryStream();
                sendTxBuffer.WriteByte((byte)0x10);          // [DLE]
                sendTxBuffer.WriteByte((byte)0x02);          // [STX]
                foreach (byte _v in incordedData.ToArray())
                {
                    sendTxBuffer.WriteByte(_v);
                }
                sendTxBuffer.WriteByte((byte)0x10);         //[DLE]
                sendTxBuffer.WriteByte((byte)0x03);         //[ETX]

                EndPoint ep = new IPEndPoint(IPAddress.Broadcast, SysVariable.RIMPORT);
                _socket.EnableBroadcast = true;

                // The length passes through Convert.ToByte, so a frame longer than 255 bytes
                // throws OverflowException. The catch swallows it and nothing is sent.
                _socket.BeginSendTo(sendTxBuffer.ToArray(), 0, (int)System.Convert.ToByte(sendTxBuffer.Length), SocketFlags.None, ep, new AsyncCallback(SendData), _socket);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Unicast request to IpAddress:Port through _handSocket. The state byte is fixed at 0x01
        /// and there are no IP or port fields: the CRC covers just the 4 header bytes. An address
        /// IPAddress.Parse rejects throws FormatException before anything is built, and the catch
        /// swallows it.
        /// </summary>
        public void SendPacket_RIMReBooting(SysConstant.Commands command, string IpAddress, int Port)
        {
            try
            {
                IPEndPoint remoteEP = new IPEndPoint(IPAddress.Parse(IpAddress), Port);  //Destination Socket    
                _handSocket.BeginConnect(remoteEP, new AsyncCallback(Connected), _handSocket);
                ASCIIEncoding _ascii = new ASCIIEncoding();
                MemoryStream requestDataPacket = new MemoryStream();
                requestDataPacket.WriteByte((byte)0x01);               //Packet Type(request)
                requestDataPacket.WriteByte((byte)command);            //Command Type(ex:Devices info search)
                requestDataPacket.WriteByte((byte)0x01);            //(devices : product name search ,col : system information BroadCasting) 
                requestDataPacket.WriteByte((byte)0x00);               // - device Classification

                CRCClass _crc = new CRCClass();
                UInt16 crcCode = _crc.update_crc(requestDataPacket.ToArray(), (UInt16)(requestDataPacket.Length));  //CRC

                requestDataPacket.Write(BitConverter.GetBytes(convertCRCCode(crcCode)), 0, 2);
                MemoryStream incordedData = DecodingReceivePacket.Incoder(requestDataPacket);

                MemoryStream sendTxBuffer = new MemoryStream();
                sendTxBuffer.WriteByte((byte)0x10);          // [DLE]
                sendTxBuffer.WriteByte((byte)0x02);          // [STX]
                foreach (byte _v in incordedData.ToArray())
                {
                    sendTxBuffer.WriteByte(_v);
                }
                sendTxBuffer.WriteByte((byte)0x10);         //[DLE]
                sendTxBuffer.WriteByte((byte)0x03);         //[ETX]

                EndPoint ep = new IPEndPoint(IPAddress.Parse(IpAddress), Port);
                _handSocket.BeginSendTo(sendTxBuffer.ToArray(), 0, (int)System.Convert.ToByte(sendTxBuffer.Length), SocketFlags.None, ep, new AsyncCallback(SendData), _handSocket);
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Same 24-byte request as SendPacket_RIMBroadcast, but unicast to IpAddress on
        /// SysVariable.RIMPORT through _handSocket instead of broadcast through _socket. The
        /// reply-port field is still 6010.
        /// </summary>
        public void SendPacket_RIMIPSearch(SysConstant.Commands command, SysConstant.States state, string IpAddress)
        {
            try
            {
                IPEndPoint remoteEP = new IPEndPoint(IPAddress.Parse(IpAddress), SysVariable.RIMPORT);  //Destination Socket    
                _handSocket.BeginConnect(remoteEP, new AsyncCallback(Connected), _handSocket);
                ASCIIEncoding _ascii = new ASCIIEncoding();

                MemoryStream requestDataPacket = new MemoryStream();
                requestDataPacket.WriteByte((byte)0x01);               //Packet Type(request)
                requestDataPacket.WriteByte((byte)command);            //Command Type(ex:Devices info search)
                requestDataPacket.WriteByte((byte)state);              //(devices : product name search ,col : system information BroadCasting) 
                requestDataPacket.WriteByte((byte)0x00);               // - device Classification

                byte[] _serverBIP = new byte[16];               // packet 16byte 
                _serverBIP = _ascii.GetBytes(_ServerIP.ToString());
                requestDataPacket.Write(_serverBIP, 0, _serverBIP.Length);

                for (int i = 0; i < (16 - _serverBIP.Length); i++)
                {
                    requestDataPacket.WriteByte((byte)0x00);
                }

                requestDataPacket.Write(System.BitConverter.GetBytes(6010), 0, 2);   // UDP Port binding

                CRCClass _crc = new CRCClass();
                UInt16 crcCode = _crc.update_crc(requestDataPacket.ToArray(), (UInt16)(requestDataPacket.Length));  //CRC
                requestDataPacket.Write(BitConverter.GetBytes(convertCRCCode(crcCode)), 0, 2);

                MemoryStream incordedData = DecodingReceivePacket.Incoder(requestDataPacket);

                MemoryStream sendTxBuffer = new MemoryStream();
                sendTxBuffer.WriteByte((byte)0x10);          // [DLE]
                sendTxBuffer.WriteByte((byte)0x02);          // [STX]
                foreach (byte _v in incordedData.ToArray())
                {
                    sendTxBuffer.WriteByte(_v);
                }
                sendTxBuffer.WriteByte((byte)0x10);         //[DLE]
                sendTxBuffer.WriteByte((byte)0x03);         //[ETX]

                EndPoint ep = new IPEndPoint(IPAddress.Parse(IpAddress), SysVariable.RIMPORT);
                _handSocket.BeginSendTo(sendTxBuffer.ToArray(), 0, (int)System.Convert.ToByte(sendTxBuffer.Length), SocketFlags.None, ep, new AsyncCallback(SendData), _handSocket);
            }
            catch (System.Exception)
            {
            }
        }
        #endregion
        
        #region IIM7100

        /// <summary>
        /// Broadcasts a bare four-byte probe of the ASCII letters F, I, N, D to SysVariable.IIMPORT
        /// from _socketIIM, whose source port is 5001. No header, CRC or DLE framing is added.
        /// </summary>
        public void SendPacket_IIMBroadcast(SysConstant.SocketGubun jobGubun, SysConstant.Commands command, SysConstant.States state)
        {
            try
            {
                byte[] _head = new byte[4];
                ASCIIEncoding _ascii = new ASCIIEncoding();

                _head[0] = System.Text.Encoding.ASCII.GetBytes("F")[0];
                _head[1] = System.Text.Encoding.ASCII.GetBytes("I")[0];
                _head[2] = System.Text.Encoding.ASCII.GetBytes("N")[0];
                _head[3] = System.Text.Encoding.ASCII.GetBytes("D")[0];

                IPEndPoint remoteEP = new IPEndPoint(IPAddress.Broadcast, SysVariable.IIMPORT);  //Destination Socket   --- IP address = Broadcast
                _socketIIM.BeginConnect(remoteEP, new AsyncCallback(Connected), _socketIIM);

                EndPoint ep = new IPEndPoint(IPAddress.Broadcast, SysVariable.IIMPORT);

                _socketIIM.EnableBroadcast = true;
                // _head.Length is 4, well inside the 0 to 255 range Convert.ToByte accepts.
                _socketIIM.BeginSendTo(_head, 0, (int)System.Convert.ToByte(_head.Length), SocketFlags.None, ep, new AsyncCallback(SendData), _socketIIM);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Broadcasts a fixed 20-byte probe to SysVariable.ILANPORT from _socketILAN: fifteen ASCII
        /// characters followed by five NUL bytes. No header, CRC or DLE framing is added.
        /// </summary>
        public void SendPacket_ILANBroadcast(SysConstant.SocketGubun jobGubun, SysConstant.Commands command, SysConstant.States state)
        {
            try
            {
                byte[] _head = new byte[20];
                ASCIIEncoding _ascii = new ASCIIEncoding();

                _head[0] = System.Text.Encoding.ASCII.GetBytes("C")[0];
                _head[1] = System.Text.Encoding.ASCII.GetBytes("H")[0];
                _head[2] = System.Text.Encoding.ASCII.GetBytes("I")[0];
                _head[3] = System.Text.Encoding.ASCII.GetBytes("Y")[0];
                _head[4] = System.Text.Encoding.ASCII.GetBytes("U")[0];
                _head[5] = System.Text.Encoding.ASCII.GetBytes(" ")[0];
                _head[6] = System.Text.Encoding.ASCII.GetBytes("T")[0];
                _head[7] = System.Text.Encoding.ASCII.GetBytes("E")[0];
                _head[8] = System.Text.Encoding.ASCII.GetBytes("C")[0];
                _head[9] = System.Text.Encoding.ASCII.GetBytes("H")[0];
                _head[10] = System.Text.Encoding.ASCII.GetBytes(" ")[0];
                _head[11] = System.Text.Encoding.ASCII.GetBytes("I")[0];
                _head[12] = System.Text.Encoding.ASCII.GetBytes("N")[0];
                _head[13] = System.Text.Encoding.ASCII.GetBytes("C")[0];
                _head[14] = System.Text.Encoding.ASCII.GetBytes(".")[0];
                // GetBytes of the string "\0" yields the single byte 0x00, so bytes 15 to 19 end
                // up zero, the same as the array's default contents.
                _head[15] = System.Text.Encoding.ASCII.GetBytes("\0")[0];
                _head[16] = System.Text.Encoding.ASCII.GetBytes("\0")[0];
                _head[17] = System.Text.Encoding.ASCII.GetBytes("\0")[0];
                _head[18] = System.Text.Encoding.ASCII.GetBytes("\0")[0];
                _head[19] = System.Text.Encoding.ASCII.GetBytes("\0")[0];

                IPEndPoint remoteEP = new IPEndPoint(IPAddress.Broadcast, SysVariable.ILANPORT);  //Destination Socket   --- IP address = Broadcast
                _socketILAN.BeginConnect(remoteEP, new AsyncCallback(Connected), _socketILAN);

                EndPoint ep = new IPEndPoint(IPAddress.Broadcast, SysVariable.ILANPORT);

                _socketILAN.EnableBroadcast = true;
                _socketILAN.BeginSendTo(_head, 0, (int)System.Convert.ToByte(_head.Length), SocketFlags.None, ep, new AsyncCallback(SendData), _socketILAN);
            }
            catch (System.Exception)
            {
            }
        }

        #endregion

        #region iMDC.2500
        /// <summary>
        /// Builds the same 24-byte request as SendPacket_RIMBroadcast but broadcasts it to port
        /// 6006 through _socketMAC. It differs from SendPacket_MACBroadcast only in the
        /// classification byte: 0x00 here, 0x80 there.
        /// </summary>
        public void SendPacket_IMDCBroadcast(SysConstant.SocketGubun jobGubun, SysConstant.Commands command, SysConstant.States state)
        {
            try
            {
                IPEndPoint remoteEP = new IPEndPoint(IPAddress.Broadcast, 6006);  //Destination Socket 
                _socketMAC.BeginConnect(remoteEP, new AsyncCallback(Connected), _socketMAC);
                ASCIIEncoding _ascii = new ASCIIEncoding();

                MemoryStream requestDataPacket = new MemoryStream();
                requestDataPacket.WriteByte((byte)0x01);               //Packet Type(request)
                requestDataPacket.WriteByte((byte)command);            //Command Type(ex:Devices info search)
                requestDataPacket.WriteByte((byte)state);              //(devices : product name search ,col : system information BroadCasting) 
                requestDataPacket.WriteByte((byte)0x00);               // - device Classification

                byte[] _serverBIP = new byte[16];               // packet 16byte 
                _serverBIP = _ascii.GetBytes(_ServerIP.ToString());
                requestDataPacket.Write(_serverBIP, 0, _serverBIP.Length);

                for (int i = 0; i < (16 - _serverBIP.Length); i++)
                {
                    requestDataPacket.WriteByte((byte)0x00);
                }

                requestDataPacket.Write(System.BitConverter.GetBytes(6010), 0, 2);   // UDP Port binding

                CRCClass _crc = new CRCClass();
                UInt16 crcCode = _crc.update_crc(requestDataPacket.ToArray(), (UInt16)(requestDataPacket.Length));  //CRC
                requestDataPacket.Write(BitConverter.GetBytes(convertCRCCode(crcCode)), 0, 2);

                MemoryStream incordedData = DecodingReceivePacket.Incoder(requestDataPacket);

                MemoryStream sendTxBuffer = new MemoryStream();
                sendTxBuffer.WriteByte((byte)0x10);          // [DLE]
                sendTxBuffer.WriteByte((byte)0x02);          // [STX]
                foreach (byte _v in incordedData.ToArray())
                {
                    sendTxBuffer.WriteByte(_v);
                }
                sendTxBuffer.WriteByte((byte)0x10);         //[DLE]
                sendTxBuffer.WriteByte((byte)0x03);         //[ETX]

                EndPoint ep = new IPEndPoint(IPAddress.Broadcast, 6006);
                _socketMAC.EnableBroadcast = true;

                _socketMAC.BeginSendTo(sendTxBuffer.ToArray(), 0, (int)System.Convert.ToByte(sendTxBuffer.Length), SocketFlags.None, ep, new AsyncCallback(SendData), _socketMAC);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Unicast form of SendPacket_IMDCBroadcast: the same bytes, sent to IpAddress port 6006
        /// through _handSocket.
        /// </summary>
        public void SendPacket_IMDCIPSearch(SysConstant.Commands command, SysConstant.States state, string IpAddress)
        {
            try
            {
                IPEndPoint remoteEP = new IPEndPoint(IPAddress.Parse(IpAddress), 6006);  //Destination Socket       
                _handSocket.BeginConnect(remoteEP, new AsyncCallback(Connected), _handSocket);
                ASCIIEncoding _ascii = new ASCIIEncoding();

                MemoryStream requestDataPacket = new MemoryStream();
                requestDataPacket.WriteByte((byte)0x01);               //Packet Type(request)
                requestDataPacket.WriteByte((byte)command);            //Command Type(ex:Devices info search)
                requestDataPacket.WriteByte((byte)state);              //(devices : product name search ,col : system information BroadCasting) 
                requestDataPacket.WriteByte((byte)0x00);               // - device Classification

                byte[] _serverBIP = new byte[16];               // packet 16byte 
                _serverBIP = _ascii.GetBytes(_ServerIP.ToString());
                requestDataPacket.Write(_serverBIP, 0, _serverBIP.Length);

                for (int i = 0; i < (16 - _serverBIP.Length); i++)
                {
                    requestDataPacket.WriteByte((byte)0x00);
                }

                requestDataPacket.Write(System.BitConverter.GetBytes(6010), 0, 2);   // UDP Port binding

                CRCClass _crc = new CRCClass();
                UInt16 crcCode = _crc.update_crc(requestDataPacket.ToArray(), (UInt16)(requestDataPacket.Length));  //CRC
                requestDataPacket.Write(BitConverter.GetBytes(convertCRCCode(crcCode)), 0, 2);

                MemoryStream incordedData = DecodingReceivePacket.Incoder(requestDataPacket);

                MemoryStream sendTxBuffer = new MemoryStream();
                sendTxBuffer.WriteByte((byte)0x10);          // [DLE]
                sendTxBuffer.WriteByte((byte)0x02);          // [STX]
                foreach (byte _v in incordedData.ToArray())
                {
                    sendTxBuffer.WriteByte(_v);
                }
                sendTxBuffer.WriteByte((byte)0x10);         //[DLE]
                sendTxBuffer.WriteByte((byte)0x03);         //[ETX]

                EndPoint ep = new IPEndPoint(IPAddress.Parse(IpAddress), 6006);
                _handSocket.BeginSendTo(sendTxBuffer.ToArray(), 0, (int)System.Convert.ToByte(sendTxBuffer.Length), SocketFlags.None, ep, new AsyncCallback(SendData), _handSocket);
            }
            catch (System.Exception)
            {
            }
        }
        #endregion

        #region MAC Address
        /// <summary>
        /// Chosen by SendPacket for MACBroadcasting. Same layout as the RIM request, but
        /// classification 0x80 and sent by broadcast to port 6006 from _socketMAC.
        /// _receiveSocketMAC listens on that same port number.
        /// </summary>
        public void SendPacket_MACBroadcast(SysConstant.SocketGubun jobGubun, SysConstant.Commands command, SysConstant.States state)
        {
            try
            {
                IPEndPoint remoteEP = new IPEndPoint(IPAddress.Broadcast, 6006);  //Destination Socket 
                _socketMAC.BeginConnect(remoteEP, new AsyncCallback(Connected), _socketMAC);

                ASCIIEncoding _ascii = new ASCIIEncoding();

                MemoryStream requestDataPacket = new MemoryStream();
                requestDataPacket.WriteByte((byte)0x01);               //Packet Type(request)
                requestDataPacket.WriteByte((byte)command);            //Command Type(ex:Devices info search)
                requestDataPacket.WriteByte((byte)state);              //(devices : product name search ,col : system information BroadCasting) 
                requestDataPacket.WriteByte((byte)0x80);               // - device Classification

                byte[] _serverBIP = new byte[16];               // packet 16byte 
                _serverBIP = _ascii.GetBytes(_ServerIP.ToString());
                requestDataPacket.Write(_serverBIP, 0, _serverBIP.Length);

                for (int i = 0; i < (16 - _serverBIP.Length); i++)
                {
                    requestDataPacket.WriteByte((byte)0x00);
                }

                requestDataPacket.Write(System.BitConverter.GetBytes(6010), 0, 2);   // UDP Port binding
                CRCClass _crc = new CRCClass();
                UInt16 crcCode = _crc.update_crc(requestDataPacket.ToArray(), (UInt16)(requestDataPacket.Length));  //CRC
                requestDataPacket.Write(BitConverter.GetBytes(convertCRCCode(crcCode)), 0, 2);

                MemoryStream incordedData = DecodingReceivePacket.Incoder(requestDataPacket);

                MemoryStream sendTxBuffer = new MemoryStream();
                sendTxBuffer.WriteByte((byte)0x10);          // [DLE]
                sendTxBuffer.WriteByte((byte)0x02);          // [STX]
                foreach (byte _v in incordedData.ToArray())
                {
                    sendTxBuffer.WriteByte(_v);
                }
                sendTxBuffer.WriteByte((byte)0x10);         //[DLE]
                sendTxBuffer.WriteByte((byte)0x03);         //[ETX]

                EndPoint ep = new IPEndPoint(IPAddress.Broadcast, 6006);
                _socketMAC.EnableBroadcast = true;

                _socketMAC.BeginSendTo(sendTxBuffer.ToArray(), 0, (int)System.Convert.ToByte(sendTxBuffer.Length), SocketFlags.None, ep, new AsyncCallback(SendData), _socketMAC);
            }
            catch (System.Exception)
            {
            }
        }
        #endregion

        #region REGISTER(register, reset and update request)
        /// <summary>
        /// Broadcasts command 0x19 with state 0x00 and classification 0x80 to port 6006. The
        /// caller's sendData bytes take the place of the IP and port fields, and CRC and framing
        /// follow as in the other requests. The 255-byte frame limit bounds how large sendData can
        /// be.
        /// </summary>
        public void SendPacket_MacRegister(MemoryStream sendData, SysConstant.SocketGubun jobGubun)
        {
            try
            {
                IPEndPoint remoteEP = new IPEndPoint(IPAddress.Broadcast, 6006);  //Destination Socket 
                _socketMAC.BeginConnect(remoteEP, new AsyncCallback(Connected), _socketMAC);

                ASCIIEncoding _ascii = new ASCIIEncoding();

                MemoryStream requestDataPacket = new MemoryStream();
                requestDataPacket.WriteByte((byte)0x01);               //Packet Type(request)
                requestDataPacket.WriteByte((byte)0x19);               //Command Type(register)
                requestDataPacket.WriteByte((byte)0x00);              //(devices : product name search ,col : system information BroadCasting) 
                requestDataPacket.WriteByte((byte)0x80);               // - device Classification

                // Copied from ToArray, so all of sendData is used whatever its Position, and the
                // stream itself is left unchanged.
                foreach (byte _v in sendData.ToArray())
                {
                    requestDataPacket.WriteByte(_v);
                }

                CRCClass _crc = new CRCClass();
                UInt16 crcCode = _crc.update_crc(requestDataPacket.ToArray(), (UInt16)(requestDataPacket.Length));  //CRC
                requestDataPacket.Write(BitConverter.GetBytes(convertCRCCode(crcCode)), 0, 2);
                MemoryStream incordedData = DecodingReceivePacket.Incoder(requestDataPacket);

                MemoryStream sendTxBuffer = new MemoryStream();
                sendTxBuffer.WriteByte((byte)0x10);          // [DLE]
                sendTxBuffer.WriteByte((byte)0x02);          // [STX]
                foreach (byte _v in incordedData.ToArray())
                {
                    sendTxBuffer.WriteByte(_v);
                }
                sendTxBuffer.WriteByte((byte)0x10);         //[DLE]
                sendTxBuffer.WriteByte((byte)0x03);         //[ETX]

                EndPoint ep = new IPEndPoint(IPAddress.Broadcast, 6006);

                _socketMAC.BeginSendTo(sendTxBuffer.ToArray(), 0, (int)System.Convert.ToByte(sendTxBuffer.Length), SocketFlags.None, ep, new AsyncCallback(SendData), _socketMAC);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Like SendPacket_MacRegister, but command 0xA1 and classification 0x00, broadcast to
        /// SysVariable.RIMPORT through _socket.
        /// </summary>
        public void SendPacket_RIMRegister(MemoryStream sendData, SysConstant.SocketGubun jobGubun)
        {
            try
            {
                IPEndPoint remoteEP = new IPEndPoint(IPAddress.Broadcast, SysVariable.RIMPORT);  //Destination Socket 
                _socket.BeginConnect(remoteEP, new AsyncCallback(Connected), _socket);
                ASCIIEncoding _ascii = new ASCIIEncoding();

                
                MemoryStream requestDataPacket = new MemoryStream();
                requestDataPacket.WriteByte((byte)0x01);                            //Packet Type(request)
                requestDataPacket.WriteByte((byte)0xA1);                            //Command Type(device ID change)
                requestDataPacket.WriteByte((byte)0x00);                            //(devices : product name search ,col : system information BroadCasting) 
                requestDataPacket.WriteByte((byte)0x00);                            // - device Classification

                foreach (byte _v in sendData.ToArray())
                {
                    requestDataPacket.WriteByte(_v);
                }

                CRCClass _crc = new CRCClass();
                UInt16 crcCode = _crc.update_crc(requestDataPacket.ToArray(), (UInt16)(requestDataPacket.Length));  //CRC
                requestDataPacket.Write(BitConverter.GetBytes(convertCRCCode(crcCode)), 0, 2);

                MemoryStream incordedData = DecodingReceivePacket.Incoder(requestDataPacket);

                MemoryStream sendTxBuffer = new MemoryStream();
                sendTxBuffer.WriteByte((byte)0x10);          // [DLE]
                sendTxBuffer.WriteByte((byte)0x02);          // [STX]
                foreach (byte _v in incordedData.ToArray())
                {
                    sendTxBuffer.WriteByte(_v);
                }
                sendTxBuffer.WriteByte((byte)0x10);         //[DLE]
                sendTxBuffer.WriteByte((byte)0x03);         //[ETX]

                EndPoint ep = new IPEndPoint(IPAddress.Broadcast, SysVariable.RIMPORT);

                _socket.BeginSendTo(sendTxBuffer.ToArray(), 0, (int)System.Convert.ToByte(sendTxBuffer.Length), SocketFlags.None, ep, new AsyncCallback(SendData), _socket);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Unicast version of SendPacket_RIMRegister, sent through _handSocket to IpAddress on the
        /// fixed port 6005 rather than SysVariable.RIMPORT.
        /// </summary>
        public void SendPacket_RIMIPRegister(MemoryStream sendData, SysConstant.SocketGubun jobGubun, string IpAddress)
        {
            try
            {
                IPEndPoint remoteEP = new IPEndPoint(IPAddress.Parse(IpAddress), 6005);  //Destination Socket       
                _handSocket.BeginConnect(remoteEP, new AsyncCallback(Connected), _handSocket);
                ASCIIEncoding _ascii = new ASCIIEncoding();

                MemoryStream requestDataPacket = new MemoryStream();
                requestDataPacket.WriteByte((byte)0x01);               //Packet Type(request)
                requestDataPacket.WriteByte((byte)0xA1);               //Command Type(device ID change)
                requestDataPacket.WriteByte((byte)0x00);            //(devices : product name search ,col : system information BroadCasting) 
                requestDataPacket.WriteByte((byte)0x00);               // - device Classification

                foreach (byte _v in sendData.ToArray())
                {
                    requestDataPacket.WriteByte(_v);
                }

                CRCClass _crc = new CRCClass();
                UInt16 crcCode = _crc.update_crc(requestDataPacket.ToArray(), (UInt16)(requestDataPacket.Length));  //CRC
                requestDataPacket.Write(BitConverter.GetBytes(convertCRCCode(crcCode)), 0, 2);

                MemoryStream incordedData = DecodingReceivePacket.Incoder(requestDataPacket);

                MemoryStream sendTxBuffer = new MemoryStream();
                sendTxBuffer.WriteByte((byte)0x10);          // [DLE]
                sendTxBuffer.WriteByte((byte)0x02);          // [STX]
                foreach (byte _v in incordedData.ToArray())
                {
                    sendTxBuffer.WriteByte(_v);
                }
                sendTxBuffer.WriteByte((byte)0x10);         //[DLE]
                sendTxBuffer.WriteByte((byte)0x03);         //[ETX]

                EndPoint ep = new IPEndPoint(IPAddress.Parse(IpAddress), 6005);
                _handSocket.BeginSendTo(sendTxBuffer.ToArray(), 0, (int)System.Convert.ToByte(sendTxBuffer.Length), SocketFlags.None, ep, new AsyncCallback(SendData), _handSocket);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Sends the caller's bytes unchanged, with no header, CRC or framing, by broadcast to port
        /// 1460 from _socketIIM. requestByte must be non-null and at most 255 bytes. A null array
        /// throws on Length and a longer one makes Convert.ToByte throw; both are swallowed and
        /// nothing is sent.
        /// </summary>
        public void SendPacket_IIMRegister(byte[] requestByte, SysConstant.SocketGubun jobGubun)
        {
            try
            {
                IPEndPoint remoteEP = new IPEndPoint(IPAddress.Broadcast, 1460);  //Destination Socket 
                _socketIIM.BeginConnect(remoteEP, new AsyncCallback(Connected), _socketIIM);

                EndPoint ep = new IPEndPoint(IPAddress.Broadcast, 1460);

                _socketIIM.BeginSendTo(requestByte, 0, (int)System.Convert.ToByte(requestByte.Length), SocketFlags.None, ep, new AsyncCallback(SendData), _socketIIM);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Same as SendPacket_IIMRegister, including the 255-byte limit, but broadcast to port 5050
        /// from _socketILAN, which is itself bound to 5050 on the host address.
        /// </summary>
        public void SendPacket_ILANRegister(byte[] requestByte, SysConstant.SocketGubun jobGubun)
        {
            try
            {
                IPEndPoint remoteEP = new IPEndPoint(IPAddress.Broadcast, 5050);  //Destination Socket 
                _socketILAN.BeginConnect(remoteEP, new AsyncCallback(Connected), _socketILAN);

                EndPoint ep = new IPEndPoint(IPAddress.Broadcast, 5050);

                _socketILAN.BeginSendTo(requestByte, 0, (int)System.Convert.ToByte(requestByte.Length), SocketFlags.None, ep, new AsyncCallback(SendData), _socketILAN);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Appends the 16-byte host IP field and reply port 6010 to the caller's sendData. It then
        /// builds command, state, classification 0x00 and all of sendData, adds CRC and framing,
        /// and broadcasts to 6006. sendData is modified, so a second call with the same stream
        /// appends the IP and port again.
        /// </summary>
        public void SendPacket_IMDCRegister(MemoryStream sendData, SysConstant.Commands command, SysConstant.States state)
        {
            try
            {
                IPEndPoint remoteEP = new IPEndPoint(IPAddress.Broadcast, 6006);  //Destination Socket 
                // Unlike the other port-6006 broadcasts, this one goes out through _socket, so its
                // source port is _socket's, not _socketMAC's.
                _socket.BeginConnect(remoteEP, new AsyncCallback(Connected), _socket);

                ASCIIEncoding _ascii = new ASCIIEncoding();

                byte[] _serverBIP = new byte[16];               // packet 16byte 
                _serverBIP = _ascii.GetBytes(_ServerIP.ToString());
                // Write goes at sendData's current Position, so the caller must leave it at the
                // end. With Position at 0, the IP bytes would overwrite the start of the payload.
                // ToArray below then takes the whole stream regardless of Position.
                sendData.Write(_serverBIP, 0, _serverBIP.Length);   
                for (int i = 0; i < (16 - _serverBIP.Length); i++)
                {
                    sendData.WriteByte((byte)0x00);
                }
                sendData.Write(System.BitConverter.GetBytes(6010), 0, 2);   // UDP Port binding

                // The header is written only after sendData has been extended. So the packet reads
                // header, caller payload, host IP, port, and then CRC.
                MemoryStream requestDataPacket = new MemoryStream();
                requestDataPacket.WriteByte((byte)0x01);               //Packet Type(request)
                requestDataPacket.WriteByte((byte)command);            //Command Type(ex:Devices info search)
                requestDataPacket.WriteByte((byte)state);              //(devices : product name search ,col : system information BroadCasting) 
                requestDataPacket.WriteByte((byte)0x00);               // - device Classification

                foreach (byte _v in sendData.ToArray())
                {
                    requestDataPacket.WriteByte(_v);
                }

                CRCClass _crc = new CRCClass();
                UInt16 crcCode = _crc.update_crc(requestDataPacket.ToArray(), (UInt16)(requestDataPacket.Length));  //CRC
                requestDataPacket.Write(BitConverter.GetBytes(convertCRCCode(crcCode)), 0, 2);
                
                MemoryStream incordedData = DecodingReceivePacket.Incoder(requestDataPacket);

                MemoryStream sendTxBuffer = new MemoryStream();
                sendTxBuffer.WriteByte((byte)0x10);          // [DLE]
                sendTxBuffer.WriteByte((byte)0x02);          // [STX]
                foreach (byte _v in incordedData.ToArray())
                {
                    sendTxBuffer.WriteByte(_v);
                }
                sendTxBuffer.WriteByte((byte)0x10);         //[DLE]
                sendTxBuffer.WriteByte((byte)0x03);         //[ETX]

                EndPoint ep = new IPEndPoint(IPAddress.Broadcast, 6006);
                _socket.BeginSendTo(sendTxBuffer.ToArray(), 0, (int)System.Convert.ToByte(sendTxBuffer.Length), SocketFlags.None, ep, new AsyncCallback(SendData), _socket);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Unicast variant of SendPacket_IMDCRegister to IpAddress port 6006 through _handSocket,
        /// with the same appending to sendData. An invalid IpAddress throws FormatException at
        /// Parse, before sendData is touched.
        /// </summary>
        public void SendPacket_IMDCIPRegister(MemoryStream sendData, SysConstant.Commands command, SysConstant.States state, string IpAddress)
        {
            try
            {
                IPEndPoint remoteEP = new IPEndPoint(IPAddress.Parse(IpAddress), 6006);  //Destination Socket       
                _handSocket.BeginConnect(remoteEP, new AsyncCallback(Connected), _handSocket);

                
                ASCIIEncoding _ascii = new ASCIIEncoding();

                byte[] _serverBIP = new byte[16];               // packet 16byte 
                _serverBIP = _ascii.GetBytes(_ServerIP.ToString());
                // The same Position rule as in SendPacket_IMDCRegister applies to this append.
                sendData.Write(_serverBIP, 0, _serverBIP.Length);
                for (int i = 0; i < (16 - _serverBIP.Length); i++)
                {
                    sendData.WriteByte((byte)0x00);
                }
                sendData.Write(System.BitConverter.GetBytes(6010), 0, 2);   // UDP Port binding 

                MemoryStream requestDataPacket = new MemoryStream();
                requestDataPacket.WriteByte((byte)0x01);               //Packet Type(request)
                requestDataPacket.WriteByte((byte)command);            //Command Type(ex:Devices info search)
                requestDataPacket.WriteByte((byte)state);              //(devices : product name search ,col : system information BroadCasting) 
                requestDataPacket.WriteByte((byte)0x00);               // - device Classification

                foreach (byte _v in sendData.ToArray())
                {
                    requestDataPacket.WriteByte(_v);
                }

                CRCClass _crc = new CRCClass();
                UInt16 crcCode = _crc.update_crc(requestDataPacket.ToArray(), (UInt16)(requestDataPacket.Length));  //CRC
                requestDataPacket.Write(BitConverter.GetBytes(convertCRCCode(crcCode)), 0, 2);
                
                MemoryStream incordedData = DecodingReceivePacket.Incoder(requestDataPacket);

                MemoryStream sendTxBuffer = new MemoryStream();
                sendTxBuffer.WriteByte((byte)0x10);          // [DLE]
                sendTxBuffer.WriteByte((byte)0x02);          // [STX]
                foreach (byte _v in incordedData.ToArray())
                {
                    sendTxBuffer.WriteByte(_v);
                }
                sendTxBuffer.WriteByte((byte)0x10);         //[DLE]
                sendTxBuffer.WriteByte((byte)0x03);         //[ETX]

                EndPoint ep = new IPEndPoint(IPAddress.Parse(IpAddress), 6006);
                _handSocket.BeginSendTo(sendTxBuffer.ToArray(), 0, (int)System.Convert.ToByte(sendTxBuffer.Length), SocketFlags.None, ep, new AsyncCallback(SendData), _handSocket);
            }
            catch (System.Exception)
            {
            }
        }
        #endregion

        #endregion
        /// <summary>
        /// Swaps the two bytes of a 16-bit value. On a little-endian host, 0x1234 gives bytes 34
        /// 12, and the result is (0x34 &lt;&lt; 8) | 0x12 = 0x3412. Written back with GetBytes,
        /// that becomes 12 34, the original value high byte first.
        /// </summary>
        private ushort convertCRCCode(ushort CRCCode)
        {
            byte[] convert = BitConverter.GetBytes(CRCCode);
            return (ushort)((((UInt16)convert[0]) << 8) | (UInt16)convert[1]);
        }

        /// <summary>
        /// A module-setting job. Tested by value: the job's other names (Command, MacSetting, ...) don't
        /// end in "Down".
        /// </summary>
        private static bool IsInformationDown(SysConstant.SocketGubun job)
        {
            // Exactly five InformationDown members count. Any other value, including every
            // Broadcasting member, makes the RIM and MAC loops tag replies as Broadcasting.
            return job == SysConstant.SocketGubun.RIMInformationDown || job == SysConstant.SocketGubun.IMDCInformationDown || job == SysConstant.SocketGubun.MACInformationDown
                || job == SysConstant.SocketGubun.IIM7100InformationDown || job == SysConstant.SocketGubun.ILANInformationDown;
        }

        /// <summary>
        /// Completion callback for every BeginConnect. AsyncState is the socket passed to
        /// BeginConnect. EndConnect's exceptions are swallowed because an exception escaping a
        /// thread-pool callback would end the process.
        /// </summary>
        private void Connected(IAsyncResult iar)
        {
            Socket connectedSocket = (Socket)iar.AsyncState;
            try
            {
                connectedSocket.EndConnect(iar);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Completion callback for every BeginSendTo. Its body is empty, so the outcome of a send
        /// is not reported anywhere.
        /// </summary>
        private void SendData(IAsyncResult iar)
        {

        }
        /// <summary>
        /// Loop for RIM replies on port 6010. Each datagram is screened by its byte at index 91
        /// and, if accepted, passed to h tagged RIMInformationDown or RIMBroadcasting, according to
        /// g_jobGubun at that moment.
        /// </summary>
        private void ReceiveDatas()
        {
            try
            {
                while (true)
                {
                    // Counted before the blocking receive, so count also rises for datagrams that
                    // are later skipped.
                    count++;
                    // A fresh zeroed buffer each time. Index 91 is read even for datagrams shorter
                    // than 92 bytes; there it holds 0, which matches none of the accepted values,
                    // so such datagrams are skipped.
                    byte[] data = new byte[256];
                    int recv;
                    try
                    {
                        // ref remoteEP receives the sender's address, and the field keeps that
                        // value between iterations.
                        recv = _receiveSocket.ReceiveFrom(data, ref remoteEP);
                    }
                    catch (SocketException ex)
                    {
                        // MessageSize means the datagram was longer than 256 bytes. On Windows the
                        // buffer then holds the first 256 bytes and the rest is lost. The loop
                        // carries on with recv = 256 instead of ending; any other SocketException
                        // ends the thread through the outer catch.
                        if (ex.SocketErrorCode != SocketError.MessageSize)
                        {
                            throw;
                        }
                        recv = data.Length;
                    }

                    try
                    {
                        // Datagrams over 132 bytes go through ReceiveIncoder on the whole 256-byte
                        // buffer, and the filter and Decoder work on its result. Shorter ones are
                        // used as received. recv stays the raw length in both cases.
                        if (recv > 132)
                        {
                            byte[] _temp = DecodingReceivePacket.ReceiveIncoder(data);
                            // Only these five values at index 91 of the processed bytes are
                            // accepted; any other value skips the datagram without calling h. If
                            // _temp has fewer than 92 bytes, the IndexOutOfRangeException is
                            // caught below and the datagram is dropped.
                            if (_temp[91] == 0x80 || _temp[91] == 0x81 || _temp[91] == 0x64 || _temp[91] == 0xC8 || _temp[91] == 0xC0)
                            {
                                // A module-setting job is reported as InformationDown, every other
                                // job as Broadcasting.
                                if (IsInformationDown(SysVariable.g_jobGubun))
                                {
                                    // The tag passed as the third argument is the one Decoder was
                                    // given, so the subscriber sees the same job kind the bytes
                                    // were decoded as.
                                    h(DecodingReceivePacket.Decoder(recv, _temp, SysConstant.SocketGubun.RIMInformationDown), SysVariable.g_jobForm, SysConstant.SocketGubun.RIMInformationDown);
                                }
                                else
                                {
                                    h(DecodingReceivePacket.Decoder(recv, _temp, SysConstant.SocketGubun.RIMBroadcasting), SysVariable.g_jobForm, SysConstant.SocketGubun.RIMBroadcasting);
                                }
                            }
                            else
                                continue;
                        }
                        else
                        {
                            // Same five-value screen as above, applied to the raw buffer because
                            // short datagrams skip ReceiveIncoder.
                            if (data[91] == 0x80 || data[91] == 0x81 || data[91] == 0x64 || data[91] == 0xC8 || data[91] == 0xC0)
                            {
                                if (IsInformationDown(SysVariable.g_jobGubun))
                                {
                                    h(DecodingReceivePacket.Decoder(recv, data, SysConstant.SocketGubun.RIMInformationDown), SysVariable.g_jobForm, SysConstant.SocketGubun.RIMInformationDown);
                                }
                                else
                                {
                                    h(DecodingReceivePacket.Decoder(recv, data, SysConstant.SocketGubun.RIMBroadcasting), SysVariable.g_jobForm, SysConstant.SocketGubun.RIMBroadcasting);
                                }
                            }
                            else
                                continue;
                        }
                    }
                    catch (Exception)
                    {
                        // A failure in decoding or in a subscriber's handler skips only this
                        // datagram. The loop keeps running.
                        continue;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loop for port 6006. Unlike ReceiveDatas, it has no index-91 screen and no MessageSize
        /// handling. A datagram over 256 bytes therefore throws SocketException out of ReceiveFrom,
        /// which sits outside the inner try, and this thread ends.
        /// </summary>
        private void ReceiveDatasMAC()
        {
            try
            {
                while (true)
                {
                    count++;
                    byte[] data = new byte[256];
                    // The endpoint is reset before each receive to Any:6006 rather than the
                    // previous sender. ReceiveFrom still overwrites it with the new sender.
                    remoteEPMAC = new IPEndPoint(IPAddress.Any, 6006);
                    int recv = _receiveSocketMAC.ReceiveFrom(data, ref remoteEPMAC);

                    try
                    {
                        // Same 132-byte split as ReceiveDatas, with the tag MACInformationDown or
                        // MACBroadcasting taken from g_jobGubun.
                        if (recv > 132)
                        {
                            byte[] _temp = DecodingReceivePacket.ReceiveIncoder(data);
                            if (IsInformationDown(SysVariable.g_jobGubun))
                            {
                                h(DecodingReceivePacket.Decoder(recv, _temp, SysConstant.SocketGubun.MACInformationDown), SysVariable.g_jobForm, SysConstant.SocketGubun.MACInformationDown);
                            }
                            else
                            {
                                h(DecodingReceivePacket.Decoder(recv, _temp, SysConstant.SocketGubun.MACBroadcasting), SysVariable.g_jobForm, SysConstant.SocketGubun.MACBroadcasting);
                            }
                        }
                        else
                        {
                            if (IsInformationDown(SysVariable.g_jobGubun))
                            {
                                h(DecodingReceivePacket.Decoder(recv, data, SysConstant.SocketGubun.MACInformationDown), SysVariable.g_jobForm, SysConstant.SocketGubun.MACInformationDown);
                            }
                            else
                            {
                                h(DecodingReceivePacket.Decoder(recv, data, SysConstant.SocketGubun.MACBroadcasting), SysVariable.g_jobForm, SysConstant.SocketGubun.MACBroadcasting);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loop for port 5001 with a 50-byte split: longer datagrams go through ReceiveIncoder
        /// first. Every datagram reaches h, since there is no screen on its contents.
        /// </summary>
        private void ReceiveDatasIIM()
        {
            try
            {
                while (true)
                {
                    count++;
                    byte[] data = new byte[256];
                    // This call is outside the inner try, so any SocketException here, including a
                    // datagram over 256 bytes, ends the thread.
                    int recv = _receiveSocketIIM.ReceiveFrom(data, ref remoteEPIIM);

                    try
                    {
                        if (recv > 50)  // encoding 된 data의 경우 
                        {
                            byte[] _temp = DecodingReceivePacket.ReceiveIncoder(data);
                            // DecoderIIM takes no job kind. The tag comes from g_jobGubunIIM at
                            // the moment the datagram is handled, so it follows whatever job is
                            // set then.
                            h(DecodingReceivePacket.DecoderIIM(recv, _temp), SysVariable.g_jobForm, SysVariable.g_jobGubunIIM);
                        }
                        else
                        {
                            h(DecodingReceivePacket.DecoderIIM(recv, data), SysVariable.g_jobForm, SysVariable.g_jobGubunIIM);
                        }
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loop for port 5050 with a 1024-byte buffer and a 512-byte split, decoding through
        /// DecoderILAN and tagging with g_jobGubunILAN. A datagram over 1024 bytes throws out of
        /// ReceiveFrom and ends the thread.
        /// </summary>
        private void ReceiveDatasILAN()
        {
            try
            {
                while (true)
                {
                    count++;
                    byte[] data = new byte[1024];
                    int recv = _receiveSocketILAN.ReceiveFrom(data, ref remoteEPILAN);

                    try
                    {
                        if (recv > 512)
                        {
                            byte[] _temp = DecodingReceivePacket.ReceiveIncoder(data);
                            h(DecodingReceivePacket.DecoderILAN(recv, _temp), SysVariable.g_jobForm, SysVariable.g_jobGubunILAN);
                        }
                        else
                        {
                            // Datagrams of 512 bytes or fewer reach DecoderILAN as raw bytes. The
                            // buffer is still 1024 long, so recv tells the decoder how much is
                            // real.
                            h(DecodingReceivePacket.DecoderILAN(recv, data), SysVariable.g_jobForm, SysVariable.g_jobGubunILAN);
                        }
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }
            }
            catch
            {
            }
        }
    }
}
