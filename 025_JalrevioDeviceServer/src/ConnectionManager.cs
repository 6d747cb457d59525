/*
 * Keeps a table of Connection objects keyed by their Id and turns callbacks from each registered
 * connection into events on this single manager, so subscribers attach once instead of once per
 * connection. Add stores the back-reference that a connection needs to reach the internal On*
 * methods. Each of those methods copies the event delegate, widens the loop and device numbers to
 * Int32 and wraps the UsClient payload in an event-args object. Card and input events also get an
 * error level from the shared EventErrorLevelJudge, while IO status and reply events carry none.
 * Remove and RemoveAll call Disconnect before dropping an entry, and Add, Remove by id, RemoveAll
 * and GetConnection turn exceptions into false, 0 or null instead of throwing.
 */
using System;
using System.Collections.Generic;

namespace Jalrevio.Device.Server
{
    /// <summary>
    /// Connectionの管理を行うクラスです。
    /// 登録された Connection の Event を本クラスの Event に変換して出力します。
    /// </summary>
    public sealed class ConnectionManager
    {
        /// <summary>
        /// Keyed by Connection.Id; Dictionary rejects a second entry with the same key, which is
        /// how Add detects a repeated Id.
        /// </summary>
        private Dictionary<Int32, Connection> _connectionCollection =
            new Dictionary<Int32, Connection>();
        /// <summary>
        /// One judge is shared by every card and input handler below, and it keeps no fields of its
        /// own.
        /// </summary>
        private readonly EventErrorLevelJudge errorLevelJudge =
            new EventErrorLevelJudge();

        #region Event declaration

        public event ConnectionStatusChangeEventHandler ConnectionStatusChanged;
        public event ExecutionReplyEventHandler ReplyToLoopStatusRequest;
        public event ServerEventHandler ReplyToIOStatusRequest;
        public event CardEventHandler CardRead;
        public event IOStatusEventHandler IOStatusChanged;
        public event InputEventHandler InputEventOccurred;
        public event InputEventHandler IOLineCut;
        public event InputEventHandler DoorForceOpened;
        public event InputEventHandler DoorStatusChanged;
        public event InputEventHandler DoorOverTimeOpened;

        #endregion

        public Int32 Count
        {
            get { return _connectionCollection.Count; }
        }

        /// <summary>
        /// Builds a new array on each read from connections whose IsConnect is false; if every
        /// connection is connected or none is registered, it returns an empty array, not null.
        /// </summary>
        public Connection[] InactiveConnections
        {
            get
            {
                var inactive = new List<Connection>();
                foreach (var conn in _connectionCollection.Values) {
                    if (!conn.IsConnect)
                    {
                        inactive.Add(conn);
                    }
                }
                
                return inactive.ToArray();
            }
        }

        ///<summary>
        ///Connectionの Array を取得します。
        ///</summary>
        public Connection[] Connections
        {
            get
            {
                // The array is a snapshot, so adding or removing connections later does not change
                // an array that was already returned.
                var conns = new Connection[_connectionCollection.Count];
                _connectionCollection.Values.CopyTo(conns, 0);
                return conns;
            }
        }

        /// <summary>
        /// 監視対象Connectionを取得するプロパティです
        /// </summary>
        public Dictionary<Int32, Connection> _Connections
        {
            get
            {
                // Returns the live dictionary itself, so a caller that adds or removes through it
                // skips Add's back-reference setup and Remove's Disconnect call.
                return _connectionCollection;
            }
        }

        public Boolean Add(Connection serverConnection)
        {
            try
            {
                // The back-reference is set before insertion, so a connection rejected for a
                // duplicate Id still points at this manager.
                serverConnection._connectionManager = this;
                _connectionCollection.Add(serverConnection.Id, serverConnection);
                return true;
            }
            catch
            {
                // A duplicate Id (ArgumentException from Dictionary.Add) or a null argument ends
                // here and reports false rather than throwing.
                return false;
            }
        }

