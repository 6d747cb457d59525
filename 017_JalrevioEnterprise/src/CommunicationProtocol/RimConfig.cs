/*
 * Holds one RIM unit's own network settings and the controller and server endpoints it uses;
 * addresses are strings and ports are shorts.
 */
namespace Jalrevio.Enterprise.CommunicationProtocol
{
	// RIM Configuration
	public struct RimConfig
	{
		public string rim_mac;
		public string rim_ip;
		public string rim_subnet;
		public string rim_gateway;
		public string rim_dns;
		/// <summary>
		/// Ports are short, so values above 32767 don't fit.
		/// </summary>
		public short rim_port;
		public char rim_id;
		public char rim_type;
		public string controller_ip;
		public short controller_port;
		public string server_ip;
		public short server_port;
	}
}
