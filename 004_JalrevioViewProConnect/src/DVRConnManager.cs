using System.Collections.Generic;

namespace Jalrevio.ViewPro.Connect
{
	/// <summary>
	/// Keeps the recorder connections keyed by ID and forwards their SDK events to its own
	/// subscribers. Each connection reaches back through m_DVRConnManager to raise those events and
	/// to check _Connections.
	/// </summary>
	public sealed class DVRConnManager
	{
		private Dictionary<int, DVRConnection> m_ConnectionCollection = new Dictionary<int, DVRConnection>();



		public event DVRDetectEventHandler DVRDetected;
		public event DVRConnectFailedEventHandler DVRConnectFailed;
		public event DVRConnStatusChangeEventHandler DVRConnStatusChanged;

				/// <summary>
		/// DVR에 연결
		/// </summary>
		public bool Connect(int id)
		{
			try
			{
				// The connection's return code is ignored, so true only means no exception was
				// thrown. An unknown id throws KeyNotFoundException and returns false.
				m_ConnectionCollection[id].Connect();
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// DVR과의 연결을 끊는 메소드
		/// </summary>
		public bool DisConnect(int id)
		{
			try
			{
				// The result of Disconnect is ignored; an unknown id gives false.
				m_ConnectionCollection[id].Disconnect();
				return true;
			}
			catch
			{
				return false;
			}
		}
		/// <summary>
		/// DVR Connection 추가
		/// </summary>
		public bool Add(DVRConnection dvrConnection)
		{
			try
			{
				// The back-reference is set before insertion. A duplicate ID makes Dictionary.Add
				// throw, so false is returned, but the rejected object still points at this
				// manager.
				dvrConnection.m_DVRConnManager = this;
				m_ConnectionCollection.Add(dvrConnection.ID, dvrConnection);
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// DVR Connection 삭제
		/// </summary>
		public int Remove(DVRConnection dvrConnection)
		{
			return Remove(dvrConnection.ID);
		}

		/// <summary>
		/// DVR Connection 삭제
		/// </summary>
		public int Remove(int id)
		{
			int nRet = 0;
			try
			{
				// The entry is removed whichever way Disconnect turns out. Disconnect runs first
				// while the entry is still present, because it checks _Connections before acting.
				// Returns 1 if removed, and 0 if removal failed or the id is unknown.
				if (m_ConnectionCollection[id].Disconnect())
				{
					nRet = (m_ConnectionCollection.Remove(id)) ? 1 : 0;
				}
				else
				{
					nRet = (m_ConnectionCollection.Remove(id)) ? 1 : 0;
				}
				return nRet;
			}
			catch
			{
				return 0;
			}
		}

		/// <summary>
		/// DVR Connection 전체 삭제
		/// </summary>
		public bool RemoveAll()
		{
			bool bRet = true;
			try
			{
				// Keys are copied first because removing from a Dictionary while enumerating it
				// throws InvalidOperationException.
				int[] nKey = new int[m_ConnectionCollection.Keys.Count];
				int nCount = 0;
				foreach (int nVal in m_ConnectionCollection.Keys)
				{
					// Key 0 is skipped, so a connection with ID 0 is never removed here.
					if (nVal == 0) continue;
					nKey[nCount++] = nVal;
				}

				for (int nIndex = 0; nIndex < nCount; nIndex++)
				{

					if (m_ConnectionCollection.ContainsKey(nKey[nIndex]) && m_ConnectionCollection[nKey[nIndex]].Disconnect())
					{
						// bRet reflects only the most recent removal on this branch, not all of
						// them.
						bRet = (m_ConnectionCollection.Remove(nKey[nIndex])) ? true : false;
					}
					else
					{
						// Entries whose disconnect failed are still removed, and they do not
						// affect the result.
						if (m_ConnectionCollection.ContainsKey(nKey[nIndex])) m_ConnectionCollection.Remove(nKey[nIndex]);
					}
				}

				return bRet;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// DVR의 설정값을 가지고 있는 DVRConnector 객체 반환
		/// </summary>
		public DVRConnection GetConnection(int id)
		{
			try
			{
				return m_ConnectionCollection[id];
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// 장치 Serach 기능 DVR에서 카메라 서치
		/// </summary>
		public bool AutoScan(int id)
		{
			try
			{
				// Scans for a fixed 5 (the SDK's scan duration unit).
				m_ConnectionCollection[id].DVRAutoScan(5);
				return true;
			}
			catch
			{
				return false;
			}
		}


		/// <summary>
		/// DVR 연결 실패 시 호출될 이벤트 핸들러 DVRConnection.cs OnConnectFailed에 정의 
		/// </summary>
		internal void OnConnectFailed(AxXNSSDKDEVICELib._DXnsSdkDeviceEvents_OnConnectFailedEvent e)
		{
			// The delegate is copied to a local so a subscriber removed between the check and the
			// call cannot cause a null invocation.
			DVRConnectFailedEventHandler handler = this.DVRConnectFailed;
			if (handler != null)
			{
				handler(new DVRConnectFailedEventArgs(e));
			}
		}
		/// <summary>
		/// 장치와의 연결 상태가 변경되었을 때 DVRConnection.cs OnDeviceStatusChange에 정의 
		/// </summary>
		internal void OnConnectionStatusChanged(int id, bool isConnect)
		{
			DVRConnStatusChangeEventHandler handler = this.DVRConnStatusChanged;
			if (handler != null)
			{
				handler(new DVRConnStatusChangeEventArgs(id, isConnect));
			}
		}

		/// <summary>
		/// DVR에 연결되어잇는 카메라가 Auto Search 됬을때 호출될 이벤트 핸들러 DVRConnection.cs OnDeviceDetected에 정의 
		/// </summary>
		internal void OnDeviceDetected(AxXNSSDKDEVICELib._DXnsSdkDeviceEvents_OnDeviceDetectedEvent e)
		{
			DVRDetectEventHandler handler = this.DVRDetected;
			if (handler != null)
			{
				handler(new DVRDetectEventArgs(e));
			}
		}

		/// <summary>
		/// DVR에 Preset list Load시 호출될 이벤트 핸들러 DVRConnection.cs OnGetPresetList에 정의 
		/// </summary>
		internal void OnGetPresetList(AxXNSSDKDEVICELib._DXnsSdkDeviceEvents_OnGetPresetListEvent e)
		{
			// Unlike the other raisers, this reads the event field twice with no local copy.
			if (DVRGetPresetList != null)
				DVRGetPresetList(new DVRGetPresetListEventArgs(e));
		}
		public event DVRGetPresetListEventHandler DVRGetPresetList;

		/// <summary>
		/// Collection 에 저장되어 있는 DVRConnection 의 갯수를 반환하는 Property
		/// </summary>
		public int Count
		{
			get { return m_ConnectionCollection.Count; }
		}

		///<summary>
		/// 해제 되어있는 Connections에 대한 배열
		/// </summary>
		public DVRConnection[] InactiveConnections
		{
			get
			{
				List<DVRConnection> arrInactive = new List<DVRConnection>();

				// Built on each read, so the array is a snapshot of connections whose flag is
				// currently false.
				foreach (DVRConnection connection in m_ConnectionCollection.Values)
				{
					if (!connection.IsConnect)
					{
						arrInactive.Add(connection);
					}
				}

				return arrInactive.ToArray();
			}
		}

		/// <summary>
		/// DVRConnet
		/// </summary>
		public DVRConnection[] Connections
		{
			get
			{
				// Returns a copy; changing the array does not change the collection.
				DVRConnection[] arrConnections = new DVRConnection[m_ConnectionCollection.Count];
				m_ConnectionCollection.Values.CopyTo(arrConnections, 0);
				return arrConnections;
			}
		}

		/// <summary>
		/// DVR에 대한 Dictionary 값
		/// </summary>
		public Dictionary<int, DVRConnection> _Connections
		{
			get
			{
				// Returns the live dictionary, not a copy. Changes made through it bypass Add, so
				// m_DVRConnManager is not set on connections inserted that way.
				return m_ConnectionCollection;
			}
		}


	}
}