        /// <summary>
        /// 対象の Connection のコレクションを Manager から削除して、通信を切断させます。
        /// </summary>
        public Int32 Remove(Connection serverConnection)
        {
            // Id is read outside any try block, so a null argument throws here instead of
            // returning 0.
            return Remove(serverConnection.Id);
        }

        public Int32 Remove(Int32 id)
        {
            var ret = 0;
            try
            {
                // Disconnect runs first, and the entry is removed whichever value it returns, so a
                // failed disconnect does not keep the connection registered. Example: an unknown
                // id 7 makes the indexer throw KeyNotFoundException, and the method returns 0.
                if (_connectionCollection[id].Disconnect()) 
                    ret = _connectionCollection.Remove(id) ? 1 : 0;
                else
                    ret = _connectionCollection.Remove(id) ? 1 : 0;
                // 1 when an entry was removed, otherwise 0.
                return ret;
            }
            catch
            {
                return 0;
            }
        }

        public Boolean RemoveAll()
        {
            var ret = true;
            try
            {
                // The keys are copied into an array first because removing from a Dictionary while
                // enumerating its Keys collection throws InvalidOperationException.
                var keys = new Int32[_connectionCollection.Keys.Count];
                
                int j = 0;
                foreach (var key in _connectionCollection.Keys)
                {
                    keys[j++] = key;
                }

                for (int i = 0; i < keys.Length; i++)
                {
                    // ContainsKey guards the indexer against keys that are no longer present. Only
                    // entries whose Disconnect returned true update ret; entries whose Disconnect
                    // returned false are still removed but leave ret unchanged. An empty manager
                    // returns true.
                    if (_connectionCollection.ContainsKey(keys[i])
                        && _connectionCollection[keys[i]].Disconnect())
                        ret = _connectionCollection.Remove(keys[i]);
                    else
                        if (_connectionCollection.ContainsKey(keys[i]))
                            _connectionCollection.Remove(keys[i]); 
                }
                return ret;
            }
            catch
            {
                // An exception, for example one thrown by Disconnect, stops the loop, so entries
                // after that key stay registered and the result is false.
                return false;
            }
        }

        /// <summary>
        /// IDで指定したコネクションを取得します。
        /// </summary>
        public Connection GetConnection(Int32 id)
        {
            try
            {
                return _connectionCollection[id];
            }
            catch
            {
                // A missing id returns null instead of throwing KeyNotFoundException, so callers
                // must check the result for null.
                return null;
            }
        }

        /// <summary>
        /// ConnectionStatusChange eventを継承します。
        /// </summary>
        internal void OnConnectionStatusChanged(Int32 id, Boolean isConnect)
        {
            // Copying the delegate to a local before the null test means that a subscriber removed
            // on another thread between the test and the call cannot cause a
            // NullReferenceException; every On* method below follows the same pattern.
            var handler = ConnectionStatusChanged;
            if (handler != null)
            {
                handler(new ConnectionStatusChangeEventArgs(id, isConnect));
            }
        }

        /// <summary>
        /// USc カードイベント を継承します
        /// </summary>
        internal void OnCardRead(Int32 siteId, Int16 loopId, Int16 deviceId, UsClient.CCardEvent eventData)
        {
            var handler = CardRead;
            if (handler != null)
            {
                // Converting Int16 to Int32 always widens, so these conversions cannot overflow.
                int loopInt = Convert.ToInt32(loopId);
                int deviceInt = Convert.ToInt32(deviceId);
                handler(new
                    CardEventArgs(siteId, loopInt, deviceInt, eventData,
                        errorLevelJudge.GetErrorLevel(
                            eventData.DevType,
                            eventData.EventNo + eventData.Status)));
            }
        }

        internal void OnDoorForceOpened(Int32 siteId, Int16 loopId, Int16 deviceId, UsClient.CInputEvent eventData)
        {
            var handler = DoorForceOpened;
            if (handler != null)
            {
                int loopInt = Convert.ToInt32(loopId);
                int deviceInt = Convert.ToInt32(deviceId);
                handler(new
                    InputEventArgs(siteId, loopInt, deviceInt, eventData,
                        errorLevelJudge.GetErrorLevel(
                            eventData.DevType,
                            eventData.EventNo + eventData.Status)));
            }
        }

