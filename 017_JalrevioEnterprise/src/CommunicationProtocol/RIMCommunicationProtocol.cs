/*
 * Builds a discovery request holding this host's IPv4 address text and a port number, broadcasts
 * it over UDP, then listens on the same port for replies and parses each one into twelve
 * fixed-width configuration fields. Sends go out asynchronously on _socket. The first completed
 * send starts a receive loop on _receiveSocket that re-arms itself after each datagram, and
 * receiveIdle keeps later sends from starting another loop. The receive buffer, remoteEP and the
 * target text editor are shared by the send path, the socket callbacks and the UI thread. The
 * constructor binds the receiving socket before any send can run, and udpSocketStop closes both
 * sockets.
 */
using System;
using System.Net;
using System.Windows;
using System.Net.Sockets;
using System.Text;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Jalrevio.Enterprise.Setting;
using Infragistics.Win.UltraWinEditors;

namespace Jalrevio.Enterprise.CommunicationProtocol
{
    public class RIMCommunicationProtocol
    {
        const int _ServerPort = 6005;

        private RegDeviceForm gform;
	    private readonly int _PORT = _ServerPort;
        /// <summary>
        /// Takes the first IPv4 address the host resolves to, which can still be a different adapter
        /// than the one replies arrive on.
        /// </summary>
        private readonly string _ServerIP = GetLocalIPv4();

        /// <summary>
        /// Resolves the host's own name and picks the first IPv4 address. If there is none, it
        /// falls back to the first address of any family, which may then be an IPv6 string.
        /// </summary>
        private static string GetLocalIPv4()
        {
            IPAddress[] addresses = Dns.GetHostAddresses(Dns.GetHostName());
            IPAddress ipv4 = Array.Find(addresses, a => a.AddressFamily == AddressFamily.InterNetwork);
            return (ipv4 ?? addresses[0]).ToString();
        }

        
	    private UltraTextEditor textEditor;
	
	    /// <summary>
	    /// _socket sends the broadcasts, and _receiveSocket, a separate socket bound to the same
	    /// port, takes the replies.
	    /// </summary>
	    private Socket _socket;  
        private Socket _receiveSocket;
	    public bool BlnudpConnected;
	    private string udpReceivedData;
	    private const int size = 256;
	    /// <summary>
	    /// True until a send completion starts the receive loop, and set back to true when that
	    /// loop stops on an error, so the next send restarts it.
	    /// </summary>
	    private bool receiveIdle = true;

	    private byte[] RIMReceivePacket = new byte[size];

	    /// <summary>
	    /// Serves first as the bind address (any interface, port 6005) and then as the ref argument
	    /// of each receive, after which it holds the last sender's address.
	    /// </summary>
	    private EndPoint remoteEP = new IPEndPoint(IPAddress.Any, _ServerPort);
	
	    /// <summary>
	    /// Widths in bytes of the twelve reply fields, read in order from offset 6. They sum to
	    /// 122, so a reply must be at least 128 bytes.
	    /// </summary>
	    private int[] rimConfigLength = new int[]{ 18, 16, 16, 16, 16, 2, 1, 1, 16, 2, 16, 2};
	    string[] testttt = new string[12];

        private List<string[]> _ReceivePacketList = new List<string[]>();

		public static bool messageReceived;

