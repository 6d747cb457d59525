/*
 * Same parameters as ReceivePacketHandler, but a separate delegate type, so the two can't be
 * assigned to each other.
 */
namespace Jalrevio.Enterprise.CommunicationProtocol {
	public delegate void ReceiveRIMPacketHandler(string[] ReceivePacket, SysConstant.SendForm sendForm, SysConstant.SocketGubun jobGubun);
}
