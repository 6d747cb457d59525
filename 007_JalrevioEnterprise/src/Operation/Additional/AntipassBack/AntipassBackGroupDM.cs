
/*
 * Holds one anti-passback group's ID, name and description as plain settable values, and
 * UpdateAPBGroupID changes the ID only when given a nonzero argument.
 */
namespace Jalrevio.Enterprise.Operation.Additional.AntipassBack
{
	/// <summary>
	/// AntipassBackGroupDM에 대한 요약 설명입니다.
	/// </summary>
	public class AntipassBackGroupDM
	{
		#region 변수
		private int _APBGroupID;
		private string _APBGroupName;
		private string _Description;
		#endregion

		#region 속성
		public int APBGroupID
		{
			get{return _APBGroupID;}
			set{_APBGroupID = value;}
		}
		public string APBGroupName
		{
			get{return _APBGroupName;}
			set{_APBGroupName = value;}
		}

		public string Description
		{
			get{return _Description;}
			set{_Description = value;}
		}
		#endregion

		public void UpdateAPBGroupID(int APBGroupID)
		{		
			// Zero is ignored, so UpdateAPBGroupID(0) keeps the current ID, while any other value
			// replaces it, negative ones included.
			if (APBGroupID != 0 )
			{
				_APBGroupID = APBGroupID;
			}
		}
	}
}
