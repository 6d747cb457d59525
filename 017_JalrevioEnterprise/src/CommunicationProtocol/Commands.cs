namespace Jalrevio.Enterprise.CommunicationProtocol
{
	/// <summary>
	/// 공터 리더기 명령어
	/// </summary>
	public enum Commands : byte {
		/// <summary>
		/// Byte value sent to the reader; must match the reader's command code.
		/// </summary>
		BroadcastDownload = 0xA0
	}
}
