/*
 * Finds master servers on the local network by UDP broadcast. DoWork must run first: it binds the
 * receive socket and posts the first asynchronous receive. SerchMasterServer then opens a scan
 * window of a given number of seconds, counted down by a one-second timer, and broadcasts a
 * request packet. Each completed receive is parsed as an installer packet. If it arrives inside
 * the window and carries a non-empty IP address, it is raised as a MasterServerAutoScan event. The
 * receive is then completed and the next one posted, so listening continues after the window
 * closes.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Runtime.InteropServices;
using DataMan.Diagnostics;
using DataMan.Structs;
using DataMan.InterfaceParams;
using DataMan.Utility;

namespace DataMan.Utility
{
    class AutoSearchMasterServer
    {
        private System.Net.Sockets.Socket    m_RecvSock      = null;
        private System.Net.Sockets.Socket    m_SendSock      = null;
        private System.Threading.Timer       m_Timer         = null;
        private int                          m_ScanSec       = 0;
        private deleReceiveDataPacket        DataPacketHandler = null;
        private const int                    DATA_PACKET_SIZE = 1024;
        private byte[]                       abytDataBuffer  = null;

        private const byte SCAN              = 0x01;

        public event DeviceEventSink   Event;

        public AutoSearchMasterServer()
        {
            // The timer is created with no schedule, and Change(-1, -1) keeps it stopped until a
            // scan starts.
            m_Timer = new Timer(new TimerCallback(TimeCheck));
            m_Timer.Change(-1, -1);

            m_RecvSock = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            // ReuseAddress lets this socket bind the listening port even when another socket
            // already uses it.
            m_RecvSock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);

            m_SendSock = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            // Broadcast must be enabled before SendTo may target the broadcast address.
            m_SendSock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);

            // Wrapped in a delegate so that OnEvent can hand each completion on to
            // ReceiveDataPacket.
            DataPacketHandler   = new deleReceiveDataPacket(ReceiveDataPacket);
        }

        /// <summary>
        /// The finalizer closes whichever sockets are still set and leaves the timer alone.
        /// </summary>
        ~AutoSearchMasterServer()
        {
            if(m_RecvSock != null)
                m_RecvSock.Close();

            if(m_SendSock != null)
                m_SendSock.Close();
        }

        /// <summary>
        /// Runs once per second while a scan is active. Example: with a 5-second scan the first
        /// tick fires immediately, so the count reaches 0 on the fifth tick, about 4 seconds in,
        /// and the timer stops. Replies are reported only while the count is above zero.
        /// </summary>
        private void TimeCheck(Object status)
        {
            m_ScanSec--;

            if(m_ScanSec == 0)
            {
                if(m_Timer != null)
                    m_Timer.Change(-1, -1);
            }
        }

        public void DoWork()
        {
            try
            {
                // Listens on every local address at the master-to-client port. The buffer is sized
                // to one installer packet struct.
                IPEndPoint localEP      = new IPEndPoint(IPAddress.Any, AUTOSCAN.MASTER_TO_CLIENT);
                m_RecvSock.Bind(localEP);

                EndPoint wrapEP     = localEP;

                int nDataSize           = Marshal.SizeOf(typeof(SOLRALIX_DATAPACKET_IPINSTALLER));
                abytDataBuffer          = new byte[Marshal.SizeOf(typeof(SOLRALIX_DATAPACKET_IPINSTALLER))];
                m_RecvSock.BeginReceiveFrom(abytDataBuffer, 0, nDataSize, SocketFlags.None, ref wrapEP, new AsyncCallback(OnEvent), abytDataBuffer);
            }
            catch (SocketException e)
            {
                SolralixDebug.WriteLine(e.ToString());

                // On OperationAborted with native code 995, the socket is closed and dropped. Any
                // other socket error is only logged, and a non-socket exception drops the
                // reference without closing the socket.
                if(e.SocketErrorCode == SocketError.OperationAborted && e.NativeErrorCode == 995)
                {
                    m_RecvSock.Close();
                    m_RecvSock  = null;
                }
            }
            catch (System.Exception)
            {
                m_RecvSock  = null;
            }
        }

        /// <summary>
        /// Completes the pending receive and at once posts the next one into a fresh buffer, so one
        /// receive is always outstanding. OnEvent is again the callback, so the loop runs until an
        /// exception drops the socket.
        /// </summary>
        private void ReceiveDataPacket(IAsyncResult iar)
        {
            IPEndPoint remoteIP = new IPEndPoint(IPAddress.Any, AUTOSCAN.MASTER_TO_CLIENT);
            EndPoint remoteEP   = remoteIP;
            
            try
            {
                m_RecvSock.EndReceiveFrom(iar, ref remoteEP);
                
                string strClientAddr= ((IPEndPoint)remoteEP).Address.ToString();

                int nDataSize           = Marshal.SizeOf(typeof(SOLRALIX_DATAPACKET_IPINSTALLER));
                abytDataBuffer          = new byte[Marshal.SizeOf(typeof(SOLRALIX_DATAPACKET_IPINSTALLER))];

                m_RecvSock.BeginReceiveFrom(  abytDataBuffer
                                            , 0
                                            , nDataSize
                                            , SocketFlags.None
                                            , ref remoteEP
                                            , new AsyncCallback(OnEvent)
                                            , abytDataBuffer
                                           );
            }
            catch (SocketException e)
            {
                SolralixDebug.WriteLine(e.ToString());

                if(e.SocketErrorCode == SocketError.OperationAborted && e.NativeErrorCode == 995)
                {
                    m_RecvSock.Close();
                    m_RecvSock  = null;
                }
            }
            catch (System.Exception)
            {
                m_RecvSock  = null;
            }
        }

        private void OnEvent(IAsyncResult iar)
        {
            // Parses the shared buffer field before ReceiveDataPacket replaces it, so the parse
            // reads the bytes of the datagram that just completed.
            SOLRALIX_DATAPACKET_IPINSTALLER recvDataPacket   = (SOLRALIX_DATAPACKET_IPINSTALLER)ObjectByteArrayConverter.ByteArrayToObject(abytDataBuffer, typeof(SOLRALIX_DATAPACKET_IPINSTALLER));

            if (m_ScanSec > 0)
            {
                // Replies with an empty IP address string, or those arriving after the countdown
                // ends, raise no event but still lead to the next receive.
                if (ObjectByteArrayConverter.ByteArrayToString(recvDataPacket.chIPAddress).Length > 0)
                    Event(0, 0, new global::DataMan.EventArgs.DeviceEventArgs { EventCode = Enumerations.EventCode.MasterServerAutoScan, Data = recvDataPacket });
            }

            // 다른 Slave로부터 받은 Listen Socket Packet
            DataPacketHandler(iar);
        }

        /// <summary>
        /// Starts the countdown with an immediate first tick, then broadcasts a default-initialized
        /// installer packet to the client-to-master port on the limited broadcast address. Calling
        /// this again restarts the count.
        /// </summary>
        public void SerchMasterServer(int nScanDuration)
        {
            m_ScanSec               = nScanDuration;
            m_Timer.Change(0, 1000);

            string broadAddr        = IPAddress.Broadcast.ToString();
            IPEndPoint broadEP      = new IPEndPoint(IPAddress.Parse(broadAddr), AUTOSCAN.CLIENT_TO_MASTER);

            SOLRALIX_DATAPACKET_IPINSTALLER sendDataPacket   = new SOLRALIX_DATAPACKET_IPINSTALLER();
            int nDataSize           = Marshal.SizeOf(typeof(SOLRALIX_DATAPACKET_IPINSTALLER));

            byte[] abytSendData     = new byte[nDataSize];
            ObjectByteArrayConverter.ObjectToByteArray(sendDataPacket, ref abytSendData);

            m_SendSock.SendTo(abytSendData, broadEP);
        }

        private delegate void deleReceiveDataPacket(IAsyncResult iar);
    }
}
