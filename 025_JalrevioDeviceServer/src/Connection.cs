/*
 * Wraps one UsClient connection to a single site. The constructors create a client and one
 * reusable request packet, and hand the client's events to handlers. Each command method sets up
 * that shared packet for a command, usually through a device-family sub-packet such as PacketITDC,
 * PacketSTAR or PacketLX. It then sends the packet through ExecutePacket and wraps the reply in
 * ResponseData; an exception gives ResponseData(null). All commands write into the same
 * _requestPacket, so overlapping calls on one Connection would overwrite each other's packet. The
 * polling helpers chain several of these commands and turn their replies into a PollingDM status.
 */
using System.Threading;
using Jalrevio.Functions;
using UsClient;

namespace Jalrevio.Device.Server
{
	public sealed partial class Connection
	{
		/// <summary>
		/// Assigned from outside this class. Disconnect reads its _Connections map; if this is
		/// still null, the resulting exception is caught there and Disconnect returns false.
		/// </summary>
		internal ConnectionManager _connectionManager;

		private bool _isConnect;

		/// <summary>
		/// Passed to ConnectServer as the site id when Connect opens the owned client.
		/// </summary>
		private readonly short _id;

		private readonly string _name;

		private string _host;

		/// <summary>
		/// Kept as a string. Connect converts it with Convert.ToInt32 outside any try, so a
		/// non-numeric port throws out of Connect.
		/// </summary>
		private string _port;

		private readonly string _password;

		private string _description;

		private readonly CUsClient _usClient;

		/// <summary>
		/// One request packet shared by every command method. Each method rebuilds it with MakeInit
		/// or a Make* call before sending, and the reply comes back as a separate CUsPacket.
		/// </summary>
		private CUsPacket _requestPacket;

		/// <summary>
		/// These delays are read from CfgSettings once per instance and passed to
		/// ApplicationProcessMessages after a send: Short follows the polling and status commands,
		/// Long follows the reload of all loops.
		/// </summary>
		private int DelayTimeShort = CfgSettings.DelayTimeShort;

		private int DelayTimeMid   = CfgSettings.DelayTimeMid;

		private int DelayTimeLong  = CfgSettings.DelayTimeLong;



		/// <summary>
		/// Same as the full constructor, with a null description.
		/// </summary>
		public Connection(short id, string name, string host, string port, string password) : this(id, name, host, port, password, null) {}

		/// <summary>
		/// One UsClient client and one request packet per site; the client's events are handed to
		/// the _usClient_* handlers (door contact, sensor, line cut and exit button Low/High alike).
		/// </summary>
		public Connection(short id, string name, string host, string port, string password, string description)
		{
			_id = id;
			_name = name;
			_host = host;
			_port = port;
			_password = password;
			_description = description;
			// Each Connection owns its own client and packet, so separate sites never share packet
			// state.
			_usClient = new CUsClientClass();
			_requestPacket = new CUsPacketClass();
			_usClient.OnConnected += _usClient_OnConnected;
			_usClient.OnDisconnected += _usClient_OnDisconnected;
			_usClient.CardEvent += _usClient_CardEvent;
			_usClient.IOStatusEvent += _usClient_IOStatusEvent;
			_usClient.InputEvent += _usClient_InputEvent;
			_usClient.DoorContactLowEvent += _usClient_DoorContactEvent;
			_usClient.DoorContactHighEvent += _usClient_DoorContactEvent;
			_usClient.SensorLowEvent += _usClient_SensorEvent;
			_usClient.SensorHighEvent += _usClient_SensorEvent;
			_usClient.OverTimeDoorOpenEvent += _usClient_OverTimeDoorOpenEvent;
			_usClient.ForcedDoorOpenEvent += _usClient_ForcedDoorOpenEvent;
			_usClient.InputLineCutEvent += _usClient_IOLineCutEvent;
			_usClient.InputLineCutTwoEvent += _usClient_IOLineCutEvent;
			_usClient.ExitButtonLowEvent += _usClient_ExitButtonEvent;
			_usClient.ExitButtonHighEvent += _usClient_ExitButtonEvent;
			_usClient.RecvEvent += _usClient_RecvEvent;
			_usClient.ExecuteReplyEvent += _usClient_ExecuteReplyEvent;
		}

