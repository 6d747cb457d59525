/*
 * Link kinds stored in a byte: Serial 0, Ethernet 1, Broadcast 2.
 */
namespace Jalrevio.Enterprise.CommunicationProtocol {
	public enum CommType : byte {
		Serial = 0,
		Ethernet = 1,
		Broadcast = 2
	}
}
