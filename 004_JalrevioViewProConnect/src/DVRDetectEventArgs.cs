/*
 * Turns one device-detected event from the XNS SDK ActiveX control into an immutable value that
 * the rest of the program can pass around. The constructor copies every field of the SDK event
 * into readonly fields once, and the get-only properties expose those values unchanged.
 */
using Jalrevio.ViewPro.Logging;

namespace Jalrevio.ViewPro.Connect
{
	public struct DVRDetectEventArgs :
		IEventArgs
	{
		#region Public Variables
		/// <summary>
		/// Stays an int, as the SDK's bSupportIpInstall arrives, and is not converted to bool.
		/// </summary>
		public int SupportIpInstall
		{
			get { return _supportIpInstall; }
		}

		public int HttpPort
		{
			get { return _httpPort; }
		}

		public int Port
		{
			get { return _port; }
		}

		public string DeviceName
		{
			get { return _deviceName; }
		}

		public string Gateway
		{
			get { return _gateway; }
		}

		public string IP
		{
			get { return _iP; }
		}

		public string Mac
		{
			get { return _mac; }
		}

		public string ModelName
		{
			get { return _modelName; }
		}

		public string SubnetMask
		{
			get { return _subnetMask; }
		}

		public string VendorName
		{
			get { return _vendorName; }
		}
		#endregion Public Variables

		#region Private Variables
		private readonly int _supportIpInstall;
		private readonly int _httpPort;
		private readonly int _port;
		private readonly string _deviceName;
		private readonly string _gateway;
		private readonly string _iP;
		private readonly string _mac;
		private readonly string _modelName;
		private readonly string _subnetMask;
		private readonly string _vendorName;
		#endregion Private Variables

		/// <summary>
		/// The parameterless default struct skips this constructor, so its strings are null and its
		/// ints zero.
		/// </summary>
		public DVRDetectEventArgs(AxXNSSDKDEVICELib._DXnsSdkDeviceEvents_OnDeviceDetectedEvent e)
		{
			_supportIpInstall = e.bSupportIpInstall;
			_httpPort = e.nHttpPort;
			_port = e.nPort;
			_deviceName = e.szDeviceName;
			_gateway = e.szGateway;
			_iP = e.szIP;
			_mac = e.szMac;
			_modelName = e.szModelName;
			_subnetMask = e.szSubnetMask;
			_vendorName = e.szVendorName;
		}
	}
}
