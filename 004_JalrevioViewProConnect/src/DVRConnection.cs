using System;
using System.Windows.Forms;
using System.Diagnostics;
using AxXNSSDKDEVICELib;

namespace Jalrevio.ViewPro.Connect
{
	/// <summary>
	/// Windows Forms host for one recorder's settings and SDK handle. Every instance shares the
	/// static _axXnsDevice, so InitXnsDevice must run before any instance is constructed, or the
	/// constructor's event subscriptions throw NullReferenceException.
	/// </summary>
	public sealed class DVRConnection : Form
	{
		private readonly int m_Id;

		private int m_hDevice = 0;		
		
		///장치 이름
		private string m_strDvrName = null;
		///Vendor이름
		private string m_strVendorName = null;
		///Model이름
		private string m_strModelName = null;
		
		///주소 Type
		private int m_nAddressType = 0;
		///주소
		private string m_strAddress = null;
		///Port
		private int m_nPort = 0;
		///HTTP Port
		private int m_nHttpPort = 0;
		///채널
		private int m_nChannel = 0;
		///사용자 아이디
		private string m_strUserID = null;
		///암호
		private string m_strPassword = null;
		///비고
		private string m_strDescription = null;
		/// 초기화 실패시 문제가 발생하지 않도록 하기 위해 선언.
		private static AxXnsSdkDevice _axXnsDevice = null;

		/// <summary>
		/// These delegates let the SDK event handlers re-enter themselves through Invoke on the
		/// form's thread.
		/// </summary>
		delegate void Dlgt_axXnsDevice_OnConnectFailed(object sender, _DXnsSdkDeviceEvents_OnConnectFailedEvent e);
		delegate void Dlgt_axXnsDevice_OnDeviceStatusChanged(object sender, _DXnsSdkDeviceEvents_OnDeviceStatusChangedEvent e);
		delegate void Dlgt_axXnsDevice_OnGetPresetList(object sender, _DXnsSdkDeviceEvents_OnGetPresetListEvent e);

		///AxXnsSdkDevice   추가 
		private AxXNSSDKDEVICELib.AxXnsSdkDevice _axXnsWindow;
		/// <summary>
		/// Holds the raw SDK return of the last connect or disconnect call, cast to XErrorCode.
		/// </summary>
		private XErrorCode m_LastErrorCode;

		public DVRConnection(
			int id,
			string dvrName,
			string vendorName,
			string modelName,
			int AddressType,
			string Address,
			int port,
			int httpPort,
			int chanel,
			string userID,
			string password)
			: this(id, dvrName, vendorName, modelName, AddressType, Address, port, httpPort, chanel, userID, password, null)
		{
		}

		//DVRConnector에대한 참조주소값 
		internal DVRConnManager m_DVRConnManager = null;
		/// <summary>
		/// Set only by the device-status event, by the catch paths and by the IsConnect setter. A
		/// successful ConnectNonBlock call does not set it.
		/// </summary>
		private bool m_bisConnect = false;
		/// <summary>
		/// Set when a disconnect has been requested for a registered connection. Cleared when the
		/// device reports it is connected again, and by a failed ConnectNonBlock.
		/// </summary>
		private bool m_bisRelease = false;

		/// <summary>
		/// DVR의 연결정보를 가지는 생성자
		/// </summary>
		public DVRConnection(
			int id,
			string dvrName, 
			string vendorName,
			string modelName,
			int AddressType, 
			string Address,
			int port,
			int httpPort,
			int chanel, 
			string userID,
			string password, 
			string description
			) 
		{
			// Builds the per-instance _axXnsWindow. The SDK calls themselves all go through the
			// shared static control.
			InitializeComponent();

			m_Id = id;
			m_strDvrName = dvrName;
			m_strVendorName = vendorName;
			m_strModelName = modelName;
			m_nAddressType = AddressType;
			m_strAddress = Address;
			m_nPort = port;
			m_nHttpPort = httpPort;
			m_nChannel = chanel;
			m_strUserID = userID;
			m_strPassword = password;
			m_strDescription = description;

			// Zero means no SDK device has been created yet. ConnectNonBlock relies on this to
			// decide whether to call CreateDevice.
			m_hDevice = 0;

			// All instances subscribe to the one shared control, so each handler receives events
			// for every recorder and must filter by nDeviceID against m_Id.
			_axXnsDevice.OnConnectFailed += new _DXnsSdkDeviceEvents_OnConnectFailedEventHandler(_axXnsDevice_OnConnectFailed);
			_axXnsDevice.OnDeviceStatusChanged += new _DXnsSdkDeviceEvents_OnDeviceStatusChangedEventHandler(_axXnsDevice_OnDeviceStatusChanged);
			_axXnsDevice.OnDeviceDetected += new _DXnsSdkDeviceEvents_OnDeviceDetectedEventHandler(_axXnsDevice_OnDeviceDetected);
			_axXnsDevice.OnGetPresetList += new _DXnsSdkDeviceEvents_OnGetPresetListEventHandler(_axXnsDevice_OnGetPresetList);
		}

