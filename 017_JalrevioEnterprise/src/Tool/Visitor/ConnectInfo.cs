/*
 * Same fields as Tool.Database.ConnectInfo, but declared as a distinct type in its own namespace.
 */
using System.Security.Cryptography;

namespace Jalrevio.Enterprise.Tool.Visitor {
	public struct ConnectInfo {
		public string DBtype;
		public string DataBaseHost;
		public string DataBaseName;
		public string DataBaseUser;
		public string DataBasePassword;
		public string DataBasePort;
	}
}
