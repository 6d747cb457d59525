using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using min.NET;
using DataMan.Structs;
using DataMan.Enumerations;
using System.Diagnostics;

namespace DataMan.Network {
	/// <summary>
	/// 멀티캐스트 연결을 위한 소켓 클래스입니다.
	/// </summary>
	internal class MulticastConnection : SocketConnection {
        private UDPConnection _UDPConnection = null; // 이벤트 전송과 멀티캐스트 그룹가입시 사용
		private List<StateObject> _stateList = new List<StateObject>(); // 수신한 멀티캐스트 상태 리스트
		private object _thisLock = new object(); // _stateList에 스래드 동기화 처리를 위한 객체
		private Worker _worker = new Worker(); // 멀티캐스트 수신 대기시 반복처리를 위한 스레드 구현
		private Thread _thread = null; // 스레드 처리를 위한 스레드 객체
		private AutoResetEvent _waiter = new AutoResetEvent(false); // 스레드의 지연을 위한 제어객체
		private EndPoint _sender = null; // EndPoint 얻기 위해 사용하는 객체

		/// <summary>
		/// MulticastConnection의 생성자입니다.
		/// </summary>
		public MulticastConnection() : base() {
            // The worker thread starts in the constructor, before any socket exists, so OnThread
            // runs and waits on _waiter even if StartMulticast is never called; CloseWorker or
            // Disconnect must be called to end it.
            _thread = new Thread(new ParameterizedThreadStart(_worker.DoWork));
            _thread.Start(this);
		}

        /// <summary>
		/// 지정된 UDP endpoint에 연결합니다.
		/// </summary>
		/// <param name="address">서버 주소</param>
		/// <param name="port">서버 포트</param>
        public override void Connect(string address, int port) {
			//이벤트 전송용 UDP 소켓을 생성합니다.
			_UDPConnection = new UDPConnection();
			_UDPConnection.Connect_Callback += OnConnect;
			_UDPConnection.Disconnect_Callback += OnDisconnect;
			_UDPConnection.Send_Callback += OnSend;
			_UDPConnection.Response_Callback += OnResponse;
			_UDPConnection.Media_Callback += OnMedia;
			_UDPConnection.Connect(address, port);
		}

		/// <summary>
		/// 서버와의 연결을 종료합니다.
		/// </summary>
	    public override void Disconnect() {
	        _UDPConnection.Disconnect();
	        _socket?.Close();
	        _worker.RequestStop();
            _thread.Join();
		}

		/// <summary>
		/// 이벤트 전송용 UDP 소켓을 네트워크 끝점에 바인드합니다.
		/// </summary>
		public override void ChangeNetworkEndPoint() {
			_UDPConnection.ChangeNetworkEndPoint();
		}

        /// <summary>
        /// 멀티캐스트를 시작하기 위해 필요한 설정을 합니다.
        /// </summary>
        /// <param name="multicastPort">멀티캐스트 포트</param>
        /// <returns>성공시 true, 실패시 false</returns>
        public override bool StartMulticast(int multicastPort) {
			try {
				//멀티캐스트 수신용 소켓을 생성합니다.
				_socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
				// A 64 KB receive buffer leaves room for bursts of media datagrams while OnThread
				// is draining the list.
				_socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveBuffer, 65536);
				// ReuseAddress lets several connections bind the same multicast port on this host.
				_socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);

				//멀티캐스트 수신용 소켓을 네트워크 끝점에 바인드합니다.
				_sender = new IPEndPoint(IPAddress.Any, multicastPort);
				// Binding to IPAddress.Any receives on every local interface; group membership is
				// added later in JoinMulticastGroup, so this call must succeed first.
				_socket.Bind(_sender);

				BeginReceive(_buf.Length);

