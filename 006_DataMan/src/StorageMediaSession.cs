/*
 * Reassembles video and audio frames arriving over a TCP, local UDP or multicast socket connection
 * for one device session, hands them on through the base class, and sends audio frames back to the
 * device. Callers set MediaProtocol and MediaType, then call Connect. A successful connect
 * callback triggers Authenticate, whose media-link reply is handled in OnResponse and
 * OnResultToAuthenticate. Media packets then reach OnMedia, which under one lock routes them into
 * per-session lists of partly assembled frames and fires completed frames in sequence order. A
 * static timer shared by every instance logs and resets the per-packet counters every five
 * seconds.
 */
using System;
using System.Collections.Generic;
using System.Net;

using System.Net.Sockets;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;

using DataMan.Diagnostics;
using DataMan.Enumerations;
using DataMan.EventArgs;
using DataMan.Network;
using DataMan.Structs;

namespace DataMan
{
    internal class StorageMediaSession : MediaSession
    {
        /// <summary>
        /// One reassembly list per media_session value seen; 1024 is only the initial capacity, not
        /// a limit.
        /// </summary>
        protected List<VideoStreamList> _videoStreamLists = new List<VideoStreamList>(1024);
        protected List<AudioStreamList> _audioStreamLists = new List<AudioStreamList>(1024);

        /// <summary>
        /// Held by OnMedia so that packets delivered on different callback threads never touch the
        /// stream lists at the same time.
        /// </summary>
        private object _thisLock = new object();

        /// <summary>
        /// Camera identifier stamped on every outgoing audio frame; it stays null until
        /// StartAudioTransfer sets it.
        /// </summary>
        private byte[] _cameraID2 = null;
        /// <summary>
        /// Incremented once per SendAudioFrame call, not per chunk; as a ushort it wraps from 65535
        /// back to 0.
        /// </summary>
        private ushort _frameSequence = 0;
        /// <summary>
        /// Starts true, meaning receive search is considered running; OnVideo flips it so
        /// EndReceiveSearch and StartReceiveSearch are each called only on a change of state.
        /// </summary>
        private bool _receiveSearch = true;

        //--------------------------------------------------------------------
        // Debug
        //
        private static double videoFrameCount = 0;
        /// <summary>
        /// These counters are static, so they sum packets from all sessions in the process. OnVideo
        /// and OnAudio add one per packet, not per assembled frame.
        /// </summary>
        private static double audioFrameCount = 0;
        private static double vidoeFrameLength = 0;
        private static double audioFrameLength = 0;
        /// <summary>
        /// Created by the first instance only, and its callback stays bound to that instance; later
        /// sessions reuse it.
        /// </summary>
        private static Timer timer = null;
        //
        //--------------------------------------------------------------------

        public bool IsConnected
        {
            get
            {
                // False both before Connect has created a connection and after the connection
                // reports it is closed.
                return ((_socketConnection != null) && (_socketConnection.IsConnection));
            }
        }

        private byte _MediaProtocol = 0, _MediaType = 0;
        /// <summary>
        /// Must be set before Connect: its value picks the connection class, and any value other
        /// than the three handled ones makes Connect throw.
        /// </summary>
        public byte MediaProtocol { get { return _MediaProtocol; } set { _MediaProtocol = value; } }
        public byte MediaType { get { return _MediaType; } set { _MediaType = value; } }

        /// <summary>
        /// Constructing an instance opens no socket; nothing goes over the network until Connect.
        /// </summary>
        public StorageMediaSession(String address, int port)
            : base(address, port)
        {
            Address = address;

            //--------------------------------------------------------------------
            // Debug
            //
            if (timer == null) {
                // @ refer : http://msdn.microsoft.com/en-us/library/wbtdbt88.aspx
                timer = new Timer(new TimerCallback(OnTimer));
                // A 5000 ms due time and a 5000 ms period, so OnTimer first runs after five
                // seconds and then every five seconds.
                timer.Change(5000, 5000);
            }
			//
			//--------------------------------------------------------------------
        }

        //--------------------------------------------------------------------
        // Debug
        //
        private void OnTimer(object state) {
            // For example, 120 video packets and 30 audio packets in the window give 150. An idle
            // window logs nothing, but the counters are still reset below.
            double frame = videoFrameCount + audioFrameCount;
            if (frame > 0) {
                Debug.WriteLine(string.Format("[5 sec] {0} images received. (Video({1}, {3} bytes), Audio({2}, {4} bytes))",
                    frame, videoFrameCount, audioFrameCount, vidoeFrameLength, audioFrameLength));
            }
            // Resetting after each tick makes every log line cover only the last five seconds.
            videoFrameCount = 0;
            audioFrameCount = 0;
            vidoeFrameLength = 0;
            audioFrameLength = 0;
        }
		//
		//--------------------------------------------------------------------
		
