/*
 * Holds an output group's company ID, group ID, name and description, and UpdateOutputGroupID
 * replaces the group ID only with a positive value.
 */
namespace Jalrevio.Enterprise.Operation.InfoGroup
{
	/// <summary>
	/// OutputGroupDM에 대한 요약 설명입니다.
	/// </summary>
	public class OutputGroupDM
	{
		#region 변수
		private int _CompanyID;
		private int _OutputGroupID;
		private string _OutputGroupName;
		private string _Descrition;
		#endregion

		#region 속성
		public int CompanyID
		{
			get{return _CompanyID;}
			set{_CompanyID = value;}
		}
		public int OutputGroupID
		{
			get{return _OutputGroupID;}
			set{_OutputGroupID = value;}
		}
		public string OutputGroupName
		{
			get{return _OutputGroupName;}
			set{_OutputGroupName = value;}
		}
		public string Description
		{
			// Description is backed by the field _Descrition, and code that reads fields directly
			// must use that name.
			get{return _Descrition;}
			set{_Descrition = value;}
		}
		#endregion

		public void UpdateOutputGroupID(int OutputGroupID)
		{		
			// Zero and negative values are both ignored here, so UpdateOutputGroupID(-1) keeps the
			// old ID.
			if (OutputGroupID > 0 )
			{
				_OutputGroupID = OutputGroupID;
			}
		}
	}
}
