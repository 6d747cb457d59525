// The error-code enum, event-argument types and delegates of the DVR connection layer, written from their
// callers (DVRConnManager, DVRConnection, and the Enterprise's RecordView, TestLiveView and PopPreset).
namespace Jalrevio.ViewPro
{
	/// <summary>Return codes of the XNS SDK calls; 0 is success and negative values are failures.</summary>
	public enum XErrorCode
	{
		XERR_NOERROR = 0,
		XERR_SUCCESS = 0,
		NOERROR = 0,
	}
}

namespace Jalrevio.ViewPro.Logging
{
	/// <summary>Marks the argument types of the connection events.</summary>
	public interface IEventArgs
	{
	}
}

namespace Jalrevio.ViewPro.Connect
{
	using Jalrevio.ViewPro.Logging;

	public delegate void DVRDetectEventHandler(DVRDetectEventArgs e);
	public delegate void DVRConnectFailedEventHandler(DVRConnectFailedEventArgs e);
	public delegate void DVRConnStatusChangeEventHandler(DVRConnStatusChangeEventArgs e);
	public delegate void DVRGetPresetListEventHandler(DVRGetPresetListEventArgs e);

	public sealed class DVRConnectFailedEventArgs : IEventArgs
	{
		/// <summary>ID of the connection whose connect failed.</summary>
		public int ConnectionId { get; }

		public DVRConnectFailedEventArgs(AxXNSSDKDEVICELib._DXnsSdkDeviceEvents_OnConnectFailedEvent e)
		{
			ConnectionId = e.nDeviceID;
		}
	}

	public sealed class DVRConnStatusChangeEventArgs : IEventArgs
	{
		public int ConnectionId { get; }
		public bool IsConnect { get; }

		public DVRConnStatusChangeEventArgs(int id, bool isConnect)
		{
			ConnectionId = id;
			IsConnect = isConnect;
		}
	}

	public sealed class DVRGetPresetListEventArgs : IEventArgs
	{
		/// <summary>ID of the connection whose camera the list is of.</summary>
		public int ConnectionId { get; }
		/// <summary>The camera whose presets the list holds.</summary>
		public int CameraId { get; }
		/// <summary>Handle of the preset list, read with DVRConnection.DVRGetPresetCount and DVRGetPreset.</summary>
		public int PresetList { get; }

		public DVRGetPresetListEventArgs(AxXNSSDKDEVICELib._DXnsSdkDeviceEvents_OnGetPresetListEvent e)
		{
			ConnectionId = e.nDeviceID;
			CameraId = e.nControlID;
			PresetList = e.hPresetList;
		}
	}
}