        public void Connect()
        {
            // The connection object and its five callbacks are set up only when none exists yet.
            // Since Disconnect never clears _socketConnection, a later Connect reuses the same
            // object: handlers are not subscribed twice, and changing MediaProtocol afterwards
            // does not change the transport.
            if( MediaProtocol == (byte) MediaProtocolType.NET_TCP )
            {
                if( _socketConnection == null )
                {
                    _socketConnection = new TCPConnection( ( VNP_MREQ_MTYPE ) MediaType );
                    _socketConnection.Connect_Callback += new SocketConnection.SocketEventSink( OnConnect );
                    _socketConnection.Disconnect_Callback += new SocketConnection.SocketEventSink( OnDisconnect );
                    _socketConnection.Send_Callback += new SocketConnection.SocketEventSink( OnSend );
                    _socketConnection.Response_Callback += new SocketConnection.SocketEventSink( OnResponse );
                    _socketConnection.Media_Callback += new SocketConnection.SocketEventSink( OnMedia );
                }
            }
            else if( MediaProtocol == ( byte ) MediaProtocolType.NET_LOCAL_UDP )
            {
                if( _socketConnection == null )
                {
                    _socketConnection = new UDPConnection();
                    _socketConnection.Connect_Callback += new SocketConnection.SocketEventSink( OnConnect );
                    _socketConnection.Disconnect_Callback += new SocketConnection.SocketEventSink( OnDisconnect );
                    _socketConnection.Send_Callback += new SocketConnection.SocketEventSink( OnSend );
                    _socketConnection.Response_Callback += new SocketConnection.SocketEventSink( OnResponse );
                    _socketConnection.Media_Callback += new SocketConnection.SocketEventSink( OnMedia );
                }
            }
            else if( MediaProtocol == ( byte ) MediaProtocolType.NET_UDP_MULTICAST )
            {
                if( _socketConnection == null )
                {
                    _socketConnection = new MulticastConnection();
                    _socketConnection.Connect_Callback += new SocketConnection.SocketEventSink( OnConnect );
                    _socketConnection.Disconnect_Callback += new SocketConnection.SocketEventSink( OnDisconnect );
                    _socketConnection.Send_Callback += new SocketConnection.SocketEventSink( OnSend );
                    _socketConnection.Response_Callback += new SocketConnection.SocketEventSink( OnResponse );
                    _socketConnection.Media_Callback += new SocketConnection.SocketEventSink( OnMedia );
                }
            }
            else
            {
                // Thrown before the address is read, so no DNS lookup or connect is attempted for
                // an unknown protocol.
                throw ( new ArgumentException() );
            }

            string address = Address;

            if( ( ( address[0] >= ( int ) 'A' ) && ( address[0] <= ( int ) 'Z' ) ) || ( ( address[0] >= ( int ) 'a' ) && ( address[0] <= ( int ) 'z' ) ) )
            {
                // The first IPv4 entry wins. If the name resolves only to IPv6, address stays the
                // host name and is passed unchanged to the connection.
                IPHostEntry host = Dns.GetHostEntry( address );

                for( int i = 0; i < host.AddressList.Length; i++ )
                {
                    if( host.AddressList[i].AddressFamily == AddressFamily.InterNetwork )
                    {
                        address = host.AddressList[i].ToString();
                        break;
                    }
                }
            }

            // Connection results come back through OnConnect, not through this call's return.
            _socketConnection.Connect( address, Port );
        }

        /// <summary>
        /// Called from OnConnect once the socket reports Connect_OK; the device's reply comes back
        /// through OnResponse as CMD_MEDIA_LINK.
        /// </summary>
        protected void Authenticate()
        {
            VNP_CMD_HEADER packetHeader = new VNP_CMD_HEADER();

            packetHeader.majorversion = 2;
            packetHeader.minorversion = 0;
            packetHeader.type = ( byte  ) VNP_MSG_TYPE.COMMAND;
            packetHeader.command = ( byte  ) VNPE_COMMAND_ID.CMD_MEDIA_LINK;
            // The header length is the marshalled size of the body struct alone, so header and
            // body must match VNP_MEDIA_LINK's layout exactly.
            packetHeader.length = ( uint  ) ( Marshal.SizeOf( typeof( VNP_MEDIA_LINK ) ) );
            packetHeader.session = SessionID;

            VNP_MEDIA_LINK mediaLink = new VNP_MEDIA_LINK();

            mediaLink.mtype = MediaType;

            // MediaType is the only body field set; the same value was also given to the TCP
            // connection in Connect.
            _socketConnection.BeginSend<VNP_CMD_HEADER, VNP_MEDIA_LINK>( packetHeader, mediaLink );
        }