        internal void OnDoorStatusChanged(Int32 siteId, Int16 loopId, Int16 deviceId, UsClient.CInputEvent eventData)
        {
            var handler = DoorStatusChanged;
            if (handler != null)
            {
                int loopInt = Convert.ToInt32(loopId);
                int deviceInt = Convert.ToInt32(deviceId);
                // Unlike the force-open, over-time and general input handlers, this one passes
                // Status alone to the judge, with no EventNo in front, so the code tables see the
                // bare status.
                handler(new
                    InputEventArgs(siteId, loopInt, deviceInt, eventData,
                        errorLevelJudge.GetErrorLevel(
                            eventData.DevType,
                            eventData.Status)));
            }
        }

        internal void OnDoorOverTimeOpened(Int32 siteId, Int16 loopId, Int16 deviceId, UsClient.CInputEvent eventData)
        {
            var handler = DoorOverTimeOpened;
            if (handler != null)
            {
                int loopInt = Convert.ToInt32(loopId);
                int deviceInt = Convert.ToInt32(deviceId);
                handler(new
                    InputEventArgs(siteId, loopInt, deviceInt, eventData,
                        errorLevelJudge.GetErrorLevel(
                            eventData.DevType,
                            eventData.EventNo + eventData.Status)));
            }
        }

        internal void OnIOStatusChanged(Int32 siteId, Int16 loopId, Int16 deviceId, UsClient.CIOEvent eventData)
        {
            var handler = IOStatusChanged;
            if (handler != null)
            {
                var loopInt = Convert.ToInt32(loopId);
                var deviceInt = Convert.ToInt32(deviceId);

                // IO status events are passed on without an error level.
                handler(new IOEventArgs(siteId, loopInt, deviceInt, eventData));
            }
        }

        internal void OnInputEventOccurred(Int32 siteId, Int16 loopId, Int16 deviceId, UsClient.CInputEvent eventData)
        {
            var handler = InputEventOccurred;
            if (handler != null)
            {
                int loopInt = Convert.ToInt32(loopId);
                int deviceInt = Convert.ToInt32(deviceId);
                handler(new
                    InputEventArgs(siteId, loopInt, deviceInt, eventData,
                        errorLevelJudge.GetErrorLevel(
                            eventData.DevType,
                            eventData.EventNo + eventData.Status)));
            }
        }

        internal void OnIOLineCut(Int32 siteId, Int16 loopId, Int16 deviceId, UsClient.CInputEvent eventData)
        {
            var handler = IOLineCut;
            if (handler != null)
            {
                int loopInt = Convert.ToInt32(loopId);
                int deviceInt = Convert.ToInt32(deviceId);
                // As with door status, only Status is judged here.
                handler(new
                    InputEventArgs(siteId, loopInt, deviceInt, eventData,
                        errorLevelJudge.GetErrorLevel(
                            eventData.DevType,
                            eventData.Status)));
            }
        }

        internal void OnExitButtonEventOccurred(Int32 siteId, Int16 loopId, Int16 deviceId, UsClient.CInputEvent eventData)
        {
        }

        internal void OnReplyToLoopStatusRequest(Int32 siteId, Int16 loopId, Int16 deviceId, UsClient.CExecuteReplyEvent e)
        {
            var handler = ReplyToLoopStatusRequest;
            if (handler != null)
            {
                // Reply events carry the raw UsClient reply and no error level.
                handler(
                    new ExecutionReplyEventArgs(siteId, Convert.ToInt32(loopId), Convert.ToInt32(deviceId), e));
            }
        }

        internal void OnReplyToIOStatusRequest(Int32 siteId, Int16 loopId, Int16 deviceId, UsClient.CUsPacket packet)
        {
            var handler = ReplyToIOStatusRequest;
            if (handler != null)
            {
                // ServerEventArgs takes its Status from packet.LastError, not from an event code.
                handler(
                    new ServerEventArgs(siteId, Convert.ToInt32(loopId), Convert.ToInt32(deviceId), packet));
            }
        }
    }
}
