/*
 * Names TWAIN message results as int values: Not is -1, and the rest count up from 0.
 */
namespace Jalrevio.Enterprise.AccessControl.Visitor
{
	public enum TwainCommand : int
	{
		Not = -1,
		Null,
		TransferReady,
		CloseRequest,
		CloseOk,
		DeviceEvent
	}
}