        /// <summary>
        /// CloseWorker runs even when the socket is already down, so the connection's worker is
        /// stopped in both cases.
        /// </summary>
        public void Disconnect()
        {
            if( _socketConnection == null )
                return;

            if( _socketConnection.IsConnection )
            {
                _socketConnection.Disconnect();
            }

            // _socketConnection is kept, so IsConnected can become true again only through a new
            // Connect on this same object.
            _socketConnection.CloseWorker();
        }

        public void CloseWorker()
        {
            if( _socketConnection == null )
                return;

            _socketConnection.CloseWorker();
        }

        /// <summary>
        /// Returns false, rather than throwing, when Connect has not yet created a connection.
        /// </summary>
        public bool StartMulticast( int multicastPort )
        {
            if( _socketConnection == null )
                return false;

            return ( _socketConnection.StartMulticast( multicastPort ) );
        }

        public void JoinMulticastGroup( IPAddress multicastAddress )
        {
            if( _socketConnection == null )
                return;

            _socketConnection.JoinMulticastGroup( multicastAddress );
        }

        public void DropMulticastGroup( IPAddress multicastAddress )
        {
            if( _socketConnection == null )
                return;

            _socketConnection.DropMulticastGroup( multicastAddress );
        }

        /// <summary>
        /// Only stores the identifier; no packet is sent until SendAudioFrame.
        /// </summary>
        public void StartAudioTransfer( byte[] cameraID2 )
        {
            _cameraID2 = cameraID2;
        }

        /// <summary>
        /// One frame may go out as several packets. GetAudioBytes returns successive chunks until
        /// it returns null, and each chunk is sent with the transfer's PacketHeader read fresh on
        /// that pass.
        /// </summary>
        public void SendAudioFrame( byte[] frame )
        {
            AudioTransfer audioTransfer;
            byte[] audioBytes;

            audioTransfer = new AudioTransfer();
            // TCP gets a TransferSize of 0; both UDP transports get 1024.
            audioTransfer.TransferSize = ( MediaProtocol == ( byte ) MediaProtocolType.NET_TCP ) ? ( 0 ) : ( 1024 );

            // The post-increment gives this frame the current sequence; e.g. 7 is sent and the
            // next frame gets 8.
            audioTransfer.SetAudioFrame( _cameraID2, _frameSequence++, frame );

            audioBytes = audioTransfer.GetAudioBytes();

            // If the first GetAudioBytes call returns null, nothing is sent, though the sequence
            // number has still advanced.
            while( audioBytes != null )
            {
                _socketConnection.BeginSend<VNP_MEDIA_HEADER, byte[]>( audioTransfer.PacketHeader, audioBytes );

                audioBytes = audioTransfer.GetAudioBytes();
            }
        }

        #region Socket

        /// <summary>
        /// The connect event is forwarded to listeners before authentication starts, so they see
        /// Connect_OK ahead of any Authenticate_OK or Authenticate_Failed.
        /// </summary>
        private void OnConnect( StateObject state )
        {
            FireResponse( state.EventArgs );

            // Other connect results are only forwarded; no media link is requested.
            if( state.EventArgs.ResponseCode == ResponseCode.Connect_OK )
            {
                Authenticate();
            }
        }

        private void OnDisconnect( StateObject state )
        {
            FireResponse( state.EventArgs );
        }

        private void OnSend( StateObject state )
        {

        }