        public RIMCommunicationProtocol(ref UltraTextEditor tbxEditor)
        {
            textEditor = tbxEditor;

            // set UDP socket
            _socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.IP);
            _socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, true);
            _receiveSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.IP);
            // ReuseAddress must be set before Bind so that the port can be shared with other
            // sockets bound to it.
            _receiveSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            _receiveSocket.Bind(remoteEP);
        }



    
        ~RIMCommunicationProtocol()
        {
            udpSocketStop();
        }

        public void udpSocketStop()
        {
            if (_socket != null)
                _socket.Close();
            
            if (_receiveSocket != null)
                _receiveSocket.Close();
        }
        /// <summary>
        /// Only Broadcast sends anything. Ethernet, Serial and any other value return true without
        /// sending.
        /// </summary>
        public bool SendEthernetPacket(CommType commType, Commands command, States state)
        {
            switch (commType)
            {
                case CommType.Ethernet:               return true;
                case CommType.Serial:                 return true;
                
                case CommType.Broadcast:	return SendPacket_Broadcast(command, state);      
                default:                              return true;              
            }
        }

        private bool SendPacket_Broadcast(Commands command, States state)
        {
            try
            {
                UDPReceivedData = string.Empty;
                IPEndPoint ipep = new IPEndPoint(IPAddress.Broadcast, _PORT);

                // Connecting a UDP socket sends nothing; it only fixes the default remote
                // endpoint. The callback records the result in BlnudpConnected, and the send below
                // does not wait for it.
                _socket.BeginConnect(ipep, new AsyncCallback(Connected), _socket);
                ASCIIEncoding encoder = new ASCIIEncoding();

                MemoryStream packet = new MemoryStream();

                // Four header bytes, 0x01, 0xA0 and two zeros, come before the address.
                packet.WriteByte((byte)0x01);
                packet.WriteByte((byte)0xA0);
                packet.WriteByte((byte)0);
                packet.WriteByte((byte)0);
                byte[] Ip = new byte[16];
                Ip = encoder.GetBytes(_ServerIP.ToString());

                packet.Write(Ip, 0, Ip.Length); // read/append the data

                // Pads the address to 16 bytes, so 12 bytes get 4 zeros. An address longer than 16
                // bytes gets no padding and makes the frame longer.
                for (int i = 0; i < 16 - Ip.Length; i++)
                    packet.WriteByte((byte)0);

                // Writes the first two bytes of the int in machine byte order; on a little-endian
                // machine 6005 (0x1775) goes out as 0x75, then 0x17.
                packet.Write(BitConverter.GetBytes(_PORT),0, 2);

                CRC16Lib.CRCClass crc = new CRC16Lib.CRCClass();

                // The CRC is sent high byte first, as the other discovery frames send it.
                ushort code = crc.update_crc(packet.ToArray(), (UInt16)packet.Length);
                packet.WriteByte((byte)(code >> 8));
                packet.WriteByte((byte)code);

                PacketBuilder PacketStat = new PacketBuilder();
                MemoryStream SPacket = new MemoryStream();

                // Wraps the 24-byte body (4 header, 16 address, 2 port, 2 CRC) in DLE STX and DLE
                // ETX, giving a 28-byte frame.
                SPacket.WriteByte(PacketStat.DLE);
                SPacket.WriteByte(PacketStat.STX);
                foreach (byte b in packet.ToArray()) SPacket.WriteByte(b);
                SPacket.WriteByte(PacketStat.DLE);
                SPacket.WriteByte(PacketStat.ETX);
    
                EndPoint anyEndPoint = new IPEndPoint(IPAddress.Broadcast, _PORT);
                // The length goes through Convert.ToByte, which throws OverflowException above
                // 255, so the frame must stay under 256 bytes. SendData runs when the send
                // completes.
                _socket.BeginSendTo(SPacket.ToArray(), 0, Convert.ToByte(SPacket.Length), SocketFlags.None, anyEndPoint, new AsyncCallback(SendData), _socket);

                return true;
            }
            catch (Exception ex)
            {
                // Any failure while building or starting the send is shown in a message box and
                // returned as false.
                MessageBox.Show(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Sends the same frame as the private overload. It first switches the editor that replies
        /// are written to when a different editor is passed in, and it reports failures only in a
        /// message box.
        /// </summary>
        public void SendPacket_Broadcast(ref UltraTextEditor tbxEditor)
        {
            try
            {
                if (textEditor.Handle.Equals(tbxEditor.Handle) == false)
                    textEditor = tbxEditor;

                UDPReceivedData = string.Empty;
                IPEndPoint ipep = new IPEndPoint(IPAddress.Broadcast, _PORT);

            
                _socket.BeginConnect(ipep, new AsyncCallback(Connected), _socket);
                ASCIIEncoding encoder = new ASCIIEncoding();
                
                MemoryStream packet = new MemoryStream();

                packet.WriteByte((byte)0x01);
                packet.WriteByte((byte)0xA0);
                packet.WriteByte((byte)0);
                packet.WriteByte((byte)0);
                byte[] Ip = new byte[16];
                Ip = encoder.GetBytes(_ServerIP.ToString());
                
				packet.Write(Ip, 0, Ip.Length); // read/append the data

                for (int i = 0; i < 16 - Ip.Length; i++)
                    packet.WriteByte((byte)0);

			
                packet.Write(BitConverter.GetBytes(_PORT),0, 2);

                CRC16Lib.CRCClass crc = new CRC16Lib.CRCClass();

                // The CRC covers the 22 bytes written so far and is appended high byte first, as
                // in the private overload.
                ushort code = crc.update_crc(packet.ToArray(), (UInt16)packet.Length);
                packet.WriteByte((byte)(code >> 8));
                packet.WriteByte((byte)code);

                PacketBuilder PacketStat = new PacketBuilder();
                MemoryStream SPacket = new MemoryStream();

                SPacket.WriteByte(PacketStat.DLE);
                SPacket.WriteByte(PacketStat.STX);
                foreach (byte b in packet.ToArray()) SPacket.WriteByte(b);
                SPacket.WriteByte(PacketStat.DLE);
                SPacket.WriteByte(PacketStat.ETX);


                EndPoint anyEndPoint = new IPEndPoint(IPAddress.Broadcast, _PORT);
                _socket.BeginSendTo(SPacket.ToArray(), 0, Convert.ToByte(SPacket.Length), SocketFlags.None, anyEndPoint, new AsyncCallback(SendData), _socket);


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Completes the send, then starts the receive loop if none is running. receiveIdle is not
        /// set back here, so later sends only send.
        /// </summary>
        private void SendData(IAsyncResult iar)
        {
            
            try
            {
                _socket.EndSendTo(iar);

                if (receiveIdle)
                {
                    receiveIdle = false;

                    _receiveSocket.BeginReceiveFrom(RIMReceivePacket, 0, size, SocketFlags.None, ref remoteEP, new AsyncCallback(ReceiveData), _receiveSocket);
                }
        
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Takes the socket back from the async state and records whether the connect succeeded. A
        /// failure shows two message boxes from the callback thread.
        /// </summary>
        private void Connected(IAsyncResult iar)
        {
            _socket = (Socket)iar.AsyncState;
            try
            {
                _socket.EndConnect(iar);
                BlnudpConnected = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                MessageBox.Show("Failed to connect UDP 'Middleware'", "Failed", 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                BlnudpConnected = false;
            }
        }

        /// <summary>
        /// Handles one datagram. It updates the editor only for replies that are long enough and
        /// come from another address, and it re-arms the receive on the same buffer unless an
        /// exception occurs.
        /// </summary>
        private void ReceiveData(IAsyncResult iar)
        {

            try
            {
                // EndReceiveFrom sets remoteEP to the sender, and the address check below uses
                // that value.
                int nReadSize = _receiveSocket.EndReceiveFrom(iar, ref remoteEP);

                int nRequiredSize = 6;
                foreach (int length in rimConfigLength)
                    nRequiredSize += length;
                
                // Replies from this host's own address, such as its own broadcast coming back, are
                // skipped.
                if (nReadSize >= nRequiredSize && ((IPEndPoint)remoteEP).Address.ToString() != _ServerIP)
                {
                    // ASCII decoding gives one character per byte, so string offsets equal byte
                    // offsets and Substring can use nPointer directly.
                    string strData = Encoding.ASCII.GetString(RIMReceivePacket, 0, nReadSize);

                    int nPointer = 6;
                    int i = 0;
                    string[] tmpConfig = new string[12];
                    foreach (int length in rimConfigLength)
                    {
                        // Fields 5, 9 and 11 are two-byte little-endian numbers at offsets 88, 108
                        // and 126; bytes 0x75 0x17 give 0x1775 = 6005.
                        if ((i == 5) || (i == 9) || (i == 11))
                        {
                            ushort value = (ushort)(RIMReceivePacket[nPointer + 1] << 8 | RIMReceivePacket[nPointer]);
                            tmpConfig[i] = value.ToString();
                        }
                        else if ((i == 6) || (i == 7))
                        {
                            // Fields 6 and 7 are single bytes at offsets 90 and 91, stored as
                            // their decimal value.
                            tmpConfig[i] = RIMReceivePacket[nPointer].ToString();
                        }
                        else
                            tmpConfig[i] = strData.Substring(nPointer, length);

                        // Advances by the declared width whatever the field type, so field 0 spans
                        // offsets 6 to 23 and field 1 starts at 24.
                        nPointer += length;
                        i++;
                    }

                    // Runs on a socket callback thread, so these control updates are passed to
                    // the UI thread.
                    UltraTextEditor editor = textEditor;
                    
                    // The same 18 bytes as field 0; they become the editor text, while the full
                    // field array goes to Tag.
                    string devID = strData.Substring(6, 18);
                    MethodInvoker update = delegate
                    {
                        editor.Tag = tmpConfig;
                        editor.Text = devID;
                    };
                    if (editor.InvokeRequired)
                        editor.BeginInvoke(update);
                    else
                        update();
                }

                // Re-arming after each datagram, accepted or not, keeps the loop running; it stops
                // only when an exception skips this line.
                _receiveSocket.BeginReceiveFrom(RIMReceivePacket, 0, size, SocketFlags.None, ref remoteEP, new AsyncCallback(ReceiveData), _receiveSocket);
            }
            catch (Exception ex)
            {
                // The loop ends on an error, and receiveIdle is reset so that the next completed
                // send starts a new receive.
                MessageBox.Show(ex.ToString());
                System.Windows.Forms.MessageBox.Show("Connection is corrupted.", "Failure", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                receiveIdle = true;
            }
        }

        public string UDPReceivedData
        {
            get { return udpReceivedData; }
            set { udpReceivedData = value; }
        }

        /// <summary>
        /// Returns the list itself, not a copy, so callers share the same instance.
        /// </summary>
        public List<string[]> ReceivePacketList
        {
            get { return _ReceivePacketList; }
        }
    
	}
}