				return true;
			} catch (Exception e) {
				Debug.WriteLine(e.ToString(), "[MulticastConnection.StartMulticast]");
				//예외가 발생하면 소켓을 닫고, 스레드를 종료합니다.
			    _socket?.Close();
			    _worker.RequestStop();
				_thread.Join();

				return false;
			}
		}

        /// <summary>
        /// 스레드를 종료합니다.
        /// </summary>
        public override void CloseWorker() {
            _worker.RequestStop();
            _thread.Join();
        }

		/// <summary>
		/// 멀티캐스트 그룹에 가입합니다.
		/// </summary>
		/// <param name="multicastAddress">멀티캐스트 주소</param>
		public override void JoinMulticastGroup(IPAddress multicastAddress) {
			try {
				//멀티캐스트 그룹에 가입합니다.
				_socket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AddMembership, new MulticastOption(multicastAddress, IPAddress.Any));
			} catch (Exception e) {
				Debug.WriteLine(e.ToString(), "[MulticastConnection.JoinMulticastGroup]");
			}
		}

		/// <summary>
		/// 멀티캐스트 그룹에서 탈퇴합니다.
		/// </summary>
		/// <param name="multicastAddress">멀티캐스트 주소</param>
		public override void DropMulticastGroup(IPAddress multicastAddress) {
			try {
				//멀티캐스트 그룹에서 탈퇴합니다.
				_socket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.DropMembership, new MulticastOption(multicastAddress));
			} catch(Exception e) {
				Debug.WriteLine(e.ToString(), "[MulticastConnection.DropMulticastGroup]");
			}
		}

		/// <summary>
		/// 이벤트 메시지를 전송합니다.
		/// </summary>
		/// <typeparam name="T">패킷 헤더의 데이터형</typeparam>
		/// <param name="packetHeader">송신 패킷 헤더</param>
		public override void BeginSend<T>(T packetHeader) {
			//이벤트 전송용 UDP 소켓에서 이벤트 메시지를 전송합니다.
			_UDPConnection.BeginSend(packetHeader);
		}

		/// <summary>
		/// 이벤트 메시지를 전송합니다.
		/// </summary>
		/// <typeparam name="T1">패킷 헤더의 데이터형</typeparam>
		/// <typeparam name="T2">패킷 본문의 데이터형</typeparam>
		/// <param name="packetHeader">송신 패킷 헤더</param>
		/// <param name="packetBody">송신 패킷 본문</param>
		public override void BeginSend<T1, T2>(T1 packetHeader, T2 packetBody) {
			//이벤트 전송용 UDP 소켓에서 이벤트 메시지를 전송합니다.
			_UDPConnection.BeginSend(packetHeader, packetBody);
		}

		/// <summary>
		/// 이벤트 메시지를 전송합니다.
		/// </summary>
		/// <typeparam name="T1">패킷 헤더의 데이터형</typeparam>
		/// <typeparam name="T2">패킷 본문의 데이터형</typeparam>
		/// <param name="packetHeader">송신 패킷 헤더</param>
		/// <param name="packetBody">송신 패킷 본문</param>
		/// <param name="extendedData">송신 데이터</param>
		public override void BeginSend<T1, T2>(T1 packetHeader, T2 packetBody, byte[] extendedData) {
			//이벤트 전송용 UDP 소켓에서 이벤트 메시지를 전송합니다.
			_UDPConnection.BeginSend(packetHeader, packetBody, extendedData);
		}

		/// <summary>
		/// 지정된 크기만큼 비동기적으로 수신합니다.
		/// </summary>
		/// <param name="size">수신할 크기</param>
		protected override void BeginReceive(int size) {
			try {
				//지정된 크기만큼 비동기적으로 수신합니다.
				if(size > _buf.Length) size = _buf.Length;
				_socket.BeginReceiveFrom(_buf, 0, size, SocketFlags.None, ref _sender, OnReceive, null);
			} catch(Exception e) {
				Debug.WriteLine(e.ToString(), "[MulticastConnection.BeginReceive]");
				//예외가 발생하면 소켓을 닫고, 스레드를 종료합니다.
			    _socket?.Close();
			    _worker.RequestStop();
				_thread.Join();
			}
		}

		/// <summary>
		/// 연결 완료시 호출되는 내부 콜백 메소드입니다.
		/// </summary>
		/// <param name="ar">IAsyncResult</param>
		protected override void OnConnect(IAsyncResult ar) {
			//운영체제에서 사용하는 UDP는 연결지향 프로토콜이 아니므로 관련 이벤트를 발생하지 않습니다.
		}

		/// <summary>
		/// 종료 완료시 호출되는 내부 콜백 메소드입니다.
		/// </summary>
		/// <param name="ar">IAsyncResult</param>
		protected override void OnDisconnect(IAsyncResult ar) {
			//운영체제에서 사용하는 UDP는 연결지향 프로토콜이 아니므로 관련 이벤트를 발생하지 않습니다.
		}

		/// <summary>
		/// 전송 완료시 호출되는 내부 콜백 메소드입니다.
		/// </summary>
		/// <param name="ar">IAsyncResult</param>
		protected override void OnSend(IAsyncResult ar) {
			//멀티캐스트 소켓은 메시지를 전송하지 않으므로 관련 이벤트를 발생하지 않습니다.
		}

		/// <summary>
		/// 수신 완료시 호출되는 내부 콜백 메소드입니다.
		/// </summary>
		/// <param name="ar">IAsyncResult</param>
		protected override void OnReceive(IAsyncResult ar) {
			try {
				// _sender is passed by ref and overwritten with the source of each datagram; it is
				// reused as the remote end point for the next BeginReceiveFrom.
				int bytesRead = _socket.EndReceiveFrom(ar, ref _sender);
				// A zero-length datagram carries no packet: it is skipped and the next receive is
				// posted.
				if(bytesRead == 0) {
					//전송된 데이터의 크기가 0이면 무시하고 다시 수신합니다.
					BeginReceive(_buf.Length);
				} else {
					//수신한 데이터를 패킷으로 구성합니다.
					Packet<VNP_HEADER> packet = new Packet<VNP_HEADER>(_buf, bytesRead);

					VNP_HEADER packetHeader = packet.PacketHeader;
					if(packetHeader.type == vnp_packetType.VNP_RESPONSE) {
						//VNP_RESPONSE 응답 메시지는 UDP 소켓에서 처리하도록 되어 있으므로 처리하지 않는다.
					} else if(packetHeader.type == vnp_packetType.VNP_EVENT) {
						//VNP_EVENT 이벤트 메시지는 UDP 소켓에서 처리하도록 되어 있으므로 처리하지 않는다.
					} else if(packetHeader.type == vnp_packetType.VNP_MEDIA) {
						//수신한 멀티캐스트 상태를 StateObject를 생성하여 _stateList에 추가합니다.
						StateObject state = new StateObject() {
							Packet = new Packet<VNP_MEDIA_HEADER>(packet.PacketStream, packet.PacketStreamLength)
						};
						// OnThread swaps this list out under the same lock, so adds here and the
						// drain there never interleave.
						lock (_thisLock) {
							_stateList.Add(state);
						}

						//스레드의 지연을 해제합니다.
						_waiter.Set();
					}

					//추가로 데이터를 수신할 수 있도록 다시 처리합니다.
					BeginReceive(_buf.Length);
				}
			} catch(Exception e) {
				Debug.WriteLine(e.ToString(), "[MulticastConnection.OnReceive]");
				//예외가 발생하면 소켓을 닫고, 스레드를 종료합니다.
			    _socket?.Close();
			    _worker.RequestStop();
				_thread.Join();
			}
		}

		/// <summary>
		/// 응답 완료시 호출되는 내부 콜백 메소드입니다.
		/// </summary>
		protected override void OnResponse() {
			//이벤트나 멀티캐스트 소켓은 연결과 응답을 처리하지 않으므로 관련 이벤트를 발생하지 않습니다.
		}

		/// <summary>
		/// 이벤트 수신시 호출되는 내부 콜백 메소드입니다.
		/// </summary>
		protected override void OnEvent() {
			//이벤트나 멀티캐스트 소켓은 연결과 응답을 처리하지 않으므로 관련 이벤트를 발생하지 않습니다.
		}

		/// <summary>
		/// 멀티캐스트 수신시 호출되는 내부 콜백 메소드입니다.
		/// </summary>
		protected override void OnMedia() {
			//OnThread() 메소드가 이벤트를 발생하므로 이곳에서는 아무 처리도 하지 않습니다.
		}

        private void OnConnect(StateObject state) {
            FireConnect_Callback(state);
        }

		private void OnDisconnect(StateObject state) {
			FireDisconnect_Callback(state);
		}

		private void OnSend(StateObject state) {
			FireSend_Callback(state);
		}

		private void OnResponse(StateObject state) {
			FireResponse_Callback(state);
		}

		private void OnMedia(StateObject state) {
			FireMedia_Callback(state);
		}

		/// <summary>
		/// 스레드를 실행하고,  내부 이벤트를 처리하기 위한 메소드입니다.
		/// </summary>
		public override void OnThread() {
			//_stateList에 추가된 상태를 미디어 수신 이벤트를 발생시킵니다.
			_waiter.WaitOne(1000, false);

			// Count is read outside the lock as a cheap pre-check; a packet added just after is
			// handled on the next pass.
			if(_stateList.Count > 0) {
				List<StateObject> stateList = new List<StateObject>();
				lock (_thisLock) {
					stateList.AddRange(_stateList);
					_stateList.Clear();
				}

				// Callbacks run on the worker thread after the lock is released, so a slow
				// listener never blocks OnReceive from queueing.
				foreach (StateObject state in stateList) {
					FireMedia_Callback(state);
				}
			}
		}

		/// <summary>
		/// 서버와의 연결을 종료합니다.
		/// </summary>
		/// <param name="description">연결을 끊은 이유</param>
		public override void Disconnect(Description description) {
			_UDPConnection.Disconnect();
		    _socket?.Close();
		    _worker.RequestStop();
			_thread.Join();
		}
	}
}