        /// <summary>
        /// Only command packets are handled; any other packet type fails the cast and is ignored.
        /// </summary>
        private void OnResponse( StateObject state )
        {
            Packet<VNP_CMD_HEADER> packet = state.Packet as Packet<VNP_CMD_HEADER>;

            if( packet != null )
            {
                VNP_CMD_HEADER cmdHeader = packet.PacketHeader;

                // A forced disconnect returns before the debug log line, so it produces neither an
                // event nor a log entry here.
                if( cmdHeader.command == ( byte  ) VNPE_COMMAND_ID.CMD_FORCE_DISCONNECT )
                {
                    return;
                }

                // CMD_MEDIA_LINK is the only command acted on; all other commands just reach the
                // log line below.
                switch( ( VNPE_COMMAND_ID  ) cmdHeader.command )
                {
                    case VNPE_COMMAND_ID.CMD_MEDIA_LINK:
                    {
                        OnResultToAuthenticate( packet );

                        FireResponse( new DeviceEventArgs
                                              {
                                                  Seq = cmdHeader.sequence,
                                                  ResponseCode = ResponseCode.MediaLink_OK,
                                                  Command = cmdHeader.command,
                                                  SubCommand = cmdHeader.command_sub
                                              } );

                        break;
                    }
                }

                // Logs every handled command reply, including the media-link one, after any events
                // have fired.
                SolralixDebug.WriteLine( string.Format( "*** OnRes.SMS :\t cmd = {0}, sub_cmd = {1}, res = {2}, len = {3} ***",
                    ( VNPE_COMMAND_ID )cmdHeader.command,
                    ( VNPE_SUB_COMMAND_ID )cmdHeader.command_sub,
                    ( VNPE_RESPONSE_CODE )cmdHeader.rescode,
                    cmdHeader.length ) );
            }
        }

        /// <summary>
        /// Chooses an Authenticate_OK or Authenticate_Failed event from rescode. OnResponse then
        /// fires MediaLink_OK after this returns, whatever the result was, even after the
        /// Disconnect below.
        /// </summary>
        protected void OnResultToAuthenticate( Packet<VNP_CMD_HEADER> packet )
        {
            VNP_CMD_HEADER packetHeader = packet.PacketHeader;

            if( packetHeader.rescode == ( byte ) VNPE_RESPONSE_CODE.ACK_MEDIA_LINK )
            {
                FireResponse( new DeviceEventArgs
                                      {
                                          Seq = packetHeader.sequence,
                                          ResponseCode = ResponseCode.Authenticate_OK,
                                          Command = packetHeader.command,
                                          SubCommand = packetHeader.command_sub
                                      } );

                // Called only after a successful acknowledgement, once listeners already have
                // Authenticate_OK.
                _socketConnection.ChangeNetworkEndPoint();
            }
            else if( ( packetHeader.rescode == ( int ) VNPE_RESPONSE_CODE.E_LINK_ALREADY_JOINED ) ||
                     ( packetHeader.rescode == ( int ) VNPE_RESPONSE_CODE.E_LINK_NOT_OPEN ) )
            {
                FireResponse( new DeviceEventArgs
                              {
                                  Seq = packetHeader.sequence,
                                  ResponseCode = ResponseCode.Authenticate_Failed,
                                  Command = packetHeader.command,
                                  SubCommand = packetHeader.command_sub
                              } );
            }
            else
            {
                FireResponse( new DeviceEventArgs
                                      {
                                          Seq = packetHeader.sequence,
                                          ResponseCode = ResponseCode.Authenticate_Failed,
                                          Command = packetHeader.command,
                                          SubCommand = packetHeader.command_sub
                                      } );

                // Only unexpected response codes close the connection; the already-joined and
                // not-open codes above report failure but leave the connection up.
                Disconnect();
            }
        }

        /// <summary>
        /// Packets whose header is not VNP_MEDIA_HEADER, and media types other than the three
        /// below, are dropped silently.
        /// </summary>
        protected void OnMedia( StateObject state )
        {
            Packet<VNP_MEDIA_HEADER> packet = state.Packet as Packet<VNP_MEDIA_HEADER>;

            if( packet != null )
            {
                VNP_MEDIA_HEADER packetHeader = packet.PacketHeader;

                // The lock also covers the FireVideo and FireAudio calls, so listener code runs
                // while the lock is held.
                lock( _thisLock ) {

                    if( packetHeader.media_type == ( byte ) VNP_MREQ_MTYPE.VIDEO )
                        OnVideo( packet );

                    else if( packetHeader.media_type == ( byte ) VNP_MREQ_MTYPE.AUDIO )
                        OnAudio( packet );

                    else if( packetHeader.media_type == ( byte ) VNP_MREQ_MTYPE.MS4_VIDEO )
                    {
                        // MS4_VIDEO is built from this one packet and fired at once, with no
                        // reassembly, ordering or counting.
                        VideoStream videoStream = new VideoStream( packet );

                        FireVideo( videoStream );
                    }
                }
            }
        }