		/// <summary>
		/// Uses a throwaway client to check reachability. ConnectTest with timeout 1500 runs first,
		/// and only if it passes does ConnectServer run with site id 0. The finally block always
		/// disconnects, so the result only says whether a connection could be made and nothing
		/// stays open.
		/// </summary>
		public static bool TryConnect(string host, int port)
		{
			CUsClient usclient = new CUsClientClass();
			try
			{
				string errMsg;
				// The error text from ConnectTest is not used; a failed test simply returns false.
				bool result = usclient.ConnectTest(host, port, 1500, out errMsg);
				if (result)
					return usclient.ConnectServer(host, port.ToString(), 0);
				return false;
			}
			finally
			{
				usclient.DisconnectServer();
				usclient = null;
			}
		}

		/// <summary>
		/// Same two-step check as TryConnect, but on the owned client and with this site's _id, so
		/// the connection stays open for later commands. If the test fails, ConnectServer is never
		/// called.
		/// </summary>
		public bool Connect()
		{
			string errMsg;
			bool result = _usClient.ConnectTest(_host, System.Convert.ToInt32(_port), 1500, out errMsg);
			if(result)
				return _usClient.ConnectServer(_host, _port, _id);
			else
				return false;
		}

		/// <summary>
		/// Calls DisconnectServer only when the manager's _Connections contains the client's
		/// SiteID, and returns its result; otherwise returns false. Any exception, including a null
		/// _connectionManager, also gives false.
		/// </summary>
		public bool Disconnect()
		{
			try
			{
				if(_connectionManager._Connections.ContainsKey(_usClient.SiteID))
				{
					return _usClient.DisconnectServer();
				}
				else
				{
					return false;
				}
			}
			catch
			{
				return false;
			}
		}



		/// <summary>
		/// Convert.ToInt16 throws OverflowException for ids outside -32768..32767. For example,
		/// loopId 40000 is caught and returns ResponseData(null) without sending.
		/// </summary>
		public ResponseData LoopReload(int loopId)
		{
			try
			{
				short loopid = System.Convert.ToInt16(loopId);
				_requestPacket.LoopReload(loopid);
				return new ResponseData(ExecutePacket());
			}
			catch
			{
				return new ResponseData(null);
			}
		}

		public ResponseData LoopUnload(int loopId)
		{
			try
			{
				short loopid = System.Convert.ToInt16(loopId);
				_requestPacket.LoopUnload(loopid);
				return new ResponseData(ExecutePacket());
			}
			catch
			{
				return new ResponseData(null);
			}
		}

		/// <summary>
		/// Reloading all loops sets a 60000 timeout on the shared packet after building the
		/// command. After the reply arrives, it waits DelayTimeLong before returning the already
		/// built ResponseData.
		/// </summary>
		public ResponseData MakeLoopReloadAll()
		{
			try
			{
				_requestPacket.MakeLoopReloadAll();
				_requestPacket.Timeouts = 60000 /* 1분 */;
				ResponseData resData = new ResponseData(ExecutePacket());
				ApplicationProcessMessages(DelayTimeLong);
				return resData;
			}
			catch
			{
				return new ResponseData(null);
			}
		}

		public ResponseData MakeLoopUnloadAll()
		{
			try
			{
				_requestPacket.MakeLoopUnloadAll();
				return new ResponseData(ExecutePacket());
			}
			catch
			{
				return new ResponseData(null);
			}
		}

