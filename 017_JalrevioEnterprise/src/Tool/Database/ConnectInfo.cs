/*
 * Holds database connection settings; every field is a string, including the port.
 */
using System.Security.Cryptography;

namespace Jalrevio.Enterprise.Tool.Database {
	public struct ConnectInfo {
		public string DBtype;
		public string DataBaseHost;
		public string DataBaseName;
		public string DataBaseUser;
		public string DataBasePassword;
		public string DataBasePort;
	}
}