        /// <summary>
        /// Packets sharing a media_session and frame_sequence are combined into one VideoStream.
        /// Completed frames are fired only from the head of the sorted list, so output follows
        /// frame order.
        /// </summary>
        protected void OnVideo( Packet<VNP_MEDIA_HEADER> packet )
        {
            VNP_MEDIA_HEADER packetHeader = packet.PacketHeader;

            ++videoFrameCount;
            vidoeFrameLength += packet.PacketStreamLength;

            //--------------------------------------------------------------------
            // Step. 1 - Find the video stream list.
            VideoStreamList videoStreamList = _videoStreamLists.Find(
                delegate( VideoStreamList item ) {
                    return item.MediaID == packetHeader.media_session;
                } );

            // An existing list means earlier packets of this session are still waiting to be
            // completed.
            if( videoStreamList != null )
            {
                // 1-1 - Find a same video.
                int findIndex = videoStreamList.FindIndex(
                    delegate( VideoStream videoStream ) {
                        return videoStream.FrameSequence == packetHeader.frame_sequence;
                    } );

                // A match means this packet belongs to a frame already partly assembled; otherwise
                // it opens a new frame at its sorted position.
                if( findIndex != -1 )
                {
                    // 1-1-1 - Add to the video.
                    videoStreamList[findIndex].AddVideoPacket( packet );
                }
                else
                {
                    // 1-1-2 - Create a new video and insert sorted to the video stream list.
                    VideoStream videoStream = new VideoStream();
                    videoStream.AddVideoPacket( packet );
                    videoStreamList.InsertSorted( videoStream );
                }

                // 1-1-3 - Find a complete video stream and fire it.
                while( videoStreamList.Count > 0 )
                {
                    // A complete head needs no dropping; the firing loop below takes it.
                    if( videoStreamList[0].StreamComplete == true )
                    {
                        break;
                    }

                    // drop an incompleted video.
                    findIndex = videoStreamList.FindIndex( delegate( VideoStream videoStream ) {
                        // Skips ahead to the first complete frame whose FrameType is 1. Example:
                        // list holding 5 (incomplete), 6 (complete, type 2) and 7 (complete, type
                        // 1) gives index 2, so 5 and 6 are both removed, including the complete 6,
                        // and 7 becomes the head.
                        return ( videoStream.FrameType == 1 && videoStream.StreamComplete == true );
                    } );

                    // With no complete type-1 frame yet, the incomplete head stays and the list
                    // waits for more packets.
                    if( findIndex != -1 )
                    {
                        SolralixDebug.WriteLine(string.Format("[NVR.SP] drops {0} incomplete video streams.", findIndex));
                        // Removes only the frames before findIndex; the found frame stays at index
                        // 0.
                        videoStreamList.RemoveRange(0, findIndex);
                    }
                    else
                        break;
                }

                // Fires the run of complete frames at the head and stops at the first incomplete
                // one. E.g. complete 7, 8 then incomplete 9 fires 7 and 8, and leaves 9 as the
                // head.
                int count = videoStreamList.Count;
                int i = 0;

                for( ; i < count; i++ )
                {
                    VideoStream videoStream = videoStreamList[i];

                    if( videoStream.StreamComplete == true )
                        FireVideo( videoStream );
                    else
                        break;
                }

                // i counts the frames fired in the loop, so they are removed in one call after the
                // loop, never while it is iterating.
                videoStreamList.RemoveRange( 0, i );
            }
            else
            {
                // 1-2 : If the video stream list is not found, create the video.
                VideoStream videoStream = new VideoStream();
                // For a session with no list, a frame completed by a single packet is fired
                // straight away and no list is created.
                videoStream.AddVideoPacket( packet );

                // 1-2-1 : If the video is completed, fire it.
                if( videoStream.StreamComplete == true )
                {
                    // The receive-search toggle below depends only on FireVideo's return value and
                    // happens only on this direct path; frames fired from a list never change it.
                    int count = FireVideo( videoStream );

                    // Example: in RECORD_STREAMING, a return of 51 ends receive search once. A
                    // later return of 50 or less, or any return under another MediaType, starts it
                    // again.
                    if( ( MediaType == ( byte ) VNP_MREQ_MTYPE.RECORD_STREAMING ) && ( count > 50 ) )
                    {
                        if( _receiveSearch == true )
                        {
                            _receiveSearch = false;
                            // The flag is cleared first, so repeated counts above 50 do not call
                            // EndReceiveSearch again.
                            _socketConnection.EndReceiveSearch();
                        }
                    }
                    else
                    {
                        if( _receiveSearch == false )
                        {
                            _receiveSearch = true;
                            _socketConnection.StartReceiveSearch();
                        }
                    }
                }
                else
                {
                    // 1-2-2 : If the video is not completed, create the video stream list and insert a video to the list.
                    videoStreamList = new VideoStreamList();
                    videoStreamList.InsertSorted( videoStream );
                    _videoStreamLists.Add( videoStreamList );
                }
            }
        }