		/// <summary>
		/// DVR의 연결 상태 끊기
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Releases the handle, reports it disconnected to the manager, then detaches the
			// handlers. The catch repeats the detach so that a throwing ReleaseDevice or
			// subscriber still leaves no handler on the shared control pointing at this disposed
			// form.
			try
			{
				_axXnsDevice.ReleaseDevice(m_hDevice);
				m_bisConnect = false;

				if (m_DVRConnManager != null)
					m_DVRConnManager.OnConnectionStatusChanged(ID, m_bisConnect);

				_axXnsDevice.OnConnectFailed -= new _DXnsSdkDeviceEvents_OnConnectFailedEventHandler(_axXnsDevice_OnConnectFailed);
				_axXnsDevice.OnDeviceStatusChanged -= new _DXnsSdkDeviceEvents_OnDeviceStatusChangedEventHandler(_axXnsDevice_OnDeviceStatusChanged);
				_axXnsDevice.OnDeviceDetected -= new _DXnsSdkDeviceEvents_OnDeviceDetectedEventHandler(_axXnsDevice_OnDeviceDetected);
				_axXnsDevice.OnGetPresetList -= new _DXnsSdkDeviceEvents_OnGetPresetListEventHandler(_axXnsDevice_OnGetPresetList);
			}
			catch
			{
				_axXnsDevice.OnConnectFailed -= new _DXnsSdkDeviceEvents_OnConnectFailedEventHandler(_axXnsDevice_OnConnectFailed);
				_axXnsDevice.OnDeviceStatusChanged -= new _DXnsSdkDeviceEvents_OnDeviceStatusChangedEventHandler(_axXnsDevice_OnDeviceStatusChanged);
				_axXnsDevice.OnDeviceDetected -= new _DXnsSdkDeviceEvents_OnDeviceDetectedEventHandler(_axXnsDevice_OnDeviceDetected);
				_axXnsDevice.OnGetPresetList -= new _DXnsSdkDeviceEvents_OnGetPresetListEventHandler(_axXnsDevice_OnGetPresetList);
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// XnsWindow에 대한 초기화
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DVRConnection));
			this._axXnsWindow = new AxXNSSDKDEVICELib.AxXnsSdkDevice();
			((System.ComponentModel.ISupportInitialize)(this._axXnsWindow)).BeginInit();
			this.SuspendLayout();
			// 
			// m_axXnsWindow
			// 
			this._axXnsWindow.Enabled = true;
			this._axXnsWindow.Location = new System.Drawing.Point(53, 62);
			this._axXnsWindow.Name = "_axXnsWindow";
			this._axXnsWindow.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("_axXnsWindow.OcxState")));
			this._axXnsWindow.Size = new System.Drawing.Size(167, 100);
			this._axXnsWindow.TabIndex = 0;
			// 
			// DVRConnection
			// 
			this.ClientSize = new System.Drawing.Size(292, 271);
			this.Controls.Add(this._axXnsWindow);
			this.Name = "DVRConnection";
			((System.ComponentModel.ISupportInitialize)(this._axXnsWindow)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Library의 초기화
		/// </summary>
		public static XErrorCode InitXnsDevice()
		{
			XErrorCode _XErrorCode = XErrorCode.XERR_NOERROR;

			// An invisible parent Control hosts the ActiveX, so the control gets created without
			// being placed on any visible form.
			Control c = new Control();
			_axXnsDevice = new AxXnsSdkDevice();
			((System.ComponentModel.ISupportInitialize)(_axXnsDevice)).BeginInit();

			c.Controls.Add(_axXnsDevice);
			((System.ComponentModel.ISupportInitialize)(_axXnsDevice)).EndInit();

			// Polls GetConfigPath every 100 ms until it stops throwing, as a sign the control is
			// usable. There is no retry limit, so this blocks for as long as the control keeps
			// failing.
			while (true)
			{
				try
				{
					_axXnsDevice.GetConfigPath();
				}
				catch (Exception)
				{
					System.Threading.Thread.Sleep(100);
					continue;
				}
				break;
			}

			// The Initialize result is what gets returned. The model lookup below does not affect
			// it.
			_XErrorCode = (XErrorCode)_axXnsDevice.Initialize();
			int nFindIndex = 0, nCount = 0;
			string strResult = null;

			nFindIndex = _axXnsDevice.FindModel("samsung");
			nCount = _axXnsDevice.GetFindSize(nFindIndex);

			// Find handles are closed right after the count is read.
			_axXnsDevice.CloseFind(nFindIndex);

			return _XErrorCode;
		}

		/// <summary>
		/// 해당 Res를 Release 
		/// </summary>
		public static void ReleaseXnsDevice()
		{
			// If InitXnsDevice was never called, nothing is released.
			if (_axXnsDevice != null)
			{
				_axXnsDevice.Dispose();
				// Gives the control 100 ms after Dispose before the caller continues.
				System.Threading.Thread.Sleep(100);
			}
		}

		/// <summary>
		/// DVR에 연결
		/// </summary>
		public int Connect()
		{
			try
			{
				// An already connected instance returns 0 without touching the SDK.
				if (m_bisConnect)
					return 0;

				// Unlike ConnectNonBlock, this creates a new SDK device on every call, releasing
				// any previous one, and overwrites m_hDevice. The device is created with m_Id, which is the value the
				// event handlers compare nDeviceID against.
				if (m_hDevice != 0)
					_axXnsDevice.ReleaseDevice(m_hDevice);
				int hDevice = _axXnsDevice.CreateDevice(m_Id);
				m_hDevice = hDevice;
				_axXnsDevice.SetConnectionInfo(m_hDevice,
					m_strVendorName,
					m_strModelName,
					m_nAddressType,
					m_strAddress,
					m_nPort,
					m_nHttpPort,
					m_strUserID,
					m_strPassword);

				// The call is non-blocking. The outcome arrives later as OnDeviceStatusChanged or
				// OnConnectFailed, and only those events set m_bisConnect to true.
				int uHeartbeatTimeout = _axXnsDevice.ConnectNonBlock(m_hDevice, 1, 1);
				// The return value is kept as the last error code even though the variable is
				// named as a timeout.
				m_LastErrorCode = (XErrorCode)uHeartbeatTimeout;
				return uHeartbeatTimeout;
			}
			catch
			{
				// Any SDK exception is reported as -1 and leaves the instance marked as
				// disconnected.
				m_bisConnect = false;
				return -1;
			}
		}
		
		/// <summary>
		/// DVR과의 연결을 끊는 메소드
		/// </summary>
		public bool Disconnect()
		{
			// When not connected there is nothing to disconnect in the SDK, so this only marks the
			// release and reports success. It needs m_DVRConnManager to be set (through
			// DVRConnManager.Add), or it throws NullReferenceException.
			if (!m_bisConnect)
			{
                if (m_DVRConnManager._Connections.ContainsKey(m_Id)) m_bisRelease = true;
				return true;
			}
			
			try
			{
                // Only a connection that is still registered with its manager is disconnected. An
                // unregistered one returns false and keeps its state.
                if (m_DVRConnManager._Connections.ContainsKey(m_Id))
                {
                    m_LastErrorCode = (XErrorCode)_axXnsDevice.Disconnect(m_hDevice);
                    m_bisConnect = false;
                    m_bisRelease = true;
                    return true;
                }
                else return false;
			}
			catch
			{
                // Even if the SDK throws, a registered connection is treated as disconnected and
                // released so it can be removed. The caller still gets false.
                if (m_DVRConnManager._Connections.ContainsKey(m_Id))
                {
                    m_bisConnect = false;
                    m_bisRelease = true;
                }
				//release가능한
				return false;
			}
		} 

		/// <summary>
		/// DVR이 가지는 카메라에 대해서 PTZ Movement 제어
		/// </summary>
		/// <param name="nDevice">연결되어있는 DVR 관련 핸들</param>
		/// <param name="nControlID">연결되어있는 DVR 카메라 Index</param>
		/// <param name="nPTZCommand">PTZ Movement 제어 커멘드</param>
		/// <returns> int형으로 반환 -값일 경우 실행 실패 0이면 성공</returns>
		public int DVRControlPTZ(int nDevice, int nControlID, int nPTZCommand)	
		{
			// Speed is always 50; callers cannot choose it.
			return _axXnsDevice.ControlPtz(nDevice, nControlID, nPTZCommand, 50);
		}

		/// <summary>
		/// DVR이 가지는 카메라에 대하여 PTZ Coordinates 제어
		/// </summary>
		/// <param name="_hDevice">연결되어있는 DVR 관련 핸들</param>		
		/// <param name="_nControlID">연결되어있는 DVR 카메라 Index</param>
		/// <param name="_nX">카메라의 X 좌표</param>
		/// <param name="_nY">카메라의 Y 좌표</param>
		/// <param name="_nZ">카메라의 Z 좌표</param>
		/// <returns>int형으로 반환 -값일 경우 실행 실패 0이면 성공</returns>
		public int DVRControlPPtz(int _hDevice, int _nControlID, int _nX, int _nY, int _nZ)
		{
			return _axXnsDevice.ControlPPtz(_hDevice, _nControlID, _nX, _nY, _nZ);
		}

		/// <summary>
		/// 카메라에 대하여 OSD Menu제어
		/// </summary>
		/// <param name="nDevice">연결되어있는 DVR 관련 핸들</param>
		/// <param name="nControlID">연결되어있는 DVR 카메라 Index</param>
		/// <param name="nMenuCommand">메뉴 제어 커멘드</param>
		/// <returns>int형으로 반환 -값일 경우 실행 실패 0이면 성공</returns>
		public int DVRControlMenu(int nDevice, int nControlID, int nMenuCommand)	//configuration		
		{
			return _axXnsDevice.ControlMenu(nDevice, nControlID, nMenuCommand);
		}		

		/// <summary>
		/// 카메라에 대하여 Hidden PTZ 제어
		/// </summary>
		/// <param name="nDevice">연결되어있는 DVR 관련 핸들</param>
		/// <param name="nControlID">연결되어있는 DVR 카메라 Index</param>
		/// <param name="nType">Type</param>
		/// <param name="nNumber">Number</param>
		/// <returns>int형으로 반환 -값일 경우 실행 실패 0이면 성공</returns>
		public int DVRExecuteHPtz(int nDevice, int nControlID, int nType, int nNumber)
		{

			return _axXnsDevice.ExecuteHPtz(nDevice, nControlID, nType, nNumber);
		}

		/// <summary>
		/// DVR과의 연결 시작
		/// </summary>
		public int ConnectNonBlock()
		{
			try
			{
				if (m_bisConnect)
					return 0;
				// The SDK device is created and configured only once per handle. Later calls reuse
				// m_hDevice, so property changes made after the first connect are not sent to the
				// device.
				if (m_hDevice == 0)
				{
					int hDevice = _axXnsDevice.CreateDevice(m_Id);
					m_hDevice = hDevice;
					_axXnsDevice.SetConnectionInfo(m_hDevice,
						m_strVendorName,
						m_strModelName,
						m_nAddressType,
						m_strAddress,
						m_nPort,
						m_nHttpPort,
						m_strUserID,
						m_strPassword);
				}

				// Non-blocking: the return value is only the immediate SDK code. The connected
				// state comes from the status event.
				int uHeartbeatTimeout = _axXnsDevice.ConnectNonBlock(m_hDevice, 1, 1);
				m_LastErrorCode = (XErrorCode)uHeartbeatTimeout;
				return uHeartbeatTimeout;
			}
			catch
			{
				// A failure here also clears the release flag, unlike the catch in Connect.
				m_bisConnect = false;
                m_bisRelease = false;
				//장치를 찾지 못할 시 
				return -1;
			}
		}

		/// <summary>
		/// DVR에서 카메라 서치
		/// </summary>
		/// <param name="nScanDuration">Scan Duration</param>
		/// <returns>int 형으로 반환 -값일 경우 실행 실패 0이면 성공</returns>
		public int DVRAutoScan(int nScanDuration)
		{
			return _axXnsDevice.AutoScan(nScanDuration);
		}	

		/// <summary>
		/// DVR에서 녹화되어있는 해당 카메라의 영상 Close
		/// </summary>
		/// <param name="nDevice">연결되어있는 DVR 관련 핸들</param>
		/// <param name="nMdediaSource">Plyaer ID</param>
		/// <returns>int 형으로 반환 -값일 경우 실행 실패 0이면 성공</returns>
		public int DVRCloseMedia(int nDevice, int nMdediaSource)
		{
			try
			{
				return _axXnsDevice.CloseMedia(nDevice, nMdediaSource);
			}
			catch
			{
                // An exception returns 0, the same value the SDK uses for success, so callers
                // cannot tell the two apart.
                return 0;
			}
		}

		/// <summary>
		/// DVR에서 녹화되어있는 해당 카메라의 영상 Open
		/// </summary>
		/// <param name="nDevice">연결되어있는 DVR 관련 핸들</param>
		/// <param name="nControlID">연결되어있는 DVR 카메라 Index</param>
		/// <param name="nMediaType">Media Type</param>
		/// <param name="nStart">시작 시간</param>
		/// <param name="nEnd">종료 시간</param>
		/// <param name="nMediaSource">Media Source</param>
		/// <returns>int 형으로 반환 -값일 경우 실행 실패 0이면 성공</returns>
		public int DVROpenMedia(int nDevice, int nControlID, int nMediaType, int nStart, int nEnd, ref int nMediaSource)
		{
			return _axXnsDevice.OpenMedia(nDevice, nControlID, nMediaType, nStart, nEnd, ref nMediaSource);	
		}

		/// <summary>
		/// DVR의 시간으로부터 지역 시간 변경
		/// </summary>
		/// <param name="nDevice">연결되어있는 DVR 관련 핸들</param>
		/// <param name="nLocalTime">연결되어 있는 DVR로 부터 받은 시간</param>
		/// <returns>int값으로 반환 -값일 경우 비정상적인 정보 ,0일 경우 정상적인 정보</returns>
		public int LocalTimeToDeviceUTC(int nDevice, int nLocalTime)
		{
			int hRslt = 0;
			hRslt = _axXnsDevice.LocalTimeToDeviceUTC(nDevice, nLocalTime);

			return hRslt;
		}

		/// <summary>
		/// 미디어에 대한 권한 획득
		/// </summary>
		/// <param name="hDevice">연결되어 있는 DVR 관련 핸들</param>
		/// <returns>int값으로 반환 -일 경우 실행 실패 0일 경우 성공</returns>
		public int DVRAcquireMediaAuthority(int hDevice)
		{
			try
			{
				return _axXnsDevice.AcquireMediaAuthority(hDevice);
			}
			catch
			{
				// An exception returns -1, which callers see as failure.
				return -1;
			}
		}

		/// <summary>
		/// 미디어에 대한 권한 획득 해제
		/// </summary>
		/// <param name="hDevice">연결되어 있는 DVR 관련 핸들</param>
		/// <returns>int값으로 반환 -일 경우 실행 실패 0일 경우 성공</returns>
		public int DVRReleaseMediaAuthority(int hDevice)
		{
			try
			{
				return _axXnsDevice.ReleaseMediaAuthority(hDevice);
			}
			catch
			{
				// An exception returns 0, which callers see as success.
				return 0;
			}
		}

		/// <summary>
		/// DVR Event에 대한 Search Day 메소드(현재 사용 안함)
		/// </summary>
		/// <param name="_hDevice"> 연결되어 있는 DVR 관련 핸들</param>
		/// <param name="_ControlID">연결되어 있는 DVR 카메라 Index</param>
		/// <param name="_tStart">시작 시간</param>
		/// <param name="_tEnd">종료 시간</param>
		/// <param name="_nRecType">녹화 타입</param>
		/// <returns>int 형으로 반환 -일 경우 실행 실패 0일 경우 성공</returns>
		public int DVRSearchDay(int _hDevice, int _ControlID, int _tStart, int _tEnd, int _nRecType)
		{
			try
			{
				return _axXnsDevice.SearchDay(_hDevice, _ControlID, _tStart, _tEnd, _nRecType);
			}
			catch
			{
				return -1;
			}
		}

		/// <summary>
		/// DVR의 Mac Address에 대한 정보 가져오는 메소드
		/// </summary>
		/// <param name="_hDevice">연결되어 있는 DVR 관련 핸들</param>
		/// <returns>string 형으로 Mac 반환</returns>
		public string DVRGetMac(int _hDevice)
		{
			return _axXnsDevice.GetMac(_hDevice);
		}

		/// <summary>
		/// DVR의 HTTPPort에 대한 정보 가져오는 메소드
		/// </summary>
		/// <param name="_hDevice">연결되어 있는 DVR 관련 핸들</param>
		/// <returns>int 형으로 HttpPort 반환</returns>
		public int DVRGetHttpPort(int _hDevice)
		{
			return _axXnsDevice.GetHttpPort(_hDevice);
		}

		/// <summary>
		/// FindControl을 위한 메소드 XO10에서 제어할 수 있는 카메라의 정보를 Device로 부터 수신
		/// </summary>
		/// <param name="_hDevice">연결되어 있는 DVR 관련 핸들</param>
		/// <param name="_nType">제어할 수 있는 카메라에 대한 정보</param>
		/// <returns>int형으로의 반환 값 -1일경우 실행 실패 그외의 값일 경우 성공</returns>
		public int DVRGetControlCount(int _hDevice, int _nType)
		{
			
			return _axXnsDevice.GetControlCount(_hDevice, _nType);
		}

		/// <summary>
		/// DVR에 요청한 Controltype에 대한 정보
		/// </summary>
		/// <param name="_hDevice">연결되어 있는 DVR 관련 핸들</param>
		/// <param name="_nControlID">연결되어 있는 DVR 카메라 Index</param>
		/// <returns>int형으로 반환</returns>
		public int DVRGetControlType(int _hDevice, int _nControlID)
		{
			return _axXnsDevice.GetControlType(_hDevice, _nControlID);
		}

		/// <summary>
		/// DVR에 요청한 Controlnumber에 대한 정보반환 메소드
		/// </summary>
		/// <param name="_hDevice">연결되어 있는 DVR 관련 핸들</param>
		/// <param name="_nControlID">연결되어 있는 DVR 카메라 Index</param>
		/// <returns>int형으로 반환</returns>
		public int DVRGetControlNumber(int _hDevice, int _nControlID)
		{
			return _axXnsDevice.GetControlNumber(_hDevice, _nControlID);
		}

		/// <summary>
		/// DVR Depth를 위한 메소드 XO10의 정보
		/// </summary>
		/// <param name="_hDevice">연결되어 있는 DVR 관련 핸들</param>
		/// <param name="_nControlID">연결되어 있는 DVR 카메라 Index</param>
		/// <returns>int형으로 반환</returns>
		public int DVRGetControlDepth(int _hDevice, int _nControlID)
		{
			return _axXnsDevice.GetControlDepth(_hDevice, _nControlID);
		}		

		/// <summary>
		/// DVR 카메라에 대한 이름 반환
		/// </summary>
		/// <param name="_hDevice">연결되어 있는 DVR 관련 핸들</param>
		/// <param name="_nControlID">연결되어 있는 DVR 카메라 Index</param>
		/// <returns>string으로 반환</returns>
		public string DVRGetControlName(int _hDevice, int _nControlID)
		{
            // Always returns an empty string; the device is not queried.
            return "";
		}

		/// <summary>
		/// DVR 카메라에 대한 Status를 반환
		/// </summary>
		/// <param name="_hDevice">연결되어 있는 DVR 관련 핸들</param>
		/// <param name="_nControlID">연결되어 있는 DVR 카메라 Index</param>
		/// <param name="_nStatusID">제어할 Status ID</param>
		/// <returns>int 형으로 반환 -일경우 실행 실패 0일경우 정상</returns>
		public int DVRGetControlStatus(int _hDevice, int _nControlID, int _nStatusID)
		{
			return _axXnsDevice.GetControlStatus(_hDevice, _nControlID, _nStatusID);
		}

		/// <summary>
		/// DVR 카메라에 대한 Capability를 반환
		/// </summary>
		/// <param name="nDevice">연결되어 있는 DVR 관련 핸들</param>
		/// <param name="nControlID">연결되어 있는 DVR 카메라 Index</param>
		/// <param name="nCapabilityID">제어할 Capability ID</param>
		/// <returns>int 형으로 반환 -일경우 실행 실패 0일경우 정상</returns>
		public int DVRGetControlCapability(int nDevice, int nControlID, int nCapabilityID)
		{
			return _axXnsDevice.GetControlCapability(nDevice, nControlID, nCapabilityID);
		}

		/// <summary>
		/// DVR 카메라에 대한 이름 변경
		/// </summary>
		/// <param name="_hDevice">연결되어 있는 DVR 관련 핸들</param>
		/// <param name="_nControlID">연결되어 있는 DVR 카메라 Index</param>
		/// <param name="_szName">변경할 카메라 이름</param>
		public void DVRChangeControlName(int _hDevice, int _nControlID, string _szName)
		{
		}

		/// <summary>
		/// DVR Play 기능(HELPER를 위해 지원)
		/// </summary>
		/// <param name="hDevice">연결되어 있는 DVR 관련 핸들</param>
		/// <param name="nCameraID">연결되어 있는 DVR 카메라 Index</param>
		/// <param name="dSpeed">Play 속도</param>
		/// <returns>int 형으로 반환 -일 경우 실행 실패 0일 경우 성공</returns>
		public int PlaybackPlay(int hDevice, int nCameraID, double dSpeed)
		{
			return _axXnsDevice.Play(hDevice, nCameraID, dSpeed);
		}

		/// <summary>
		/// DVR Seek 기능(HELPER를 위해 지원)
		/// </summary>
		/// <param name="hDevice">연결되어 있는 DVR 관련 핸들</param>
		/// <param name="nCameraID">연결되어 있는 DVR 카메라 Index</param>
		/// <param name="tStartPos">연결되어 있는 DVR의 시작 시간</param>
		/// <returns>int 형으로 반환 -일 경우 실행 실패 0일 경우 성공</returns>
		public int PlaybackSeek(int hDevice, int nCameraID, int tStartPos)
		{
			return _axXnsDevice.Seek(hDevice, nCameraID, tStartPos);
		}


		/// <summary>
		/// DVR Pause 기능(HELPER를 위해 지원)
		/// </summary>
		/// <param name="hDevice">연결되어 있는 DVR 관련 핸들</param>
		/// <param name="nCameraID">연결되어 있는 DVR 카메라 Index</param>
		/// <returns>int 형으로 반환 -일 경우 실행 실패 0일 경우 성공</returns>
		public int PlaybackPause(int hDevice, int nCameraID)
		{
			return _axXnsDevice.Pause(hDevice, nCameraID);
		}

		/// <summary>
		/// DVR Frame Advance 기능(HELPER를 위해 지원 현재 사용 안함)
		/// </summary>
		/// <param name="hDevice">연결되어 있는 DVR 관련 핸들</param>
		/// <param name="nCameraID">연결되어 있는 DVR 카메라 Index</param>
		/// <param name="nDelta"></param>
		/// <returns>int 형으로 반환 -일 경우 실행 실패 0일 경우 성공</returns>
		public int DVRFrameAdvance(int hDevice, int nCameraID, int nDelta)
		{
			return _axXnsDevice.FrameAdvance(hDevice, nCameraID, nDelta);
		}

		/// <summary>
		///  DVR에 대한 정보 반환
		/// </summary>
		/// <param name="_hDevice">연결되어 있는 DVR 관련 핸들</param>
		/// <returns>Date Format의 구조체로 반환</returns>
		public DateTime DVRGetDeviceTime(int _hDevice)
		{
			// The result depends on TimeToDate, so an invalid device time throws.
			return TimeToDate(_axXnsDevice.GetDeviceLocalTime(_hDevice));
		}

		/// <summary>
		///  DVR에 대한 지역 정보 반환
		/// </summary>
		/// <param name="_hDevice">연결되어 있는 DVR 관련 핸들</param>
		/// <param name="tLocal">연결되어 있는 DVR에 대한 DateTime 값</param>
		/// <returns>Date Format의 구조체로 반환</returns>
		public DateTime DVRLocalTimeToDeviceUTC(int _hDevice, int tLocal)
		{
			// The SDK's UTC value is passed through TimeToDate; the returned DateTime has Kind
			// Unspecified.
			return TimeToDate(_axXnsDevice.LocalTimeToDeviceUTC(_hDevice, tLocal));
		}

		/// <summary>
		/// 서머타임 중복 시간 확인 메소드
		/// </summary>
		/// <param name="_hDevice">연결되어 있는 DVR 관련 핸들</param>
		/// <param name="tLocal">연결되어 있는 DVR에 대한 DateTime 값</param>
		/// <returns>int 형으로 반환 -일 경우 실행 실패 0일 경우 성공</returns>
		public int IsDuplicatedTimeInDST(int _hDevice, int tLocal)
		{
			return _axXnsDevice.IsDuplicatedTimeInDST(_hDevice, tLocal);
		}

		/// <summary>
		/// time정보를 int 변수로 반환
		/// </summary>
		/// <param name="nYear">해당 연</param>
		/// <param name="nMonth">해당 월</param>
		/// <param name="nDay">해당 일</param>
		/// <param name="nHour">시간</param>
		/// <param name="nMinute">분</param>
		/// <param name="nSecond">초</param>
		/// <returns>int 형으로 반환</returns>
		public int DateToTime(int nYear, int nMonth, int nDay, int nHour, int nMinute, int nSecond)
		{
			return _axXnsDevice.DateToTimet(nYear, nMonth, nDay, nHour, nMinute, nSecond);
		}

		/// <summary>
		/// Int를 Date로 반환
		/// </summary>
		/// <param name="tTime">Time 정보</param>
		/// <returns>Date Format의 구조체로 반환</returns>
		public DateTime TimeToDate(int tTime)
		{
			int pYear = 0, pMonth = 0, pDay = 0,
				pHour = 0, pMinute = 0, pSecond = 0;

			// The SDK fills the date parts through ref. If it leaves them at 0, the DateTime
			// constructor below throws ArgumentOutOfRangeException, because year, month and day
			// must be at least 1.
			_axXnsDevice.TimetToDate(tTime,
									ref pYear, ref pMonth, ref pDay,
									ref pHour, ref pMinute, ref pSecond);


			DateTime dtTimeValue =
				new DateTime(pYear, pMonth, pDay, pHour, pMinute, pSecond);
			return dtTimeValue;
		}

		/// <summary>
		/// DVR Get Preset에 대한 리스트 반환
		/// </summary>
		/// <param name="hDevice">연결되어 있는 DVR 관련 핸들</param>
		/// <param name="nCameraID">연결되어 있는 DVR 카메라 Index</param>
		/// <returns>int 형으로 반환 -일 경우 실행 실패 0일 경우 성공</returns>
		public int DVRGetPresetList(int hDevice, int nCameraID)
		{
			try
			{
				return _axXnsDevice.GetPresetList(hDevice, nCameraID);
			}
			catch
			{
				return -1;
			}
		}

		/// <summary>
		/// DVR에 등록된 Preset에 대하여 Number와 Name을 반환
		/// </summary>
		/// <param name="hPresetList">Device ID</param>
		/// <param name="nPresetIndex">Preset Index</param>
		/// <param name="nNumber">Preset Number</param>
		/// <returns>string으로 값 반환</returns>
		public string DVRGetPreset(int hPresetList, int nPresetIndex, ref int nNumber)
		{
			try
			{
				// hPresetList is the list handle delivered with the preset-list event, not the
				// device handle.
				return _axXnsDevice.GetPreset(hPresetList, nPresetIndex, ref nNumber);
			}
			catch
			{
				// An exception returns String.Empty; nNumber keeps whatever value it held before
				// the call.
				return String.Empty;
			}
		}

		/// <summary>
		/// DVR에 등록된 Preset에 대한 Count 반환
		/// </summary>
		/// <param name="hPresetList">Device ID</param>
		/// <returns>int형으로 Count 반환</returns>
		public int DVRGetPresetCount(int hPresetList)
		{
			try
			{
				return _axXnsDevice.GetPresetCount(hPresetList);
			}
			catch
			{
				return -1;
			}
		}

		/// <summary>
		/// DVR에 등록된 Preset Number 설정
		/// </summary>
		/// <param name="hDevice">연결되어 있는 DVR 관련 핸들</param>
		/// <param name="nCameraID">연결되어 있는 DVR 카메라 Index</param>
		/// <param name="nNumber">설정할 Preset Number</param>
		/// <param name="strName">설정할 Preset의 이름</param>
		/// <returns>int형으로의 반환 값 0일경우 실행 정상 그외의 값일 경우 Error</returns>
		public int DvrSetPreset(int hDevice, int nCameraID, int nNumber, string strName)
		{
			try
			{
				return _axXnsDevice.SetPreset(hDevice, nCameraID, nNumber, strName);
			}
			catch
			{
				return -1;
			}
		}

		/// <summary>
		/// DVR에 등록된 Preset Number 삭제
		/// </summary>
		/// <param name="hDevice">연결되어 있는 DVR 관련 핸들</param>
		/// <param name="nCameraID">연결되어 있는 DVR 카메라 Index</param>
		/// <param name="nNum">삭제할 Preset Number</param>
		/// <returns>int형으로의 반환 값 0일경우 실행 정상 그외의 값일 경우 Error</returns>
		public int DVRDeletePreset(int hDevice, int nCameraID, int nNum)
		{
			try
			{
				return _axXnsDevice.DeletePreset(hDevice, nCameraID, nNum);
			}
			catch
			{
				return -1;
			}
		}

		/// <summary>
		/// DVR에 등록된 Preset Number 모두 삭제
		/// </summary>
		/// <param name="hDevice">연결되어 있는 DVR 관련 핸들</param>
		/// <param name="nCameraID">연결되어 있는 DVR 카메라 Index</param>
		/// <returns>int형으로의 반환 값 0일경우 실행 정상 그외의 값일 경우 Error</returns>
		public int DVRDeletePresetAll(int hDevice, int nCameraID)
		{
			try
			{
				return _axXnsDevice.DeletePresetAll(hDevice, nCameraID);
			}
			catch
			{
				return -1;
			}
		}

		/// <summary>
		/// 객체별로 Thread가 다르기때문에 현재 객체의 Thread를 확인하여 이벤트 Handler에 전달
		/// </summary>
		private void _axXnsDevice_OnGetPresetList(object sender, AxXNSSDKDEVICELib._DXnsSdkDeviceEvents_OnGetPresetListEvent e)
		{
			// The filter runs before marshaling, so events for other recorders are never invoked
			// onto this form's thread.
			if (e.nDeviceID != m_Id)
				return;

			// The Invoke targets this form, so its window handle must already exist, or Invoke
			// throws. The call blocks the SDK thread until the handler finishes.
			if (_axXnsDevice.InvokeRequired)
			{
				Dlgt_axXnsDevice_OnGetPresetList dlg = new Dlgt_axXnsDevice_OnGetPresetList(_axXnsDevice_OnGetPresetList);
				this.Invoke(dlg, sender, e);
				return;
			}
			else
			{
				if (m_DVRConnManager != null)
				{
					m_DVRConnManager.OnGetPresetList(e);
				}
			}
		}

		/// <summary>
		/// 객체별로 Thread가 다르므로 OnDeviceDtected 연결전에 delegator delegator을 정적으로 사용할 경우 따로 Thread 체킹 할 필요 없이 바로 Event handler에 전달
		/// </summary>
		private void _axXnsDevice_OnDeviceDetected(object sender, AxXNSSDKDEVICELib._DXnsSdkDeviceEvents_OnDeviceDetectedEvent e)
		{
			// This handler has no device filter and no marshaling. Every registered instance
			// forwards the same detection event, so subscribers receive it once per connection
			// that shares a manager.
			if (m_DVRConnManager != null)
			{
				m_DVRConnManager.OnDeviceDetected(e);
			}
		}

		/// <summary>
		/// 객체별로 Thread가 다르기때문에 현재 객체의 Thread를 확인하여 이벤트 Handler에 전달
		/// </summary>
		private void _axXnsDevice_OnConnectFailed(object sender, AxXNSSDKDEVICELib._DXnsSdkDeviceEvents_OnConnectFailedEvent e)
		{
			// Marshals first and filters by nDeviceID afterwards, so events for other recorders
			// still cost one Invoke each.
			if (_axXnsDevice.InvokeRequired)
			{
				Dlgt_axXnsDevice_OnConnectFailed dlg = new Dlgt_axXnsDevice_OnConnectFailed(_axXnsDevice_OnConnectFailed);
				this.Invoke(dlg, sender, e);
				return;
			}
			else
			{
				if (e.nDeviceID != m_Id)
				{
					return;
				}

				if (m_DVRConnManager != null)
				{
					m_DVRConnManager.OnConnectFailed(e);
				}
			}
		}
		
		/// <summary>
		/// 객체별로 Thread가 다르기때문에 현재 객체의 Thread를 확인하여 이벤트 Handler에 전달
		/// </summary>
		private void _axXnsDevice_OnDeviceStatusChanged(object sender, _DXnsSdkDeviceEvents_OnDeviceStatusChangedEvent e)
		{
			// Same order as OnConnectFailed: marshal, then filter by device.
			if (_axXnsDevice.InvokeRequired)
			{
				Dlgt_axXnsDevice_OnDeviceStatusChanged dlg = new Dlgt_axXnsDevice_OnDeviceStatusChanged(_axXnsDevice_OnDeviceStatusChanged);
				this.Invoke(dlg, sender, e);
				return;
			}
			else
			{
				if (e.nDeviceID != m_Id)
				{
					return;
				}

				// This is the SDK handle and is used only for the debug trace. The manager is
				// notified with the device id.
				int id = m_hDevice;
				// 0 : 연결 끊김
				if (e.nDeviceStatus == 0)
				{
					// Status 0 is treated as disconnected. Any other value counts as connected and
					// cancels a pending release.
					m_bisConnect = false;
                    Debug.WriteLine("disconnecthdevice : " + Convert.ToString(id ));
				}
				else
				{
					m_bisConnect = true;
                    m_bisRelease = false;
				}

				if (m_DVRConnManager != null)
				{
					m_DVRConnManager.OnConnectionStatusChanged(e.nDeviceID, m_bisConnect);
				}
			}
		}

		
		///현재 장치에 매핑 되어 있는 핸들
		public int hDevice
		{
			get { return m_hDevice; }
		}

		public int ID
		{
			get { return m_Id; }
		}

		/// <summary>
		/// DVR의 이름을 반환하는 Property
		/// </summary>
		public string DVRName
		{
			get { return m_strDvrName; }
			set { m_strDvrName = value; }
		}

		/// <summary>
		/// DVR의 Vendor 이름을 반환하는 Property
		/// </summary>
		public string VendorName
		{
			get { return m_strVendorName; }
			set { m_strVendorName = value; }
		}

		/// <summary>
		/// DVR의 Model이름을 반환하는 Property
		/// </summary>
		public string ModelName
		{
			get { return m_strModelName; }
			set { m_strModelName = value; }
		}

		/// <summary>
		/// DVR의 접속 주소의 Type을 반환하는 Property
		/// </summary>
		public int AddressType
		{
			get { return m_nAddressType; }
			set { m_nAddressType = value; }
		}

		/// <summary>
		/// DVR의 Address를 반환하는 Property
		/// </summary>
		public string Address
		{
			get { return m_strAddress; }
			set { m_strAddress = value; }
		}

		/// <summary>
		/// DVR의 Port 값을 반환하는 Property
		/// </summary>
		public int Port
		{
			get { return m_nPort; }
			set { m_nPort = value; }
		}

		/// <summary>
		/// DVR의 HttpPort 값을 반환하는 Property
		/// </summary>
		public int HttpPort
		{
			get { return m_nHttpPort; }
			set { m_nHttpPort = value; }
		}

		/// <summary>
		/// DVR의 채널수 값을 반환하는 Property
		/// </summary>
		public int Chanel
		{
			get { return m_nChannel; }
			set { m_nChannel = value; }
		}

		/// <summary>
		/// DVR의 UserID를 반환하는 Property
		/// </summary>
		public string UserID
		{
			get { return m_strUserID; }
			set { m_strUserID = value; }
		}

		/// <summary>
		/// DVR의 Password 반환하는 Property
		/// </summary>
		public string Password
		{
			get { return m_strPassword; }
			set { m_strPassword = value; }
		}

		/// <summary>
		/// DVR의 설명을 반환하는 Property
		/// </summary>
		public string Description
		{
			get { return m_strDescription; }
		}	

		/// <summary>
		/// DVR의 연결상태를 반환하는 Property
		/// </summary>
		public bool IsConnect
		{
			get { return m_bisConnect; }
			// Writable so callers can force the flag. The next status event overwrites it.
			set { m_bisConnect = value; }	//recordsetting되고 writedvr()이 작동 연결이 필요하므로 true변경 일시적인 처리
		}




	}
}
