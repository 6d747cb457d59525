/*
 * Holds one holiday group's id, name, description, save key and company id as plain settable
 * properties, plus a small struct that pairs a group name with its id. No value is checked or
 * derived, and every field starts at its default of 0 or null.
 */
namespace Jalrevio.Enterprise.AccessControl.TimeSchedule.Holiday
{
	/// <summary>
	/// 假日群組資訊的資料結構
	/// </summary>
	public class HolidayGroupDM
	{
		//假日群組名稱, 假日群組識別碼
		public struct stHolidayGroup
		{
			public string _holidayGroupName;
			public int _holidayGroupId;
		}

		private int _HolidayGroupId;
		private string _HolidayGroupName;
		private string _HolidayGroupDescription;
		private int _SaveKey;
		private int _CmpId;

		public int HolidayGroupId
		{
			set{_HolidayGroupId=value;}
			get{return _HolidayGroupId;}
		}

		public string HolidayGroupName
		{
			set{_HolidayGroupName=value;}
			get{return _HolidayGroupName;}
		}

		public string HolidayGroupDescription
		{
			set{_HolidayGroupDescription=value;}
			get{return _HolidayGroupDescription;}
		}

		public int SaveKey
		{
			set{_SaveKey=value;}
			get{return _SaveKey;}
		}

		public int CmpId
		{
			set{_CmpId=value;}
			get{return _CmpId;}
		}

		/// <summary>
		/// 一般的建構函數
		/// </summary>
		public HolidayGroupDM()
		{
		}
	}
}