        //--------------------------------------------------------------------
        // Search Backup에서 오는 데이터 처리를 하려면 해당 Function을 호출해줘야 한다.
        public void BeginReceiveSearchBackup()
        {
            // Does nothing until Connect has created a connection, so call it after Connect.
            if( _socketConnection != null )
                _socketConnection.StartReceiveSearch();
        }

        /// <summary>
        /// Follows the same steps as OnVideo, except that dropping stops at any complete frame with
        /// no FrameType check, and firing never touches receive search.
        /// </summary>
        protected void OnAudio( Packet<VNP_MEDIA_HEADER> packet )
        {
            audioFrameCount++;
            audioFrameLength += packet.PacketStreamLength;

            VNP_MEDIA_HEADER packetHeader = packet.PacketHeader;

            //--------------------------------------------------------------------
            // Step. 1 - Find the audio stream list.
            AudioStreamList audioStreamList = _audioStreamLists.Find( delegate( AudioStreamList item ) {
                return item.MediaID == packetHeader.media_session;
            } );

            // An existing list means earlier audio packets of this session are still waiting to be
            // completed.
            if( audioStreamList != null )
            {
                // 1-1 - Find a same audio.
                int findIndex = audioStreamList.FindIndex( delegate( AudioStream audioStream ) {
                    return audioStream.FrameSequence == packetHeader.frame_sequence;
                } );

                if( findIndex != -1 )
                {
                    // 1-1-1 - Add to the audio.
                    audioStreamList[findIndex].AddAudioPacket( packet );
                }
                else
                {
                    // 1-1-2 - Create a new audio and insert sorted to the audio stream list.
                    AudioStream audioStream = new AudioStream();
                    audioStream.AddAudioPacket( packet );
                    audioStreamList.InsertSorted( audioStream );
                }

                // 1-1-3 - Find a complete audio stream and fire it.
                while( audioStreamList.Count > 0 )
                {
                    // A complete head needs no dropping; the firing loop below takes it.
                    if( audioStreamList[0].StreamComplete == true )
                    {
                        break;
                    }

                    // drop an incompleted audio.
                    findIndex = audioStreamList.FindIndex( delegate( AudioStream audioStream ) {
                        // Example: incomplete 3, incomplete 4, then complete 5 gives index 2, so 3
                        // and 4 are removed and 5 is fired below.
                        return audioStream.StreamComplete == true;
                    } );

                    if( findIndex != -1 )
                    {
                        var message = string.Format("[NVR.SP] drops {0} incomplete audio streams.", findIndex);
                        SolralixDebug.WriteLine(message);
                        audioStreamList.RemoveRange( 0, findIndex );
                    }
                    else
                        break;
                }

                // Fires the run of complete audio frames at the head and stops at the first
                // incomplete one.
                int count = audioStreamList.Count;
                int i = 0;

                for( ; i < count; i++ )
                {
                    AudioStream audioStream = audioStreamList[i];

                    if( audioStream.StreamComplete == true )
                        FireAudio( audioStream );
                    else
                        break;
                }

                // i counts the frames fired in the loop, so they are removed from the head in one
                // call.
                audioStreamList.RemoveRange( 0, i );
            }
            else
            {
                // 1-2 : If the audio stream list is not found, create the audio.
                AudioStream audioStream = new AudioStream();
                // A single-packet complete frame for an unseen session is fired directly, without
                // creating a list.
                audioStream.AddAudioPacket( packet );

                // 1-2-1 : If the audio is completed, fire it.
                if( audioStream.StreamComplete == true )
                {
                    FireAudio( audioStream );
                }
                else
                {
                    // 1-2-2 : If the audio is not completed, create the audio stream list and insert a audio to the list.
                    audioStreamList = new AudioStreamList();
                    // Only a first frame that is still incomplete creates a list; it is added to
                    // _audioStreamLists so that later packets for this session find it.
                    audioStreamList.InsertSorted( audioStream );
                    _audioStreamLists.Add( audioStreamList );
                }
            }
        }

        #endregion
    }
}
