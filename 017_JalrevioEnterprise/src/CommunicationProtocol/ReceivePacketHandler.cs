/*
 * Callback signature that passes a received packet as a string array, together with its
 * SysConstant send form and socket kind.
 */
namespace Jalrevio.Enterprise.CommunicationProtocol {
	public delegate void ReceivePacketHandler(string[] ReceivePacket, SysConstant.SendForm sendForm, SysConstant.SocketGubun jobGubun);
}
