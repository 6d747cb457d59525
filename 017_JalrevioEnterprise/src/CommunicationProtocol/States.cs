/*
 * Byte response codes from the reader: 0x00 for success, 0xFF for general failure, and 0xC0–0xCD
 * for specific errors.
 */
namespace Jalrevio.Enterprise.CommunicationProtocol
{
	/// <summary>
	/// 공터 리더기 응답 코드
	/// </summary>
	public enum States : byte
	{
		_STATE_GENERAL_SUCESS		= 0x00,
		_STATE_GENERAL_FAIL			= 0xFF,
		_STATE_CRC_ERROR			= 0xC0,
		_STATE_LENGTH_ERROR			= 0xC1,
		/// <summary>
		/// From here to 0xCD, each code matches one RimConfig field, in field order from rim_mac to
		/// server_port.
		/// </summary>
		_STATE_RIM_MAC_ERROR		= 0xC2,
		_STATE_RIM_IP_ERROR			= 0xC3,
		_STATE_RIM_SUBNET_ERROR		= 0xC4,
		_STATE_RIM_GATEWAY_ERROR	= 0xC5,
		_STATE_RIM_DNS_ERROR		= 0xC6,
		_STATE_RIM_PORT_ERROR		= 0xC7,
		_STATE_RIM_BOARD_ID_ERROR	= 0xC8,
		_STATE_RIM_TYPE_ERROR		= 0xC9,
		_STATE_CONTROLLER_IP_ERROR	= 0xCA,
		_STATE_CONTROLLER_PORT_ERROR= 0xCB,
		_STATE_SERVER_IP_ERROR		= 0xCC,
		_STATE_SERVER_PORT_ERROR	= 0xCD
	}
}
