namespace Jalrevio.Enterprise.TimeAttendance
{
	/// <summary>
	/// DailyCCDM에 대한 요약 설명입니다.
	/// </summary>
	public class DailyCCDM
	{
        /// <summary>
        /// Holds no data; the class is empty.
        /// </summary>
        public DailyCCDM()
        {
        }
    }
}