		/// <summary>
		/// Sends the shared packet with no logging and no delay; any exception becomes null.
		/// </summary>
		public CUsPacket ExecutePakcet()
		{
			try
			{
				return _usClient.ExecutePacket(_requestPacket);
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Main send path for most commands. It logs the packet's LoopID, waits for the client's
		/// reply packet and returns it. Any exception is swallowed and returns null, which callers
		/// pass straight into ResponseData.
		/// </summary>
		public CUsPacket ExecutePacket()
		{
			try 
			{
				System.Console.WriteLine("ExecutePacket Start!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!" + System.Convert.ToString(_requestPacket.LoopID));
				var _result = _usClient.ExecutePacket(_requestPacket);
				System.Console.WriteLine("ExecutePacket End##########################################");
				return _result;
			}
			catch 
			{ 
				return null;
			}
		}

		/// <summary>
		/// Same as ExecutePacket(), but after the reply it calls ApplicationProcessMessages with
		/// the given delay before returning. The int delay fields widen to long here.
		/// </summary>
		public CUsPacket ExecutePacket(long _delayTime)
		{
			try
			{ 
				System.Console.WriteLine("ExecutePacket Start!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!" + System.Convert.ToString(_requestPacket.LoopID));
				var _result = _usClient.ExecutePacket(_requestPacket);
				ApplicationProcessMessages(_delayTime);
				System.Console.WriteLine("ExecutePacket End##########################################");
				return _result;
			}
			catch
			{ 
				return null;
			}
		}
		

		/// <summary>
		/// PollingSuspend ( loop All )
		/// </summary>
		/// <param name="isPollingStop">True or False (Default True)</param>
		/// <returns></returns>
		public ResponseData LoopPollingSuspendAll(bool isPollingStop)
		{
			try
			{
				//Send 
				RequestPacket.MakeLoopPollingSuspendAll();
				// The suspend command is sent first and waits DelayTimeShort. Local polling is
				// stopped only afterwards, and only on success, so the reply can still be
				// received.
				ResponseData resData = new ResponseData(ExecutePacket(DelayTimeShort));
				//Server 측 Polling SuspendAll 수행 후 Timeout 을 가져도록 한다. > PollingStop 이후면 응답수신을 하지 못한다.
				if (resData.Succeed)
				{
					// With isPollingStop false, the server-side suspend still happens but the
					// client keeps polling.
					if (isPollingStop)
						_usClient.PollingStop(0);
				}
				return resData;
			}
			catch
			{
				return new ResponseData(null);
			}
		}

		/// <summary>
		/// Stops client polling for loopid, then sends the current request packet and waits
		/// DelayTimeShort.
		/// </summary>
		public ResponseData LoopPollingStop(short loopid)
		{
			try
			{ 
				Client.PollingStop(loopid);
				return new ResponseData(ExecutePacket(DelayTimeShort));
			}
			catch
			{
				return new ResponseData(null);
			}
		}

		/// <summary>
		/// Starts client polling for loopid, then sends the current request packet with no delay.
		/// </summary>
		public ResponseData LoopPollingStart(short loopid)
		{
			try
			{ 
				Client.PollingStart(loopid);
				return new ResponseData(ExecutePacket());
			}
			catch
			{
				return new ResponseData(null);
			}
		}

		/// <summary>
		/// Runs in the reverse order from suspend: the resume command is sent first, and
		/// PollingStart(0) then restarts client polling whether or not the reply succeeded.
		/// </summary>
		public ResponseData LoopPollingResumeAll()
		{
			try
			{
				RequestPacket.MakeLoopPollingResumeAll();
				ResponseData resData = new ResponseData(ExecutePacket());
				_usClient.PollingStart(0);
				return resData;
			}
			catch
			{
				return new ResponseData(null);
			}
		}

		/// <summary>
		/// Builds a polling-status query on the ITDC family with loop 0 and device 0, and sends it
		/// with the short delay. LoopPollingSuspend reads the PollingStatus and IPAddress results
		/// from its reply.
		/// </summary>
		public ResponseData LoopPollingStatusAll()
		{
			try
			{ 
				RequestPacket.PacketITDC.MakeInit(0, 0, enumDeviceType.DEVICE_TYPE_C34);
				RequestPacket.PacketITDC.LoopPollingStatus("0", "000000000000000");
				return new ResponseData(ExecutePacket(DelayTimeShort));
			}
			catch
			{
				return new ResponseData(null);
			}
		}


		/// <summary>
		/// Default form: suspends and also stops client polling.
		/// </summary>
		public PollingDM LoopPollingSuspend()
		{
			return LoopPollingSuspend(true);
		}

		/// <summary>
		/// Turns a suspend attempt into a PollingDM. A success, or any reply whose ErrCode is null,
		/// counts as suspended. ErrCode "errLoopReloadAll" gives "Reloading". Any other error
		/// triggers a status query, whose fields decide among "Status_T", "Status_F" and
		/// "Busy&lt;n&gt;".
		/// </summary>
		public PollingDM LoopPollingSuspend(bool isPollingStop)
		{
			PollingDM pollDM = new PollingDM();
			try
			{
				ResponseData tmpResData = LoopPollingSuspendAll(isPollingStop);

				// Site id, name and reason are copied before any branch, so every outcome except
				// an exception thrown here carries them.
				pollDM.SiteID = Id;
				pollDM.SiteName = Name;
				pollDM.Reason = tmpResData.Reason;

				System.Console.WriteLine("[Suspend Result] Reason : " + System.Convert.ToString(tmpResData.Reason) + " @@@@@@@@@@");
				System.Console.WriteLine("[Suspend Result] ErrCode : " + System.Convert.ToString(tmpResData.ErrCode) + " @@@@@@@@@@");
				System.Console.WriteLine("[Suspend Result] Succeed : " + System.Convert.ToString(tmpResData.Succeed) + " @@@@@@@@@@");

				// A null ErrCode counts as success even when Succeed is false; Status "null" marks
				// that case apart from a real "Suspend".
				if (tmpResData.Succeed == true || tmpResData.ErrCode == null)
				{
					pollDM.Succeed = true;
					
					if (tmpResData.ErrCode == null)
						pollDM.Status = "null";
					else
						pollDM.Status = "Suspend";
				}
				else
				{
					if (tmpResData.ErrCode == "errLoopReloadAll")
					{
						System.Console.WriteLine("############# ErrLoopReloadAll ##############");
						pollDM.Succeed = false;
						pollDM.Status = "Reloading";
					}
					else
					{
						System.Console.WriteLine("############# PollingStatusAll ##############");
						// The status reply replaces tmpResData, so Reason and any later checks
						// refer to the status query, not the suspend.
						tmpResData = LoopPollingStatusAll();

						System.Console.WriteLine("[Status Result] Reason : " + System.Convert.ToString(tmpResData.Reason) + " $$$$$$$$$$");
						System.Console.WriteLine("[Status Result] ErrCode : " + System.Convert.ToString(tmpResData.ErrCode) + " $$$$$$$$$$");
						System.Console.WriteLine("[Status Result] Succeed : " + System.Convert.ToString(tmpResData.Succeed) + " $$$$$$$$$$");

						pollDM.Reason = tmpResData.Reason;
						
						// A reply with ErrCode "errBusy" is still parsed, because its results are
						// what tell who holds polling.
						if (tmpResData.Succeed == true || tmpResData.ErrCode == "errBusy")
						{
							string ipaddress = "";
							string pollingStatus = "";

							// Only the last PollingStatus and IPAddress values are kept. Entries
							// named Status match but are ignored, and names are compared
							// case-sensitively.
							foreach (IPacketResult _result in tmpResData.ReponsePacket.PacketResults)
							{
								if (_result.Name.Equals("PollingStatus"))
								{
									pollingStatus = _result.Value.Trim();
								}
								else if (_result.Name.Equals("IPAddress"))
								{
									ipaddress = _result.Value.Trim();
								}
								else if (_result.Name.Equals("Status"))
								{
								}
							}

							System.Console.WriteLine("[PollingStatus]: " + System.Convert.ToString(pollingStatus) + " &&&&&&&&&&");
							System.Console.WriteLine("[IPAddress]    : " + System.Convert.ToString(ipaddress) + " &&&&&&&&&&");

							// Treated as success when the reported address equals Func.IPAddress
							// and PollingStatus is exactly "N".
							if (Func.IPAddress.Equals(ipaddress) && pollingStatus.Equals("N"))
							{
								pollDM.Succeed = true;
								pollDM.Status = "Status_T";
							}
							else
							{
								// An empty address with PollingStatus "Y" gives "Status_F".
								if (ipaddress == "" && pollingStatus.Equals("Y"))
								{
									pollDM.Succeed = false;
									pollDM.Status = "Status_F";
								}
								else
								{
									pollDM.Succeed = false;
									// Every other combination appends the result count; for
									// example, a reply with three results gives Status "Busy3".
									pollDM.Status = "Busy" + tmpResData.ReponsePacket.PacketResults.Count;
								}
							}															
						}
						else
						{
							// The status query failed with an ErrCode other than "errBusy".
							pollDM.Succeed = false;
							pollDM.Status = "Status_F";
						}

					}

				}
				System.Console.WriteLine("[pollDM.Status]: " + System.Convert.ToString(pollDM.Status) + " &&&&&&&&&&");
				return pollDM;
			}
			catch
			{
				// An exception anywhere in the chain, for example reading results from a null
				// ReponsePacket, ends with Succeed false and Status "Catch".
				pollDM.Succeed = false;
				pollDM.Status = "Catch";
				return pollDM;
			}
		}

		/// <summary>
		/// Returns only the Succeed flag of the resume reply, after an extra DelayTimeShort wait.
		/// Client polling has already been restarted inside LoopPollingResumeAll either way.
		/// </summary>
		public bool LoopPollingResume()
		{
			try
			{
				ResponseData tmpResData = LoopPollingResumeAll();
				ApplicationProcessMessages(DelayTimeShort);
				return tmpResData.Succeed;
			}
			catch
			{
				return false;
			}
		}

		/******************************************
		 * CR CMD
		 * ***************************************/
		#region [ IMDC 설정 파일 ]
		/// <summary>
		/// Sends a configuration file (Config\*.db) to an IMDC controller through the UsClient file transfer
		/// of the IMDC packet family; the file is sent in blocks of IMDCFileBlockSize bytes.
		/// </summary>
		public ResponseData IMDCFileSend(int loopId, int deviceId, int communicationType, string filename)
		{
			try
			{
				// MakeInit prepares the IMDC family on the shared packet. IMDCFileSend then takes
				// that packet plus the communication type, loop and device as shorts, the block
				// size and the file name. Any ToInt16 overflow returns ResponseData(null).
				_requestPacket.PacketIMDC.MakeInit(System.Convert.ToInt16(loopId), System.Convert.ToInt16(deviceId), enumDeviceType.IMDC);
				return new ResponseData(_usClient.IMDCFileSend(_requestPacket, System.Convert.ToInt16(communicationType), System.Convert.ToInt16(loopId), System.Convert.ToInt16(deviceId), IMDCFileBlockSize, filename));
			}
			catch
			{
				return new ResponseData(null);
			}
		}

		/// <summary>Reads a configuration file of an IMDC controller into filename.</summary>
		public ResponseData IMDCFileReceive(int loopId, int deviceId, int communicationType, string filename)
		{
			try
			{
				_requestPacket.PacketIMDC.MakeInit(System.Convert.ToInt16(loopId), System.Convert.ToInt16(deviceId), enumDeviceType.IMDC);
				// Same setup as IMDCFileSend, but this call passes no block size.
				return new ResponseData(_usClient.IMDCFileReceive(_requestPacket, System.Convert.ToInt16(communicationType), System.Convert.ToInt16(loopId), System.Convert.ToInt16(deviceId), filename));
			}
			catch
			{
				return new ResponseData(null);
			}
		}

		/// <summary>
		/// Used only by IMDCFileSend.
		/// </summary>
		private const int IMDCFileBlockSize = 1024;
		#endregion


		public ResponseData SerialAutoDetect(string controllerTypeCode, int startDeviceID, int endDeviceID
													, string comPort, int comSpeed, string comParity, string comDatabits, string comStopbits)
		{
			// Unlike the other commands, this check throws outside the try, so callers get an
			// exception instead of ResponseData(null) when IsConnect is false.
			if (IsConnect == false)
			{
				throw new System.Exception("Connection is inactive");
			}
			
			try
			{
				// Loop 79 and device 1 are fixed for this request. The caller's startDeviceID and
				// endDeviceID are passed as the ends of the device range, and values outside the
				// short range return ResponseData(null).
				short loopID       = System.Convert.ToInt16(79);
				short deviceID     = System.Convert.ToInt16(1);
				short _startDevice = System.Convert.ToInt16(startDeviceID);
				short _endDevice   = System.Convert.ToInt16(endDeviceID);

				// Only controller code "C34" builds and sends a request; any other code returns
				// ResponseData(null) without sending.
				switch (controllerTypeCode)
				{
					case "C34":
						RequestPacket.PacketITDC.MakeInit(loopID, deviceID, enumDeviceType.DEVICE_TYPE_C34);

						int comType = new ConvertCode().GetCommType(loopID);
						RequestPacket.PacketITDC.SerialAutoDetect(
							comPort, comSpeed, comParity, comDatabits, comStopbits
							, loopID, _startDevice, _endDevice);
					break;
					default:
						return new ResponseData(null);
				}
				
				return new ResponseData(ExecutePacket());
			}
			catch
			{
				return new ResponseData(null);
			}
		}

		#region [ TCP/IP 정보 내려받기 >> 사용 X ]
		/// <summary>
		/// Sends nothing and always returns ResponseData(null), whatever the arguments are.
		/// </summary>
		public ResponseData BroadcastDownload(string IpAddress, int IpPort)
		{
			return new ResponseData(null);
		}

		#endregion
		#region [ Door Type Setting ]
		/// <summary>
		/// Door Type 설정
		/// </summary>
		/// <param name="loopId"> Loop Id </param>
		/// <param name="deviceId"> 하위 장치 Id ( 허니웰인 경우 0 )</param>
		/// <param name="strType"> string, 설정 할 Door Type </param>
		/// <returns></returns>
		public ResponseData SetDoorType(string controllerTypeCode, int loopId, int deviceId, string strType)
		{
			try
			{
				// Both ids are narrowed to short first. An overflow, for example deviceId 70000,
				// is caught before the packet is touched and returns ResponseData(null).
				short loopid = System.Convert.ToInt16(loopId);
				short deviceid = System.Convert.ToInt16(deviceId);
				// Only "C34" and "C51" rebuild the packet. Any other code skips the switch and
				// goes straight to ExecutePacket with the shared packet as it was.
				switch (controllerTypeCode)
				{
					case "C34":	//	Advisor DMP Compatible Hardware
						_requestPacket.PacketITDC.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_C34);
						_requestPacket.PacketITDC.DoorSettingWrite(strType);
						break;
					case "C51":	//	Advisor DMP Compatible Hardware
						_requestPacket.PacketITDC.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_C51);
						_requestPacket.PacketITDC.DoorSettingWrite(strType);
						break;
				}
				return new ResponseData(ExecutePacket());
			}
			catch
			{
				return new ResponseData(null);
			}
		}
		#endregion
		#region [ Card ID Memory Setting ]
		/// <summary>
		/// Door CardID Memory 변경
		/// </summary>
		/// <param name="loopId"> Loop Id </param>
		/// <param name="deviceId"> 하위 장치 Id </param>
		/// <param name="strCount"> string, 변경하고자 하는 카드개수 </param>
		/// <returns></returns>
		public ResponseData SetCardMemory(string controllerTypeCode, int loopId, int deviceId, string strCount)
		{
			try
			{
				short loopid = System.Convert.ToInt16(loopId);
				short deviceid = System.Convert.ToInt16(deviceId);
				// The controller code picks the packet family. The ITDC, STAR and EL families call
				// CardIDMemoryWrite, the LX family calls IDEventMemoryWrite, and C15 and C37 also
				// set an 8000 timeout on the STAR packet first.
				switch (controllerTypeCode)
				{
					case "C34":	//	Advisor DMP Compatible Hardware
						_requestPacket.PacketITDC.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_C34);
						_requestPacket.PacketITDC.CardIDMemoryWrite(strCount);
						break;
					case "C51":	//	Advisor DMP Compatible Hardware Enhanced
						_requestPacket.PacketITDC.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_C51);
						_requestPacket.PacketITDC.CardIDMemoryWrite(strCount);
						break;
					case "C04":	//	STAR-1K
						_requestPacket.PacketSTAR.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_C04);
						_requestPacket.PacketSTAR.CardIDMemoryWrite(strCount);
						break;
					case "C29":	//	STAR-LP
						_requestPacket.PacketSTAR.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_C29);
						_requestPacket.PacketSTAR.CardIDMemoryWrite(strCount);
						break;
					case "C15":	//	x360
						_requestPacket.PacketSTAR.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_C15);
						_requestPacket.PacketSTAR.Timeouts = 8000;
						_requestPacket.PacketSTAR.CardIDMemoryWrite(strCount);
						break;
					case "C37":	//	x360-LP
						_requestPacket.PacketSTAR.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_C37);
						_requestPacket.PacketSTAR.Timeouts = 8000;
						_requestPacket.PacketSTAR.CardIDMemoryWrite(strCount);
						break;
					case "CN4":	//	LiNC-Pro 300
						_requestPacket.PacketLX.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_CN4);
						_requestPacket.PacketLX.IDEventMemoryWrite(strCount);
						break;
					case "C10":	//	MAC-1K
						_requestPacket.PacketMAC.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_C10); // 1500
						break;
					case "C11":	//	MAC-LP
						_requestPacket.PacketMAC.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_C11); // 1501
						break;
					case "CN5":	//	LiNC-Pro 300 Bridge
						_requestPacket.PacketLX.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_CN5);
						_requestPacket.PacketLX.IDEventMemoryWrite(strCount);
						break;
					case "CN3":	//	LiNC-Pro900
						_requestPacket.PacketLX.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_CN3);
						_requestPacket.PacketLX.IDEventMemoryWrite(strCount);
						break;
					case "CN6":	//	LiNC-Pro900 Bridge
						_requestPacket.PacketLX.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_CN6);
						_requestPacket.PacketLX.IDEventMemoryWrite(strCount);
						break;
					case "C33":	//	Elite
						_requestPacket.PacketEL.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_C33);
						_requestPacket.PacketEL.CardIDMemoryWrite(strCount);
						break;
				}
				// Codes that match no case leave the shared packet as the previous command built
				// it before this send.
				return new ResponseData(ExecutePacket());
			}
			catch
			{
				return new ResponseData(null);
			}
		}
		#endregion


		#region [ Operation Mode Setting ]
		/// <summary>
		/// Reader Card/Card+Pin Mode 설정 
		/// </summary>
		/// <param name="loopId"> Loop Id </param>
		/// <param name="deviceId"> 하위 장치 Id </param>
		/// <param name="strReader"> string, 설정 할 Reader ID </param>
		/// <param name="strMode"> string, 설정 할 Operation Mode </param>
		/// <param name="strTS"> string, 설정 할 Timeschedule ID </param>
		/// <returns></returns>
		public ResponseData SetOperationMode(string controllerTypeCode, int loopId, int deviceId, string strReader, string strMode, string strTS)
		{
			try
			{
				short loopid = System.Convert.ToInt16(loopId);
				short deviceid = System.Convert.ToInt16(deviceId);
				// The EL, ITDC, LX and MAC families pass strReader on. The STAR and FGR families
				// take only strMode and strTS, so strReader has no effect for those codes.
				switch (controllerTypeCode)
				{
					case "C33":	//	Elite
						_requestPacket.PacketEL.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_C33);
						_requestPacket.PacketEL.ModeChangeWrite(strReader, strMode, strTS);
						break;
					case "C34":	//	Advisor DMP Compatible Hardware
						_requestPacket.PacketITDC.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_C34);
						_requestPacket.PacketITDC.ModeChangeWrite(strReader, strMode, strTS);
						break;
					case "C51":	//	Advisor DMP Compatible Hardware Enhanced
						_requestPacket.PacketITDC.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_C51);
						_requestPacket.PacketITDC.ModeChangeWrite(strReader, strMode, strTS);
						break;
					case "CN4":	//	LiNC-Pro 300 Controller
						_requestPacket.PacketLX.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_CN4);
						_requestPacket.PacketLX.ModeChangeWrite(strReader, strMode, strTS);
						break;
					case "C10":	//	MAC-1K
						// For C10 and C11 only, the arguments are adjusted before writing: strTS
						// "10" becomes "A" and an empty strMode becomes "0". For example, ("1",
						// "", "10") is written as ("1", "0", "A").
						if (strTS == "10") strTS = "A";
						if (strMode == string.Empty) strMode = "0";
						_requestPacket.PacketMAC.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_C10); // 1500
						_requestPacket.PacketMAC.ModeChangeWrite(strReader, strMode, strTS);
						break;
					case "C11":
						if (strTS == "10") strTS = "A";
						if (strMode == string.Empty) strMode = "0";
						_requestPacket.PacketMAC.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_C11); // 1501
						_requestPacket.PacketMAC.ModeChangeWrite(strReader, strMode, strTS);
						break;
					case "CN5":	//	LiNC-Pro 300 Bridge
						_requestPacket.PacketLX.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_CN5);
						_requestPacket.PacketLX.ModeChangeWrite(strReader, strMode, strTS);
						break;
					case "CN3":	//	LiNC-Pro 900
						_requestPacket.PacketLX.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_CN3);
						_requestPacket.PacketLX.ModeChangeWrite(strReader, strMode, strTS);
						break;
					case "CN6":	//	LiNC-Pro 900 Bridge
						_requestPacket.PacketLX.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_CN6);
						_requestPacket.PacketLX.ModeChangeWrite(strReader, strMode, strTS);
						break;
					case "C04":	//	STAR-1K
						_requestPacket.PacketSTAR.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_C04);
						_requestPacket.PacketSTAR.ModeChangeWrite(strMode, strTS);
						break;
					case "C29":	//	STAR-LP
						_requestPacket.PacketSTAR.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_C29);
						_requestPacket.PacketSTAR.ModeChangeWrite(strMode, strTS);
						break;
					case "C15":	//	x360
						_requestPacket.PacketSTAR.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_C15);
						_requestPacket.PacketSTAR.ModeChangeWrite(strMode, strTS);
						break;
					case "C37":	//	x360-LP
						_requestPacket.PacketSTAR.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_C37);
						_requestPacket.PacketSTAR.ModeChangeWrite(strMode, strTS);
						break;
					case "C06":	//	D2 (2001)
						_requestPacket.PacketSTAR.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_C06);
						_requestPacket.PacketSTAR.ModeChangeWrite(strMode, strTS);
						break;
					case "C54":	//	D2-LP (2501)
						_requestPacket.PacketSTAR.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_C54);
						_requestPacket.PacketSTAR.ModeChangeWrite(strMode, strTS);
						break;
					case "CN1":	//	CDC-DC(1)
						_requestPacket.PacketSTAR.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_CN1);
						_requestPacket.PacketSTAR.ModeChangeWrite(strMode, strTS);
						break;
					case "CN2":	//	CDC-Pro(1)
						_requestPacket.PacketSTAR.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_CN2);
						_requestPacket.PacketSTAR.ModeChangeWrite(strMode, strTS);
						break;
					case "B30":	//	FGR-30
						_requestPacket.PacketFGR.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_B30);
						_requestPacket.PacketFGR.ModeChangeWrite(strMode, strTS);
						break;
					case "B97":	//	FGR-30 LP
						_requestPacket.PacketFGR.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_B97);
						_requestPacket.PacketFGR.ModeChangeWrite(strMode, strTS);
						break;
					case "B45":	//	FGR-40
						_requestPacket.PacketFGR.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_B45);
						_requestPacket.PacketFGR.ModeChangeWrite(strMode, strTS);
						break;
					case "B62":	//	FGR-40 LP
						_requestPacket.PacketFGR.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_B62);
						_requestPacket.PacketFGR.ModeChangeWrite(strMode, strTS);
						break;
					case "BN2":	//	FGR-305
						_requestPacket.PacketLX.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_BN2);
						_requestPacket.PacketLX.ModeChangeWrite(strReader, strMode, strTS);
						break;
					case "BN7":	//	FGR-305-LP
						_requestPacket.PacketLX.MakeInit(loopid, deviceid, enumDeviceType.DEVICE_TYPE_BN7);
						_requestPacket.PacketLX.ModeChangeWrite(strReader, strMode, strTS);
						break;
				}
				// Any exception during conversion, building or sending returns ResponseData(null).
				// A code not listed sends the shared packet unchanged.
				return new ResponseData(ExecutePacket());
			}
			catch
			{
				return new ResponseData(null);
			}
		}
		#endregion

	}
}
