/*
 * Builds framed requests, sends them as UDP broadcasts to port 6005 or 6006, and listens for
 * replies on local port 6009. Each send method writes a four-byte header and a body into a
 * MemoryStream, appends a byte-swapped CRC16, passes the stream through
 * DecodingReceivePacket.Incoder, wraps it in the bytes 16,2 … 16,3 and broadcasts it on _socket.
 * When the first send completes, SendData starts one receive loop on _receiveSocket. ReceiveData
 * decodes each reply, hands it to one of the two static events with the form and job kind recorded
 * at send time, and then re-arms itself. The constructor binds the receive socket, so it must run
 * before any send, and udpSocketStop or Dispose closes all three sockets.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.IO;

using Jalrevio.Enterprise.Common;

namespace Jalrevio.Enterprise.CommunicationProtocol
{

	// 데이터를 리시브 받을때 사용하는 delegate
	#region class ReceiveCommunicationProtocol
	public sealed class ReceiveCommunicationProtocol : IDisposable
	{
		// 서버 포트
		private const int _ServerPort = 6009;
		private readonly int _RIMPORT = 6005;
		private readonly int _IMDCPORT = 6006;

		/// <summary>
		/// This is the first IPv4 address the resolver returns for the host. Every request carries it as
		/// the reply address, so on a multi-adapter host the adapter order decides where replies
		/// go.
		/// </summary>
		private readonly string _ServerIP = GetLocalIPv4();

		private static string GetLocalIPv4()
		{
			IPAddress[] addrs = Dns.GetHostAddresses(Dns.GetHostName());
			foreach(IPAddress a in addrs)
			{
				if(a.AddressFamily == AddressFamily.InterNetwork)
				{
					return a.ToString();
				}
			}
			// If the host has no IPv4 address, the first address of any family is used; if the
			// resolver returns nothing, indexing throws and the constructor fails.
			return addrs[0].ToString();
		}

		/// <summary>
		/// Holds 0 or 1 and is switched by Interlocked, so only one receive loop is ever pending; a
		/// receive failure sets it back to 0 so the next completed send can start a new loop.
		/// </summary>
		private int _receiveArmed = 0;
		private Socket _socket = null;
		private Socket _settingSock = null;
		private Socket _receiveSocket = null;
		/// <summary>
		/// Every receive writes into this single buffer, and size caps each read at its 256 bytes.
		/// </summary>
		private byte[] SockReceivePacket = new byte[256];
		private int size = 256;
		/// <summary>
		/// Serves first as the bind address (any interface, port 6009); after that, every
		/// EndReceiveFrom overwrites it with the sender of the last datagram.
		/// </summary>
		EndPoint remoteEP = new IPEndPoint(IPAddress.Any, _ServerPort);

		// delegate set and get
		private static ReceivePacketHandler receivePacketHandlerDelegate;
		/// <summary>
		/// The backing delegates are static, so every instance raises the same subscribers;
		/// ReceiveData invokes them without a null check, so subscribe before the first send.
		/// </summary>
		public static event ReceivePacketHandler receivePacketHandler
		{
			add{ReceiveCommunicationProtocol.receivePacketHandlerDelegate += value;}
			remove{ReceiveCommunicationProtocol.receivePacketHandlerDelegate -= value;}
		}
		private static ReceiveRIMPacketHandler receiveRIMPacketHandlerDelegate;
		public static event ReceiveRIMPacketHandler receiveRIMPacketHandler
		{
			add{ReceiveCommunicationProtocol.receiveRIMPacketHandlerDelegate += value;}
			remove{ReceiveCommunicationProtocol.receiveRIMPacketHandlerDelegate -= value;}
		}

		private int[] rimConfigLength ={18, 16, 16, 16, 16, 2, 1, 1, 16, 2, 16, 2};

		
		/// <summary>
		/// Captured on each send and passed to the handlers with every reply, whichever request the
		/// reply answers.
		/// </summary>
		private SysConstant.SocketGubun _jobGubun;
		private SysConstant.SendForm _sendForm;

		#region SocketOpen
		/// <summary>
		/// Receive Communication Protocol
		/// 소켓을 열고, 데이터를 받을때 사용
		/// </summary>
		public ReceiveCommunicationProtocol()
		{
			
			// Broadcast must be enabled, or sends to IPAddress.Broadcast are refused.
			this._socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.IP);
			// UDP socket 설정
			this._socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, true);
			this._settingSock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.IP);
			this._settingSock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, true);


			this._receiveSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.IP);
			// ReuseAddress has to be set before Bind to take effect, and it lets other sockets
			// share port 6009.
			this._receiveSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
			this._receiveSocket.Bind(remoteEP);
		}

		#endregion
		#region SocketClose
		/// <summary>
		/// Receive Communication Protocol
		/// 소켓 세션을 종료시킴
		/// </summary>
		public void udpSocketStop() 
		{
			// Closing _receiveSocket ends a pending receive; its EndReceiveFrom then throws inside
			// ReceiveData's catch, which clears _receiveArmed.
			if(this._socket != null) 
			{
				this._socket.Close();
			}
			if(this._receiveSocket != null) 
			{
				this._receiveSocket.Close();
			}
			if(this._settingSock != null) 
			{
				this._settingSock.Close();
			}
		}

		public void Dispose()
		{
			this.udpSocketStop();
		}
		
		#endregion 

		/// <summary>
		/// The broadcast methods catch their own exceptions, so a failed send still returns true
		/// here; the DVR kind and any unlisted kind send nothing and also return true.
		/// </summary>
		public bool SendPacket(SysConstant.Commands command, SysConstant.States state)
		{
			try
			{
				_sendForm = SysVariable.g_jobForm;
				_jobGubun = SysVariable.g_jobGubun;
				switch(SysVariable.g_jobGubun)
				{
					case SysConstant.SocketGubun.RIM :
						this.SendPacket_RIMBroadcast(SysVariable.g_jobGubun, command, state);
						break;
					case SysConstant.SocketGubun.NM :
						this.SendPacket_IMDCBroadcast(SysVariable.g_jobGubun, command, state);
                        break;
                    case SysConstant.SocketGubun.DVR:
                        
                        break;
				}
				return true;
			}
			catch
			{
				return false;
			}
			
		}
		#region SendPacket_RIMBroadcast
		
		
		/// <summary>
		/// Record Receive UDP Broadcast 호출
		/// </summary>
		/// <param name="jobGubun"><今回作業に利用する機器の区分</param>
		/// <param name="command"><コマンド(SysConstant.cs参照のこと)</param>
		/// <param name="state"><状態値(SysConstant.cs参照のこと)</param>
		public void SendPacket_RIMBroadcast(SysConstant.SocketGubun jobGubun, SysConstant.Commands command, SysConstant.States state)
		{
			try
			{
				this._jobGubun = jobGubun;
				
				IPEndPoint sendPoint = new IPEndPoint(IPAddress.Broadcast, _RIMPORT);

				// BeginConnect only sets the socket's default peer; the datagram goes out through
				// BeginSendTo with an explicit endpoint, so nothing waits on Connected.
				this._socket.BeginConnect((EndPoint)sendPoint, new AsyncCallback(Connected), this._socket);

				ASCIIEncoding encoder = new ASCIIEncoding();
				MemoryStream stream = new MemoryStream();
				
				stream.WriteByte((byte)SysConstant.AddressValue.sendData);
				stream.WriteByte((byte)command);
				stream.WriteByte((byte) state);
				stream.WriteByte(0);

				byte[] arrByte =  new byte[16];
				// GetBytes returns a new array, so its length, not 16, decides the padding below.
				arrByte = encoder.GetBytes(this._ServerIP.ToString());
				stream.Write(arrByte, 0, arrByte.Length);

				// Pads the ASCII address to 16 bytes: a 12-character address gets 4 zero bytes, a
				// 15-character one gets 1; a string of 16 or more characters gets none and the
				// field grows.
				for(int i=0; i<16-arrByte.Length; i++)
				{
					stream.WriteByte(0);
				}
				// Only the first 2 of the 4 bytes of the int are written; on a little-endian host
				// these are the low bytes, so 6009 (0x1779) goes out as 0x79, 0x17.
				stream.Write(System.BitConverter.GetBytes(_ServerPort), 0, 2);

				CRC16Lib.CRCClass cc = new CRC16Lib.CRCClass();
				// The CRC covers everything written so far: the header, the address field and the
				// port.
				ushort code = cc.update_crc(stream.ToArray(), (ushort)stream.Length);

				stream.Write(System.BitConverter.GetBytes(this.convertCRCCode(code)), 0, 2);

				// Incoder gets the stream only after the CRC is appended, and whatever it leaves
				// there is what gets framed.
				DecodingReceivePacket.Incoder(stream);

				MemoryStream div = new MemoryStream();

				div.WriteByte((byte) 16);
				div.WriteByte((byte) 2);
				foreach(byte b in stream.ToArray())
				{
					div.WriteByte((byte)b);
				}
				div.WriteByte((byte) 16);
				div.WriteByte((byte) 3);
				
				EndPoint remotePoint = new IPEndPoint(IPAddress.Broadcast, _RIMPORT);
				// The count is converted to a byte, so a frame over 255 bytes throws
				// OverflowException, which the catch below shows in a message box.
				this._socket.BeginSendTo(div.ToArray(), 0, System.Convert.ToByte(div.Length), SocketFlags.None, remotePoint, new AsyncCallback(this.SendData), this._socket);
			}
			catch(Exception e)
			{
				MessageBox.Show(e.ToString());
			}
		}

		#endregion

		#region SendPacket_IMDCBroadcast
		/// <summary>
		/// NetworkManager Receive UDP Broadcast 호출
		/// </summary>
		/// <param name="jobGubun"><今回作業に利用する機器の区分</param>
		/// <param name="command"><コマンド(SysConstant.cs参照のこと)</param>
		/// <param name="state"><状態値(SysConstant.cs参照のこと)</param>
		public void SendPacket_IMDCBroadcast(SysConstant.SocketGubun jobGubun
			, SysConstant.Commands command, SysConstant.States state)
		{
			// Same frame layout as SendPacket_RIMBroadcast; only the destination port (6006)
			// differs.
			try
			{
				this._jobGubun = jobGubun;
				
				IPEndPoint sendPoint = new IPEndPoint(IPAddress.Broadcast, _IMDCPORT);

				this._socket.BeginConnect((EndPoint)sendPoint, new AsyncCallback(Connected), this._socket);

				ASCIIEncoding encoder = new ASCIIEncoding();
				MemoryStream stream = new MemoryStream();
				
				stream.WriteByte((byte)SysConstant.AddressValue.sendData);
				stream.WriteByte((byte)command);
				stream.WriteByte((byte)state);
				stream.WriteByte(0);

				byte[] arrByte =  new byte[16];
				arrByte = encoder.GetBytes(this._ServerIP.ToString());
				stream.Write(arrByte, 0, arrByte.Length);

				for(int i=0; i<16-arrByte.Length; i++)
				{
					stream.WriteByte(0);
				}
				stream.Write(System.BitConverter.GetBytes(_ServerPort), 0, 2);

				CRC16Lib.CRCClass cc = new CRC16Lib.CRCClass();
				ushort code = cc.update_crc(stream.ToArray(), (ushort)stream.Length);

				stream.Write(System.BitConverter.GetBytes(this.convertCRCCode(code)), 0, 2);

				DecodingReceivePacket.Incoder(stream);

				MemoryStream div = new MemoryStream();

				div.WriteByte((byte) 16);
				div.WriteByte((byte) 2);
				foreach(byte b in stream.ToArray())
				{
					div.WriteByte((byte)b);
				}
				div.WriteByte((byte) 16);
				div.WriteByte((byte) 3);

				EndPoint remotePoint = new IPEndPoint(IPAddress.Broadcast, _IMDCPORT);
				this._socket.BeginSendTo(div.ToArray(), 0, System.Convert.ToByte(div.Length), SocketFlags.None, remotePoint, new AsyncCallback(this.SendData), this._socket);
			}
			catch(Exception e)
			{
				MessageBox.Show(e.ToString());
			}
		}
		#endregion
        /// <summary>
        /// CRCコードをバックパケットに入っているcrc順で変換するメソット
        /// </summary>
        /// <parameter name="CRCCode">CRCコード</parameter>
        /// <returns>バックパケット順に並んでいる番号</returns>
        private ushort convertCRCCode(ushort CRCCode)
        {
            byte[] byteArray = System.BitConverter.GetBytes(CRCCode);

            // Swaps the two bytes so the little-endian GetBytes that follows writes the high byte
            // first: 0x1234 gives [0x34,0x12], becomes 0x3412, and is written as 0x12, 0x34.
            ushort sendCRCCode = (ushort)((byteArray[0] << 8) | (byteArray[1]));

            return sendCRCCode;
        }
        #region SendPacket_Register
		
		/// <summary>
		/// SEND Packet (Record Receive UDP Broadcast 호출)
		/// </summary>
		/// <param name="sendData">送信データ</param>
		/// <param name="jobGubun"><今回作業に利用する機器の区分</param>
		public void SendPacket_Register(MemoryStream sendData, SysConstant.SocketGubun jobGubun)
		{
			// Uses the fixed header 1,161,0,0 in place of the command and state, appends neither
			// the address nor the port, and does not update _sendForm or _jobGubun, so replies are
			// reported with whatever the last send recorded.
			try
			{
				IPEndPoint sendPoint = new IPEndPoint(IPAddress.Broadcast, _RIMPORT);

				this._socket.BeginConnect((EndPoint)sendPoint, new AsyncCallback(Connected), this._socket);

				ASCIIEncoding encoder = new ASCIIEncoding();
				MemoryStream stream = new MemoryStream();

				stream.WriteByte((byte)1);
				stream.WriteByte((byte)161);
				stream.WriteByte(0);
				stream.WriteByte(0);
				
				// ToArray copies the caller's whole buffer, whatever its Position.
				foreach(byte b in sendData.ToArray())
				{
					stream.WriteByte((byte)b);
				}

				CRC16Lib.CRCClass cc = new CRC16Lib.CRCClass();
				UInt16 code = cc.update_crc(stream.ToArray(), (ushort)stream.Length);

				stream.Write(System.BitConverter.GetBytes(this.convertCRCCode(code)), 0, 2);

				DecodingReceivePacket.Incoder(stream);

				MemoryStream div = new MemoryStream();

				div.WriteByte((byte) 16);
				div.WriteByte((byte) 2);
				foreach(byte b in stream.ToArray())
				{
					div.WriteByte((byte)b);
				}
				div.WriteByte((byte) 16);
				div.WriteByte((byte) 3);

				EndPoint remotePoint = new IPEndPoint(IPAddress.Broadcast, _RIMPORT);
				this._socket.BeginSendTo(div.ToArray(), 0, System.Convert.ToByte(div.Length), SocketFlags.None, remotePoint, new AsyncCallback(this.SendData), this._socket);
			}
			catch(Exception e)
			{
				MessageBox.Show(e.ToString());
			}
		}

		public void SendPacket_IMDCRegister(MemoryStream sendData, SysConstant.Commands command, SysConstant.States state)
		{
			try
			{
				IPEndPoint sendPoint = new IPEndPoint(IPAddress.Broadcast, _IMDCPORT);

				this._socket.BeginConnect((EndPoint)sendPoint, new AsyncCallback(Connected), this._socket);

				byte[] arrByte =  new byte[16];
				ASCIIEncoding encoder = new ASCIIEncoding();

				arrByte = encoder.GetBytes(this._ServerIP.ToString());
				// Writes the address and port into the caller's stream at its current Position, so
				// the caller's stream changes, and a second call with the same stream appends them
				// again.
				sendData.Write(arrByte, 0, arrByte.Length);

				for(int i=0; i<16-arrByte.Length; i++)
				{
					sendData.WriteByte(0);
				}
				sendData.Write(System.BitConverter.GetBytes(_ServerPort), 0, 2);

				MemoryStream stream = new MemoryStream();
				stream.WriteByte((byte)SysConstant.AddressValue.sendData);
				stream.WriteByte((byte)command);
				stream.WriteByte((byte)state);
				stream.WriteByte(0);
				foreach(byte b in sendData.ToArray())
				{
					stream.WriteByte((byte)b);
				}
				
				CRC16Lib.CRCClass cc = new CRC16Lib.CRCClass();
				UInt16 code = cc.update_crc(stream.ToArray(), (ushort)stream.Length);

				stream.Write(System.BitConverter.GetBytes(this.convertCRCCode(code)), 0, 2);

				DecodingReceivePacket.Incoder(stream);

				MemoryStream div = new MemoryStream();

				div.WriteByte((byte) 16);
				div.WriteByte((byte) 2);
				foreach(byte b in stream.ToArray())
				{
					div.WriteByte((byte)b);
				}
				div.WriteByte((byte) 16);
				div.WriteByte((byte) 3);

				EndPoint remotePoint = new IPEndPoint(IPAddress.Broadcast, _IMDCPORT);
				this._socket.BeginSendTo(div.ToArray(), 0, System.Convert.ToByte(div.Length), SocketFlags.None, remotePoint, new AsyncCallback(this.SendData), this._socket);
			}
			catch(Exception e)
			{
				MessageBox.Show(e.ToString());
			}
		}

		#endregion
		#region Connected
		/// <summary>
		/// Receive Communication Protocol
		/// 소켓 연결이 완료되면 호출
		/// </summary>
		/// <param name="iar"></param>
		private void Connected(IAsyncResult iar)
		{
			// 클라이언트 소켓을 받아온다.
			this._socket = (Socket) iar.AsyncState;
			// AsyncState is the socket passed to BeginConnect, so _socket keeps pointing at the
			// same object.
			try
			{
				// UDP는 연결이라는 개념이 없으므로 SendTo만 해주면 된다..^^
				this._socket.EndConnect(iar);
				 
			}
			catch(Exception e)
			{
				MessageBox.Show(e.ToString());
				MessageBox.Show("Failed to connect UDP 'Middleware'", "Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		#endregion
		#region SendData()
		/// <summary>
		/// Receive Communication Protocol
		/// 송신 완료 후 데이터 수신을 시작함
		/// </summary>
		private void SendData(IAsyncResult iar)
		{
			try
			{
				((Socket) iar.AsyncState).EndSendTo(iar);
			}
			catch(Exception e)
			{
				MessageBox.Show(e.ToString());
			}
			// Runs even when EndSendTo failed, so a failed send can still start the receive loop.
			try
			{
				// Only the call that moves the flag from 0 to 1 starts a receive: if three sends
				// complete, the first arms the loop and the other two skip it.
				if(System.Threading.Interlocked.CompareExchange(ref this._receiveArmed, 1, 0) == 0)
				{
					this._receiveSocket.BeginReceiveFrom(this.SockReceivePacket, 0, this.size,
						SocketFlags.None, ref this.remoteEP,
						new AsyncCallback(this.ReceiveData),this._receiveSocket);
				}

			}
			catch(Exception e)
			{
				// Clears the flag so a later send can try to start the loop again.
				System.Threading.Interlocked.Exchange(ref this._receiveArmed, 0);
				MessageBox.Show(e.ToString());
			}
		}
		#endregion

		#region ReceiveData
		private void ReceiveData(IAsyncResult iar)
		{
			try
			{
				// Returns the byte count of the datagram and replaces remoteEP with its sender.
				int recv = this._receiveSocket.EndReceiveFrom(iar, ref remoteEP);

				// The choice of handler reads the global form and job kind at the time the reply
				// arrives, while the values passed to the handler are the ones saved by the last
				// send.
				if(SysVariable.g_jobForm == SysConstant.SendForm._RegRIMForm && SysVariable.g_jobGubun == SysConstant.SocketGubun.RIM)
				{
					receiveRIMPacketHandlerDelegate(DecodingReceivePacket.Decoder(recv, this.SockReceivePacket), this._sendForm, this._jobGubun);
				}
				else 
				{
					receivePacketHandlerDelegate
						(DecodingReceivePacket.Decoder(recv, this.SockReceivePacket), this._sendForm, this._jobGubun);
				}
				// 데이터를 다시 받게 set
				this._receiveSocket.BeginReceiveFrom(this.SockReceivePacket, 0, this.size,
					SocketFlags.None, ref this.remoteEP,
					new AsyncCallback(this.ReceiveData),this._receiveSocket);
			}
			catch(Exception e)
			{
				// Any failure, a missing subscriber or a closed socket among them, ends the loop
				// until the next completed send re-arms it.
				System.Threading.Interlocked.Exchange(ref this._receiveArmed, 0);
				MessageBox.Show(e.ToString());
                MessageBox.Show("Connection is corrupted.", "Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
        #endregion
    }
        
	#endregion
}
