
/*
 * Carries a single integer, the anti-passback door group ID, through a plain getter and setter
 * with no check on its value.
 */
namespace Jalrevio.Enterprise.Operation.Additional.AntipassBack
{
	/// <summary>
	/// AntipassBackSetTree에 대한 요약 설명입니다.
	/// </summary>
	public class AntipassBackSetTree
	{
		#region 변수
		private int _AntipassBackDoorGroupID;
		#endregion

		#region 속성
		public int AntipassBackDoorGroupID
		{
			get{return _AntipassBackDoorGroupID;}
			set{_AntipassBackDoorGroupID = value;}
		}
		#endregion
	}
}
