/*
 * Common state for a connection to one device endpoint: the address and port given at
 * construction, a SessionID left at 0 until assigned, and a socket connection that subclasses
 * supply.
 */
using DataMan.EventArgs;
using DataMan.Network;
using DataMan.Utility;

namespace DataMan
{
	abstract class Session
	{
        #region Properties
        public string Address { get; set; }
        public int Port { get; set; }
        public ushort SessionID { get; set; }
        #endregion

        // Session Member
        protected SocketConnection _socketConnection = null;

        public Session(string address, int port)
        {
            Address = address;
            Port = port;
        }
	}
}
