/*
 * Immutable pair of a connection Id and its new connected state, built by
 * ConnectionManager.OnConnectionStatusChanged for ConnectionStatusChanged subscribers; because it
 * is a struct, each handler gets its own copy.
 */
using System;

namespace Jalrevio.Device.Server
{
    /// <summary>
    /// ConnectionStatusChange イベントの引数です。`ConnectionManager`で生成される。
    /// </summary>
    public struct ConnectionStatusChangeEventArgs
    {
        private readonly int _id;
        private readonly bool _isConnect;

        public ConnectionStatusChangeEventArgs(int id, bool isConnect)
        {
            _id = id;
            _isConnect = isConnect;
        }
        public Int32 ConnectionId { get { return _id; } }
        public Boolean IsConnect { get { return _isConnect; } }
    }
}
